/*
 * Presents a fixed-size dialog in which the user opens a policy search form, and the selected
 * policy's keys drive a filtered query whose first result table is bound to the ugAnexos grid. The
 * constructor copies the query delegates and the company and branch codes from the connection
 * information. The search form calls back through its Exportar event. Clear resets every label,
 * numeric editor and the grid binding.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Common;
using Common_UI.Busqueda;

namespace MdlPolizasEmisionUI.Emision.EstimadoAnual
{
    public partial class EstimadoAnual : Form
    {
        private readonly string ciaId;
        private readonly long sucursal;

        /// <summary>
        /// Assigning the events directly makes each one hold exactly the handler supplied by the
        /// connection, so Traer_Filtrado can be passed to the search form and invoked as a
        /// delegate.
        /// </summary>
        public EstimadoAnual(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            Traer_Filtrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
        }

        public event Traer_FiltradoHandler Traer_Filtrado;
        public event TransactionHandler Transaction;
        
        public void Clear()
        {
            ulbMonto.Text = null;
            ulbPoliza.Text = null;
            ulbRamo.Text = null;
            ulbVigenciaDesde.Text = null;
            ulbVigenciaHasta.Text = null;

            uneACobrar.Value = null;
            uneDevengado.Value = null;
            uneDiferencia.Value = null;
            uneEstimadoInicial.Value = null;
            unePrima.Value = null;
            unePrimaEstimada.Value = null;
            uneTasa.Value = null;
            uneTotal.Value = null;

            ugAnexos.DataSource = null;
        }

        #region Eventos
        private void ubtnListarAsegurados_Click(object sender, EventArgs e)
        {
            // The search form is shown modelessly in the same MDI parent, so its result arrives
            // later through buscarPoliza_Exportar and not as a return value.
            var form = new Busqueda_Polizas(ciaId, sucursal, Traer_Filtrado) { FormParent = this };
            form.Exportar += buscarPoliza_Exportar;

            form.MdiParent = MdiParent;
            form.Show();
        }

        private void EstimadoAnual_Load(object sender, EventArgs e)
        {

        }

        private void uneTasa_ValueChanged(object sender, EventArgs e)
        {

        }

        private void ubtnGenerar_Click(object sender, EventArgs e)
        {

        }

        private void buscarPoliza_Exportar(DataTable message)
        {
            // Only the first exported row is used, and an empty table leaves the grid as it was.
            // Convert.ToInt32 throws on DBNull, so each of the three columns must hold a value.
            if (message.Rows.Count > 0)
            {
                var row = message.Rows[0];
                var ramoId = Convert.ToInt32(row["ramoId"]);
                var poliza = Convert.ToInt32(row["poliza"]);
                var anexo = Convert.ToInt32(row["anexo"]);

                // Filter values go in this order: company, branch, ramoId, poliza, anexo.
                DataSet ds = Traer_Filtrado("SOL_SEGURO_POL_GEN_AJUSTE_OPERACIONES_VENCIDAS", new object[] {ciaId, sucursal, ramoId, poliza, anexo });
                ugAnexos.DataSource = ds.Tables[0];
            }
        }

        private void ugAnexos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }
        #endregion Eventos
    }
}
