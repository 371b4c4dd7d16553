/*
 * Lets the user pick a cutoff date and an action, then prints accounting entries covering the span
 * from the last recorded entry date to that cutoff, and can also generate the entries. The
 * constructor reads the start date once through the filter delegate and stores it in Fecha_Desde.
 * The Procesar click reuses that date with the chosen cutoff: it queries the entries, builds a
 * related DataSet for the report, and shows a preview. When the second option is selected, it then
 * sends a one-row request table to the transaction delegate.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using UserControls.Reportes.Rpt.Contabilidad;
using Utilidad;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.Primas_Anticipadas
{
    public partial class frmPrimasAnticipadas : Form
    {
        /// <summary>
        /// Set only by the three-argument constructor; the parameterless constructor leaves these
        /// unset.
        /// </summary>
        private readonly Acceso _acceso;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Start of the reporting span, read once at construction; it stays at the DateTime default
        /// when the query returns no rows.
        /// </summary>
        private readonly DateTime Fecha_Desde;
        public frmPrimasAnticipadas()
        {
            InitializeComponent();
        }

        public frmPrimasAnticipadas(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;


            #region Recupera la Ultima Fecha de impresión de Asientos

            // Only the first column of the first row of the first table is used as the last entry
            // date.
            var dsRetorno2 = _traerFiltrado("SOL_CON_FECHA_ASIENTOS_AME", new Object[] { null, null, 1, "C" });
            if (dsRetorno2.Tables.Count > 0 && dsRetorno2.Tables[0].Rows.Count > 0)
            {
                DateTime Fecha;
                DateTime.TryParse(dsRetorno2.Tables[0].Rows[0][0].ToString(), out Fecha);
                Fecha_Desde = Convert.ToDateTime(dsRetorno2.Tables[0].Rows[0][0].ToString());
            }

            #endregion

            // Both bounds fall on today, so the only selectable cutoff is the current day.
            udte_hasta.Value = DateTime.Now;
            udte_hasta.MinDate = DateTime.Now;
            udte_hasta.MaxDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);

        }

        private void ubtn_imprimir_Click(object sender, EventArgs e)
        {
            var time = DateTime.Now;

            // Keeps the chosen day but replaces its time with the current clock time, so the
            // stored value reads as that day plus the current time.
            udte_hasta.Value = $"{udte_hasta.DateTime.ToShortDateString()} {time.ToLongTimeString()}";

            // Dates are sent as yyyy-MM-dd strings, so the procedure receives whole days with no
            // time part.
            var parametros = new object[] { _acceso.Empresa, Convert.ToDateTime(Fecha_Desde).ToString("yyyy-MM-dd"), Convert.ToDateTime(udte_hasta.Value).ToString("yyyy-MM-dd") };
            // Creo el objeto reporte

            Cursor.Current = Cursors.WaitCursor;
            // Both buttons stay disabled while the query, preview and generation run, and are
            // re-enabled on the empty-result path or after the try block.
            ubtn_imprimir.Enabled = false;
            ubtn_salir.Enabled = false;
            try
            {
                var dsRetorno = _traerFiltrado("SOL_SEGURO_GEN_ASIENTO_IMPRESION", parametros);
                // Only table 0 is checked for rows. Table 1 is indexed next, and if it is absent
                // the resulting exception is shown by the catch.
                if (dsRetorno.Tables.Count > 0 && dsRetorno.Tables[0].Rows.Count > 0)
                {
                    dsRetorno.Tables[1].TableName = "dtEmpresa";
                    dsRetorno.Tables[0].TableName = "dtAsientos";
                    var parentCol = dsRetorno.Tables["dtEmpresa"].Columns["empresa"];
                    var childCol = dsRetorno.Tables["dtAsientos"].Columns["empresa"];
                    // Links each entry row to its company row through the empresa column. By
                    // default, adding the relation also requires empresa values in dtEmpresa to be
                    // unique.
                    var relEmpAso = new DataRelation("dtEmpresa_dtAsientos", parentCol, childCol);
                    dsRetorno.Relations.Add(relEmpAso);
                    // Inicio un reporte para el tipo de solicitud.
                    var rpt = new rptGenAsientoPrevia(dsRetorno)
                    {
                        DataSource = dsRetorno,
                    };
                    rpt.Parameters["parUsuario"].Value = _acceso.Usuario;
                    rpt.Parameters["parDesde"].Value = Fecha_Desde.ToString("dd/MM/yyyy");
                    rpt.Parameters["parHasta"].Value = DateTime.Parse(udte_hasta.Value.ToString()).ToString(
                        "dd/MM/yyyy");
                    rpt.Parameters["parSucursal"].Value = _acceso.Nombresuc.ToString();
                    rpt.CreateDocument();
                    var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
                    // The parameters panel is hidden because every parameter is assigned in code
                    // just above.
                    printTool.AutoShowParametersPanel = false;
                    printTool.ShowPreview();
                }
                else
                {
                    MessageBox.Show("No existe informacion por contabilizar", "Administrador", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    ubtn_imprimir.Enabled = true;
                    ubtn_salir.Enabled = true;
                    // Returning here means entry generation never runs when there is nothing to
                    // report.
                    return;
                }

                // "GIA" is the data value of the second option, "Generar Informe y Asientos". It
                // is checked only after the preview has been shown.
                if (uos_accion.Value.ToString() == "GIA")
                {
                    var ds = new DataSet();
                    var myDataTable = new DataTable("SOL_SEGURO_GEN_ASIENTO_AUTOMATICO");
                    myDataTable.Columns.Add("ciaId", typeof(string));
                    myDataTable.Columns.Add("desde", typeof(DateTime));
                    myDataTable.Columns.Add("hasta", typeof(DateTime));

                    var myDataRow = myDataTable.NewRow();
                    myDataRow["ciaId"] = _acceso.Empresa;
                    myDataRow["desde"] = Fecha_Desde.ToString("yyyy-MM-dd");
                    myDataRow["hasta"] = DateTime.Parse(udte_hasta.Value.ToString()).ToString("yyyy-MM-dd");
                    myDataTable.Rows.Add(myDataRow);
                    ds.Tables.Add(myDataTable);
                    // Success is judged by whether the first table returned by the transaction
                    // delegate has any rows.
                    ds = _transaction(ds);
                    if (ds.Tables[0].Rows.Count > 0)
                        MessageBox.Show("Generación de Asientos finalizada con éxito", "Mensaje del Sistema",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                    else
                        MessageBox.Show("No hay datos para la Genenar el Asiento", "Mensaje del Sistema",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (Exception ex)
            {
                // Errors from the query, the report or the transaction all end up here as a
                // message box. Execution then continues to the reset below.
                MessageBox.Show(ex.Message, "Mensaje del Sistema",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            Cursor.Current = Cursors.Default;
            ubtn_imprimir.Enabled = true;
            ubtn_salir.Enabled = true;
        }

        private void ubtn_salir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ubtn_imprimir_Click_1(object sender, EventArgs e)
        {

        }
    }
}
