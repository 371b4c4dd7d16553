/*
 * Shows and edits the broker on a policy's main annex, along with the commission percentages and
 * commission totals that follow from it. The control works directly on the policy's data set: on
 * load it fills in the key columns of the PolizaBroker rows and shows the stored broker,
 * percentages and agent list. It also picks an editable or read-only style from the policy mode
 * and document type. There are three ways to change the broker: the search window, the insured's
 * default broker, or the clear checkbox. Each one rewrites the single PolizaBroker row and then
 * goes through ComisionDePoliza. That method recomputes the on-screen totals and asks Poliza to
 * recalculate commissions and taxes. Poliza and Referencias must be set, for example through
 * Set_Datos, before the control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using Infragistics.Win.UltraWinGrid;
using Utilidad.BaseDatos;
using Convert = System.Convert;
using ModeloDeDatos;

namespace MdlPolizasEmisionUI.Emision.UIControles.Brokers
{
    internal partial class UcBroker : UserControl, IObserver
    {
        /// <summary>
        /// Entity context built from the global connection settings; in this class it is only read,
        /// to fetch the parameter row used in ComisionDePoliza.
        /// </summary>
        private readonly scEntities _context = new scEntities(Utilidad.VariablesGlobales.BaseEntities +
                                                   Utilidad.VariablesGlobales.ModoConexion);
        /// <summary>
        /// Written only through Estilo, so every change also reapplies the enabled and read-only
        /// state of the editors.
        /// </summary>
        private Utilidad.Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// Holds the same table object as Poliza.DatosDePoliza.Tables["PolizaBroker"], so rows
        /// changed or replaced here are changed in the policy data set itself. It is assigned in
        /// Load, and CargarComisiones and uceAgente_ValueChanged rely on that.
        /// </summary>
        private DataTable _dtBroker;
        /// <summary>
        /// The policy's main annex, assigned in Load; ComisionDePoliza reads its premiums, sign and
        /// document type, and the broker search reads its branch office, branch and business type.
        /// </summary>
        private DatosAnexo _anexo;
        /// <summary>
        /// Subscribed to Poliza.Traer_Filtrado in Load; GetAgentes calls it for the agent list, and
        /// the broker search window is handed the same handler.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Setting the style calls CambiarEstilo at once, which is why the constructor and Load
        /// assign Estilo rather than _estilo.
        /// </summary>
        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get => _estilo;
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        #region miembros IObserver

        /// <summary>
        /// Observer notifications are accepted but change nothing; this control reads the policy
        /// only on load and in its own event handlers.
        /// </summary>
        public void Update(Poliza poliza)
        {
        }

        #endregion


        public UcBroker()
        {
            InitializeComponent();
            // At this point Poliza is still null, so CambiarEstilo applies only the Modificar
            // settings and skips the contract-type check.
            Estilo = Utilidad.Enumeradores.EstadosAcciones.Modificar;
        }

        /// <summary>
        /// Load overwrites this with Poliza.Referencias, so the value passed to Set_Datos is
        /// replaced once the control loads.
        /// </summary>
        public Referencias Referencias { get; set; }
        public Ramo Ramo { get; set; }

        public Poliza Poliza { get; set; }

        private void UcBroker_Load(object sender, EventArgs e)
        {
            try
            {
                // At design time there is no Poliza, and every line below dereferences it.
                if (DesignMode) return;

                TraerFiltrado += Poliza.Traer_Filtrado;
                Referencias = Poliza.Referencias;
                Ramo = Referencias.Ramo;
                // Examples: the main screen always edits. A work order edits only for active or
                // passive emissions, validity changes and currency changes, and is read-only for
                // any other document type. Consultations and endorsements are read-only. A mode
                // with no case keeps the Modificar style set in the constructor.
                switch (Poliza.Modo)
                {
                    case Common_UI.Estilos.Modos.PantallaPrincipal:
                        Estilo = Utilidad.Enumeradores.EstadosAcciones.Modificar;
                        break;
                    case Common_UI.Estilos.Modos.OrdenesTrabajo:
                        switch (Poliza.AnexoPrincipal.TipoDocumento)
                        {
                            case ((int)Utilidad.Enumeradores.TipoModalidad.EmisionActivas):
                            case ((int)Utilidad.Enumeradores.TipoModalidad.EmisionPasivas):
                            case ((int)Utilidad.Enumeradores.TipoModalidad.CambioVigencia):
                            case ((int)Utilidad.Enumeradores.TipoModalidad.CambioMoneda):
                                Estilo = Utilidad.Enumeradores.EstadosAcciones.Modificar;
                                break;
                            default:
                                Estilo = Utilidad.Enumeradores.EstadosAcciones.Cargar;
                                break;
                        }
                        break;
                    case Common_UI.Estilos.Modos.Consultas:
                        Estilo = Utilidad.Enumeradores.EstadosAcciones.Cargar;
                        break;
                    case Common_UI.Estilos.Modos.Endosos:
                        Estilo = Utilidad.Enumeradores.EstadosAcciones.Cargar;
                        break;
                }

                // Runs the style again so the state holds even when no mode case assigned Estilo;
                // Poliza is known now, so the "CA" override in CambiarEstilo applies.
                CambiarEstilo();
                // Must follow the Ramo assignment above, because the tab shown depends on the
                // branch group.
                CambiarGrupoDelDocumento();

                _anexo = Poliza.AnexoPrincipal;

                // Every existing broker row gets its company, branch office, branch, policy and
                // annex keys from the first row of the Poliza table, which therefore must have at
                // least one row.
                foreach (DataRow r in Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows)
                {
                    r["ciaId"] = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["ciaId"];
                    r["sucursal"] = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["sucursal"];
                    r["ramo"] = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["ramo"];
                    r["poliza"] = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["poliza"];
                    r["anexo"] = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["anexo"];
                }

                // The column defaults fill the keys of rows added later, such as the new row in
                // CargarComisiones. With existing rows they come from the Poliza table, and
                // esDevengada defaults to 0. With no rows they come from the main annex, and
                // esDevengada gets no default.
                if (Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows.Count > 0)
                {
                    _dtBroker = Poliza.DatosDePoliza.Tables["PolizaBroker"];
                    _dtBroker.Columns["ciaId"].DefaultValue = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["ciaId"];
                    _dtBroker.Columns["sucursal"].DefaultValue = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["sucursal"];
                    _dtBroker.Columns["ramo"].DefaultValue = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["ramo"];
                    _dtBroker.Columns["Poliza"].DefaultValue = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["Poliza"];
                    _dtBroker.Columns["anexo"].DefaultValue = Poliza.DatosDePoliza.Tables["Poliza"].Rows[0]["anexo"];
                    _dtBroker.Columns["esDevengada"].DefaultValue = 0;
                }
                else
                {
                    _dtBroker = Poliza.DatosDePoliza.Tables["PolizaBroker"];
                    _dtBroker.Columns["ciaId"].DefaultValue = Poliza.AnexoPrincipal.CiaId;
                    _dtBroker.Columns["sucursal"].DefaultValue = Poliza.AnexoPrincipal.Sucursal;
                    _dtBroker.Columns["ramo"].DefaultValue = Poliza.AnexoPrincipal.Ramo;
                    _dtBroker.Columns["Poliza"].DefaultValue = Poliza.AnexoPrincipal.Poliza;
                    _dtBroker.Columns["anexo"].DefaultValue = Poliza.AnexoPrincipal.Anexo;
                }

                // Only the first broker row is shown; its code goes into txtBroker.Tag, which
                // GetAgentes and the clear action read later.
                if (_dtBroker?.Rows.Count > 0)
                {
                    var bandeado = Referencias.BuscarNombreDeBroker((int?)_dtBroker.Rows[0]["broker"]);

                    txtBroker.Tag = _dtBroker.Rows[0]["broker"];

                    // The handler is detached while the stored name is shown, so loading does not
                    // trigger a commission recalculation or a parent form update.
                    txtBroker.ValueChanged -= uceBroker2_ValueChanged;
                    txtBroker.Value = bandeado;
                    txtBroker.ValueChanged += uceBroker2_ValueChanged;

                    // TryParse leaves 0 when the column holds DBNull, because DBNull prints as an
                    // empty string, or when the text is not a number.
                    double.TryParse(Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["porcentajeTasa1"].ToString(),
                        out var tasa1);
                    double.TryParse(Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["porcentajeTasa2"].ToString(),
                        out var tasa2);
                    double.TryParse(Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["comision1"].ToString(),
                        out var comision1);
                    double.TryParse(Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["comision2"].ToString(),
                        out var comision2);

                    // In read-only mode the stored totals are shown as they are, and the handlers
                    // are detached so nothing is recomputed. For fire, with comision1 80 and
                    // comision2 20, the total box shows 100. In the other modes only the
                    // percentages are set, and their ValueChanged handlers recompute the totals
                    // from the current premiums.
                    if (_estilo == Utilidad.Enumeradores.EstadosAcciones.Cargar)
                    {
                        switch (Ramo.GrupoDeRamo)
                        {
                            case Utilidad.Enumeradores.GruposDeRamos.Incendio:
                                txtComisionIncendio.ValueChanged -= txtComisionIncendio_ValueChanged;
                                txtComisionTerr.ValueChanged -= txtComisionTerr_ValueChanged;

                                txtComisionIncendio.Value = tasa1;
                                txtComisionTerr.Value = tasa2;
                                txtTotalIT.Value = (comision1 + comision2);

                                txtComisionIncendio.ValueChanged += txtComisionIncendio_ValueChanged;
                                txtComisionTerr.ValueChanged += txtComisionTerr_ValueChanged;
                                break;
                            default:
                                txtComision.ValueChanged -= txtComision_ValueChanged;

                                txtComision.Value = tasa1;
                                txtTotalNormal.Value = comision1;

                                txtComision.ValueChanged += txtComision_ValueChanged;
                                break;
                        }

                    }
                    else
                    {
                        switch (Ramo.GrupoDeRamo)
                        {
                            case Utilidad.Enumeradores.GruposDeRamos.Incendio:
                                txtComisionIncendio.Value = tasa1;
                                txtComisionTerr.Value = tasa2;
                                break;
                            default:
                                txtComision.Value = tasa1;
                                break;
                        }
                    }

                    // Fills the agent list for the broker code just placed in the Tag.
                    InfoAgentes();
                }
            }
            catch (Exception exception)
            {
                // Any failure above, such as a missing table or column, ends loading at that point
                // and is shown to the user instead of being rethrown.
                MessageBox.Show(exception.Message);
            }
        }

        /// <summary>
        /// Each percentage edit recomputes the on-screen totals and the policy's commission and tax
        /// figures.
        /// </summary>
        private void txtComision_ValueChanged(object sender, EventArgs e)
        {
            ComisionDePoliza();
        }

        private void txtComisionIncendio_ValueChanged(object sender, EventArgs e)
        {
            ComisionDePoliza();
        }

        private void txtComisionTerr_ValueChanged(object sender, EventArgs e)
        {
            ComisionDePoliza();
        }

        private void ckbLimpiarBroker_CheckedChanged(object sender, EventArgs e)
        {
            // The handler unchecks its own box below, which raises this event again; that second
            // call stops here.
            if (!ckbLimpiarBroker.Checked) return;

            // The Tag is cleared first so that InfoAgentes, further down, sees no broker and hides
            // the agent list.
            txtBroker.Tag = null;
            txtBroker.Text = string.Empty;
            // Setting these editors may raise their ValueChanged handlers, each of which
            // recomputes; the explicit call below recomputes once more with every value at zero.
            txtComision.Value = 0;
            txtComisionIncendio.Value = 0;
            txtComisionTerr.Value = 0;
            txtTotalIT.Value = 0;
            txtTotalNormal.Value = 0;
            ckbLimpiarBroker.Checked = false;

            ComisionDePoliza();

            // The broker row is kept and its values are zeroed rather than the row being deleted;
            // a broker code of 0 is also the value CargarComisiones treats as no broker.
            if (Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows.Count > 0)
            {
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["broker"] = 0;
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["comision1"] = 0;
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["tasa1"] = 0;
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["comision2"] = 0;
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["tasa2"] = 0;
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["saldoMinimo"] = 0;
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["porcentajeTasa1"] = 0;
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["porcentajeTasa2"] = 0;
                Poliza.DatosDePoliza.Tables["PolizaBroker"].Rows[0]["agente"] = DBNull.Value;
            }
            // With no broker the agent list is emptied and hidden, so no agent of the old broker
            // can be chosen again.
            InfoAgentes();

            // ComisionDePoliza ran before the row was zeroed, so the policy figures are
            // recalculated again here; the coinsurance table is recalculated only for "CC"
            // contracts.
            Poliza.CalcularValorDeComisionDePoliza();
            Poliza.CalcularValorDeComisionDeBroker();
            Poliza.CalcularImpuestos();
            if (Poliza.AnexoPrincipal.TipoContrato == "CC")
                Poliza.CalcularTablaCoaseguros();
        }

        /// <summary>
        /// Cargar disables every input. Nuevo, Guardar and Modificar make the fire and earthquake
        /// percentages read-only and show the search button. Any other state hides the button. No
        /// case re-enables what Cargar disabled; only the "CA" override below does.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Utilidad.Enumeradores.EstadosAcciones.Cargar:
                    txtComisionIncendio.Enabled = false;
                    txtComisionTerr.Enabled = false;
                    txtTotalIT.Enabled = false;
                    txtBroker.Enabled = false;
                    btnBroker.Enabled = false;

                    uceAgente.Enabled = false;
                    txtComision.Enabled = false;
                    txtTotalNormal.Enabled = false;
                    break;
                case Utilidad.Enumeradores.EstadosAcciones.Nuevo:
                case Utilidad.Enumeradores.EstadosAcciones.Guardar:
                case Utilidad.Enumeradores.EstadosAcciones.Modificar:
                    txtComisionIncendio.ReadOnly = true;
                    txtComisionTerr.ReadOnly = true;
                    btnBroker.Visible = true;
                    break;
                default:
                    txtComisionIncendio.ReadOnly = true;
                    txtComisionTerr.ReadOnly = true;
                    btnBroker.Visible = false;
                    break;
            }

            // Poliza is null during construction. For a "CA" contract, all three percentage
            // editors become editable and enabled in every style, including Cargar.
            if (Poliza != null)
            {
                if (Poliza.AnexoPrincipal.TipoContrato != "CA") return;

                txtComision.ReadOnly = false;
                txtComisionIncendio.ReadOnly = false;
                txtComisionTerr.ReadOnly = false;
                txtComision.Enabled = true;
                txtComisionIncendio.Enabled = true;
                txtComisionTerr.Enabled = true;
            }
        }

        /// <summary>
        /// Tab 0 holds the fire and earthquake editors, and tab 1 the single commission editor and
        /// its total.
        /// </summary>
        private void CambiarGrupoDelDocumento()
        {
            if (Ramo.GrupoDeRamo == Utilidad.Enumeradores.GruposDeRamos.Incendio)
                utcComisionPoliza.Tabs[0].Selected = true;
            else
                utcComisionPoliza.Tabs[1].Selected = true;
        }

        /// <summary>
        /// Must be called before the control loads, since Load reads Poliza without a null check.
        /// </summary>
        internal void Set_Datos(Referencias referencias, Poliza polizaDatos)
        {
            Referencias = referencias;
            Poliza = polizaDatos;
        }

        public void ComisionDePoliza()
        {
            // Values that fail to parse become 0; the parsing runs before the Ramo check below.
            decimal.TryParse(txtComisionIncendio.Value.ToString(), out var comisionIncendio);
            decimal.TryParse(txtComisionTerr.Value.ToString(), out var comisionTerremoto);
            decimal.TryParse(txtComision.Value.ToString(), out var comisionNormal);

            // Ramo is assigned in Load, so handlers raised before loading return here without
            // touching Poliza.
            if (Ramo == null) return;

            switch (Ramo.GrupoDeRamo)
            {
                case Utilidad.Enumeradores.GruposDeRamos.Incendio:
                    // Basic coverages, and rows where esBasica is null, are skipped. The coverage
                    // whose id matches the content of parameter 36 adds its premium to the
                    // earthquake base, and every other additional coverage adds to the fire base.
                    // The parameter is read from the database on each call, and First throws if
                    // the row is missing.
                    var coberturas = Poliza.DatosDePoliza.Tables["PolizaCoberturas"];
                    var idParSabotaje = 36;
                    var parametroSabotaje = _context.genParametros.First(c => c.gen_codigo == idParSabotaje);
                    var coberturaSabotaje = int.Parse(parametroSabotaje.gen_contenido1);
                    decimal primas = 0;
                    decimal primasSabotaje = 0;
                    foreach (DataRow row in coberturas.Rows)
                    {
                        if (row["esBasica"] == null || row.IsNull("esBasica") || bool.Parse(row["esBasica"].ToString()))
                            continue;
                        if (coberturaSabotaje == int.Parse(row["coberturaId"].ToString()))
                            primasSabotaje += decimal.Parse(row["prima"].ToString());
                        else
                            primas += decimal.Parse(row["prima"].ToString());
                    }

                    // Example: fire premium 1000 plus 200 in additional premiums at 10% gives 120,
                    // and earthquake premium 500 with no sabotage premium at 5% gives 25, so the
                    // total is 145. Math.Abs keeps each part non-negative whatever the annex sign
                    // is.
                    var calcComisionIncendio = Math.Abs(((decimal)_anexo.PrimaIncendio + primas) *
                                                        (comisionIncendio / 100) * _anexo.Signo);
                    var calcComisionTerremoto = Math.Abs(((decimal)_anexo.PrimaTerremoto + primasSabotaje) *
                                                         (comisionTerremoto / 100) * _anexo.Signo);
                    txtTotalIT.Value = calcComisionIncendio + calcComisionTerremoto;

                    break;
                default:
                    // One rate applies to both bases: net premium 2000 and clause premium 300 at
                    // 12% give 240 + 36 = 276.
                    var calcComisionNormal = Math.Abs((decimal)_anexo.PrimaNeta * (comisionNormal / 100) * _anexo.Signo);
                    calcComisionNormal += Math.Abs((decimal)_anexo.PrimaCoberturaClausula*(comisionNormal/100)* _anexo.Signo);
                    txtTotalNormal.Value = calcComisionNormal;
                    break;
            }

            // Only passive emissions get the coinsurance recalculation from here. For them,
            // commissions and taxes are then recalculated a second time just below.
            if (_anexo.TipoDocumento == ((int)Utilidad.Enumeradores.TipoModalidad.EmisionPasivas))
            {
                Poliza.CalcularValorDeComisionDePoliza();
                Poliza.CalcularValorDeComisionDeBroker();
                Poliza.CalcularImpuestos();
                if (Poliza.AnexoPrincipal.TipoContrato=="CC")
                    Poliza.CalcularTablaCoaseguros();
            }

            Poliza.CalcularValorDeComisionDePoliza();
            Poliza.CalcularValorDeComisionDeBroker();
            Poliza.CalcularImpuestos();
        }

        /// <summary>
        /// The list always restarts with a single null "Sin Vendedor" entry, so agents of a
        /// previous broker never remain. If an agent was selected, clearing Value raises
        /// uceAgente_ValueChanged, which writes the cleared value into the row's agente column.
        /// </summary>
        private void InfoAgentes()
        {
            uceAgente.Value = null;
            uceAgente.Items.Clear();
            uceAgente.Items.Add(null, "Sin Vendedor");
            
            var dt = GetAgentes(txtBroker.Tag);
            if (dt != null)
                foreach (DataRow dr in dt.Rows)
                    uceAgente.Items.Add(dr["agente"], Convert.ToString(dr["nombreAgente"]));
            if (dt == null || dt.Rows.Count == 0)
            {
                ultraLabel7.Visible = false;
                uceAgente.Visible = false;
            }
            else
            {
                ultraLabel7.Visible = true;
                uceAgente.Visible = true;
            }
        }

        /// <summary>
        /// A null broker returns null without a query, and so does a missing TraerFiltrado
        /// subscriber. The first result table is removed from its DataSet so it can be returned on
        /// its own.
        /// </summary>
        private DataTable GetAgentes(object broker)
        {
            try
            {
                DataTable resultado = null;
                if (broker == null)
                    return null;
                try
                {
                    if (TraerFiltrado != null)
                    {
                        DataSet ds= TraerFiltrado("SOL_SEGURO_ENTIDAD_AGENTES_BROKERS_C", new[] { broker });
                        resultado = ds.Tables[0];
                        ds.Tables.Remove(resultado);
                    }
                        
                }
                catch (Exception exception)
                {
                    // Any failure in the query is reported as an expired session, with the
                    // original exception kept as the inner exception.
                    throw new Exception("La sesión ha expirado.", exception);
                }

                return resultado;
            }
            catch (Exception exception)
            {
                // The outer wrapper keeps only the message text of whatever was thrown inside.
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Called by the search window's Exportar event with the chosen broker in the first row of
        /// the first table.
        /// </summary>
        private void CargarBroker(DataSet ds)
        {
            DataTable dt = ds.Tables[0];
            txtBroker.Tag = dt.Rows[0]["codigo"];
            // Blanking the name first makes the next assignment a change even when the same broker
            // is picked again, so txtBroker's ValueChanged handler still runs.
            txtBroker.Value = "";
            txtBroker.Value = dt.Rows[0]["razonSocial"];
            // The code must parse as an integer; the commissions are loaded before the agents, so
            // the new row exists when an agent is chosen.
            CargarComisiones(int.Parse(txtBroker.Tag.ToString()));
            InfoAgentes();
        }

        private void CargarComisiones(int codBroker)
        {
            // A code of 0 means no broker, for example when CargarBroker() finds no default;
            // nothing on screen or in the table changes.
            if (codBroker == 0) return;

            var comisiones = Referencias.BuscarComisionesDeBroker(codBroker);

            // With no configuration, the user is warned, the percentages are zeroed and the broker
            // is cleared, while the PolizaBroker row is left as it was.
            if (comisiones == null)
            {
                MessageBox.Show("No se han configurado las comisiones para el bróker seleccionado", "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                switch (Ramo.GrupoDeRamo)
                {
                    case Utilidad.Enumeradores.GruposDeRamos.Incendio:
                        txtComisionIncendio.Value = 0;
                        txtComisionTerr.Value = 0;
                        break;
                    case Utilidad.Enumeradores.GruposDeRamos.Fianzas:
                        txtComision.Value = 0;
                        break;
                    default:
                        txtComision.Value = 0;
                        break;
                }
                txtBroker.Tag = null;
                txtBroker.Value = string.Empty;
            }
            else
            {
                // With an empty list, no percentage is updated and no zero check runs, so the row
                // below is written with whatever the editors already hold.
                if (comisiones.Any())
                {
                    var sinComisiones = false;
                    // Only the first configuration entry is used. Fire reads the fire and
                    // earthquake columns. Sureties in branch 33, or with subsection "PR", read
                    // comisionNormalPriv, and other sureties read comisionNormalPub. All other
                    // groups read comisionNormalPriv. For fire, a broker is rejected only when
                    // both rates are zero.
                    switch (Ramo.GrupoDeRamo)
                    {
                        case Utilidad.Enumeradores.GruposDeRamos.Incendio:
                            txtComisionIncendio.Value = comisiones[0]["comisionIncendio"];
                            txtComisionTerr.Value = comisiones[0]["comisionTerremoto"];
                            if ((decimal.Parse(txtComisionTerr.Value.ToString()) == 0) &&
                                (decimal.Parse(txtComisionIncendio.Value.ToString()) == 0))
                                sinComisiones = true;
                            break;
                        case Utilidad.Enumeradores.GruposDeRamos.Fianzas:
                            if (Ramo.Id == 33)
                            {
                                txtComision.Value = comisiones[0]["comisionNormalPriv"];
                                if (decimal.Parse(txtComision.Value.ToString()) == 0)
                                    sinComisiones = true;
                            }
                            else
                            {
                                switch (_anexo.SubseccionCodigo)
                                {
                                    case "PR":
                                        txtComision.Value = comisiones[0]["comisionNormalPriv"];
                                        if (decimal.Parse(txtComision.Value.ToString()) == 0)
                                            sinComisiones = true;
                                        break;
                                    default:
                                        txtComision.Value = comisiones[0]["comisionNormalPub"];
                                        if (decimal.Parse(txtComision.Value.ToString()) == 0)
                                            sinComisiones = true;
                                        break;
                                }
                            }
                            break;
                        default:
                            txtComision.Value = comisiones[0]["comisionNormalPriv"];
                            if (decimal.Parse(txtComision.Value.ToString()) == 0)
                                sinComisiones = true;
                            break;
                    }

                    // On rejection the broker is cleared and the method returns before touching
                    // the broker row, while the editors keep the zero rates just loaded.
                    if (sinComisiones)
                    {
                        MessageBox.Show("Las comisiones configuradas para el bróker son cero, revisar", "Administrador",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtBroker.Tag = null;
                        txtBroker.Value = string.Empty;
                        return;
                    }
                }

                // Rows.Clear removes the old rows outright instead of marking them Deleted. The
                // new row gets its keys from the column defaults set in Load, its amount columns
                // start at zero, and only the percentages come from the editors.
                if (_dtBroker.Rows.Count > 0) _dtBroker.Rows.Clear();

                var row = _dtBroker.NewRow();
                _dtBroker.Rows.Add(row);
                row.BeginEdit();
                row["anexo"] = _anexo.Anexo;
                row["broker"] = txtBroker.Tag;
                row["tasa1"] = 0;
                row["tasa2"] = 0;
                row["comision1"] = 0;
                row["comision2"] = 0;
                row["porcentajePrima"] = 0;
                row["saldoMinimo"] = 0;
                if (Ramo.GrupoDeRamo == Utilidad.Enumeradores.GruposDeRamos.Incendio)
                {
                    row["porcentajeTasa1"] = txtComisionIncendio.Value;
                    row["porcentajeTasa2"] = txtComisionTerr.Value;
                }
                else
                {
                    row["porcentajeTasa1"] = txtComision.Value;
                }
                row.EndEdit();

                // Recomputes the on-screen totals; the calls after it repeat the policy
                // recalculation and add the coinsurance table for "CC" contracts.
                ComisionDePoliza();

                Poliza.CalcularValorDeComisionDePoliza();
                Poliza.CalcularValorDeComisionDeBroker();
                Poliza.CalcularImpuestos();
                if (Poliza.AnexoPrincipal.TipoContrato=="CC")
                    Poliza.CalcularTablaCoaseguros();
            }
        }

        /// <summary>
        /// Busca el broker del asegurado por default para establecer el broker de la poliza 
        /// </summary>
        public void CargarBroker()
        {
            // Sureties look up the bonded party's code; every other branch group uses the
            // insured's code.
            var codAsegurado = Poliza.Referencias.Ramo.GrupoDeRamo == Utilidad.Enumeradores.GruposDeRamos.Fianzas
                ? Poliza.AnexoPrincipal.AfianzadoCodigo
                : Poliza.AnexoPrincipal.AseguradoCodigo;


            if (codAsegurado == null)
                return;
            // If the query returns no rows, agente stays 0. The name lookup and Tag still receive
            // 0, and CargarComisiones then returns without changes. A non-numeric VCLA_CODIGO
            // makes int.Parse throw.
            var result = Poliza.Traer_Filtrado("SOL_ENTIDAD_CLASIFICACION_C", new object[] {101, "000007", null, codAsegurado});
            var agente = 0;
            if (result.Tables.Count > 0)
                if (result.Tables[0].Rows.Count > 0)
                    agente = int.Parse(result.Tables[0].Rows[0]["VCLA_CODIGO"].ToString());

            var bandeado = Poliza.Referencias.BuscarNombreDeBroker(agente);
            txtBroker.Text = bandeado;
            txtBroker.Tag = agente;
            CargarComisiones(agente);
        }

        /// <summary>
        /// Runs whenever the broker name changes. It recomputes the commissions and asks the
        /// hosting PolizaVista form to refresh. Any exception, including one from a host that is
        /// not a PolizaVista, is shown in a message box.
        /// </summary>
        private void uceBroker2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                ComisionDePoliza();
                var frmParent = ParentForm as PolizaVista;
                frmParent.UpdatePoliza();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The agent is stored only when exactly one broker row exists, so a choice made before any
        /// broker is loaded is not saved.
        /// </summary>
        private void uceAgente_ValueChanged(object sender, EventArgs e)
        {
            if (_dtBroker.Rows.Count == 1)
                _dtBroker.Rows[0]["agente"] = uceAgente.Value.NullToDBNull();
        }

        /// <summary>
        /// Opens a non-modal search docked at the bottom, as an MDI child of the owning form's MDI
        /// parent; the chosen row comes back through CargarBroker(DataSet). _anexo must already be
        /// set by Load.
        /// </summary>
        private void BuscarBroker2_Click(object sender, EventArgs e)
        {
            var bbi = new Common_UI.Busqueda.Busqueda_Inteligente(this.Parent.FindForm());
            if (TraerFiltrado != null) bbi.Traer_Filtrado += TraerFiltrado;
            bbi.Exportar += CargarBroker;
            bbi.MdiParent = this.Parent.FindForm().MdiParent;
            bbi.Dock = DockStyle.Bottom;
            bbi.Procedimiento = "SOL_SEGURO_ENTIDAD_EMISION_BROKER_C";
            // These indexes point into DatosBusqueda: slot 0 holds the search field, slot 1 the
            // value, slot 3 the page size of 20, and slot 4 the page number. The last three slots
            // filter by the annex's branch office, branch and business type.
            bbi.NumeroColumnaCampoConsulta = 0;
            bbi.NumeroColumnaValorConsulta = 1;
            bbi.NumeroColumnaRegistrosPedidos = 3;
            bbi.NumeroColumnaNumeroPagina = 4;
            bbi.DatosBusqueda = new object[] { "1", "", "True", 20, 1, _anexo.Sucursal, _anexo.Ramo, _anexo.TipoNegocio};
            bbi.sp_bus.InitializeLayout += new InitializeLayoutEventHandler(sp_bus_InitializeLayout);
            bbi.Show();
        }

        /// <summary>
        /// Sets the column captions of the search grid, fixes the code column at 50 pixels and lets
        /// every column resize to fit the grid width.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var bBase = e.Layout.Bands[0];
            var cColumns = bBase.Columns;
            cColumns["codigo"].Header.Caption = "Código";
            cColumns["razonSocial"].Header.Caption = "Nombre del Broker";
            cColumns["codigo"].Width = 50;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
    }
}
