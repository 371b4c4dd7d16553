// Stand-in for Infragistics.Win.UltraWinGrid.UltraCombo: the root rows of its DataSource in a ComboBox, with ValueMember/DisplayMember and Value.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraCombo : UltraGridBase
    {
        private readonly ComboBox lista;
        private string valueMember;
        private string displayMember;
        private object valor;
        private bool llenando;
        private UltraComboStyle dropDownStyle;
        private List<(UltraGridColumn Columna, int Ancho)> columnasLista = new List<(UltraGridColumn, int)>();
        private int anchoLista;

        public UltraCombo()
        {
            this.lista = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDown };
            this.Controls.Add(this.lista);
            this.Height = this.lista.Height;
            this.lista.SelectedIndexChanged += (s, e) =>
            {
                if (!this.llenando)
                {
                    this.Elegir(this.lista.SelectedIndex >= 0 ? this.Rows[this.lista.SelectedIndex] : null);
                }
            };
            this.lista.TextChanged += (s, e) =>
            {
                this.OnTextChanged(e);
                if (this.llenando || this.dropDownStyle == UltraComboStyle.DropDownList)
                {
                    return;
                }
                int i = this.lista.FindStringExact(this.lista.Text);
                if (i >= 0 && i != this.lista.SelectedIndex)
                {
                    this.lista.SelectedIndex = i;
                }
                else if (i < 0 && this.SelectedRow != null)
                {
                    this.Elegir(null);
                }
            };
            this.lista.KeyPress += (s, e) =>
            {
                if (this.CharacterCasing != CharacterCasing.Normal && !char.IsControl(e.KeyChar))
                {
                    e.KeyChar = this.CharacterCasing == CharacterCasing.Upper ? char.ToUpper(e.KeyChar) : char.ToLower(e.KeyChar);
                }
                this.OnKeyPress(e);
            };
            this.lista.DropDownClosed += (s, e) => this.AfterCloseUp?.Invoke(this, EventArgs.Empty);
            this.lista.DrawItem += this.DibujarFila;
            this.lista.SizeChanged += (s, e) => this.Ensanchar();
        }

        public event EventHandler ValueChanged;
        public event EventHandler AfterCloseUp;

        private UltraGridRow SelectedRow { get; set; }
        public ComboBox Textbox { get { return this.lista; } }
        public CharacterCasing CharacterCasing { get; set; }
        public int MaxLength { get { return this.lista.MaxLength; } set { this.lista.MaxLength = value; } }
        public int MaxDropDownItems { get { return this.lista.MaxDropDownItems; } set { this.lista.MaxDropDownItems = Math.Max(1, Math.Min(100, value)); } }
        /// <summary>
        /// ReadOnly here disables the inner ComboBox, so the box greys out and takes neither focus
        /// nor a selection of its text, whereas the Infragistics control stays enabled when
        /// read-only and only refuses changes.
        /// </summary>
        public bool ReadOnly { get { return !this.lista.Enabled; } set { this.lista.Enabled = !value; } }
        /// <summary>
        /// AllowNull, DisplayStyle, AutoCompleteMode and Appearance are only stored and nothing in
        /// this stub reads them, so typing never completes from the list and the appearance's
        /// colors are never drawn, as Infragistics does for both.
        /// </summary>
        public DefaultableBoolean AllowNull { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public AutoCompleteMode AutoCompleteMode { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();

        public UltraComboStyle DropDownStyle
        {
            get { return this.dropDownStyle; }
            set
            {
                this.dropDownStyle = value;
                this.lista.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public string ValueMember { get { return this.valueMember; } set { this.valueMember = value; this.Llenar(); } }
        public string DisplayMember { get { return this.displayMember; } set { this.displayMember = value; this.Llenar(); } }

        public override string Text
        {
            get { return this.EnColumnas && this.SelectedRow != null ? Convert.ToString(this.Leer(this.SelectedRow, this.valueMember)) : this.lista.Text; }
            set { this.lista.Text = value; }
        }

        /// <summary>The ValueMember of the selected row; a text typed that matches no row is the value itself.</summary>
        public object Value
        {
            get
            {
                if (this.SelectedRow != null)
                {
                    return this.Leer(this.SelectedRow, this.valueMember);
                }
                return this.dropDownStyle == UltraComboStyle.DropDown && this.lista.Text.Length > 0 ? this.lista.Text : null;
            }
            set
            {
                this.valor = value;
                var fila = this.Buscar(value);
                if (fila == null && this.dropDownStyle == UltraComboStyle.DropDown)
                {
                    this.llenando = true;
                    this.lista.SelectedIndex = -1;
                    this.lista.Text = value is DBNull ? string.Empty : Convert.ToString(value);
                    this.llenando = false;
                }
                this.Elegir(fila);
            }
        }

        private UltraGridRow Buscar(object value)
        {
            if (value == null || value is DBNull)
            {
                return null;
            }
            return this.Rows.FirstOrDefault(f => Equals(this.Leer(f, this.valueMember), value) || Convert.ToString(this.Leer(f, this.valueMember)) == Convert.ToString(value));
        }

        private object Leer(UltraGridRow fila, string miembro)
        {
            var columna = string.IsNullOrEmpty(miembro) ? (fila.Band.Columns.Count > 0 ? fila.Band.Columns[0] : null) : fila.Band.Columns.Buscar(miembro);
            return columna == null ? null : fila.Cells[columna].Value;
        }

        private void Elegir(UltraGridRow fila)
        {
            var antes = this.Value;
            this.SelectedRow = fila;
            this.llenando = true;
            if (fila != null)
            {
                this.lista.SelectedIndex = fila.Index;
            }
            else if (this.lista.SelectedIndex >= 0)
            {
                this.lista.SelectedIndex = -1;
            }
            this.llenando = false;
            this.ActiveRow = fila;
            if (fila != null)
            {
                this.valor = this.Value;
            }
            if (!Equals(antes, this.Value))
            {
                this.ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The list shows each row's DisplayMember; with none, each row's visible columns side by side, as the suite's
        /// drop-down grid does (the value alone, often an id, does not tell the rows apart), while the box shows the value.
        /// The value chosen before keeps its row.
        /// </summary>
        private void Llenar()
        {
            this.Medir();
            this.llenando = true;
            this.lista.Items.Clear();
            foreach (var f in this.Rows)
            {
                this.lista.Items.Add(this.EnColumnas ? string.Join("  ", this.columnasLista.Select(c => Convert.ToString(f.Cells[c.Columna].Value)))
                    : Convert.ToString(this.Leer(f, string.IsNullOrEmpty(this.displayMember) ? this.valueMember : this.displayMember)));
            }
            this.llenando = false;
            var fila = this.Buscar(this.valor);
            this.SelectedRow = null;
            this.Elegir(fila);
        }

        private bool EnColumnas { get { return this.columnasLista.Count > 1; } }

        /// <summary>The visible columns of the list without DisplayMember, each as wide as its widest text unless given a Width.</summary>
        private void Medir()
        {
            var banda = this.Rows.Band;
            this.columnasLista = string.IsNullOrEmpty(this.displayMember) && banda != null
                ? banda.Columns.Where(c => !c.Hidden).OrderBy(c => c.Header.VisiblePosition < 0 ? int.MaxValue : c.Header.VisiblePosition)
                    .Select(c => (c, c.Width > 0 ? c.Width : this.Rows.Select(f => TextRenderer.MeasureText(Convert.ToString(f.Cells[c].Value), this.lista.Font).Width).DefaultIfEmpty(0).Max() + 8))
                    .ToList()
                : new List<(UltraGridColumn, int)>();
            this.lista.DrawMode = this.EnColumnas ? DrawMode.OwnerDrawFixed : DrawMode.Normal;
            this.anchoLista = this.EnColumnas ? this.columnasLista.Sum(c => c.Ancho) + SystemInformation.VerticalScrollBarWidth : 0;
            this.Ensanchar();
        }

        /// <summary>Mono drops the list exactly DropDownWidth wide: never narrower than the box.</summary>
        private void Ensanchar()
        {
            this.lista.DropDownWidth = Math.Max(1, Math.Max(this.lista.Width, this.anchoLista));
        }

        private void DibujarFila(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < this.Rows.Count)
            {
                var celdas = (e.State & DrawItemState.ComboBoxEdit) != 0 ? new[] { (Convert.ToString(this.Leer(this.Rows[e.Index], this.valueMember)), e.Bounds.Width) }
                    : this.columnasLista.Select(c => (Convert.ToString(this.Rows[e.Index].Cells[c.Columna].Value), c.Ancho)).ToArray();
                int x = e.Bounds.X;
                foreach (var (texto, ancho) in celdas)
                {
                    TextRenderer.DrawText(e.Graphics, texto, e.Font, new Rectangle(x, e.Bounds.Y, ancho, e.Bounds.Height), e.ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
                    x += ancho;
                }
            }
            e.DrawFocusRectangle();
        }

        internal override bool ActivaLaPrimera { get { return false; } }
        internal override void FilasCambiadas(RowsCollection filas) { this.Llenar(); }

        internal override void ColumnasCambiadas()
        {
            if (!this.ColumnasSuspendidas)
            {
                this.Llenar();
            }
        }
    }
}
