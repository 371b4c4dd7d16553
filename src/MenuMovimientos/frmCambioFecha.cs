/*
 * Lets a user pick a policy through an advanced search dialog, shows its data read-only, and
 * unlocks only the issue-date editor so that date can be changed. The dialog's Exportar event
 * lands in SetPoliza, which loads the matching SOL_SEGURO_POLIZAS row through a fresh scEntities
 * context and keeps it in _poliza. Saving packs the key fields of _poliza and the edited date into
 * a one-row DataSet and hands it to the injected _transaction delegate. The first cell of the
 * first returned row decides the outcome. SetPoliza must have filled _poliza before a save, since
 * metGuardarFormaBase dereferences it once txtPoliza has text.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using ModeloDeDatos;
using static Utilidad.VariablesGlobales;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasEmisionUI.MenuMovimientos
{
    public partial class frmCambioFecha : frm_Base
    {
        /// <summary>
        /// Supplies the company (Empresa) and branch (Metodo, parsed as a long) that scope both the
        /// search dialog and the policy lookup.
        /// </summary>
        private readonly Acceso _acceso;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Becomes null when a lookup finds no row, because FirstOrDefault returns null.
        /// </summary>
        private SOL_SEGURO_POLIZAS _poliza;
        private scEntities _context = new scEntities(BaseEntities + ModoConexion);
        
        public frmCambioFecha(Acceso acceso, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            InitializeComponent();
            _acceso = acceso;
            _traerFiltrado = traerFiltrado;
            _transaction = transaction;
            VerBtonModificar = false;
            VerBtonBuscar = false;
            VerBtonEliminar = false;
            VerBtonImprimir = false;
        }

        private void SetPoliza(DataTable dt)
        {
            // An empty result warns and returns before the splash is shown, so there is no splash
            // to hide.
            if (dt.Rows.Count <= 0)
            {
                MessageBox.Show(@"Seleccione un registro valido", @"Advertencia...", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }

            MostrarSplash(this);
            
            // Only row 0 is read; the poliza and ramoId columns must parse as int, or int.Parse
            // throws.
            var idPol = int.Parse(dt.Rows[0]["poliza"].ToString());
            var ramo = int.Parse(dt.Rows[0]["ramoId"].ToString());
            var sucursal = long.Parse(_acceso.Metodo.ToString());
            var ciaId = _acceso.Empresa.ToString();
            var anexo = dt.Rows[0]["anexo"].ToString();

            _context = new scEntities(BaseEntities + ModoConexion);
            // Matches on company, branch, ramo, policy and annex together, so policy 120 with
            // annex "0" and policy 120 with annex "1" are distinct rows.
            _poliza = _context.SOL_SEGURO_POLIZAS.FirstOrDefault(
                a => a.ciaId == ciaId && a.sucursal == sucursal && a.ramo == ramo && a.poliza == idPol && a.anexo == anexo);

            // With no match the form stays as it was.
            if (_poliza == null) { OcultarSplash(); return; }

            txtPoliza.Text = _poliza.poliza.ToString();
            txtAnexo.Text = _poliza.anexo;
            txtRamo.Text = _poliza.SOL_SEGURO_REF_RAMOS.titulo;
            dtpFechaEmi.Value = DateTime.Parse(_poliza.fecha_emision.ToString());
            dtpVigDesde.Value = DateTime.Parse(_poliza.vigencia_desde.ToString());
            // vigencia_hasta may be null, which clears the editor instead of being parsed; the
            // object cast gives both branches of the conditional a common type.
            dtpVigHasta.Value = _poliza.vigencia_hasta == null
                ? null
                : (object)DateTime.Parse(_poliza.vigencia_hasta.ToString());
            txtTipoDoc.Text = _poliza.SOL_SEGURO_REF_TIPODOCUMENTO_EMISION.titulo;
            
            // The Nuevo lock state is applied first and the date editor is re-enabled afterwards,
            // so the editor stays editable whatever Nuevo sets.
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
            dtpFechaEmi.Enabled = true;
            dtpFechaEmi.ReadOnly = false;

            OcultarSplash();
        }
        
        public override void metNuevoFormaBase()
        {
            metLimpiarFormaBase();
            AccionesBloqueo(Controls, AccionEnum.Nuevo);
        }

        public override void metGuardarFormaBase()
        {
            // An empty txtPoliza is the only check that a policy was loaded.
            if (string.IsNullOrEmpty(txtPoliza.Text))
                MessageBox.Show(@"Debe de seleccionar una póliza", @"Administrador", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            else
            {
                // A policy with both an accounting entry code and a commercial document number
                // needs the user's confirmation before its date changes.
                if (_poliza.codigo_asiento != null && _poliza.numero_documento_comercial != null)
                {
                    const string mensaje = "La póliza ya posee una factura y sus respectivos asientos contables,\nal modificar la fecha de emisión se actualizarán los asientos contables\n¿Desea Continuar?";
                    var resp = MessageBox.Show(mensaje, @"Administrador", MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question);

                    if (resp == DialogResult.No) return;
                }

                var dsTransacion = new DataSet();
                var dtEncabezado = new DataTable("SOL_SEGURO_POLIZA_ACT_FECHA_EMISION");

                // Each column's DefaultValue carries its value, so the argument-less Rows.Add
                // below builds the single row from these defaults.
                dtEncabezado.Columns.Add("sucursal", typeof(long)).DefaultValue = _poliza.sucursal;
                dtEncabezado.Columns.Add("ramo", typeof(int)).DefaultValue = _poliza.ramo;
                dtEncabezado.Columns.Add("poliza", typeof(int)).DefaultValue = _poliza.poliza;
                dtEncabezado.Columns.Add("anexo", typeof(string)).DefaultValue = _poliza.anexo;
                dtEncabezado.Columns.Add("fechaEmision", typeof(DateTime)).DefaultValue = dtpFechaEmi.DateTime;

                dtEncabezado.Rows.Add();
                dsTransacion.Tables.Add(dtEncabezado);


                // Success requires row 0, column 0 of table 0 to equal "OK". Any other text is
                // shown as an error. A result with no tables or no rows shows no message.
                var resul = _transaction(dsTransacion);

                if (resul.Tables.Count > 0)
                {
                    if (resul.Tables[0].Rows.Count > 0)
                    {
                        var row = resul.Tables[0].Rows[0];

                        if (row[0].ToString() == "OK")
                        {
                            MessageBox.Show(@"Se ha procedido al cambio de fecha de póliza", @"Administrador", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                            metLimpiarFormaBase();
                            // Returns the form to the same Buscar lock state it has at load.
                            AccionesBloqueo(Controls, AccionEnum.Buscar);
                        }
                        else
                        {
                            MessageBox.Show(@"Ocurrio un error al guardar los datos " + row[0], @"Administrador", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
                        }
                    }
                }
            }
        }
        
        public override void metLimpiarFormaBase()
        {
            LimpiarControlesEditables(Controls, false);
        }

        private void btnPoliza_Click(object sender, EventArgs e)
        {
            // Uses the same company and branch as SetPoliza's query, so a row picked here can be
            // found there.
            var busqueda = new Busqueda_Avanzada_Polizas(_traerFiltrado)
            {
                CiaId = _acceso.Empresa.ToString(),
                Sucursal = Convert.ToInt64(_acceso.Metodo.ToString())
            };
            busqueda.Exportar += SetPoliza;
            // ShowDialog blocks until the dialog closes, and SetPoliza runs whenever the dialog
            // raises Exportar.
            busqueda.ShowDialog();
        }

        private void frmCambioFecha_Load(object sender, EventArgs e)
        {
            AccionesBloqueo(Controls, AccionEnum.Buscar);
        }
    }
}
