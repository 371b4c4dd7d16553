using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Common_UI.RTF
{
    /// <summary>Alineación de párrafo, con Justify además de las de Windows Forms.</summary>
    public enum HorizontalAlignment
    {
        Left,
        Right,
        Center,
        Justify
    }

    /// <summary>RichTextBox que imprime su contenido.</summary>
    public class RichTextBoxPrintCtrl : RichTextBox
    {
        /// <summary>Windows Forms no expone el justificado: Justify se muestra alineado a la izquierda.</summary>
        public new HorizontalAlignment SelectionAlignment
        {
            get { return (HorizontalAlignment)base.SelectionAlignment; }
            set { base.SelectionAlignment = value == HorizontalAlignment.Justify ? System.Windows.Forms.HorizontalAlignment.Left : (System.Windows.Forms.HorizontalAlignment)value; }
        }

        /// <summary>Imprime en la página, dentro de sus márgenes, el texto desde el carácter desde; devuelve el siguiente por imprimir.</summary>
        public int Print(int desde, PrintPageEventArgs e)
        {
            var texto = Text.Substring(desde);
            e.Graphics.MeasureString(texto, Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out var caben, out _);
            using (var pincel = new SolidBrush(ForeColor))
                e.Graphics.DrawString(texto.Substring(0, caben), Font, pincel, e.MarginBounds, StringFormat.GenericTypographic);
            desde += caben;
            e.HasMorePages = desde < Text.Length;
            return desde;
        }
    }
}
