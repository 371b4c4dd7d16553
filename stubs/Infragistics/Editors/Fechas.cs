// Stand-in for Infragistics' UltraDateTimeEditor (on DateTimePicker) and UltraWinMaskedEdit's UltraMaskedEdit (on MaskedTextBox).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// A date picker whose Value is a DateTime, or null when it is empty (shown blank). Its button drops down a calendar
    /// where a click on a day (or on "Today") sets the value; what is typed into an empty editor fills its date mask and
    /// becomes the value once the mask is full.
    /// </summary>
    public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
    {
        private object valor;
        private bool asignando;
        private string formato;
        private string tecleado = string.Empty;
        private ToolStripDropDown desplegable;
        private MonthCalendar calendario;

        /// <summary>The format stays Custom (the pattern, or blank when empty): Mono recreates the handle on every change of
        /// Format, which took the focus from an editor that the user had just set.</summary>
        public UltraDateTimeEditor()
        {
            this.Format = DateTimePickerFormat.Custom;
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
                // A blank text is no date, as the suite's editor takes it.
                object fecha = value is string s ? (string.IsNullOrWhiteSpace(s) ? null : (object)DateTime.Parse(s)) : value is DateTime ? value : null;
                this.asignando = true;
                try
                {
                    if (fecha is DateTime d)
                    {
                        base.Value = d < MinimumDateTime ? MinimumDateTime : d > MaximumDateTime ? MaximumDateTime : d;
                        this.CustomFormat = string.IsNullOrEmpty(this.formato) ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : this.formato;
                    }
                    else
                    {
                        this.CustomFormat = " ";
                    }
                    this.Invalidate();
                }
                finally
                {
                    this.asignando = false;
                }
                this.tecleado = string.Empty;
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

        /// <summary>
        /// The button drops the editor's own calendar: Mono's never raises CloseUp and takes no click on the day that an
        /// empty editor already holds underneath, so an empty editor could not be set from it.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && e.X >= this.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 2)
            {
                this.Desplegar();
                return;
            }
            base.OnMouseDown(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4 && !e.Alt)
            {
                this.Desplegar();
                e.Handled = true;
                return;
            }
            if (e.KeyCode == Keys.Back && this.tecleado.Length > 0)
            {
                this.Teclear(this.tecleado.Substring(0, this.tecleado.Length - 1));
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && this.Nullable && !this.ReadOnly)
            {
                this.Value = null;
            }
        }

        /// <summary>Digits typed into an empty editor fill its mask; a separator completes the part begun with zeros.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (this.valor == null && !this.ReadOnly && !char.IsControl(e.KeyChar))
            {
                string mascara = this.Mascara();
                int cabida = mascara.Count(char.IsLetter);
                if (char.IsDigit(e.KeyChar) && this.tecleado.Length < cabida)
                {
                    this.Teclear(this.tecleado + e.KeyChar);
                }
                else if (!char.IsDigit(e.KeyChar))
                {
                    int antes = 0;
                    foreach (Match parte in Regex.Matches(mascara, "([a-zA-Z])\\1*"))
                    {
                        int escritos = this.tecleado.Length - antes;
                        if (escritos > 0 && escritos < parte.Length)
                        {
                            this.Teclear(this.tecleado.Insert(antes, new string('0', parte.Length - escritos)));
                            break;
                        }
                        antes += parte.Length;
                    }
                }
            }
            base.OnKeyPress(e);
        }

        /// <summary>An editor left with its mask half typed is empty again.</summary>
        protected override void OnLeave(EventArgs e)
        {
            if (this.tecleado.Length > 0)
            {
                this.Value = null;
            }
            base.OnLeave(e);
        }

        private void Desplegar()
        {
            if (this.calendario == null)
            {
                this.calendario = new MonthCalendar { MaxSelectionCount = 1, Font = Legible(this.Font) };
                this.calendario.DateSelected += (s, e) =>
                {
                    this.desplegable.Close();
                    base.Value = e.Start.Date.Add(base.Value.TimeOfDay);
                    this.TomarDelUsuario();
                };
                this.desplegable = new ToolStripDropDown { Padding = Padding.Empty };
                this.desplegable.Items.Add(new ToolStripControlHost(this.calendario) { Margin = Padding.Empty, AutoSize = false, Size = this.calendario.Size });
            }
            this.calendario.SetDate(this.valor is DateTime d ? d : DateTime.Today);
            this.desplegable.Show(this, new Point(0, this.Height));
        }

        /// <summary>
        /// Mono draws each day in a cell as high as its font's Height, and libgdiplus draws no text in a box lower than the
        /// text's line: the calendar takes the nearest smaller size of the font whose line fits.
        /// </summary>
        private static Font Legible(Font fuente)
        {
            using (var imagen = new Bitmap(1, 1))
            using (var g = Graphics.FromImage(imagen))
            {
                var legible = fuente;
                while (legible.Size > 6 && Math.Ceiling(g.MeasureString("30", legible).Height) > legible.Height)
                {
                    legible = new Font(fuente.FontFamily, legible.Size - 0.25f, fuente.Style);
                }
                return legible;
            }
        }

        /// <summary>The editor's date pattern with two places for each part but the year's four, e.g. dd/MM/yyyy.</summary>
        private string Mascara()
        {
            string patron = string.IsNullOrEmpty(this.formato) ? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern : this.formato;
            return Regex.Replace(patron, "y+|([dMHhms])\\1?", m => m.Value[0] == 'y' ? "yyyy" : new string(m.Value[0], 2));
        }

        /// <summary>Shows the digits in the mask (blank places as '_'); a full mask that reads as a date becomes the value.</summary>
        private void Teclear(string digitos)
        {
            string mascara = this.Mascara();
            int n = 0;
            string texto = new string(mascara.Select(c => !char.IsLetter(c) ? c : n < digitos.Length ? digitos[n++] : '_').ToArray());
            DateTime fecha;
            if (digitos.Length == mascara.Count(char.IsLetter) && DateTime.TryParseExact(texto, mascara, CultureInfo.CurrentCulture, DateTimeStyles.None, out fecha))
            {
                this.Value = fecha;
                return;
            }
            this.tecleado = digitos;
            this.CustomFormat = digitos.Length == 0 ? " " : "'" + texto + "'";
            this.Invalidate();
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
