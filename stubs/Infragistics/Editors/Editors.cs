// Stand-in for Infragistics.Win.UltraWinEditors' text and numeric editors, on TextBox.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }

    /// <summary>What the editors built on a TextBox share: Value/ValueChanged, the edit-mode events and the held look.</summary>
    public abstract class TextEditorControlBase : TextBox, ISupportInitialize
    {
        protected object valor;
        protected bool asignando;

        public event EventHandler ValueChanged;
        public event EventHandler AfterEnterEditMode;
        public event EventHandler AfterExitEditMode;

        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public bool Nullable { get; set; } = true;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows a value's text without taking the text back as the value.</summary>
        protected void Mostrar(string texto)
        {
            this.asignando = true;
            try
            {
                base.Text = texto;
            }
            finally
            {
                this.asignando = false;
            }
        }

        protected void CambiarValor(object nuevo)
        {
            if (!Equals(nuevo, this.valor))
            {
                this.valor = nuevo;
                this.ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            this.AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnLeave(EventArgs e)
        {
            this.AfterExitEditMode?.Invoke(this, EventArgs.Empty);
            base.OnLeave(e);
        }
    }

    /// <summary>A text box whose Value is the text it holds, with optional buttons at its sides.</summary>
    public class UltraTextEditor : TextEditorControlBase
    {
        public UltraTextEditor()
        {
            this.ButtonsRight = new EditorButtonsCollection(this);
        }

        public event EditorButtonEventHandler EditorButtonClick;

        public EditorButtonsCollection ButtonsRight { get; }
        /// <summary>
        /// ShowOverflowIndicator is only held and changes nothing here, whereas Infragistics shows
        /// an indicator when the text does not fit.
        /// </summary>
        public bool ShowOverflowIndicator { get; set; }
        public ScrollBars Scrollbars { get { return this.ScrollBars; } set { this.ScrollBars = value; } }

        public object Value
        {
            get { return this.valor; }
            set
            {
                this.Mostrar(value == null || value is DBNull ? string.Empty : value.ToString());
                this.CambiarValor(value);
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!this.asignando)
            {
                this.CambiarValor(this.Text);
            }
            base.OnTextChanged(e);
        }

        internal void OnEditorButtonClick(EditorButton boton)
        {
            this.EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(boton));
        }
    }

    /// <summary>
    /// A text box that holds a number of its NumericType (int, double or decimal), or null when emptied.
    /// The number is shown with FormatString, or with the decimals and grouping its MaskInput asks for.
    /// </summary>
    public class UltraNumericEditor : TextEditorControlBase
    {
        private NumericType tipo;

        /// <summary>A numeric editor is not nullable unless the form says so, and starts at 0.</summary>
        public UltraNumericEditor()
        {
            this.Nullable = false;
            this.Value = 0;
        }

        public NumericType NumericType
        {
            get { return this.tipo; }
            set
            {
                this.tipo = value;
                this.Value = this.valor;
            }
        }

        public string FormatString { get; set; }
        public string MaskInput { get; set; }
        /// <summary>
        /// PromptChar, MaskClipMode and TabNavigation are only held, and MaskInput is read only for
        /// its decimals, grouping and minus sign; typing is not masked, unlike Infragistics, where
        /// the mask shapes both input and display.
        /// </summary>
        public char PromptChar { get; set; }
        public UltraWinMaskedEdit.MaskMode MaskClipMode { get; set; }
        public UltraWinMaskedEdit.MaskedEditTabNavigation TabNavigation { get; set; }
        /// <summary>
        /// No spin buttons are drawn and SpinIncrement is never used, unlike Infragistics, which
        /// shows spin buttons as SpinButtonDisplayStyle asks and steps the value by SpinIncrement.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public object SpinIncrement { get; set; }
        public object MinValue { get; set; }
        public object MaxValue { get; set; }

        public object Value
        {
            get { return this.valor; }
            set
            {
                object numero = value is string s ? this.Leer(s) : this.Convertir(value);
                this.Mostrar(this.Formatear(numero));
                this.CambiarValor(numero);
            }
        }

        private int Decimales
        {
            get
            {
                if (this.tipo == NumericType.Integer)
                {
                    return 0;
                }
                if (string.IsNullOrEmpty(this.MaskInput))
                {
                    return -1;
                }
                int punto = this.MaskInput.IndexOf('.');
                return punto < 0 ? 0 : this.MaskInput.Substring(punto + 1).Count(c => c == 'n');
            }
        }

        private object Convertir(object valor)
        {
            if (valor == null || valor is DBNull)
            {
                return valor;
            }
            switch (this.tipo)
            {
                case NumericType.Decimal: return Convert.ToDecimal(valor, CultureInfo.CurrentCulture);
                case NumericType.Double: return Convert.ToDouble(valor, CultureInfo.CurrentCulture);
                default: return Convert.ToInt32(valor, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>The number in a typed text, leaving out literals and group separators; null when it is empty (0 if not Nullable), the value held when it is no number.</summary>
        private object Leer(string texto)
        {
            var cultura = NumberFormatInfo.CurrentInfo;
            var limpio = new StringBuilder();
            foreach (char c in texto)
            {
                if (char.IsDigit(c) || c == '-' || cultura.NumberDecimalSeparator.IndexOf(c) >= 0)
                {
                    limpio.Append(c);
                }
            }
            if (limpio.Length == 0)
            {
                return this.Nullable ? null : this.Convertir(0);
            }
            decimal numero;
            return decimal.TryParse(limpio.ToString(), NumberStyles.Number, cultura, out numero) ? this.Convertir(numero) : this.valor;
        }

        private string Formatear(object numero)
        {
            if (numero == null || numero is DBNull)
            {
                return string.Empty;
            }
            var formateable = (IFormattable)numero;
            if (!string.IsNullOrEmpty(this.FormatString))
            {
                return formateable.ToString(this.FormatString, CultureInfo.CurrentCulture);
            }
            int decimales = this.Decimales;
            if (decimales < 0)
            {
                return formateable.ToString(null, CultureInfo.CurrentCulture);
            }
            return formateable.ToString(((this.MaskInput ?? string.Empty).Contains(",") ? "N" : "F") + decimales, CultureInfo.CurrentCulture);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!this.asignando)
            {
                this.CambiarValor(this.Leer(this.Text));
            }
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || char.IsDigit(e.KeyChar))
            {
                return;
            }
            var cultura = NumberFormatInfo.CurrentInfo;
            bool separador = this.Decimales != 0 && cultura.NumberDecimalSeparator.IndexOf(e.KeyChar) >= 0;
            bool signo = e.KeyChar == '-' && (string.IsNullOrEmpty(this.MaskInput) || this.MaskInput.Contains("-"));
            e.Handled = !separador && !signo;
        }

        /// <summary>On leaving, the number is kept within MinValue and MaxValue and shown formatted.</summary>
        protected override void OnLeave(EventArgs e)
        {
            object numero = this.valor;
            if (numero != null && !(numero is DBNull))
            {
                if (this.MinValue != null && Convert.ToDouble(numero) < Convert.ToDouble(this.MinValue))
                {
                    numero = this.Convertir(this.MinValue);
                }
                if (this.MaxValue != null && Convert.ToDouble(numero) > Convert.ToDouble(this.MaxValue))
                {
                    numero = this.Convertir(this.MaxValue);
                }
            }
            this.Value = numero;
            base.OnLeave(e);
        }
    }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(string key) { this.Key = key; }
        public string Key { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
    }

    /// <summary>The buttons at the right of an UltraTextEditor; each one shows as a button docked inside the text box.</summary>
    public class EditorButtonsCollection : Collection<EditorButton>
    {
        private readonly UltraTextEditor editor;

        internal EditorButtonsCollection(UltraTextEditor editor)
        {
            this.editor = editor;
        }

        /// <summary>
        /// Only insertion creates a docked Button: removing or replacing an item leaves its Button
        /// on the text box, whereas in Infragistics removing an editor button takes it off the
        /// control.
        /// </summary>
        protected override void InsertItem(int index, EditorButton item)
        {
            base.InsertItem(index, item);
            var boton = new Button { Dock = DockStyle.Right, Width = 20, Cursor = Cursors.Default, TabStop = false };
            boton.Paint += (s, e) =>
            {
                var imagen = Imagenes.De(item.Appearance?.Image, null);
                if (imagen != null)
                {
                    e.Graphics.DrawImage(imagen, (boton.Width - 16) / 2, (boton.Height - 16) / 2, 16, 16);
                }
            };
            boton.Click += (s, e) => this.editor.OnEditorButtonClick(item);
            this.editor.Controls.Add(boton);
        }
    }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button) { this.Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
}
