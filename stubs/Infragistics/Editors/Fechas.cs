// Stand-in for Infragistics' UltraDateTimeEditor (on DateTimePicker) and UltraWinMaskedEdit's UltraMaskedEdit (on MaskedTextBox).
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>A date picker whose Value is a DateTime, or null when it is empty (shown blank).</summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private object valor;
        private bool asignando;
        private string formato;

        public UltraDateTimeEditor()
        {
            this.Value = null;
        }

        public new event EventHandler ValueChanged;

        public Appearance Appearance { get; set; } = new Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public IFormatProvider FormatProvider { get; set; }
        public string MaskInput { get; set; }
        public char PromptChar { get; set; }
        private bool nullable = true;

        /// <summary>An editor that may not be empty starts at today's date.</summary>
        public bool Nullable
        {
            get { return this.nullable; }
            set
            {
                this.nullable = value;
                if (!value && this.valor == null)
                {
                    this.Value = DateTime.Today;
                }
            }
        }

        public bool ReadOnly { get; set; }
        public new DateTime MinDate { get; set; } = DateTime.MinValue;
        public new DateTime MaxDate { get; set; } = DateTime.MaxValue;

        public string FormatString
        {
            get { return this.formato; }
            set
            {
                this.formato = value;
                this.Value = this.valor;
            }
        }

        public new object Value
        {
            get { return this.valor; }
            set
            {
                object fecha = value is string s ? (object)DateTime.Parse(s) : value is DateTime ? value : null;
                this.asignando = true;
                try
                {
                    if (fecha is DateTime d)
                    {
                        base.Value = d < MinimumDateTime ? MinimumDateTime : d > MaximumDateTime ? MaximumDateTime : d;
                        this.Format = string.IsNullOrEmpty(this.formato) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom;
                        this.CustomFormat = this.formato;
                    }
                    else
                    {
                        this.Format = DateTimePickerFormat.Custom;
                        this.CustomFormat = " ";
                    }
                }
                finally
                {
                    this.asignando = false;
                }
                if (!Equals(fecha, this.valor))
                {
                    this.valor = fecha;
                    this.ValueChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }

        public DateTime DateTime
        {
            get { return this.valor is DateTime d ? d : DateTime.Today; }
            set { this.Value = value; }
        }

        public bool IsDateValid
        {
            get { return this.valor is DateTime d && d >= this.MinDate && d <= this.MaxDate; }
        }

        public void BeginInit() { }
        public void EndInit() { }

        private void TomarDelUsuario()
        {
            if (this.ReadOnly)
            {
                this.Value = this.valor;
                return;
            }
            bool conHora = (this.formato ?? string.Empty).Contains(":") || (this.MaskInput ?? string.Empty).Contains(":");
            this.Value = conHora ? base.Value : base.Value.Date;
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (!this.asignando)
            {
                this.TomarDelUsuario();
            }
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            base.OnCloseUp(eventargs);
            if (this.valor == null)
            {
                this.TomarDelUsuario();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && this.Nullable && !this.ReadOnly)
            {
                this.Value = null;
            }
        }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludeLiterals, IncludePromptChars, IncludeBoth, IncludeLiteralsWithPadding }
    public enum EditAsType { UseSpecifiedMask, String, Integer, Double, Decimal, Date, Time, DateTime, Currency }
    public enum MaskedEditTabNavigation { NextSection, NextControl }

    /// <summary>A masked text box; its Value is the entered text without literals, as an int when it edits integers.</summary>
    public class UltraMaskedEdit : MaskedTextBox
    {
        private string mascara;

        public Appearance Appearance { get; set; } = new Appearance();
        public new UIElementBorderStyle BorderStyle { get; set; }
        public EditAsType EditAs { get; set; }
        public string FormatString { get; set; }
        public int NonAutoSizeHeight { get; set; }

        /// <summary>The suite's mask: 'n' and '#' are digits, {LOC} asks for the culture's separators.</summary>
        public string InputMask
        {
            get { return this.mascara; }
            set
            {
                this.mascara = value;
                this.Mask = (value ?? string.Empty).Replace("{LOC}", string.Empty).Replace('n', '9').Replace('#', '9');
            }
        }

        public object Value
        {
            get
            {
                var formato = this.TextMaskFormat;
                this.TextMaskFormat = MaskFormat.ExcludePromptAndLiterals;
                string crudo = this.Text.Trim();
                this.TextMaskFormat = formato;
                if (this.EditAs == EditAsType.Integer)
                {
                    int numero;
                    return int.TryParse(crudo, out numero) ? (object)numero : DBNull.Value;
                }
                return crudo;
            }
            set { this.Text = value == null || value is DBNull ? string.Empty : value.ToString(); }
        }
    }
}
