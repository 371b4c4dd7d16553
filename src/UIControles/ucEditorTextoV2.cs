using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.UIControles
{
    /// <summary>
    /// Editor de uno de los textos de la póliza para FrmAnexoCambioBenef, que lo crea con Activator y le da por nombre la
    /// columna de PolizaTextos que edita (texto1..texto7, riesgoAsegurado). Lo editado vuelve a esa columna.
    /// </summary>
    public class ucEditorTextoV2 : PropUserControls
    {
        private readonly ucEditorTexto _editor = new ucEditorTexto { Dock = DockStyle.Fill };

        public ucEditorTextoV2()
        {
            Controls.Add(_editor);
            Load += ucEditorTextoV2_Load;
        }

        private void ucEditorTextoV2_Load(object sender, EventArgs e)
        {
            if (MPoliza == null) return;
            var textos = MPoliza.DatosDePoliza.Tables["PolizaTextos"];
            var texto = textos.Rows.Count == 0 ? "" : Convert.ToString(textos.Rows[0][Name]);
            _editor.richText.LoadDocument(new MemoryStream(Encoding.UTF8.GetBytes(texto)));
            _editor.Estilo = Estilo;
            _editor.richText.TextChanged += richText_TextChanged;
        }

        // Como en PolizaVista: la única fila de textos se crea en la primera edición con las claves del anexo, y un texto en
        // blanco se guarda nulo.
        private void richText_TextChanged(object sender, EventArgs e)
        {
            var textos = MPoliza.DatosDePoliza.Tables["PolizaTextos"];
            if (textos.Rows.Count == 0)
            {
                var fila = textos.NewRow();
                var anexo = MPoliza.AnexoPrincipal;
                fila["ciaId"] = anexo.CiaId;
                fila["sucursal"] = anexo.Sucursal;
                fila["ramo"] = anexo.Ramo;
                fila["poliza"] = anexo.Poliza;
                fila["anexo"] = anexo.Anexo;
                textos.Rows.Add(fila);
            }
            textos.Rows[0][Name] = string.IsNullOrWhiteSpace(_editor.richText.Text)
                ? (object)DBNull.Value
                : _editor.richText.RtfText;
        }
    }
}
