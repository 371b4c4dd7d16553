/*
 * Lets a user edit the additional coverages of one policy item. Coverage rows live in DtDatos,
 * which the caller supplies; a second grid shows DtDatosAcumulados. Selecting a grid row or
 * picking a coverage from the search dialog puts its id in uteCobertura.Tag and its text in
 * uteCobertura.Value. That change reloads the amount, rate and premium editors and sets which of
 * add, modify and remove are usable for the document type. The buttons, or leaving an editor,
 * write signed values back to DtDatos, recompute sublimits in the policy's
 * "ItemsSubLimitesDeCoberturas" table and raise InformacionChanged or DataChanged.
 */
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Enumeradores = Utilidad.Enumeradores;
using MdlPolizasEmisionUI.Properties;


namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Coberturas
{
    internal partial class UcItemCoberturasAdicionales : UserControl
    {
       
        #region "Eventos"

        /// <summary>
        /// Raised by the modify and remove paths after DtDatos has changed; adding a coverage
        /// raises only DataChanged.
        /// </summary>
        [Category("Acciones")]
        [Description("Algún objeto ha sido agregado, eliminado o modificado.")]
        public event EventHandler InformacionChanged;

        /// <summary>
        /// Raised through ExecDataChanged after a coverage is added or modified, so the host can
        /// recompute the item's totals.
        /// </summary>
        [Category("Acciones")]
        [Description("Debe recalcular toda la información del ítem.")]
        public event EventHandler DataChanged;

        #endregion

        #region "Propiedades"

        /// <summary>
        /// Item sequence used in every row filter of this control and stamped into DtDatos rows on
        /// Load; it must be set before DtDatos is filtered.
        /// </summary>
        public int Secuencia { get; set; }

        /// <summary>
        /// Supplies the current endorsement (company, branch, line, sign, proration, document
        /// type), general parameters, the data-access delegate and the policy DataSet; it must be
        /// set before Load.
        /// </summary>
        public Poliza Poliza { get; set; }

        private DataTable _dtDatos;
        /// <summary>
        /// Coverage rows edited by this control and bound to the "Anexo" grid; a null assignment is
        /// stored and skips the column setup.
        /// </summary>
        public DataTable DtDatos
        {
            get
            {
                return _dtDatos;
            }
            set
            {
                _dtDatos = value;

                if (_dtDatos is null)
                    return;

                var items = _dtDatos.Select("esBasica = 0 and secuenciaItem = " + Secuencia);

                int resultado = items.Count();

              // The grids' designer layout sums montoMaximo1 and prima1 as the totals under "Valor
              // Máx." and "Prima", and shows "Coberturas" as the coverage text, so these columns
              // are added when the table lacks them; the checks make repeated assignment harmless.
              if (!_dtDatos.Columns.Contains("montoMaximo1"))
                    _dtDatos.Columns.Add("montoMaximo1", typeof(Double));

                if (!_dtDatos.Columns.Contains("prima1"))
                    _dtDatos.Columns.Add("prima1", typeof(Double));

                if (!_dtDatos.Columns.Contains("Coberturas"))
                    _dtDatos.Columns.Add("Coberturas", typeof(String));


            }

        }

        /// <summary>
        /// Coverage rows whose ids are excluded from the coverage search; rows of the removed
        /// coverage are deleted from it as well.
        /// </summary>
        public DataTable DtDatosTmp { get; set; }
        /// <summary>
        /// Accumulated coverage rows bound to the "Acumulado" grid; a rehabilitation add reads the
        /// existing amount and premium from here.
        /// </summary>
        public DataTable DtDatosAcumulados { get; set; }

        private Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// Setting this shows or hides the editing panel through CambiarEstilo, so the panel state
        /// always follows the last value assigned.
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo
        {
            get
            {
                return _estilo;
            }
            set
            {
                _estilo = value;

                CambiarEstilo();
            }
        }

        /// <summary>
        /// Whether the loaded coverage is a single combined limit; it is copied into the
        /// "requerido" column of rows created by AgregarCobertura.
        /// </summary>
        private bool _requerido;

        #endregion

        public UcItemCoberturasAdicionales()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Requires DtDatos, DtDatosAcumulados and Poliza to be assigned beforehand; DtDatos and
        /// Poliza are dereferenced without a null check.
        /// </summary>
        private void UcItemCoberturasAdicionales_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            // Every DtDatos row is forced to this item's sequence, so the later "secuenciaItem="
            // filters match all rows of the table.
            foreach (DataRow dr in DtDatos.Rows)
                dr["secuenciaItem"] = Secuencia;
             // The designer binds both grids to usdAnexo; these assignments replace that binding
             // with the live tables.
             ugCoberturasAnexo.DataSource = DtDatos;
             ugCoberturasAcumulado.DataSource = DtDatosAcumulados;
   
            // When the general parameter equals 1 the user may not change whether the amount adds
            // to the insured value, nor switch between percent and per mille; the same block is
            // reapplied after every refresh because other code re-enables the option set.
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosSumaValorAsegurado.Enabled = false;
                panel100o1000.Visible = false;
            }
            
          ubtnBuscarCobertura.Appearance.Image=  Resources.sheet_add;
        }

        #region "Eventos de los controles"

        /// <summary>
        /// Fires when uteCobertura.Value changes, so any path that sets a coverage (grid selection,
        /// search result, removal) refreshes the editors here.
        /// </summary>
        void uceItems_ValueChanged(object sender, EventArgs e)
        {
            ugCoberturas_AfterSelectChange();
        }

        /// <summary>
        /// Handles selection in both grids; it only copies the selected row's coverage into
        /// uteCobertura, and the refresh itself runs through uteCobertura's ValueChanged.
        /// </summary>
        void ugCoberturas_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                var ugCoberturas = sender as UltraGrid;
                if (ugCoberturas.Selected.Rows.Count == 1)
                {
                    //Se busca el registro seleccionado en el grid
                    var drv = ugCoberturas.Selected.Rows[0].ListObject as DataRowView;
                    if (drv != null)
                    {
                        DataRow dr = drv.Row;

                        #region "Codigo anterior con proporción"

                        // Basic coverages are not edited here, so selecting one leaves the editors
                        // as they were.
                        if (bool.Parse(dr["esBasica"].ToString()))
                            return;

                        // Recovers the rate base from the stored values: premium = amount × rate /
                        // base × proration, so amount × rate × proration / premium gives back the
                        // base. Example: amount 10000, rate 2, proration 1, premium 20 gives 1000;
                        // premium 200 gives 100. A zero premium leaves 1000.
                        decimal x = 1000;
                        if (decimal.Parse(dr["prima"].ToString())!= 0)
                            x = decimal.Parse(dr["montoMaximo"].ToString())*
                                decimal.Parse(dr["tasa"].ToString())*Poliza.AnexoPrincipal.Prorrateo/
                                decimal.Parse(dr["prima"].ToString());
                        // Values above 100.3 are taken as per mille and anything else as percent,
                        // which tolerates rounding of the stored premium.
                        x = x > 100.3M ? 1000 : 100;

                        if (x == 100)
                            rbtnX100.Checked = true;
                        else
                            rbtnX1000.Checked = true;

                        // The Tag is set before the Value so that the ValueChanged handler, which
                        // reads the Tag, sees the newly selected coverage id.
                        var coberturaId = (int?)Common.Common.DBNullToNull(dr["coberturaId"]);
                        var montoMaximo = Convert.ToString(ugCoberturas.Selected.Rows[0].Cells["Coberturas"].Value);

                        uteCobertura.Tag = coberturaId;
                        uteCobertura.Value = montoMaximo;

                        uteDescripcion.Text = dr["descripcion"].ToString();
                        if (dr["requerido"].ToString() == "")
                        {
                            _requerido = false;
                        }
                        else
                        {
                            _requerido = (bool)dr["requerido"];
                        }

                        #endregion
                    }

                    // Clears any active-cell styling left on the grid after the row selection.
                    ugCoberturas.DisplayLayout.Override.ActiveCellAppearance.Reset();
                }

            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosSumaValorAsegurado.Enabled = false;
                panel100o1000.Visible = false;
            }

            
            }
            catch (Exception ex)
            {
                // Any failure while reading the selected row, such as a null or unparsable cell,
                // is shown as a warning instead of propagating.
                MessageBox.Show("Error\n" + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Reloads the editors from the DtDatos row of the coverage in uteCobertura.Tag and then
        /// sets read-only states and button visibility according to the endorsement's document
        /// type.
        /// </summary>
        void ugCoberturas_AfterSelectChange()
        {
            DataRow[] drs;
            int coberturaId;

            try
            {
                // A null Tag converts to 0, so after a clear no row is found and the switch below
                // runs with an empty result.
                coberturaId = Convert.ToInt32(uteCobertura.Tag);

                // The amount and rate handlers are detached while loading so that assigning stored
                // values does not recompute and overwrite the stored premium.
                uneMonto.ValueChanged -= uneMonto_ValueChanged;
                uneTasa.ValueChanged -= uneTasa_ValueChanged;

                drs = DtDatos.Select(string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, coberturaId));
                if (drs.Length != 0)
                {
                    uteDescripcion.Value = drs[0]["descripcion"];
                    _requerido = (bool) drs[0]["requerido"];

                    // Stored amounts and premiums carry the endorsement's sign, so absolute values
                    // are shown and the sign is applied again when saving.
                    uneMonto.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["montoMaximo"])));
                    uneTasa.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["tasa"])));
                    unePrima.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["prima"])));

                    uosSumaValorAsegurado.Value = drs[0]["incluirMonto"];
                    uosSumaPrima.Value = drs[0]["incluirPrima"];

                    // The Sublimits button is enabled only when the catalog defines sublimits for
                    // this company, branch, line and coverage.
                    var cd = new ConsultasDAL(Poliza.Traer_Filtrado);
                    var ciaId = Poliza.AnexoPrincipal.CiaId;
                    var sucursal = Poliza.AnexoPrincipal.Sucursal;
                    var ramo = Poliza.AnexoPrincipal.Ramo;
                    var ds = cd.SubLimitesDeCobertura(ciaId, sucursal, ramo, coberturaId);
                    ubtnSublimites.Enabled = ds.Rows.Count > 0;
                }
            }
            catch
            {
                // On any failure the method ends here, skipping the button setup; the finally
                // block still reattaches the handlers.
                return;
            }
            finally
            {
                // Reattaching in finally keeps the automatic premium calculation active even when
                // loading throws.
                uneMonto.ValueChanged += uneMonto_ValueChanged;
                uneTasa.ValueChanged += uneTasa_ValueChanged;
            }

            // For original policies, original endorsements and term changes the fields are always
            // editable. A row created in the current endorsement shows Modify and Remove; a row
            // from an earlier endorsement, or no row, shows Add only.
            switch (Poliza.AnexoPrincipal.TipoDocumento)
            {
                case (int) Enumeradores.TiposDocumentos.DocumentoPolizaOriginal:
                case (int) Enumeradores.TiposDocumentos.DocumentoAnexoOriginal:
                case (int) Enumeradores.TiposDocumentos.DocumentoModificacionPlazo:
                    if (drs.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosSumaValorAsegurado.Enabled = true;

                        // Compares the row's endorsement number with the current one to decide
                        // whether the coverage belongs to this endorsement and may be modified or
                        // removed.
                        if (drs[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;

                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;

                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        DataRow[] drsAcumulados;
                        if (DtDatosAcumulados != null)
                            drsAcumulados =
                                DtDatosAcumulados.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" +
                                                         coberturaId);

                        // With no row for this coverage the user is adding a new one, so only Add
                        // is offered.
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosSumaValorAsegurado.Enabled = true;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                // Rehabilitation follows the same rules for an existing row, but a coverage not
                // yet in DtDatos is fully locked with Add disabled.
                case (int) Enumeradores.TiposDocumentos.DocumentoRehabilitacionOriginal:
                    if (drs.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosSumaValorAsegurado.Enabled = true;

                        if (drs[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;

                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;

                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        uneMonto.ReadOnly = true;
                        uneTasa.ReadOnly = true;
                        unePrima.ReadOnly = true;
                        uosSumaValorAsegurado.Enabled = false;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                // Cancellation uses the same rules as rehabilitation.
                case (int) Enumeradores.TiposDocumentos.DocumentoCancelacionOriginal:
                    if (drs.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosSumaValorAsegurado.Enabled = true;

                        if (drs[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
                        {
                            ubtnAgregar.Visible = false;
                            ubtnModificar.Visible = true;

                            ubtnAgregar.Enabled = false;
                            ubtnModificar.Enabled = true;
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            ubtnAgregar.Visible = true;
                            ubtnModificar.Visible = false;

                            ubtnAgregar.Enabled = true;
                            ubtnModificar.Enabled = false;
                            ubtnRemover.Enabled = false;
                        }
                    }
                    else
                    {
                        uneMonto.ReadOnly = true;
                        uneTasa.ReadOnly = true;
                        unePrima.ReadOnly = true;
                        uosSumaValorAsegurado.Enabled = false;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                // Any other document type leaves every field and all three buttons enabled without
                // changing their visibility.
                default:
                    uneMonto.ReadOnly = false;
                    uneTasa.ReadOnly = false;
                    unePrima.ReadOnly = false;
                    uosSumaValorAsegurado.Enabled = true;

                    ubtnAgregar.Enabled = true;
                    ubtnModificar.Enabled = true;
                    ubtnRemover.Enabled = true;
                    break;
            }

            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosSumaValorAsegurado.Enabled = false;
                panel100o1000.Visible = false;
            }

            // Runs last because it overrides the ReadOnly flags set by the switch according to
            // "Suma Prima" and the calculate-rate check.
            uckeCalcularTasa_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// Writes the editor values into this item's existing row for the selected coverage;
        /// nothing is written when no row matches, though sublimits and DataChanged still run.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (uteCobertura.Tag == null)
                {
                    MessageBox.Show("Debe seleccionar una cobertura.");
                    return;
                }

                int coberturaId = Convert.ToInt32(uteCobertura.Tag);

                DataRow[] drs = DtDatos.Select(string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, coberturaId));
                if (drs.Length != 0)
                {
                    // In a rehabilitation, a single combined limit coverage may be changed only
                    // when the policy accepts the new amount for this item and coverage; otherwise
                    // the change is refused.
                    if (Poliza.AnexoPrincipal.TipoDocumento == (int) Enumeradores.TiposDocumentos.DocumentoRehabilitacionOriginal)
                        if ((bool)drs[0]["requerido"]== true)
                            if (!Poliza.ValidarCoberturalimiteunico(Secuencia.ToString(), coberturaId.ToString(),
                                Convert.ToDecimal(uneMonto.Value)))
                            {
                                MessageBox.Show(
                                    "No se puede inicializar o quitar esta cobertura ya que los demas riesgos no cuentan con esta cobertura de limite único combinado");
                                return;
                            }

                    drs[0].BeginEdit();
                    drs[0]["descripcion"] = uteDescripcion.Text;
                    // Amount and premium are stored multiplied by the endorsement sign, while the
                    // rate is stored as entered.
                    drs[0]["montoMaximo"] = Convert.ToDecimal(uneMonto.Value) * Poliza.AnexoPrincipal.Signo;
                    drs[0]["tasa"] = uneTasa.Value;
                    drs[0]["prima"] = Convert.ToDecimal(unePrima.Value) * Poliza.AnexoPrincipal.Signo;
                    drs[0]["incluirMonto"] = uosSumaValorAsegurado.Value;
                    drs[0]["incluirPrima"] = uosSumaPrima.Value;

                    // The hidden total columns hold the signed value times 1 or 0. Example: amount
                    // 5000 with sign -1 and "Suma Valor Asegurado" = Si stores -5000; with No it
                    // stores 0, so the grid total ignores it.
                    var incluirMontoint = (decimal)((bool)uosSumaValorAsegurado.Value ? 1 : 0);
                    drs[0]["montoMaximo1"] = (Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value))) * Poliza.AnexoPrincipal.Signo * incluirMontoint;

                    var incluirprimaint = (decimal)((bool)uosSumaPrima.Value ? 1 : 0);
                    drs[0]["prima1"] = (Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))) * Poliza.AnexoPrincipal.Signo * incluirprimaint;


                    drs[0].EndEdit();

                    if (InformacionChanged != null)
                        InformacionChanged(this, EventArgs.Empty);
                }

                // Sublimit amounts are derived from montoMaximo, so they are recomputed after the
                // row changes.
                CalcularSubLimites();

                ExecDataChanged();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Validates the selection, both Si/No options and duplicates, then creates the row with a
        /// status code chosen by document type.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                if (uteCobertura.Tag == null)
                {
                    MessageBox.Show("Debe seleccionar una cobertura.");
                    BringToFront();
                    return;
                }

                var coberturaId = Convert.ToInt32(uteCobertura.Tag);
                // A null option means neither Si nor No was chosen; the row stores these values
                // and the total columns cast them to bool.
                if (uosSumaValorAsegurado.Value == null)
                {
                    MessageBox.Show("Debe indicar si el monto suma al valor asegurado.");
                    BringToFront();
                    return;
                }

                if (uosSumaPrima.Value == null)
                {
                    MessageBox.Show("Debe indicar si la prima suma a la prima neta.");
                    BringToFront();
                    return;
                }

                // Only one row per item and coverage is allowed in DtDatos.
                DataRow[] drs = DtDatos.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + coberturaId);
                if (drs.Length != 0)
                {
                    MessageBox.Show("La cobertura seleccionada ya se encuentra registrada.");
                    BringToFront();
                    return;
                }

                // Original policies and term changes add with status "A", original endorsements
                // with "I", and cancellations or cancelled rehabilitations with "E"; any other
                // document type adds nothing.
                switch (Poliza.AnexoPrincipal.TipoDocumento)
                {
                    case (int)Enumeradores.TiposDocumentos.DocumentoPolizaOriginal:
                    case (int)Enumeradores.TiposDocumentos.DocumentoModificacionPlazo:
                        AgregarCobertura(coberturaId, "A", _requerido);
                        break;
                    case (int)Enumeradores.TiposDocumentos.DocumentoAnexoOriginal:

                        AgregarCobertura(coberturaId, "I", _requerido);
                        break;
                    case (int)Enumeradores.TiposDocumentos.DocumentoRehabilitacionOriginal:
                        // A rehabilitation can only act on a coverage already present in the
                        // accumulated rows; if there is none, nothing is added.
                        drs = DtDatosAcumulados.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + coberturaId);
                        if (drs.Length != 0)
                        {
                            if ((bool)drs[0]["requerido"] == true)
                                if (!Poliza.ValidarCoberturalimiteunico(Secuencia.ToString(), coberturaId.ToString(),
                                    Convert.ToDecimal(uneMonto.Value)))
                                {
                                    MessageBox.Show("No se puede inicializar o quitar esta cobertura ya que los demas riesgos no cuentan con esta cobertura de limite único combinado");
                                    return;
                                }
                            
                            var montoMaximo = Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["montoMaximo"]));
                            // The signed entry is added to the accumulated amount. Example:
                            // accumulated 10000 and entry 12000 with sign -1 gives -2000 and is
                            // refused; entry 4000 gives 6000.
                            var valorMaximoTotal = montoMaximo + Convert.ToDecimal(uneMonto.Value) * Poliza.AnexoPrincipal.Signo;

                            if (valorMaximoTotal < 0)
                            {
                                MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual de la cobertura.");
                                return;
                            }
                            var prima = Convert.ToDecimal(Common.Common.DBNullToNull(drs[0]["prima"])) + Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value)) * Poliza.AnexoPrincipal.Signo;

                            if (prima < 0)
                            {
                                MessageBox.Show("La prima ingresada no puede ser superior a la prima actual de la cobertura.");
                                return;
                            }

                            // A remaining amount adds status "R"; an entry that brings the amount
                            // to exactly 0 adds status "E".
                            AgregarCobertura(coberturaId, valorMaximoTotal != 0 ? "R" : "E", _requerido);
                        }
                        break;
                    case (int)Enumeradores.TiposDocumentos.DocumentoCancelacionOriginal:
                    case (int)Enumeradores.TiposDocumentos.DocumentoRehabilitacionCancelada:
                        AgregarCobertura(coberturaId, "E", _requerido);
                        break;
                }

                // Recomputes sublimits, reloads the editors so the buttons switch to modify mode,
                // then notifies the host.
                CalcularSubLimites();

                ugCoberturas_AfterSelectChange();

                ExecDataChanged();

                if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
                {
                    uosSumaValorAsegurado.Enabled = false;
                    panel100o1000.Visible = false;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Deletes the selected coverage from DtDatos, DtDatosTmp and this item's sublimits, then
        /// clears the editors.
        /// </summary>
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                int coberturaId = Convert.ToInt32(uteCobertura.Tag);

                DataRow[] drs = DtDatos.Select(string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, coberturaId));
                if (drs.Length != 0)
                {
                    drs[0].Delete();
                    // AcceptChanges right after Delete takes the rows out of the table instead of
                    // leaving them marked deleted, so a later Select cannot return them.
                    DtDatos.AcceptChanges();

                    DataRow[] delTmp = DtDatosTmp.Select(string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, coberturaId));
                    foreach (DataRow dr in delTmp)
                        dr.Delete();
                    DtDatosTmp.AcceptChanges();

                    // Only this item's sublimits for this coverage are deleted.
                    drs = Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"].Select(string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, coberturaId));
                    foreach (DataRow dr in drs)
                        dr.Delete();
                    Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"].AcceptChanges();

                    if (InformacionChanged != null)
                        InformacionChanged(this, EventArgs.Empty);

                    ugCoberturas_AfterSelectChange();
                }

                if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
                {
                    uosSumaValorAsegurado.Enabled = false;
                    panel100o1000.Visible = false;
                }

                // Setting Value before clearing Tag fires a refresh that still reads the removed
                // coverage id, finds no row and switches the buttons to add mode.
                uteCobertura.Value = string.Empty;
                uteCobertura.Tag = null;
                uteDescripcion.Text = string.Empty;
                uneMonto.Value = 0;
                unePrima.Value = 0;
                uneTasa.Value = 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Keeps the premium in step with amount and rate; a null or DBNull amount is first
        /// replaced by 0.
        /// </summary>
        private void uneMonto_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (uneMonto.Value is DBNull) uneMonto.Value = 0;
                else if (uneMonto.Value == null) uneMonto.Value = 0;

                // The radio buttons choose percent (100) or per mille (1000) as the rate base.
                int base10 = (rbtnX100.Checked ? 100 : 1000);
                // The premium is forced to 0 when "Suma Prima" is not on its first item (Si).
                var integerValue = uosSumaPrima.CheckedIndex != 0 ? 0 : 1;

                // Premium = amount × rate / base × proration, rounded to 2 decimals. Example:
                // amount 50000, rate 1.5, percent, proration 1 gives 750.00; per mille gives
                // 75.00.
                unePrima.Value = Math.Round(
                    Convert.ToDecimal(uneMonto.Value) * (Convert.ToDecimal(uneTasa.Value) / base10) *
                    Poliza.AnexoPrincipal.Prorrateo * integerValue, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error\n" + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Same premium formula as for the amount, triggered by a rate change.
        /// </summary>
        private void uneTasa_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (uneTasa.Value is DBNull) uneTasa.Value = 0;
                else if (uneTasa.Value == null) uneTasa.Value = 0;

                int base10 = (rbtnX100.Checked ? 100 : 1000);
                var integerValue = uosSumaPrima.CheckedIndex != 0 ? 0 : 1;

                unePrima.Value =
                    Math.Round(
                        Convert.ToDecimal(uneMonto.Value) * (Convert.ToDecimal(uneTasa.Value) / base10) *
                        Poliza.AnexoPrincipal.Prorrateo * integerValue, 2);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error\n" + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Works only while "calcular tasa" is checked: it derives the rate from the premium the
        /// user typed.
        /// </summary>
        private void unePrima_ValueChanged(object sender, EventArgs e)
        {
            if (!uckeCalcularTasa.Checked)
                return;

            var monto = Convert.ToDecimal(uneMonto.Value);
            // A zero amount would divide by zero, so the rate is left unchanged.
            if (monto == 0) return; 
                

            try
            {             
                // Rate = base × premium / (amount × proration), rounded to 8 decimals. Example:
                // premium 750, amount 50000, proration 1, percent gives 1.5.
                if (rbtnX100.Checked)                 
                 {
                     uneTasa.Value =Math.Round(100 * Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))/(monto * Poliza.AnexoPrincipal.Prorrateo), 8);
                 }                 
                 else                 
                 {
                     uneTasa.Value = Math.Round(1000 * Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value)) / (monto * Poliza.AnexoPrincipal.Prorrateo), 8);
                 }
                                       
            }
            catch (Exception ex)
            {
                // After an error, such as a zero proration, the premium is recomputed from the
                // current rate so the two fields agree again.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                uneTasa_ValueChanged(this, EventArgs.Empty);
            }

        }

        private void ugCoberturas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var cobertura = Common.Common.DBNullToNull(e.Row.Cells["coberturaId"].Value);
            if (cobertura == null)
            {
            }
        }

        /// <summary>
        /// Shared by the three numeric editors: selecting all text on entering edit mode lets
        /// typing replace the current value.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            var ineMonto = sender as UltraNumericEditor;
            if (ineMonto != null)
                ineMonto.SelectAll();
        }

        #endregion

       /// <summary>
       /// Opens the coverage search for the current company, branch and line; the chosen row comes
       /// back through BuscarCoberturas_Exportar.
       /// </summary>
       private void ubtnBuscarCobertura_Click(object sender, EventArgs e)
        {
            Busqueda_Inteligente bi = new Busqueda_Inteligente(Parent.FindForm());

            bi.Traer_Filtrado += Poliza.Traer_Filtrado;
            bi.Exportar += BuscarCoberturas_Exportar;

            Form padre = Parent.FindForm();
            if (padre != null)
                bi.MdiParent = padre.MdiParent;

            bi.Dock = DockStyle.Bottom;
            // The search runs this stored procedure; the column numbers below tell the dialog
            // which result columns to query by and return.
            bi.Procedimiento = "SOL_SEGURO_RAMOS_COBERTURAS_CI";
            bi.NumeroColumnaCampoConsulta = 0;
            bi.NumeroColumnaValorConsulta = 1;
            bi.NumeroColumnaRegistrosPedidos = 3;

            DataSet dsExcluir;

            // Determina las coberturas que no pueden ser extraidas

            var table = new DataView(DtDatosTmp.Copy())
                .ToTable(true, "coberturaId");

            // The coverage ids already in DtDatosTmp are reduced to distinct values and sent so
            // the search leaves them out.
            DataView dv = new DataView(table.Copy());

            DataTable dtExcluir = dv.ToTable(true, "coberturaId");
 
            dsExcluir = new DataSet("root");             
            dtExcluir.TableName = "excluir";
            foreach (System.Data.DataColumn c in dtExcluir.Columns)
                c.ColumnMapping = System.Data.MappingType.Attribute;
            dsExcluir.Tables.Add(dtExcluir);
            String myxml = null;
            // With no ids to exclude the parameter stays null rather than an empty XML document.
            if (dtExcluir.Rows.Count > 0) myxml = dsExcluir.GetXml();
            object[] par = { "2", "", "True", 50,
              Poliza.AnexoPrincipal.CiaId,
              Poliza.AnexoPrincipal.Sucursal,
              Poliza.AnexoPrincipal.Ramo,                        
              false,
              myxml
            };
            bi.DatosBusqueda = par;

            // The search grid's columns are renamed and hidden by sp_bus_InitializeLayout when it
            // lays out.
            bi.sp_bus.InitializeLayout += sp_bus_InitializeLayout;

            bi.Show();

            BringToFront();
        }


        /// <summary>
        /// Expects the search result to contain every column named below; it hides the internal ids
        /// and sets captions and widths.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            //Se capta la banda principal o la banda de los datos de la busqueda
            var ubp = e.Layout.Bands[0];

            //Se capta la columnas de la banda de búsqueda
            var columnas = ubp.Columns;

            columnas["ramoId"].Hidden = true;
            columnas["id"].Hidden = true;
            columnas["subCoberturaDe"].Hidden = true;
            columnas["descripcion"].Header.Caption = "Cobertura";
            columnas["descripcion"].Width = 200;
            columnas["NombreSubCobertura"].Header.Caption = "Es SubCobertura De";
            columnas["NombreSubCobertura"].Width = 100;
            columnas["basica"].Header.Caption = "Básica";
            columnas["basica"].Width = 50;
            columnas["Suma a Capital"].Header.Caption = "Suma a Capital";
            columnas["Suma a Capital"].Width = 50;
            columnas["requerido"].Header.Caption = "Límite" + Environment.NewLine + "único" + Environment.NewLine + "combinado ";
            columnas["requerido"].Width = 50;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
        /// <summary>
        /// Opens the sublimit dialog for the selected coverage and merges its result back into the
        /// policy's sublimit table.
        /// </summary>
        private void ubtnSublimites_Click(object sender, EventArgs e)
        {
            try
            {
                if (uteCobertura.Tag == null)
                {
                    MessageBox.Show("Debe seleccionar una cobertura de la póliza.", "", MessageBoxButtons.OK);
                    return;
                }

                DataRow[] drs =
                    DtDatos.Select(string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, uteCobertura.Tag));

                if (drs.Length == 0)
                {
                    MessageBox.Show("Debe seleccionar una cobertura.", "", MessageBoxButtons.OK);
                    return;
                }

                var cd = new ConsultasDAL(Poliza.Traer_Filtrado);

                var coberturaId = Convert.ToInt32(uteCobertura.Tag);
                var frmLimites = new DlgSubLimites(Poliza, Secuencia, coberturaId, Convert.ToDecimal(drs[0]["montoMaximo"]));
                // The dialog receives a copy of this item's current sublimit rows for the
                // coverage, so changes reach the policy only through the merge below.
                var dv = new DataView(Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"], string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, coberturaId), "", DataViewRowState.CurrentRows);
                frmLimites.DtSubLimites = dv.ToTable();
                frmLimites.Estilo = Estilo;
                // Cancelling the dialog discards its edits.
                if (DialogResult.OK != frmLimites.ShowDialog())
                    return;

                var dtLimites = frmLimites.DtSubLimites;
                var dtLocal = Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"];
                foreach (DataRow item in dtLimites.Rows)
                {
                    // Existing sublimits are matched by subLimite within this item and coverage.
                    drs = dtLocal.Select(string.Format("secuenciaItem={0} AND coberturaId={1} AND subLimite={2}", Secuencia, coberturaId, item["subLimite"]));
                    // Rows are matched by subLimite: unmatched ones are inserted with this item's
                    // keys, matched ones get the dialog's proportion and amount, and local rows
                    // absent from the dialog result are left as they are.
                    if (drs.Length == 0)
                    {
                        DataRow dr = dtLocal.NewRow();

                        dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                        dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                        dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
                        dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
                        dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
                        dr["secuenciaItem"] = Secuencia;
                        dr["coberturaId"] = coberturaId;

                        dr["subLimite"] = item["subLimite"];
                        dr["proporcion"] = item["proporcion"];
                        dr["monto"] = item["monto"];

                        dtLocal.Rows.Add(dr);
                    }
                    else
                    {
                        drs[0]["proporcion"] = item["proporcion"];
                        drs[0]["monto"] = item["monto"];
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error\n" + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Changing "Suma Prima" reapplies the read-only rules, which also zero the premium when No
        /// is chosen.
        /// </summary>
        private void uosSumaPrima_ValueChanged(object sender, EventArgs e)
        {
            uckeCalcularTasa_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// Decides which of rate and premium the user may type; the other one is computed by the
        /// ValueChanged handlers.
        /// </summary>
        private void uckeCalcularTasa_CheckedChanged(object sender, EventArgs e)
        {
            // Index 1 is "No": the premium does not count, so both fields are locked and the
            // premium is set to 0.
            if (uosSumaPrima.CheckedIndex == 1)
            {
                uneTasa.ReadOnly = true;
                unePrima.ReadOnly = true;

                unePrima.Value = 0;
            }
            else
            {
                // Checked means the premium is typed and the rate derived; unchecked means the
                // rate is typed and the premium derived.
                uneTasa.ReadOnly = uckeCalcularTasa.Checked;
                unePrima.ReadOnly = !uneTasa.ReadOnly;
            }
        }

        /// <summary>
        /// Leaving an editor saves automatically once a coverage is loaded and the amount is not
        /// zero.
        /// </summary>
        private void uneMonto_Leave(object sender, EventArgs e)
        {
            // Prefixing "0" lets an empty value parse as 0; for example "1500" becomes "01500",
            // which is 1500.
            if (uteCobertura.Value != DBNull.Value && uteCobertura.Value != null &&
                double.Parse("0" + uneMonto.Value) != 0)
            {
                // The visible button tells whether the coverage is new (add) or already present
                // (modify).
                if (ubtnAgregar.Visible)
                    ubtnAgregar_Click(null, new EventArgs());
                else
                    ubtnModificar_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// Same automatic save as leaving the amount field.
        /// </summary>
        private void uneTasa_Leave(object sender, EventArgs e)
        {
            if (uteCobertura.Value != DBNull.Value && uteCobertura.Value != null &&
                double.Parse("0" + uneMonto.Value) != 0)
            {
                if (ubtnAgregar.Visible)
                    ubtnAgregar_Click(null, new EventArgs());
                else
                    ubtnModificar_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// Same automatic save as leaving the amount field.
        /// </summary>
        private void unePrima_Leave(object sender, EventArgs e)
        {
            if (uteCobertura.Value != DBNull.Value && uteCobertura.Value != null &&
                double.Parse("0" + uneMonto.Value) != 0)
            {
                if (ubtnAgregar.Visible)
                    ubtnAgregar_Click(null, new EventArgs());
                else
                    ubtnModificar_Click(null, new EventArgs());
            }
        }

        #region "Metodos"

        /// <summary>
        /// Only the Modificar and Detallar styles show the editing panel; every other style hides
        /// it.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.Modificar:
                case Enumeradores.EstadosAcciones.Detallar:
                    panel1.Visible = true;
                    break;
                default:
                    panel1.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Exceptions thrown by DataChanged subscribers are caught and shown here, so the add and
        /// modify paths continue.
        /// </summary>
        private void ExecDataChanged()
        {
            try
            {
                if (DataChanged != null)
                    DataChanged(this, EventArgs.Empty);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error\n" + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Receives the search selection and uses its first row; an empty result throws and is
        /// reported by the catch.
        /// </summary>
        private void BuscarCoberturas_Exportar(System.Data.DataSet message)
        {
            try
            {
                var dt = message.Tables[0];
                // Tag is set before Value because the Value change triggers the refresh, which
                // reads the Tag to look up the coverage.
                uteCobertura.Tag = dt.Rows[0]["id"];
                uteCobertura.Value = dt.Rows[0]["descripcion"];

                uteDescripcion.Text = dt.Rows[0]["descripcion"].ToString();
                _requerido = (bool)dt.Rows[0]["requerido"];


                // All three handlers are detached while the defaults are set so that no premium or
                // rate is recomputed from partial values.
                uneMonto.ValueChanged -= uneMonto_ValueChanged;
                uneTasa.ValueChanged -= uneTasa_ValueChanged;
                unePrima.ValueChanged -= unePrima_ValueChanged;
                // "Suma a Capital" sets both options together: Si for insured value and premium
                // when true, No for both otherwise.
                if (bool.Parse(dt.Rows[0]["Suma a Capital"].ToString()))
                {
                    uosSumaValorAsegurado.CheckedIndex = 0;
                    uosSumaPrima.CheckedIndex = 0;
                }
                else
                {
                    uosSumaValorAsegurado.CheckedIndex = 1;
                    uosSumaPrima.CheckedIndex = 1;
                }
                // "esSobre1000" selects a per mille rate base; otherwise percent is used.
                if (bool.Parse(dt.Rows[0]["esSobre1000"].ToString()))
                    rbtnX1000.Checked = true;
                else
                    rbtnX100.Checked = true;
                
                if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
                {
                    uosSumaValorAsegurado.Enabled = false;
                    panel100o1000.Visible = false;
                }

                // A newly chosen coverage starts with the rate typed and the premium derived.
                uckeCalcularTasa.Checked = false;

                uteDescripcion.Focus();

                // The editors start at zero for the new coverage.
                uneMonto.Value = 0;
                uneTasa.Value = 0;
                unePrima.Value = 0;

                // Reattached only on success; if an exception is thrown above, the handlers stay
                // detached.
                uneMonto.ValueChanged += uneMonto_ValueChanged;
                uneTasa.ValueChanged += uneTasa_ValueChanged;
                unePrima.ValueChanged += unePrima_ValueChanged;

            }
            catch (Exception ex)
            {
                MessageBox.Show("Error\n" + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region "Metodos Utilitarios - Locales"

        /// <summary>
        /// Builds a DtDatos row from the editors with this item's keys, the given status and
        /// combined-limit flag; errors are shown and the row is not added.
        /// </summary>
        private void AgregarCobertura(int coberturaId, string estado, bool limiteunicocombinado)
        {
            try
            {
                DataRow dr = DtDatos.NewRow();
                dr.BeginEdit();

                dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
                dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
                dr["anexo"] = Poliza.AnexoPrincipal.Anexo;

                dr["secuenciaItem"] = Secuencia;
                dr["coberturaId"] = coberturaId;
                dr["descripcion"] = uteDescripcion.Text;
                dr["Coberturas"] = uteCobertura.Text;

                // The chosen options are cast to bool, so a null option throws here and is
                // reported by the catch.
                var incluirMontoint = (decimal)((bool)uosSumaValorAsegurado.Value? 1 :0)  ;
                var incluirprimaint = (decimal)((bool)uosSumaPrima.Value ? 1 : 0);

                // As in the modify path, amount and premium are stored signed, and the hidden
                // total columns carry the signed value only when the matching option is Si.
                dr["montoMaximo"] = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value))*Poliza.AnexoPrincipal.Signo;
                dr["montoMaximo1"] = (Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value))) * Poliza.AnexoPrincipal.Signo * incluirMontoint;

                dr["tasa"] = Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa.Value));
                dr["prima"] = Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value)) * Poliza.AnexoPrincipal.Signo;
                dr["prima1"] = (Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))) * Poliza.AnexoPrincipal.Signo * incluirprimaint;

                dr["incluirMonto"] = uosSumaValorAsegurado.Value;
                dr["incluirPrima"] = uosSumaPrima.Value;

                // esBasica is always false here, which keeps these rows in the additional-coverage
                // set.
                dr["estado"] = estado;
                dr["esBasica"] = false;
                dr["requerido"] = limiteunicocombinado;

                dr.EndEdit();

                // The row reaches the bound grid only here, after all its columns are filled.
                DtDatos.Rows.Add(dr);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error\n" + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Sets each sublimit amount of the selected coverage for this item to montoMaximo ×
        /// proporcion / 100, creating missing catalog sublimits with their default proportion.
        /// </summary>
        private void CalcularSubLimites()
        {
            try
            {
                if (uteCobertura.Tag == null)
                {
                    MessageBox.Show("Debe seleccionar una cobertura de la póliza.", "", MessageBoxButtons.OK);
                    return;
                }

                // An unboxing cast: it succeeds only when the Tag holds an int; other types throw
                // and the catch reports them.
                int coberturaId = (int)uteCobertura.Tag;

                // This item's row of the coverage supplies montoMaximo.
                DataRow[] drs = DtDatos.Select(string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, coberturaId));

                if (drs.Length == 0)
                {
                    MessageBox.Show("Debe seleccionar una cobertura.", "", MessageBoxButtons.OK);
                    return;
                }

                // The signed stored amount is used, so sublimits follow the same sign as the
                // coverage.
                var montoMaximo = Convert.ToDecimal(drs[0]["montoMaximo"]);

                /**************************/
                /* Calcular los sublimites*/
                /**************************/
                var cd = new ConsultasDAL(Poliza.Traer_Filtrado);

                // The catalog lists the sublimits defined for this company, branch, line and
                // coverage.
                var dt = cd.SubLimitesDeCobertura(Poliza.AnexoPrincipal.CiaId, Poliza.AnexoPrincipal.Sucursal, Poliza.AnexoPrincipal.Ramo, coberturaId);
                var dtLocal = Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"];

                // Each catalog sublimit either gets a new local row or has its amount recomputed
                // from the stored proportion. Example: amount 20000 and proportion 25 give 5000.
                foreach (DataRow item in dt.Rows)
                {
                    drs = dtLocal.Select(string.Format("secuenciaItem={0} AND coberturaId={1} AND subLimite={2}", Secuencia, coberturaId, item["id"]));

                    if (drs.Length == 0)
                    {
                        DataRow dr = dtLocal.NewRow();
                        dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                        dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                        dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
                        dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
                        dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
                        dr["secuenciaItem"] = Secuencia;
                        dr["coberturaId"] = coberturaId;

                        dr["subLimite"] = item["id"];
                        dr["proporcion"] = item["proporcionDefault"];
                        // New rows take the catalog's proporcionDefault; the amount is computed
                        // from the value just stored.
                        dr["monto"] = montoMaximo * Convert.ToDecimal(dr["proporcion"]) / 100;

                        dtLocal.Rows.Add(dr);
                    }
                    else
                    {
                        drs[0]["monto"] = montoMaximo * Convert.ToDecimal(drs[0]["proporcion"]) / 100;
                    }
                }

                // Local sublimit rows missing from the catalog also get their amounts recomputed
                // so that every row follows the new amount.
                foreach (DataRow item in dtLocal.Select(string.Format("secuenciaItem={0} AND coberturaId={1}", Secuencia, coberturaId)))
                {
                    // Builds a filter from the stored subLimite, which is expected to be numeric
                    // for this expression.
                    drs = dt.Select("id=" + item["subLimite"]);

                    if (drs.Length == 0)
                        item["monto"] = montoMaximo * Convert.ToDecimal(item["proporcion"]) / 100;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error\n" + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
