/*
 * Reads the chosen workbook into a DataTable and copies each sheet column whose header names a
 * column of the target table into new rows. Each new row is stamped with the main anexo's keys and
 * a sequence number. The target table is cleared only after the sheet has been read and found to
 * have rows, so an unreadable or empty file leaves it untouched. Any exception appears as a
 * warning, and the dialog stays open for another try.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    /// <summary>
    /// Carga la lista de asegurados (tipo "ASEGURADO") o de beneficiarios ("BENEFICIARIO") de una póliza de vida desde la
    /// primera hoja de un Excel cuyos encabezados son las columnas de ItemVidaAsegurado / ItemVidaBeneficiario (p. ej.
    /// idAsegurado, apellidosAsegurado, nombresAsegurado, fechaNacimiento, cargo, montoAsegurado; identificacion,
    /// apellidos, nombres, idParentezco, participacion en %). Reemplaza las filas de esa tabla y, para beneficiarios,
    /// deja las filas leídas en Poliza.xmlbeneficiarios (&lt;t&gt;&lt;r …/&gt;&lt;/t&gt;). Devuelve OK si cargó.
    /// </summary>
    public class FrmCargaArchivoExcel : Form
    {
        private readonly Poliza _poliza;
        private readonly string _tipo;
        /// <summary>
        /// The path can be picked with the browse button or typed by hand, and it is read as it
        /// stands when Aceptar runs.
        /// </summary>
        private readonly TextBox txtArchivo = new TextBox { Name = "txtArchivo", Left = 12, Top = 30, Width = 330 };

        public FrmCargaArchivoExcel(Poliza poliza, string tipo)
        {
            _poliza = poliza;
            _tipo = tipo;
            Text = tipo == "ASEGURADO" ? "Cargar asegurados desde Excel" : "Cargar beneficiarios desde Excel";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(400, 100);
            var btnBuscar = new Button { Text = "...", Left = 348, Top = 29, Width = 40 };
            var btnAceptar = new Button { Text = "Aceptar", Name = "btnAceptar", Left = 232, Top = 65 };
            var btnCancelar = new Button { Text = "Cancelar", Left = 313, Top = 65, DialogResult = DialogResult.Cancel };
            btnBuscar.Click += (s, e) =>
            {
                var archivo = Utilidad.Datos.MostrarOpenFileDialog("xlsx", "Seleccionar archivo", "Excel (*.xlsx*)|*.xlsx*");
                if (!string.IsNullOrEmpty(archivo)) txtArchivo.Text = archivo;
            };
            btnAceptar.Click += btnAceptar_Click;
            Controls.AddRange(new Control[] { new Label { Text = "Archivo:", Left = 12, Top = 12, AutoSize = true }, txtArchivo, btnBuscar, btnAceptar, btnCancelar });
            // Enter runs the same load as clicking Aceptar, and Escape closes the dialog with
            // Cancel.
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            try
            {
                var hoja = Utilidad.CargaDeExcel.ConvertExcelToDataTable(txtArchivo.Text);
                if (hoja.Rows.Count == 0)
                {
                    MessageBox.Show("El archivo no tiene registros.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Any tipo other than exactly "ASEGURADO", including a different case, is handled
                // as beneficiaries.
                var beneficiarios = _tipo != "ASEGURADO";
                var tabla = _poliza.DatosDePoliza.Tables[beneficiarios ? "ItemVidaBeneficiario" : "ItemVidaAsegurado"];
                // Sheet columns with no matching target column are ignored, and target columns the
                // sheet lacks stay DBNull unless they are set below. For example, a sheet with
                // identificacion, nombres and edad fills only identificacion and nombres.
                var columnas = hoja.Columns.Cast<DataColumn>().Where(c => tabla.Columns.Contains(c.ColumnName)).ToList();
                // Rows.Clear removes the old rows outright instead of marking them Deleted.
                tabla.Rows.Clear();
                // Every column is mapped as an attribute, so GetXml writes each sheet row as one
                // element with one attribute per matched column.
                var xml = new DataSet("t");
                var r = xml.Tables.Add("r");
                foreach (var c in columnas)
                    r.Columns.Add(c.ColumnName).ColumnMapping = MappingType.Attribute;
                var secuencia = 0;
                foreach (DataRow fila in hoja.Rows)
                {
                    var nueva = tabla.NewRow();
                    nueva["ciaId"] = _poliza.AnexoPrincipal.CiaId;
                    nueva["sucursal"] = _poliza.AnexoPrincipal.Sucursal;
                    nueva["ramo"] = _poliza.AnexoPrincipal.Ramo;
                    nueva["poliza"] = _poliza.AnexoPrincipal.Poliza;
                    nueva["anexo"] = _poliza.AnexoPrincipal.Anexo;
                    // The sequence restarts at 1 on every load and follows sheet order, so the
                    // third sheet row gets secuencia 3.
                    nueva["secuencia"] = ++secuencia;
                    foreach (var c in columnas)
                        nueva[c.ColumnName] = fila[c];
                    // La hoja da la participación en porcentaje; la tabla la guarda como fracción (25 -> 0,25).
                    if (beneficiarios && nueva["participacion"] != DBNull.Value)
                        nueva["participacion"] = Convert.ToDecimal(nueva["participacion"]) / 100;
                    tabla.Rows.Add(nueva);
                    // The XML gets each cell's text as read, so a participation of 25 stays 25
                    // there while the table holds 0.25. A DBNull cell becomes an empty string.
                    r.Rows.Add(columnas.Select(c => (object)Convert.ToString(fila[c])).ToArray());
                }
                if (beneficiarios)
                    _poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["xmlbeneficiarios"] = xml.GetXml();
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Errors from reading the file, from a cell that doesn't fit its target column, or
                // from writing the XML are shown here, and DialogResult is left unset.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
