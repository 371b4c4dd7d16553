/*
 * Lets the user look up one policy and delete it. metBuscarFormaBase opens a search dialog scoped
 * to the user's company and branch, and its Exportar event hands the chosen row to SetPoliza.
 * SetPoliza loads the policy through Entity Framework into _context and _poliza and shows it
 * read-only. metEliminarFormaBase needs _poliza to be set first; it runs Validaciones, then calls
 * the SOL_SEGURO_ELIMINAR_POLIZAS_SCRIPT script in mode 1 and then mode 2, stopping at the first
 * result that is not "OK".
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using ModeloDeDatos;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public partial class FrmEliminarPoliza : frm_Base
    {
        private readonly Utilidad_Vo.Acceso _acceso;
        /// <summary>
        /// Runs a named script with positional parameters and returns a DataSet; the search dialog
        /// and every deletion step use it.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// A new context is created on each SetPoliza call; Validaciones queries receivables and
        /// payables through it.
        /// </summary>
        private scEntities _context;
        /// <summary>
        /// Stays null until a search loads a policy; the delete action refuses to run while it is
        /// null.
        /// </summary>
        private SOL_SEGURO_POLIZAS _poliza;


        /// <summary>
        /// Leaves the access data and handlers null, so searching or deleting from an instance
        /// built this way has nothing to work with.
        /// </summary>
        public FrmEliminarPoliza()
        {
            InitializeComponent();
        }

        public FrmEliminarPoliza(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            // Only the search, delete and clear actions stay relevant on this form, so the other
            // base buttons are hidden.
            VerBtonGuardar = false;
            VerBtonImprimir = false;
            VerBtonModificar = false;
            VerBtonNuevo = false;
        }

        /// <summary>
        /// Receives the row exported by the search dialog; only the first row is used.
        /// </summary>
        private void SetPoliza(DataTable dt)
        {
            if (dt.Rows.Count > 0)
            {
                MostrarSplash(this);
                int idPol = int.Parse(dt.Rows[0]["poliza"].ToString());
                int ramo = int.Parse(dt.Rows[0]["ramoId"].ToString());
                // The branch and company come from the session, not from the row, so a lookup
                // matches only the user's own company and branch.
                long sucursal = long.Parse(_acceso.Metodo.ToString());
                string ciaId = _acceso.Empresa.ToString();
                string anexo = dt.Rows[0]["anexo"].ToString();

                _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
                _poliza = _context.SOL_SEGURO_POLIZAS.Include(r => r.SOL_SEGURO_REF_RAMOS)
                    .Include(t => t.SOL_SEGURO_REF_TIPODOCUMENTO_EMISION)
                    .FirstOrDefault(a => a.ciaId == ciaId && a.sucursal == sucursal && a.ramo == ramo && a.poliza == idPol && a.anexo == anexo);

                // When no row matches, the form keeps its previous policy.
                if (_poliza == null) { OcultarSplash(); return; }

                txtPoliza.Text = _poliza.poliza.ToString();
                txtAnexo.Text = _poliza.anexo;
                txtRamo.Text = _poliza.SOL_SEGURO_REF_RAMOS.titulo;
                dtpFechaEmi.Value = DateTime.Parse(_poliza.fecha_emision.ToString());
                dtpVigDesde.Value = DateTime.Parse(_poliza.vigencia_desde.ToString());
                // A policy with no end of coverage leaves this editor empty rather than failing
                // the parse.
                dtpVigHasta.Value = _poliza.vigencia_hasta == null ? null : (object)DateTime.Parse(_poliza.vigencia_hasta.ToString());
                txtTipoDoc.Text = _poliza.SOL_SEGURO_REF_TIPODOCUMENTO_EMISION.titulo;
                // All controls are locked first; only the issue date is then reopened for editing.
                AccionesBloqueo(Controls, AccionEnum.NoM);
                dtpFechaEmi.Enabled = true;
                dtpFechaEmi.ReadOnly = false;
                OcultarSplash();
            }
            else
            {
                MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns true when deletion may go ahead. A policy with no commercial document number
        /// skips both the confirmation and the payment checks.
        /// </summary>
        private bool Validaciones()
        {
            if (!string.IsNullOrEmpty(_poliza.numero_documento_comercial))
            {
                var t = _traerFiltrado("SOL_SEGURO_ELIMINAR_POLIZAS_SCRIPT",
                    _poliza.sucursal,
                    _poliza.ramo,
                    _poliza.poliza,
                    _poliza.anexo,
                    0);

                // Joins each ASI_COD with a trailing ",\n"; for rows A1 and A2 the text is
                // "A1,\nA2,\n".
                string asientos = (from DataRow row in t.Tables[0].Rows select row["ASI_COD"] + ",\n").Aggregate("", (current, data) => current + data);

                string prueba = "La póliza " + _poliza.codigo_poliza + " ya se encuentra facturada\n" +
                                ".Al eliminarla se borraran los asientos asociados\n" + asientos + "\n" +
                                "¿Desea Eliminar la póliza?";

                var resp = MessageBox.Show(prueba, "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (resp == DialogResult.No) return false;
            }
            else
                return true;


            // signo 1 checks receivables (SOL_CXC_MOV); any other sign checks payables
            // (SOL_CXP_MOV).
            if (_poliza.signo == 1)
            {
                var doc = _context.SOL_CXC_MOV.Include(m => m.pagos.Select(p => p.recibos))
                    .FirstOrDefault(c => c.MOV_CODDOCGEN == _poliza.codigo_poliza);

                if (doc == null) return true;

                // Only a payment whose receipt is present and not cancelled blocks deletion; a
                // payment with no receipt gives null here, which does not equal false.
                if (doc.pagos.Any(pago => pago.recibos?.MOV_ANULADO == false))
                {
                    MessageBox.Show("La póliza tienen pagos asociados, no se puede eliminar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                return true;
            }

            var docpp = _context.SOL_CXP_MOV.Include(m => m.pago.Select(r => r.recibo))
                .FirstOrDefault(m => m.MOV_CODDOCGEN == _poliza.codigo_poliza);

            if (docpp == null) return true;

            if (docpp.pago.Any(pago => pago.recibo?.MOV_Nulo == false))
            {
                MessageBox.Show("La póliza tienen pagos asociados, no se puede eliminar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }

        public override void metEliminarFormaBase()
        {
            if (_poliza == null)
            {
                MessageBox.Show("Debe de seleciconar una póliza", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            try
            {
                MostrarSplash(this);

                if (!Validaciones())
                {
                    OcultarSplash();
                    return;
                }

                // Mode 1 runs first, and mode 2 runs only if mode 1 returned no rows or a first
                // cell of "OK".
                DataSet dt = _traerFiltrado("SOL_SEGURO_ELIMINAR_POLIZAS_SCRIPT",
                    _poliza.sucursal,
                    _poliza.ramo,
                    _poliza.poliza,
                    _poliza.anexo,
                    1);

                // An empty first table counts as success; any first cell other than "OK" is shown
                // to the user as the error text.
                if (dt.Tables[0].Rows.Count > 0 && dt.Tables[0].Rows[0][0].ToString() != "OK")
                {
                    MessageBox.Show($"Ocurrio un error\n{dt.Tables[0].Rows[0][0]}", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }

                dt = _traerFiltrado("SOL_SEGURO_ELIMINAR_POLIZAS_SCRIPT",
               _poliza.sucursal,
               _poliza.ramo,
               _poliza.poliza,
               _poliza.anexo,
               2);

                if (dt.Tables[0].Rows.Count > 0 && dt.Tables[0].Rows[0][0].ToString() != "OK")
                {
                    MessageBox.Show($"Ocurrio un error\n{dt.Tables[0].Rows[0][0]}", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }

                MessageBox.Show("Se elimino la póliza indicada", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);

                OcultarSplash();
                // Clears and relocks the controls for the next search.
                metLimpiarFormaBase();
           }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error\n" + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Error);
                OcultarSplash();
            }
        }

        public override void metLimpiarFormaBase()
        {
            LimpiarControlesEditables(Controls);
            AccionesBloqueo(Controls, AccionEnum.InicioI);
        }

        public override void metBuscarFormaBase()
        {
            // A new modal dialog is built on each search; choosing a row calls SetPoliza before
            // ShowDialog returns.
            Common_UI.Busqueda.Busqueda_Avanzada_Polizas ba = new Common_UI.Busqueda.Busqueda_Avanzada_Polizas(_traerFiltrado)
            { CiaId = _acceso.Empresa.ToString(), Sucursal = Convert.ToInt64(_acceso.Metodo.ToString()) };
            ba.Exportar += SetPoliza;
            ba.ShowDialog();
        }

        private void FrmEliminarPoliza_Load(object sender, EventArgs e)
        {
            // Starts the form in its initial locked state until a policy is loaded.
            AccionesBloqueo(Controls, AccionEnum.InicioI);
        }
    }
}
