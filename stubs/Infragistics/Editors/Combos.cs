// Stand-in for Infragistics.Win.UltraWinEditors' UltraComboEditor (on ComboBox), UltraOptionSet (radio buttons) and UltraCheckEditor (on CheckBox).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    internal static class Valores
    {
        /// <summary>Whether two values are the same, also when one is the other's text or the same number in another type.</summary>
        internal static bool Iguales(object a, object b)
        {
            if (Equals(a, b))
            {
                return true;
            }
            if (a == null || b == null || a is DBNull || b is DBNull)
            {
                return false;
            }
            decimal x, y;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && !(a is bool) && !(b is bool)
                && decimal.TryParse(Convert.ToString(a), out x) && decimal.TryParse(Convert.ToString(b), out y))
            {
                return x == y;
            }
            return a.ToString() == b.ToString();
        }
    }

    /// <summary>
    /// A combo of ValueListItems, filled from Items or from DataSource with ValueMember/DisplayMember. Value is the
    /// selected item's DataValue; a value not in the list is kept and shown as text.
    /// </summary>
    public class UltraComboEditor : ComboBox, ISupportInitialize
    {
        private object valor;
        private bool asignando;
        private bool iniciando;
        private object origen;
        private string miembroValor;
        private string miembroTexto;

        public UltraComboEditor()
        {
            this.Items = new ValueListItemsCollection { Changed = this.Refrescar };
        }

        public event EventHandler ValueChanged;
        public event EventHandler SelectionChanged;

        public new ValueListItemsCollection Items { get; }
        /// <summary>
        /// Appearance, BorderStyle and DisplayStyle are only held and nothing paints with them,
        /// unlike Infragistics, which draws the control from them.
        /// </summary>
        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        /// <summary>
        /// NullText is stored but never shown: an empty value displays an empty box, whereas
        /// Infragistics displays NullText when Value is null.
        /// </summary>
        public string NullText { get; set; }
        public bool ReadOnly { get; set; }

        public new DropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown; }
            set { base.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public new object DataSource
        {
            get { return this.origen; }
            set { this.origen = value; this.CargarOrigen(); }
        }

        public new string ValueMember
        {
            get { return this.miembroValor; }
            set { this.miembroValor = value; this.CargarOrigen(); }
        }

        public new string DisplayMember
        {
            get { return this.miembroTexto; }
            set { this.miembroTexto = value; this.CargarOrigen(); }
        }

        public object Value
        {
            get { return this.valor; }
            set
            {
                this.Seleccionar(value);
                this.CambiarValor(value);
            }
        }

        public new ValueListItem SelectedItem
        {
            get { return base.SelectedItem as ValueListItem; }
            set { this.SelectedIndex = this.Items.IndexOf(value); }
        }

        public bool IsItemInList(string text)
        {
            return this.Items.Any(i => i.DisplayText == text);
        }

        public void BeginInit() { this.iniciando = true; }

        public void EndInit()
        {
            this.iniciando = false;
            this.CargarOrigen();
        }

        /// <summary>Rebuilds the items from the data source: one item a row, its value and text read by member name.</summary>
        private void CargarOrigen()
        {
            if (this.iniciando || this.origen == null)
            {
                return;
            }
            IList lista = ListBindingHelper.GetList(this.origen) as IList;
            var propiedades = ListBindingHelper.GetListItemProperties(this.origen);
            var valor = string.IsNullOrEmpty(this.miembroValor) ? null : propiedades.Find(this.miembroValor, true);
            var texto = string.IsNullOrEmpty(this.miembroTexto) ? null : propiedades.Find(this.miembroTexto, true);
            var items = new ValueListItem[lista?.Count ?? 0];
            for (int i = 0; i < items.Length; i++)
            {
                object dato = valor == null ? lista[i] : valor.GetValue(lista[i]);
                object mostrado = texto == null ? dato : texto.GetValue(lista[i]);
                items[i] = new ValueListItem(dato, Convert.ToString(mostrado)) { Tag = lista[i] };
            }
            this.Items.Changed = null;
            this.Items.Clear();
            this.Items.AddRange(items);
            this.Items.Changed = this.Refrescar;
            this.Refrescar();
        }

        private void Refrescar()
        {
            this.asignando = true;
            try
            {
                this.BeginUpdate();
                base.Items.Clear();
                base.Items.AddRange(this.Items.ToArray());
                this.EndUpdate();
            }
            finally
            {
                this.asignando = false;
            }
            this.Seleccionar(this.valor);
        }

        /// <summary>Shows a value: selects its item, or shows its text when no item holds it.</summary>
        private void Seleccionar(object valor)
        {
            this.asignando = true;
            try
            {
                int indice = -1;
                for (int i = 0; i < this.Items.Count && indice < 0 && valor != null && !(valor is DBNull); i++)
                {
                    if (Valores.Iguales(this.Items[i].DataValue, valor))
                    {
                        indice = i;
                    }
                }
                base.SelectedIndex = indice;
                if (indice < 0)
                {
                    this.Text = valor == null || valor is DBNull ? string.Empty : valor.ToString();
                }
            }
            finally
            {
                this.asignando = false;
            }
        }

        private void CambiarValor(object nuevo)
        {
            if (!Equals(nuevo, this.valor))
            {
                this.valor = nuevo;
                this.ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (this.asignando)
            {
                return;
            }
            if (this.ReadOnly)
            {
                this.Seleccionar(this.valor);
                return;
            }
            this.SelectionChanged?.Invoke(this, EventArgs.Empty);
            this.CambiarValor(this.SelectedItem?.DataValue);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (!this.asignando && base.SelectedIndex < 0 && !this.ReadOnly)
            {
                var item = this.Items.FirstOrDefault(i => i.DisplayText == this.Text);
                this.CambiarValor(item != null ? item.DataValue : this.Text.Length == 0 ? null : this.Text);
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (this.ReadOnly)
            {
                e.Handled = true;
            }
            else if (this.CharacterCasing != CharacterCasing.Normal && char.IsLetter(e.KeyChar))
            {
                e.KeyChar = this.CharacterCasing == CharacterCasing.Upper ? char.ToUpper(e.KeyChar) : char.ToLower(e.KeyChar);
            }
        }
    }

    /// <summary>A set of radio buttons, one per item, laid out top-down in columns; Value is the checked item's DataValue.</summary>
    public class UltraOptionSet : FlowLayoutPanel, ISupportInitialize
    {
        private int indice = -1;
        private int espacioHorizontal;
        private int espacioVertical;

        public UltraOptionSet()
        {
            this.FlowDirection = FlowDirection.TopDown;
            this.Items = new ValueListItemsCollection { Changed = this.Refrescar };
        }

        public event EventHandler ValueChanged;

        public ValueListItemsCollection Items { get; }
        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public Point ItemOrigin { get { return new Point(this.Padding.Left, this.Padding.Top); } set { this.Padding = new Padding(value.X, value.Y, 0, 0); } }
        public int ItemSpacingHorizontal { get { return this.espacioHorizontal; } set { this.espacioHorizontal = value; this.Refrescar(); } }
        public int ItemSpacingVertical { get { return this.espacioVertical; } set { this.espacioVertical = value; this.Refrescar(); } }

        public int CheckedIndex
        {
            get { return this.indice < this.Items.Count ? this.indice : -1; }
            set
            {
                int anterior = this.CheckedIndex;
                this.indice = value;
                for (int i = 0; i < this.Controls.Count; i++)
                {
                    ((RadioButton)this.Controls[i]).Checked = i == value;
                }
                if (this.CheckedIndex != anterior)
                {
                    this.ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        private ValueListItem CheckedItem
        {
            get { return this.CheckedIndex < 0 ? null : this.Items[this.CheckedIndex]; }
        }

        public object Value
        {
            get { return this.CheckedItem?.DataValue; }
            set
            {
                int i = this.Items.Count - 1;
                while (i >= 0 && !Valores.Iguales(this.Items[i].DataValue, value))
                {
                    i--;
                }
                this.CheckedIndex = i;
            }
        }

        public override string Text
        {
            get { return this.CheckedItem?.DisplayText ?? string.Empty; }
            set
            {
                var item = this.Items.FirstOrDefault(i => i.DisplayText == value);
                if (item != null)
                {
                    this.CheckedIndex = this.Items.IndexOf(item);
                }
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void Refrescar()
        {
            this.SuspendLayout();
            this.Controls.Clear();
            for (int i = 0; i < this.Items.Count; i++)
            {
                int posicion = i;
                var radio = new RadioButton
                {
                    Text = this.Items[i].DisplayText,
                    AutoSize = true,
                    Checked = i == this.indice,
                    Margin = new Padding(0, 0, this.espacioHorizontal, this.espacioVertical)
                };
                radio.Click += (s, e) =>
                {
                    this.CheckedIndex = posicion;
                    this.OnClick(e);
                };
                this.Controls.Add(radio);
            }
            this.ResumeLayout();
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public new Appearance Appearance { get; set; } = new Appearance();

        /// <summary>true or false, or null when the check is indeterminate.</summary>
        public object CheckedValue
        {
            get { return this.CheckState == CheckState.Indeterminate ? null : (object)this.Checked; }
            set { this.CheckState = value == null || value is DBNull ? CheckState.Indeterminate : Convert.ToBoolean(value) ? CheckState.Checked : CheckState.Unchecked; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
