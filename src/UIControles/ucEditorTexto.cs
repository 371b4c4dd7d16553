using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraRichEdit;
using Utilidad;

namespace MdlPolizasEmisionUI.UIControles
{
    /// <summary>
    /// Editor de textos con formato (RTF): barra de fuente, barra de párrafo y el documento (richText). Con el estilo NoEdit
    /// o en los estados de consulta (Consultar, Ver, Cargar, Eliminar, Visualizar) el documento es de solo lectura y las
    /// barras se ocultan.
    /// </summary>
    public class ucEditorTexto : UserControl
    {
        public RichEditControl richText;
        public ToolStrip fontBar1;
        public ToolStrip paragraphBar1;
        private Enumeradores.EstadosAcciones _estilo;
        private UcTextEditorStyles _estilos;

        public ucEditorTexto()
        {
            richText = new RichEditControl { Dock = DockStyle.Fill };
            fontBar1 = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            fontBar1.Items.AddRange(new ToolStripItem[]
            {
                BotonDeFuente("N", FontStyle.Bold), BotonDeFuente("K", FontStyle.Italic),
                BotonDeFuente("S", FontStyle.Underline)
            });
            paragraphBar1 = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            paragraphBar1.Items.AddRange(new ToolStripItem[]
            {
                BotonDeParrafo("Izquierda", HorizontalAlignment.Left), BotonDeParrafo("Centro", HorizontalAlignment.Center),
                BotonDeParrafo("Derecha", HorizontalAlignment.Right)
            });
            paragraphBar1.Items.Add("Viñetas", null, (s, e) => richText.SelectionBullet = !richText.SelectionBullet);
            // El último control agregado se acopla primero: fuente arriba, párrafo debajo, el documento llena el resto.
            Controls.Add(richText);
            Controls.Add(paragraphBar1);
            Controls.Add(fontBar1);
            Size = new Size(400, 300);
        }

        public Enumeradores.EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        public UcTextEditorStyles Estilos
        {
            get { return _estilos; }
            set
            {
                _estilos = value;
                CambiarEstilo();
            }
        }

        private void CambiarEstilo()
        {
            var editable = _estilos != UcTextEditorStyles.NoEdit && _estilo != Enumeradores.EstadosAcciones.Consultar
                           && _estilo != Enumeradores.EstadosAcciones.Ver && _estilo != Enumeradores.EstadosAcciones.Cargar
                           && _estilo != Enumeradores.EstadosAcciones.Eliminar
                           && _estilo != Enumeradores.EstadosAcciones.Visualizar;
            richText.ReadOnly = !editable;
            fontBar1.Visible = editable;
            paragraphBar1.Visible = editable;
        }

        // Alterna el estilo (negrita, cursiva, subrayado) en la selección.
        private ToolStripButton BotonDeFuente(string texto, FontStyle estilo)
        {
            var boton = new ToolStripButton(texto) { Font = new Font(SystemFonts.DefaultFont, estilo) };
            boton.Click += (s, e) =>
            {
                var fuente = richText.SelectionFont ?? richText.Font;
                richText.SelectionFont = new Font(fuente, fuente.Style ^ estilo);
            };
            return boton;
        }

        private ToolStripButton BotonDeParrafo(string texto, HorizontalAlignment alineacion)
        {
            var boton = new ToolStripButton(texto);
            boton.Click += (s, e) => richText.SelectionAlignment = alineacion;
            return boton;
        }
    }
}
