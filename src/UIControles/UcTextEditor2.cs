using System;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.UIControles
{
    /// <summary>
    /// Editor of an RTF text. With the VistaPrevia style a "Vista Previa" button raises VistaPrevia; TextChanged is
    /// raised whenever the text changes, also when Rtf is set (Mono's RichTextBox raises nothing for that).
    /// </summary>
    public class UcTextEditor2 : UserControl
    {
        private readonly RichTextBox rtbTexto = new RichTextBox { Name = "rtbTexto", Dock = DockStyle.Fill };
        private readonly ToolStrip tsBarra = new ToolStrip { Name = "tsBarra", GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private UcTextEditorStyles _estilos;

        public UcTextEditor2()
        {
            var tsbVistaPrevia = new ToolStripButton("Vista Previa") { Name = "tsbVistaPrevia" };
            tsbVistaPrevia.Click += (s, e) => VistaPrevia?.Invoke(this);
            tsBarra.Items.Add(tsbVistaPrevia);
            rtbTexto.TextChanged += (s, e) => OnTextChanged(e);
            Controls.Add(rtbTexto);
            Controls.Add(tsBarra);
        }

        public event VistaPreviaHandler VistaPrevia;

        public UcTextEditorStyles Estilos
        {
            get { return _estilos; }
            set
            {
                _estilos = value;
                tsBarra.Visible = value == UcTextEditorStyles.VistaPrevia;
            }
        }

        /// <summary>The text as RTF; a value that is not RTF is taken as plain text.</summary>
        public string Rtf
        {
            get { return rtbTexto.Rtf; }
            set
            {
                if (string.IsNullOrEmpty(value))
                    rtbTexto.Clear();
                else if (value.StartsWith(@"{\rtf", StringComparison.Ordinal))
                {
                    rtbTexto.Rtf = value;
                    OnTextChanged(EventArgs.Empty);
                }
                else
                    rtbTexto.Text = value;
            }
        }

        /// <summary>The plain text.</summary>
        public string Texto
        {
            get { return rtbTexto.Text; }
        }

        public bool ReadOnly
        {
            get { return rtbTexto.ReadOnly; }
            set { rtbTexto.ReadOnly = value; }
        }

        public int MaxLength
        {
            get { return rtbTexto.MaxLength; }
            set { rtbTexto.MaxLength = value; }
        }
    }
}
