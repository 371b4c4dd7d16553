/*
 * Edits the additional coverages of one policy item, identified by Secuencia, inside DataTables
 * and a Poliza object that the host assigns before Load. Picking a row in either coverage grid, or
 * a result from the search window, puts the coverage id in uteCobertura.Tag and its name in
 * uteCobertura.Value. That value change reloads the amount, rate, premium and Si/No flags from
 * DtDatos, or failing that from DtDatosAcumulados, and sets which editors and buttons apply for
 * the annex's document type. Add, modify and remove write DtDatos, keep copies in DtDatosTmp,
 * recompute sub-limit amounts in the policy's ItemsSubLimitesDeCoberturas table and raise
 * InformacionChanged or DataChanged. The amount, rate and premium editors recompute one another
 * through their ValueChanged handlers, and leaving any of them saves; a second tab keeps a
 * beneficiary list in private tables.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using Utilidad;
using static Utilidad.Enumeradores;
using ColumnStyle = System.Windows.Forms.ColumnStyle;
using HAlign = Infragistics.Win.HAlign;
using SplitterPanel = System.Windows.Forms.SplitterPanel;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Coberturas
{
    /// <summary>
    /// The coverage tables belong to the host: every add, change or removal here edits those same
    /// DataTable objects, so the host sees the results without anything being copied back.
    /// </summary>
    internal class UcItemCoberturasAdicionalesDetalle : UserControl
    {
        /// <summary>
        /// Used only by the new-person button, to clear the person entry fields.
        /// </summary>
        private readonly LecturaControles _lc = new LecturaControles();
        /// <summary>
        /// Dataset named t that holds _dtxmlbeneficiario; the new-person button creates both and
        /// replaces them on each press.
        /// </summary>
        private DataSet _dsxmlbeneficiario;
        /// <summary>
        /// Created by the new-person button with no columns, alongside the beneficiary set.
        /// </summary>
        private DataSet _dsxmldetallebenficiaio;
        /// <summary>
        /// Beneficiary rows with columns sec, nombre and porcentaje, bound to
        /// ultraGridBeneficiarios. It stays null until the new-person button runs, and that same
        /// button is what enables the beneficiary buttons.
        /// </summary>
        private DataTable _dtxmlbeneficiario;
        private DataTable _dtxmldetallebenficiaio;
        private EstadosAcciones _estilo;
        /// <summary>
        /// Single-limit flag of the coverage now in the editor. It is taken from the selected grid
        /// row, the stored DtDatos row or the search result, and AgregarCobertura writes it into
        /// the new row's requerido column.
        /// </summary>
        private bool _requerido;

        public UcItemCoberturasAdicionalesDetalle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised after a stored row is modified, after a removal, and again by uneMonto_Leave once
        /// it has saved.
        /// </summary>
        [Category("Acciones"),
         Description("Algún objeto ha sido agregado, eliminado o modificado.")]
        public event EventHandler InformacionChanged;

        /// <summary>
        /// Raised through ExecDataChanged after an add or a modify, so the host can recompute the
        /// item.
        /// </summary>
        [Category("Acciones"),
         Description("Debe recalcular toda la información del ítem.")]
        public event EventHandler DataChanged;

        /// <summary>
        /// Setting it at once shows or hides the editing panel through CambiarEstilo; the value is
        /// also passed to the sub-limit dialog.
        /// </summary>
        public EstadosAcciones Estilo
        {
            get { return _estilo; }
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        /// <summary>
        /// Item number. Every Select filter here pairs secuenciaItem with coberturaId, so rows of
        /// other items in the shared tables stay untouched; the value is concatenated straight into
        /// the filter text.
        /// </summary>
        public int Secuencia { get; set; }
        /// <summary>
        /// Supplies the annex keys, document type, Signo, Prorrateo, general parameters, the
        /// ItemsSubLimitesDeCoberturas table and the Traer_Filtrado delegate used for queries. It
        /// must be set before Load, which reads ParametrosGenerales.
        /// </summary>
        public MdlPolizasProcesos.Poliza Poliza { get; set; }
        /// <summary>
        /// Coverages of the current annex, bound to the Anexo grid. This is the table that add,
        /// modify and remove edit; DtDatosTmp only receives copies of its rows.
        /// </summary>
        public DataTable DtDatos { get; set; }
        /// <summary>
        /// Bound to the person listing grid on Load and not read anywhere else here.
        /// </summary>
        public DataTable DtItemsBeneficiario { get; set; }
        /// <summary>
        /// Working copy of item-coverage rows. Add and modify refresh the copy of the row they
        /// touch, remove deletes it, and the search window leaves out every coverageId it holds,
        /// across all items.
        /// </summary>
        public DataTable DtDatosTmp { get; set; }
        /// <summary>
        /// Accumulated coverages, bound to the hidden Acumulado grid. It supplies the default rate
        /// and flags when a coverage is not in DtDatos, and in a modification annex it is the base
        /// that entered amounts are added to.
        /// </summary>
        public DataTable DtDatosAcumulados { get; set; }

        /// <summary>
        /// Binds the three grids to the host tables. In the designer no host has set Poliza, so the
        /// DesignMode return keeps the code below from running there.
        /// </summary>
        private void UcItemCoberturasAdicionales_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            ugCoberturasAnexo.DataSource = DtDatos;
            ugCoberturas.DataSource = DtDatosAcumulados;
            ultraGridListstadoPersona.DataSource = DtItemsBeneficiario;
            // When this general parameter equals 1, the insured-value option is locked and the
            // percent/per-mille choice is hidden. The same block is repeated after several later
            // steps that re-enable those controls.
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosSumaValorAsegurado.Enabled = false;
                panel100o1000.Visible = false;
            }
            // Replaces the image that the layout set from the image list with the resource icon.
            ubtnBuscarCobertura.Appearance.Image = Properties.Resources.sheet_add;
        }

        /// <summary>
        /// Shows the coverage editor only in the Nuevo and Modificar states and hides it in every
        /// other state.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case EstadosAcciones.Nuevo:
                case EstadosAcciones.Modificar:
                    panel1.Visible = true;
                    break;
                default:
                    panel1.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Copying the delegate to a local first means a handler removed between the null test and
        /// the call cannot turn the call into a null invocation.
        /// </summary>
        private void ExecDataChanged()
        {
            var handler = DataChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Fires whenever uteCobertura's text changes: after a grid selection, after a search
        /// result, and during a removal. All three paths go through the same parameterless reload.
        /// </summary>
        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            ugCoberturas_AfterSelectChange();
        }

        /// <summary>
        /// Shared by both coverage grids. A row marked esBasica returns at once, which leaves the
        /// editor as it was and skips the lock check at the end. For any other row it guesses the
        /// rate base and loads the coverage into uteCobertura.
        /// </summary>
        private void ugCoberturas_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            var ug = sender as UltraGrid;
            if (ug.Selected.Rows.Count == 1)
            {
                var dr = ug.Selected.Rows[0].ListObject as DataRowView;
                if (dr != null)
                {
                    var row = dr.Row;
                    if (bool.Parse(row["esBasica"].ToString())) return;
                    // The ratio montoMaximo × tasa × Prorrateo / prima is 100 for a percent rate
                    // and 1000 for per mille. Example: 10000 × 5 × 1 / 500 = 100, so percent; with
                    // a prima of 50 the ratio is 1000, so per mille. Anything above 100.3 counts
                    // as per mille, so a ratio pushed just past 100 by a rounded premium still
                    // reads as percent. A zero premium keeps 1000.
                    decimal o = 1000;
                    if (decimal.Parse(row["prima"].ToString()) != 0)
                        o = decimal.Parse(row["montoMaximo"].ToString()) * decimal.Parse(row["tasa"].ToString()) *
                            Poliza.AnexoPrincipal.Prorrateo / decimal.Parse(row["prima"].ToString());
                    o = o > 100.3m ? 1000 : 100;
                    if (o == 100) rbtnX100.Checked = true;
                    else rbtnX1000.Checked = true;
                    int? s = (int?) Common.Common.DBNullToNull(row["coberturaId"]);
                    // Coberturas is the string column that the layout handler adds to the grid; it
                    // is not a table column.
                    var v = Convert.ToString(ug.Selected.Rows[0].Cells["Coberturas"].Value);
                    // Tag must be set before Value, because assigning Value fires
                    // uceItems_ValueChanged and the reload it triggers reads the id from Tag.
                    uteCobertura.Tag = s;
                    uteCobertura.Value = v;
                    // This direct cast needs a non-null boolean in requerido.
                    _requerido = (bool) row["requerido"];
                }
                // Clears any active-cell highlight left on the grid after the selection.
                ug.DisplayLayout.Override.ActiveCellAppearance.Reset();
            }
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosSumaValorAsegurado.Enabled = false;
                panel100o1000.Visible = false;
            }
        }

        /// <summary>
        /// Loads the coverage whose id is in uteCobertura.Tag into the editors, then sets which
        /// editors and buttons are usable for the document type. DtDatos is searched first. If the
        /// coverage is not there, the editors are cleared and the rate and flags come from
        /// DtDatosAcumulados.
        /// </summary>
        private void ugCoberturas_AfterSelectChange()
        {
            DataRow[] dr;
            int cobertuaId;
            try
            {
                // Convert.ToInt32 turns a null tag into 0, so a cleared tag looks up coverage 0;
                // the catch exits only for a tag that cannot be converted.
                cobertuaId = Convert.ToInt32(uteCobertura.Tag);
            }
            catch
            {
                return;
            }
            try
            {
                // The rate and amount handlers are detached while stored values load, so setting
                // those editors does not recompute the premium over the stored one. The finally
                // block reattaches them even if loading throws.
                uneMonto.ValueChanged -= uneMonto_ValueChanged;
                uneTasa.ValueChanged -= uneTasa_ValueChanged;
                dr = DtDatos.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + cobertuaId);
                if (dr.Length != 0)
                {
                    uteDescripcion.Value = dr[0]["descripcion"];
                    _requerido = (bool) dr[0]["requerido"];
                    // Stored amounts carry the annex Signo. Math.Abs shows them as positive, which
                    // matches the editors' MinValue of 0.
                    uneMonto.Value =
                        Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(dr[0]["montoMaximo"])));
                    uneTasa.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(dr[0]["tasa"])));
                    unePrima.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(dr[0]["prima"])));
                    uosSumaValorAsegurado.Value = dr[0]["incluirMonto"];
                    uosSumaPrima.Value = dr[0]["incluirPrima"];
                    // Queries the catalogue only to enable the SubLimites button when the coverage
                    // has at least one sub-limit.
                    var cnDal = new ConsultasDAL(Poliza.Traer_Filtrado);
                    var dt = cnDal.SubLimitesDeCobertura(Poliza.AnexoPrincipal.CiaId,
                        Poliza.AnexoPrincipal.Sucursal,
                        Poliza.AnexoPrincipal.Ramo, cobertuaId);
                    ubtnSublimites.Enabled = dt.Rows.Count > 0;
                }
                else
                {
                    ubtnSublimites.Enabled = false;
                    uteDescripcion.Value = "";
                    uneMonto.Value = 0;
                    unePrima.Value = 0;
                    // From here dr holds the accumulated match, so the switch below treats a
                    // coverage found only in DtDatosAcumulados as existing and compares that row's
                    // annex.
                    dr = DtDatosAcumulados.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" +
                                                  cobertuaId);
                    if (dr.Length != 0)
                    {
                        // The accumulated rate is read as percent; when per mille is selected it
                        // is multiplied by 10, so 0.5 % becomes 5 ‰.
                        if (rbtnX100.Checked) uneTasa.Value = dr[0]["tasa"];
                        else
                            uneTasa.Value =
                                decimal.Parse(dr[0]["tasa"].ToString()) * 10;
                        uosSumaValorAsegurado.Value = Convert.ToBoolean(dr[0]["incluirMonto"]);
                        uosSumaPrima.Value = Convert.ToBoolean(dr[0]["incluirPrima"]);
                    }
                }
            }
            finally
            {
                uneMonto.ValueChanged += uneMonto_ValueChanged;
                uneTasa.ValueChanged += uneTasa_ValueChanged;
            }

            // In new policies, quotes and requisitions the editors stay open. A row whose annex
            // equals the current one offers modify and remove. A row from another annex, or no row
            // at all in those three types, offers add only. In modification annexes and term
            // transfers, a coverage found in neither table gets read-only editors and a disabled
            // add button. Other document types enable everything.
            switch (Poliza.AnexoPrincipal.TipoDocumento)
            {
                case (int) TiposDocumento.PolizaNueva:
                case (int) TiposDocumento.Cotizacion:
                case (int) TiposDocumento.Requisicion:
                    if (dr.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosSumaValorAsegurado.Enabled = true;
                        if ((dr[0]["anexo"]).ToString() == Poliza.AnexoPrincipal.Anexo)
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
                case (int) TiposDocumento.AnexoDeModificacion:
                    if (dr.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosSumaValorAsegurado.Enabled = true;
                        if ((dr[0]["anexo"]).ToString() == Poliza.AnexoPrincipal.Anexo)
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
                case (int) TiposDocumento.TrasladoDeVigencia:
                    if (dr.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;
                        uosSumaValorAsegurado.Enabled = true;
                        if ((dr[0]["anexo"]).ToString() == Poliza.AnexoPrincipal.Anexo)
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
            // The switch re-enables the insured-value option, so the lock parameter is applied
            // again after it.
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosSumaValorAsegurado.Enabled = false;
                panel100o1000.Visible = false;
            }
            // Runs last so that the premium-option rule overrides the switch above: when that
            // option is No, rate and premium are read-only and zeroed.
            uckeCalcularTasa_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// Writes the editor values back into this item's stored DtDatos row for the coverage,
        /// refreshes its copy in DtDatosTmp and recomputes the sub-limit amounts from the new
        /// maximum.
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
                var cobertuaId = Convert.ToInt32(uteCobertura.Tag);
                var dr =
                    DtDatos.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + cobertuaId);
                if (dr.Length != 0)
                {
                    // When TipoDocumento is 3 and the row is a single-limit coverage,
                    // Poliza.ValidarCoberturalimiteunico must accept the entered amount before
                    // anything is written.
                    if(Poliza.AnexoPrincipal.TipoDocumento==3)
                        if ((bool)dr[0]["requerido"])
                            if(!Poliza.ValidarCoberturalimiteunico(Secuencia.ToString(),cobertuaId.ToString(), Convert.ToDecimal(uneMonto.Value)))
                            {
                                MessageBox.Show("No se puede inicializar o quitar esta cobertura ya que los demas riesgos no cuentan con esta cobertura de limite único combinado");
                                return;
                            }
                    // BeginEdit and EndEdit apply the six column changes as one edit of the row.
                    dr[0].BeginEdit();
                    dr[0]["descripcion"] = uteDescripcion.Text;
                    // Amounts are stored multiplied by Signo: with Signo -1, an entered 5000 is
                    // stored as -5000, and the reload shows it as 5000 again.
                    dr[0]["montoMaximo"] = Convert.ToDecimal(uneMonto.Value) * Poliza.AnexoPrincipal.Signo;
                    dr[0]["tasa"] = uneTasa.Value;
                    dr[0]["prima"] = Convert.ToDecimal(unePrima.Value) * Poliza.AnexoPrincipal.Signo;
                    dr[0]["incluirMonto"] = uosSumaValorAsegurado.Value;
                    dr[0]["incluirPrima"] = uosSumaPrima.Value;
                    dr[0].EndEdit();

                    var handler = InformacionChanged;
                    if (handler != null) handler(this, EventArgs.Empty);
                }
                // The DtDatosTmp refresh runs even when no DtDatos row matched. Old copies are
                // marked deleted here and dropped by the AcceptChanges after the merge, and the
                // merge brings in the current DtDatos row.
                DataRow[] drTmp =
                    DtDatosTmp.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + cobertuaId);
                foreach (var r in drTmp) r.Delete();
                var dw = new DataView(DtDatos, "secuenciaItem=" + Secuencia + " AND coberturaId=" + cobertuaId, "",
                    DataViewRowState.CurrentRows);
                DtDatosTmp.Merge(dw.ToTable());
                DtDatosTmp.AcceptChanges();
                // Sub-limit amounts depend on montoMaximo, so they are recomputed before
                // DataChanged lets the host recalculate the item.
                CalcularSubLimites();
                ExecDataChanged();
            }
            catch (Exception ex)
            {
                // Any failure is shown as a message, and the finally block restores the cursor.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Adds the coverage in the editor to this item. Each check stops with a message: a
        /// coverage must be chosen, both Si/No options must be set, and the coverage must not
        /// already be in DtDatos for this item. The estado code it writes depends on the document
        /// type.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (uteCobertura.Tag == null)
                {
                    MessageBox.Show("Debe seleccionar una cobertura.");
                    // Each failed check brings this control back to the front before returning.
                    BringToFront();
                    return;
                }
                var cobertuaId = Convert.ToInt32(uteCobertura.Tag);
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

                var dr = DtDatos.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + cobertuaId);
                if (dr.Length != 0)
                {
                    MessageBox.Show("La cobertura seleccionada ya se encuentra registrada.");
                    BringToFront();
                    return;
                }

                // New policies and requisitions write A, quotes write I, and term transfers and
                // facultative documents write E. For any type not listed here, no row is added.
                switch (Poliza.AnexoPrincipal.TipoDocumento)
                {
                    case (int) TiposDocumento.PolizaNueva:
                    case (int) TiposDocumento.Requisicion:
                        AgregarCobertura(cobertuaId, "A",_requerido);
                        break;
                    case (int) TiposDocumento.Cotizacion:
                        AgregarCobertura(cobertuaId, "I",_requerido);
                        break;
                    case (int) TiposDocumento.AnexoDeModificacion:
                        // A modification annex can only add a coverage that is already in
                        // DtDatosAcumulados, and the entered amount times Signo is added to the
                        // accumulated amount. Example with an accumulated 10000 and Signo -1:
                        // entering 12000 gives -2000 and is refused; 10000 gives 0 and estado E;
                        // 4000 gives 6000 and estado R. The new row still stores the entered
                        // amount times Signo (-4000), not the total. With no accumulated row,
                        // nothing is added.
                        var drAcu = DtDatosAcumulados.Select("secuenciaItem=" + Secuencia +
                                                             " AND coberturaId=" + cobertuaId);
                        if (drAcu.Length != 0)
                        {
                            if ((bool)drAcu[0]["requerido"])
                                if (!Poliza.ValidarCoberturalimiteunico(Secuencia.ToString(), cobertuaId.ToString(), Convert.ToDecimal(uneMonto.Value)))
                                {
                                    MessageBox.Show("No se puede inicializar o quitar esta cobertura ya que los demas riesgos no cuentan con esta cobertura de limite único combinado");
                                    return;
                                }
                            var montoAnterior = Convert.ToDecimal(Common.Common.DBNullToNull(drAcu[0]["montoMaximo"]));
                            var montoNuevo = montoAnterior +
                                             (Convert.ToDecimal(uneMonto.Value) * Poliza.AnexoPrincipal.Signo);
                            if (montoNuevo < 0)
                            {
                                MessageBox.Show(
                                    "El valor asegurado ingresado no puede ser superior al monto actual de la cobertura.");
                                return;
                            }
                            // The premium is checked the same way against the accumulated premium.
                            var primaAnterior = Convert.ToDecimal(Common.Common.DBNullToNull(drAcu[0]["prima"]));
                            var primaNueva = primaAnterior +
                                             (Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value)) *
                                              Poliza.AnexoPrincipal.Signo);
                            if (primaNueva < 0)
                            {
                                MessageBox.Show(
                                    "La prima ingresada no puede ser superior a la prima actual de la cobertura.");
                                return;
                            }

                            AgregarCobertura(cobertuaId, montoNuevo != 0 ? "R" : "E",_requerido);
                        }
                        break;
                    case (int) TiposDocumento.TrasladoDeVigencia:
                    case (int) TiposDocumento.Facultativo:
                        AgregarCobertura(cobertuaId, "E",_requerido);
                        break;
                }

                // The reload that follows finds the new row, whose annex is the current one, so
                // the add button gives way to modify and remove.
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
        /// Builds a DtDatos row from the annex keys, this item, the editor values, the given estado
        /// and the single-limit flag, adds it, and copies it into DtDatosTmp. Amount and premium
        /// are stored multiplied by Signo, and esBasica is false for every row added here.
        /// </summary>
        private void AgregarCobertura(int coberturaId, string estado,bool limiteunicocombinado)
        {
            var dr = DtDatos.NewRow();
            dr.BeginEdit();
            dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
            dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
            dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
            dr["secuenciaItem"] = Secuencia;
            dr["coberturaId"] = coberturaId;
            dr["descripcion"] = uteDescripcion.Text;
            dr["montoMaximo"] = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value)) *
                                Poliza.AnexoPrincipal.Signo;
            dr["tasa"] = Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa.Value));
            dr["prima"] = (Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))) *
                          Poliza.AnexoPrincipal.Signo;
            dr["incluirMonto"] = uosSumaValorAsegurado.Value;
            dr["incluirPrima"] = uosSumaPrima.Value;
            dr["estado"] = estado;
            dr["esBasica"] = false;
            dr["requerido"]=limiteunicocombinado;
            dr.EndEdit();
            // No AcceptChanges follows, so the new row stays in the Added state in DtDatos.
            DtDatos.Rows.Add(dr);
            // The view holds the rows of this item and coverage, and ToTable gives Merge a
            // detached copy of them.
            var dw = new DataView(DtDatos, "secuenciaItem=" + Secuencia + " AND coberturaId=" + coberturaId, "",
                DataViewRowState.CurrentRows);
            DtDatosTmp.Merge(dw.ToTable());
            DtDatosTmp.AcceptChanges();
        }

        /// <summary>
        /// Deletes this item's DtDatos row for the selected coverage, its copies in DtDatosTmp and
        /// its sub-limit rows in the policy data, then reloads the editor and clears the selection.
        /// It raises InformacionChanged but not DataChanged.
        /// </summary>
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var cobertuaId =
                    Convert.ToInt32(uteCobertura.Tag);
                var dr = DtDatos.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + cobertuaId);
                if (dr.Length != 0)
                {
                    dr[0].Delete();
                    // AcceptChanges commits every pending change in DtDatos, not only this
                    // deletion, so the row leaves the table instead of remaining in the Deleted
                    // state.
                    DtDatos.AcceptChanges();

                    DataRow[] drTmp =
                        DtDatosTmp.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + cobertuaId);
                    foreach (var r in drTmp) r.Delete();
                    DtDatosTmp.AcceptChanges();
                    // Every sub-limit of the coverage on this item is removed.
                    dr = Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"]
                        .Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + cobertuaId);
                    foreach (var r in dr)
                        r.Delete();
                    Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"].AcceptChanges();
                    var handler = InformacionChanged;
                    if (handler != null) handler(this, EventArgs.Empty);
                    // The reload no longer finds the row in DtDatos, so the editors clear or take
                    // the accumulated values, and the buttons reset.
                    ugCoberturas_AfterSelectChange();
                }
                if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
                {
                    uosSumaValorAsegurado.Enabled = false;
                    panel100o1000.Visible = false;
                }
                // Clearing Value fires uceItems_ValueChanged once more while Tag still holds the
                // old id; Tag is cleared only afterwards.
                uteCobertura.Value = string.Empty;
                uteCobertura.Tag = null;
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
        /// Recomputes the premium as amount × rate / base × Prorrateo × d, rounded to 2 places. The
        /// base is 100 for percent and 1000 for per mille, and d is 1 only when the premium option
        /// is Si. Example: 20000 × 2.5 / 100 × 0.5 = 250.00; in per mille the result is 25.00; with
        /// No it is 0.
        /// </summary>
        private void uneMonto_ValueChanged(object sender, EventArgs e)
        {
            // A null or DBNull amount is replaced by 0; that assignment fires this handler again,
            // which then computes with 0.
            if (uneMonto.Value is DBNull) uneMonto.Value = 0;
            else if (uneMonto.Value == null) uneMonto.Value = 0;
            var x = rbtnX100.Checked ? 100 : 1000;
            var d = uosSumaPrima.CheckedIndex == 0 ? 1 : 0;
            // Setting the premium fires unePrima_ValueChanged, which derives the rate again when
            // the calculate-rate box is checked.
            unePrima.Value = Math.Round((Convert.ToDecimal(uneMonto.Value) *
                                         (Convert.ToDecimal(uneTasa.Value)/x) *
                                         Poliza.AnexoPrincipal.Prorrateo) * d, 2);
        }

        /// <summary>
        /// Same premium formula as uneMonto_ValueChanged, run when the rate changes.
        /// </summary>
        private void uneTasa_ValueChanged(object sender, EventArgs e)
        {
            if (uneTasa.Value is DBNull) uneTasa.Value = 0;
            else if (uneTasa.Value == null) uneTasa.Value = 0;
            var x = rbtnX100.Checked ? 100 : 1000;
            var d = uosSumaPrima.CheckedIndex == 0 ? 1 : 0;
            unePrima.Value = Math.Round((Convert.ToDecimal(uneMonto.Value) *
                                         (Convert.ToDecimal(uneTasa.Value)/x) *
                                         Poliza.AnexoPrincipal.Prorrateo) * d, 2);
        }

        /// <summary>
        /// With the calculate-rate box checked, derives the rate from the premium as base × prima /
        /// (monto × Prorrateo), rounded to 8 places. Example: 100 × 250 / (20000 × 0.5) = 2.5 %. A
        /// zero amount returns early so there is no division by zero. Any failure, such as a zero
        /// Prorrateo, shows a warning and recomputes the premium from the current rate instead.
        /// </summary>
        private void unePrima_ValueChanged(object sender, EventArgs e)
        {
            if (!uckeCalcularTasa.Checked) return;
            var monto = Convert.ToDecimal(uneMonto.Value);
            if (monto == 0) return;
            try
            {
                uneTasa.Value = rbtnX100.Checked
                    ? Math.Round(100*Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))/
                                 (monto*Poliza.AnexoPrincipal.Prorrateo), 8)
                    : Math.Round(1000*Convert.ToDecimal(Common.Common.DBNullToNull(unePrima.Value))/
                                 (monto*Poliza.AnexoPrincipal.Prorrateo), 8);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                uneTasa_ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Layout handler shared by both coverage grids. The Exists checks let it run again on a
        /// grid that already has the extra columns and summaries.
        /// </summary>
        private void ugCoberturas_InitializeLayout(object sender,
            InitializeLayoutEventArgs e)
        {
            // A new calc manager is created on each call to evaluate the formula columns below.
            var calcMgr = new UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = calcMgr;
            var band = e.Layout.Bands[0];
            band.ColHeaderLines = 2;
            var colH = band.Columns;
            // Sorts by coverageId ascending only when no sort is set yet.
            if (band.SortedColumns.Count == 0) band.SortedColumns.Add("coberturaId", false);
            if (!colH.Exists("ValorAseguradoI"))
            {
                // Hidden formula columns multiply each amount by its include flag. The summaries
                // add up these columns but display the totals under Monto Máximo and Prima, so the
                // totals follow the Si/No flags.
                var uColumn = colH.Add("ValorAseguradoI", "ValorAseguradoI");
                uColumn.Formula = "[incluirMonto]*[montoMaximo]";
            }
            if (!colH.Exists("ValorPrima"))
            {
                var uColumn = colH.Add("ValorPrima", "ValorPrima");
                uColumn.Formula = "[incluirPrima]*[prima]";
            }
            colH["ciaId"].Hidden = true;
            colH["sucursal"].Hidden = true;
            colH["ramo"].Hidden = true;
            colH["poliza"].Hidden = true;
            colH["anexo"].Hidden = true;
            colH["secuenciaItem"].Hidden = true;
            colH["coberturaId"].Hidden = true;
            colH["ValorAseguradoI"].Hidden = true;
            colH["ValorPrima"].Hidden = true;
            // Unbound string column that the selection handler reads back.
            if (!colH.Exists("Coberturas"))
                colH.Add("Coberturas", "Coberturas").DataType = typeof (string);
            colH["estado"].Header.VisiblePosition = 1;
            colH["estado"].Header.Caption = "";
            colH["estado"].MinWidth = 20;
            colH["estado"].MaxWidth = 20;
            colH["Coberturas"].Header.VisiblePosition = 2;
            colH["Coberturas"].Header.Caption = "Coberturas";
            colH["descripcion"].Header.VisiblePosition = 3;
            colH["descripcion"].Header.Caption = "Descripción";
            colH["montoMaximo"].Header.VisiblePosition = 4;
            colH["montoMaximo"].Header.Caption = string.Format("Monto {0}Máximo", Environment.NewLine);
            colH["montoMaximo"].Format = "###,###,###,##0.00";
            colH["montoMaximo"].CellAppearance.TextHAlign = HAlign.Right;
            colH["incluirMonto"].Header.VisiblePosition = 5;
            colH["incluirMonto"].Header.Caption = "";
            colH["incluirMonto"].Width = 20;
            colH["tasa"].Header.VisiblePosition = 6;
            colH["tasa"].Header.Caption = "Tasa";
            colH["tasa"].Format = "###,###,###,##0.0000";
            colH["tasa"].CellAppearance.TextHAlign = HAlign.Right;
            colH["prima"].Header.VisiblePosition = 7;
            colH["prima"].Header.Caption = "Prima";
            colH["prima"].Format = "###,###,###,##0.00";
            colH["prima"].CellAppearance.TextHAlign = HAlign.Right;
            colH["incluirPrima"].Header.VisiblePosition = 8;
            colH["incluirPrima"].Header.Caption = "";
            colH["incluirPrima"].Width = 20;
            colH["sobre100"].Header.Caption = @"Sobre 1000";

            var smyClaims = band.Summaries;
            if (!smyClaims.Exists("SumaValorAsegurado"))
            {
                var smy = smyClaims.Add("SumaValorAsegurado",
                    SummaryType.Sum, null, band.Columns["ValorAseguradoI"],
                    SummaryPosition.UseSummaryPositionColumn, band.Columns["montoMaximo"]);
                smy.DisplayFormat = "{0,2:#,###,##0.00}";
                smy.Appearance.TextHAlign = HAlign.Right;
            }
            if (!smyClaims.Exists("SumaPrima1"))
            {
                var smy = band.Summaries.Add("SumaPrima1",
                    SummaryType.Sum, null,
                    band.Columns["ValorPrima"], SummaryPosition.UseSummaryPositionColumn,
                    band.Columns["prima"]);
                smy.DisplayFormat = "{0,2:#,###,##0.00}";
                smy.Appearance.TextHAlign = HAlign.Right;
            }
            band.SummaryFooterCaption = "Total";
        }

        private void ugCoberturas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the amount, rate and premium editors, so typing replaces the whole value.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            var ed = sender as UltraNumericEditor;
            if (ed != null) ed.SelectAll();
        }

        /// <summary>
        /// Opens the search window without blocking, docked at the bottom and parented to the host
        /// form's MDI parent, listing coverages through the named procedure. The chosen coverage
        /// comes back through BuscarCoberturas_Exportar.
        /// </summary>
        private void ubtnBuscarCobertura_Click(object sender, EventArgs e)
        {
            var busq = new Busqueda_Inteligente(Parent.FindForm());
            busq.Traer_Filtrado += Poliza.Traer_Filtrado;
            busq.Exportar += BuscarCoberturas_Exportar;
            var form = Parent.FindForm();
            if (form != null) busq.MdiParent = form.MdiParent;
            busq.Dock = DockStyle.Bottom;
            busq.Procedimiento = "SOL_SEGURO_RAMOS_COBERTURAS_CI";
            busq.NumeroColumnaCampoConsulta = 0;
            busq.NumeroColumnaValorConsulta = 1;
            busq.NumeroColumnaRegistrosPedidos = 3;
            // The distinct coverageIds in DtDatosTmp, for all items, are written as attributes of
            // excluir elements under a root element so the search leaves them out; when there are
            // none, null is sent instead.
            var dataViewitems = new DataView(DtDatosTmp.Copy());
            var dt1 = dataViewitems.ToTable(true, "coberturaId");
            var dv1 = new DataView(dt1.Copy());
            var table1 = dv1.ToTable(true, "coberturaId");
            var ds1 = new DataSet("root");
            table1.TableName = "excluir";
            foreach (DataColumn dc in table1.Columns) dc.ColumnMapping = MappingType.Attribute;
            ds1.Tables.Add(table1);
            object datos_excluir = null;
            if (table1.Rows.Count > 0) datos_excluir = ds1.GetXml();

            // Positional search arguments: the annex company, branch and line sit in positions 5
            // to 7, and the exclusion list comes last.
            busq.DatosBusqueda = new[]
            {
                "2", "", "True", 50, Poliza.AnexoPrincipal.CiaId, Poliza.AnexoPrincipal.Sucursal,
                Poliza.AnexoPrincipal.Ramo, false, datos_excluir
            };
            busq.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
            busq.Show();
            BringToFront();
        }

        /// <summary>
        /// Takes the first returned row. The id goes to Tag before the description goes to Value,
        /// so the reload fired by Value sees the new id. Suma a Capital sets both Si/No options
        /// together, and esSobre1000 picks the rate base.
        /// </summary>
        private void BuscarCoberturas_Exportar(DataSet message)
        {
            var dtBuscar = message.Tables[0];
            uteCobertura.Tag = dtBuscar.Rows[0]["id"];
            uteCobertura.Value = dtBuscar.Rows[0]["descripcion"];
            _requerido = (bool)dtBuscar.Rows[0]["requerido"];

            if (Boolean.Parse(dtBuscar.Rows[0]["Suma a Capital"].ToString()))
            {
                uosSumaValorAsegurado.CheckedIndex = 0;
                uosSumaPrima.CheckedIndex = 0;
            }
            else
            {
                uosSumaValorAsegurado.CheckedIndex = 1;
                uosSumaPrima.CheckedIndex = 1;
            }
            if (Boolean.Parse(dtBuscar.Rows[0]["esSobre1000"].ToString())) rbtnX1000.Checked = true;
            else rbtnX100.Checked = true;
            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uosSumaValorAsegurado.Enabled = false;
                panel100o1000.Visible = false;
            }
            // Unchecking calculate-rate makes the rate editable and the premium derived from it,
            // unless the premium option is No.
            uckeCalcularTasa.Checked = false;
            uteDescripcion.Focus();
        }

        /// <summary>
        /// Only formats the search window's grid, so it needs no instance state. It expects the
        /// columns ramoId, id, subCoberturaDe, descripcion, NombreSubCobertura, basica, Suma a
        /// Capital and requerido.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = e.Layout.Bands[0];
            var colH = band.Columns;
            colH["ramoId"].Hidden = true;
            colH["id"].Hidden = true;
            colH["subCoberturaDe"].Hidden = true;
            colH["descripcion"].Header.Caption = @"Cobertura";
            colH["descripcion"].Width = 200;
            colH["NombreSubCobertura"].Header.Caption = @"Es SubCobertura De";
            colH["NombreSubCobertura"].Width = 100;
            colH["basica"].Header.Caption = @"Básica";
            colH["basica"].Width = 50;
            colH["Suma a Capital"].Header.Caption = @"Suma a Capital";
            colH["Suma a Capital"].Width = 50;
            colH["requerido"].Header.Caption = @"Límite" + Environment.NewLine + @"único" + Environment.NewLine + @"combinado ";
            colH["requerido"].Width = 50;
            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }

        /// <summary>
        /// Opens DlgSubLimites on a copy of this coverage's sub-limit rows, together with the
        /// stored montoMaximo. On OK it writes the returned rows back to
        /// ItemsSubLimitesDeCoberturas: rows with a matching subLimite get the new proporcion and
        /// monto, and the rest are inserted with the annex keys. Rows the dialog no longer returns
        /// are left in place.
        /// </summary>
        private void ubtnSublimites_Click(object sender, EventArgs e)
        {
            if (uteCobertura.Tag == null)
            {
                MessageBox.Show("Debe seleccionar una cobertura de la póliza.", "", MessageBoxButtons.OK);
                return;
            }
            var dr = DtDatos.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + uteCobertura.Tag);
            if (dr.Length == 0)
            {
                MessageBox.Show("Debe seleccionar una cobertura.", "", MessageBoxButtons.OK);
                return;
            }
            var cnDal = new ConsultasDAL(Poliza.Traer_Filtrado);
            var coberturaId = Convert.ToInt32(uteCobertura.Tag);
            // The stored montoMaximo carries the annex Signo, unlike the value shown in the
            // editor.
            var frm = new DlgSubLimites(Poliza, Secuencia, coberturaId, Convert.ToDecimal(dr[0]["montoMaximo"]));
            var filtro = "secuenciaItem=" + Secuencia + " AND coberturaId=" + coberturaId;
            var dw = new DataView(Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"], filtro, "",
                DataViewRowState.CurrentRows);
            frm.DtSubLimites = dw.ToTable();
            frm.Estilo = Estilo;
            if (DialogResult.OK != frm.ShowDialog()) return;
            var dt = frm.DtSubLimites;
            var dtOrigen = Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"];
            foreach (DataRow dr1 in dt.Rows)
            {
                // Matching uses the item, the coverage and subLimite.
                dr = dtOrigen.Select(filtro + " AND subLimite=" + dr1["subLimite"]);
                if (dr.Length == 0)
                {
                    var row = dtOrigen.NewRow();
                    row["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                    row["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                    row["ramo"] = Poliza.AnexoPrincipal.Ramo;
                    row["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    row["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    row["secuenciaItem"] = Secuencia;
                    row["coberturaId"] = coberturaId;
                    row["subLimite"] = dr1["subLimite"];
                    row["proporcion"] = dr1["proporcion"];
                    row["monto"] = dr1["monto"];
                    dtOrigen.Rows.Add(row);
                }
                else
                {
                    dr[0]["proporcion"] = dr1["proporcion"];
                    dr[0]["monto"] = dr1["monto"];
                }
            }
        }

        /// <summary>
        /// Recomputes sub-limit amounts as montoMaximo × proporcion / 100 for this item and
        /// coverage. Catalogue sub-limits missing from the policy table are inserted with
        /// proporcionDefault, while rows already present keep their proporcion. Example: a
        /// montoMaximo of 50000 and a proporcion of 20 give a monto of 10000.
        /// </summary>
        private void CalcularSubLimites()
        {
            if (uteCobertura.Tag == null)
            {
                MessageBox.Show("Debe seleccionar una cobertura de la póliza.", "", MessageBoxButtons.OK);
                return;
            }
            // The unboxing cast needs Tag to hold an int.
            var coberturaId = (int) uteCobertura.Tag;
            // The amount is taken from this item's row of the coverage.
            var dr = DtDatos.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + coberturaId);
            if (dr.Length == 0)
            {
                MessageBox.Show("Debe seleccionar una cobertura.", "", MessageBoxButtons.OK);
                return;
            }
            // montoMaximo is signed by Signo, so the sub-limit amounts take its sign whenever
            // proporcion is positive.
            var valorAsegurado = Convert.ToDecimal(dr[0]["montoMaximo"]);
            var cnDal = new ConsultasDAL(Poliza.Traer_Filtrado);
            var dt = cnDal.SubLimitesDeCobertura(Poliza.AnexoPrincipal.CiaId, Poliza.AnexoPrincipal.Sucursal,
                Poliza.AnexoPrincipal.Ramo, coberturaId);
            var dtOrigen = Poliza.DatosDePoliza.Tables["ItemsSubLimitesDeCoberturas"];
            foreach (DataRow dr1 in dt.Rows)
            {
                dr = dtOrigen.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + coberturaId +
                                     " AND subLimite=" + dr1["id"]);
                if (dr.Length == 0)
                {
                    var row = dtOrigen.NewRow();
                    row["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                    row["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                    row["ramo"] = Poliza.AnexoPrincipal.Ramo;
                    row["poliza"] = Poliza.AnexoPrincipal.Poliza;
                    row["anexo"] = Poliza.AnexoPrincipal.Anexo;
                    row["secuenciaItem"] = Secuencia;
                    row["coberturaId"] = coberturaId;
                    row["subLimite"] = dr1["id"];
                    row["proporcion"] = dr1["proporcionDefault"];
                    row["monto"] = valorAsegurado*Convert.ToDecimal(row["proporcion"])/100;
                    dtOrigen.Rows.Add(row);
                }
                else
                {
                    dr[0]["monto"] = valorAsegurado*Convert.ToDecimal(dr[0]["proporcion"])/100;
                }
            }
            // Rows that are not in the catalogue are also recalculated with the same amount. This
            // loop covers every sub-limit of this item and coverage.
            foreach (DataRow dr1 in dtOrigen.Select("secuenciaItem=" + Secuencia + " AND coberturaId=" + coberturaId))
            {
                dr = dt.Select("id=" + dr1["subLimite"]);
                if (dr.Length == 0) dr1["monto"] = valorAsegurado*Convert.ToDecimal(dr1["proporcion"])/100;
            }
        }

        /// <summary>
        /// Changing the premium Si/No option applies the read-only rule for rate and premium again.
        /// </summary>
        private void uosSumaPrima_ValueChanged(object sender, EventArgs e)
        {
            uckeCalcularTasa_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// With the premium option on No, rate and premium become read-only and are set to 0, and
        /// the rate handler then recomputes a zero premium. Otherwise exactly one of the two is
        /// editable: the premium when calculate-rate is checked, and the rate when it is not.
        /// </summary>
        private void uckeCalcularTasa_CheckedChanged(object sender, EventArgs e)
        {
            if (uosSumaPrima.CheckedIndex == 1)
            {
                uneTasa.ReadOnly = true;
                unePrima.ReadOnly = true;
                uneTasa.Value = 0;
                unePrima.Value = 0;
            }
            else
            {
                uneTasa.ReadOnly = uckeCalcularTasa.Checked;
                unePrima.ReadOnly = !uneTasa.ReadOnly;
            }
        }

        #region Eventos que permiten grabar la cobertura sin tener q presionar el boton, sino q con pasar el foco es suficiente

        /// <summary>
        /// Leaving the amount editor saves without a button press: it adds when the add button is
        /// visible and modifies otherwise, as the last reload set. It runs only with a coverage
        /// text and a nonzero amount. The 0 prefix lets an empty value parse as 0, while 1500
        /// becomes 01500.
        /// </summary>
        private void uneMonto_Leave(object sender, EventArgs e)
        {
            if ((uteCobertura.Value != DBNull.Value && uteCobertura.Value != null) &&
                double.Parse("0" + uneMonto.Value) != 0)
            {
                if (ubtnAgregar.Visible) ubtnAgregar_Click(null, new EventArgs());
                else ubtnModificar_Click(null, new EventArgs());
                // Modify already raised InformacionChanged when it updated a row; this raises it
                // again after either path.
                var handler = InformacionChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same save-on-leave rule as the amount editor, also gated on a nonzero amount, but
        /// without the extra event.
        /// </summary>
        private void uneTasa_Leave(object sender, EventArgs e)
        {
            if ((uteCobertura.Value != DBNull.Value && uteCobertura.Value != null) &&
                double.Parse("0" + uneMonto.Value) != 0)
            {
                if (ubtnAgregar.Visible) ubtnAgregar_Click(null, new EventArgs());
                else ubtnModificar_Click(null, new EventArgs());
            }
        }

        /// <summary>
        /// Premium editor's version of the same save-on-leave rule.
        /// </summary>
        private void unePrima_Leave(object sender, EventArgs e)
        {
            if ((uteCobertura.Value != DBNull.Value && uteCobertura.Value != null) &&
                double.Parse("0" + uneMonto.Value) != 0)
            {
                if (ubtnAgregar.Visible) ubtnAgregar_Click(null, new EventArgs());
                else ubtnModificar_Click(null, new EventArgs());
            }
        }

        #endregion

        #region Beneficiario de la polizas

        /// <summary>
        /// Clears the entry fields and puts the buttons in add mode.
        /// </summary>
        private void ultraButtonNewDetalle_Click(object sender, EventArgs e)
        {
            uteNombreBeneficiario.Value = "";
            uneParticipacion.Value = 0;
            Habilitardetallebeneficiario(true);
        }

        /// <summary>
        /// The next sequence is the largest sec plus 1. On an empty table Compute returns DBNull,
        /// whose empty text after the 0 prefix parses as 0, so the first entry gets 1; a maximum of
        /// 3 reads as 03 and gives 4.
        /// </summary>
        private void ultraButtonAgregarDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                var xmlsec = int.Parse("0" + _dtxmlbeneficiario.Compute("max(sec)", "")) + 1;
                CArgaDebeneficiarios(xmlsec);
                Habilitardetallebeneficiario(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Saves over the entry whose sec the last save stored in the group box Tag.
        /// </summary>
        private void ultraButtonModificarDetalle_Click(object sender, EventArgs e)
        {
            try
            {
                var xmlsec = int.Parse(ugbBeneficiario.Tag.ToString());
                CArgaDebeneficiarios(xmlsec);
                Habilitardetallebeneficiario(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Removes the rows with the current sec and returns to add mode.
        /// </summary>
        private void ultraButtonDeleteDetalle_Click(object sender, EventArgs e)
        {
            var xmlsec = int.Parse(ugbBeneficiario.Tag.ToString());
            var dt = (DataTable) ultraGridBeneficiarios.DataSource;
            foreach (var row in dt.Select("sec=" + xmlsec)) row.Delete();
            dt.AcceptChanges();
            Habilitardetallebeneficiario(true);
        }

        /// <summary>
        /// true selects add mode and forgets the current sec; false, used after a save, enables
        /// modify and delete for that sec.
        /// </summary>
        private void Habilitardetallebeneficiario(bool band)
        {
            ultraButtonAgregarDetalle.Enabled = band;
            ultraButtonModificarDetalle.Enabled = !band;
            ultraButtonDeleteDetalle.Enabled = !band;
            if (band) ugbBeneficiario.Tag = null;
            if (band) ugbBeneficiario.Text = "Nombres";
        }

        /// <summary>
        /// Saves the entered name and percentage under sec, updating the matching row or adding a
        /// new one, then records sec in the group box Tag and caption. The checks run on the rows
        /// already in the table, before the new values are written: a zero percentage or a grid
        /// total above 100 stops the save. Errors are rethrown with the same message for the caller
        /// to show.
        /// </summary>
        private void CArgaDebeneficiarios(int sec)
        {
            try
            {
                // UpdateData commits pending grid edits before the rows are checked.
                ultraGridBeneficiarios.UpdateData();
                var dt = (DataTable) ultraGridBeneficiarios.DataSource;

                var percentages = from row in dt.Rows.Cast<DataRow>()
                    select new
                    {
                        row,
                        percentage = float.Parse(row["porcentaje"].ToString())
                    } into c
                    where c.percentage == 0.00
                    select c.percentage;

                // Any row with a zero percentage stops the save with a message.
                if (percentages.Any()) throw new Exception("Ingrese valores correctamente.");

                // Reads the Sumaporcentaje summary created by
                // ultraGridBeneficiarios_InitializeLayout, so that summary's key must stay the
                // same in both places.
                float totalpercentge = float.Parse(ultraGridBeneficiarios.Rows.SummaryValues["Sumaporcentaje"].Value.ToString());
                if (totalpercentge > 100) throw new Exception("El total de porcentaje de distribución sobrepasa el 100 %.");

                var xmlrows = dt.Select("sec=" + sec);
                if (xmlrows.Length != 0)
                {
                    xmlrows[0]["nombre"] = uteNombreBeneficiario.Value;
                    xmlrows[0]["porcentaje"] = uneParticipacion.Value;
                }
                else
                {
                    var row = dt.NewRow();
                    row["nombre"] = uteNombreBeneficiario.Value;
                    row["porcentaje"] = uneParticipacion.Value;
                    row["sec"] = sec;
                    dt.Rows.Add(row);
                }
                dt.AcceptChanges();
                ugbBeneficiario.Tag = sec;
                ugbBeneficiario.Text = "Nombres: secuecia => " + sec;
            }
            catch (Exception ee)
            {
                throw new Exception(ee.Message);
            }
        }

        /// <summary>
        /// Adds the Sumaporcentaje total that CArgaDebeneficiarios checks against 100.
        /// </summary>
        private void ultraGridBeneficiarios_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var calcMgr = new UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = calcMgr;
            var band = e.Layout.Bands[0];
            var colH = band.Columns;
            band.ColHeaderLines = 2;
            colH["sec"].Width = 20;
            colH["sec"].Header.Caption = @"Secuencia";
            colH["nombre"].Width = 70;
            colH["nombre"].Header.Caption = @"Nombres";
            colH["porcentaje"].Width = 50;
            colH["porcentaje"].Format = "#,##0.0000";
            colH["porcentaje"].CellAppearance.TextHAlign = HAlign.Right;
            colH["porcentaje"].Header.Caption = "Porcentaje\ndistribución";
            var smyClaims = band.Summaries;
            if (!smyClaims.Exists("Sumaporcentaje"))
            {
                var smy = smyClaims.Add("Sumaporcentaje", SummaryType.Sum, null,
                    band.Columns["porcentaje"], SummaryPosition.UseSummaryPositionColumn,
                    band.Columns["porcentaje"]);
                smy.DisplayFormat = "{0,2:#,###,##0.00}";
                smy.Appearance.TextHAlign = HAlign.Right;
            }
            band.SummaryFooterCaption = "Total";
        }

        /// <summary>
        /// Clears the person fields and starts an empty beneficiary list, replacing any previous
        /// tables. It binds the list to the grid and enables the beneficiary area, whose buttons
        /// need _dtxmlbeneficiario to exist.
        /// </summary>
        private void ultraButtonNewPersona_Click(object sender, EventArgs e)
        {
            _lc.CtrLimpiarControles(splitContainerPersona.Panel1);
            _dsxmldetallebenficiaio = new DataSet("t");
            _dtxmldetallebenficiaio = new DataTable("r");
            _dsxmldetallebenficiaio.Tables.Add(_dtxmldetallebenficiaio);
            _dsxmlbeneficiario = new DataSet("t");
            _dtxmlbeneficiario = new DataTable("r");
            _dtxmlbeneficiario.Columns.Add("sec", typeof (int));
            _dtxmlbeneficiario.Columns.Add("nombre", typeof (string));
            _dtxmlbeneficiario.Columns.Add("porcentaje", typeof (float));
            _dsxmlbeneficiario.Tables.Add(_dtxmlbeneficiario);

            ultraGridBeneficiarios.DataSource = _dtxmlbeneficiario;
            splitContainerBeneficiarios.Enabled = true;
            ultraButtonAddPersona.Enabled = true;
            ultraButtonModificarPersona.Enabled = false;
            ultraButtonDeletePersona.Enabled = false;
        }

        /// <summary>
        /// Unbinds the grid and disables the beneficiary area; the private tables keep their rows
        /// until the next new-person press.
        /// </summary>
        private void ultraButtonDeletePersona_Click(object sender, EventArgs e)
        {
            ultraGridBeneficiarios.DataSource = null;
            splitContainerBeneficiarios.Enabled = false;
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree and wires the handlers. Both coverage grids share the layout and
        /// selection handlers, uteCobertura's ValueChanged drives the reload, and the amount, rate
        /// and premium editors get the recalculation, select-all and save-on-leave handlers. The
        /// premium editor starts read-only, the rate is limited to 0 through 1000, rbtnX100 starts
        /// checked, and both ubtnModificar and the Acumulado tab start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcItemCoberturasAdicionalesDetalle));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugCoberturasAnexo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugCoberturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbInformacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel100o1000 = new System.Windows.Forms.Panel();
            this.rbtnX100 = new System.Windows.Forms.RadioButton();
            this.rbtnX1000 = new System.Windows.Forms.RadioButton();
            this.ubtnSublimites = new Infragistics.Win.Misc.UltraButton();
            this.ubtnBuscarCobertura = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.uteCobertura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uckeCalcularTasa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
            this.uosSumaPrima = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosSumaValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.uneTasa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.ultraButtonCargarExcel = new Infragistics.Win.Misc.UltraButton();
            this.lblRuta = new System.Windows.Forms.Label();
            this.ultraGridListstadoPersona = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.splitContainerPersona = new System.Windows.Forms.SplitContainer();
            this.ultraButtonNewPersona = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAddPersona = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteApellido = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraButtonModificarPersona = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox8 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceprofesion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraButtonDeletePersona = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox7 = new Infragistics.Win.Misc.UltraGroupBox();
            this.udtfechanacimiento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteNombres = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uneLimitecatastrofico = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteCedula = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucetipotrabajo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.splitContainerBeneficiarios = new System.Windows.Forms.SplitContainer();
            this.ultraButtonNewDetalle = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonAgregarDetalle = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonModificarDetalle = new Infragistics.Win.Misc.UltraButton();
            this.ultraButtonDeleteDetalle = new Infragistics.Win.Misc.UltraButton();
            this.ugbBeneficiario = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteNombreBeneficiario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox10 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uneParticipacion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGridBeneficiarios = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAnexo)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturas)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).BeginInit();
            this.ugbInformacion.SuspendLayout();
            this.panel100o1000.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCobertura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridListstadoPersona)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPersona)).BeginInit();
            this.splitContainerPersona.Panel1.SuspendLayout();
            this.splitContainerPersona.Panel2.SuspendLayout();
            this.splitContainerPersona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).BeginInit();
            this.ultraGroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceprofesion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).BeginInit();
            this.ultraGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtfechanacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneLimitecatastrofico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCedula)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucetipotrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBeneficiarios)).BeginInit();
            this.splitContainerBeneficiarios.Panel1.SuspendLayout();
            this.splitContainerBeneficiarios.Panel2.SuspendLayout();
            this.splitContainerBeneficiarios.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBeneficiario)).BeginInit();
            this.ugbBeneficiario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombreBeneficiario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).BeginInit();
            this.ultraGroupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneParticipacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBeneficiarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).BeginInit();
            this.ultraTabControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugCoberturasAnexo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(541, 230);
            // 
            // ugCoberturasAnexo
            // 
            this.ugCoberturasAnexo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasAnexo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ugCoberturasAnexo.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugCoberturasAnexo.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugCoberturasAnexo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCoberturasAnexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturasAnexo.Location = new System.Drawing.Point(0, 0);
            this.ugCoberturasAnexo.Name = "ugCoberturasAnexo";
            this.ugCoberturasAnexo.Size = new System.Drawing.Size(541, 230);
            this.ugCoberturasAnexo.TabIndex = 11;
            this.ugCoberturasAnexo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCoberturas_InitializeLayout);
            this.ugCoberturasAnexo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCoberturas_InitializeRow);
            this.ugCoberturasAnexo.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCoberturas_AfterSelectChange);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugCoberturas);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(541, 230);
            // 
            // ugCoberturas
            // 
            this.ugCoberturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCoberturas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCoberturas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ugCoberturas.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugCoberturas.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturas.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugCoberturas.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugCoberturas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCoberturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturas.Location = new System.Drawing.Point(0, 0);
            this.ugCoberturas.Name = "ugCoberturas";
            this.ugCoberturas.Size = new System.Drawing.Size(541, 230);
            this.ugCoberturas.TabIndex = 10;
            this.ugCoberturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCoberturas_InitializeLayout);
            this.ugCoberturas.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCoberturas_InitializeRow);
            this.ugCoberturas.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCoberturas_AfterSelectChange);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.tableLayoutPanel1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(551, 406);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraTabControl1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 35.62005F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 64.37994F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(551, 406);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ugbInformacion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(551, 144);
            this.panel1.TabIndex = 84;
            // 
            // ugbInformacion
            // 
            appearance3.FontData.BoldAsString = "True";
            this.ugbInformacion.Appearance = appearance3;
            this.ugbInformacion.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(4));
            this.ugbInformacion.Controls.Add(this.panel100o1000);
            this.ugbInformacion.Controls.Add(this.ubtnSublimites);
            this.ugbInformacion.Controls.Add(this.ubtnBuscarCobertura);
            this.ugbInformacion.Controls.Add(this.uteCobertura);
            this.ugbInformacion.Controls.Add(this.uteDescripcion);
            this.ugbInformacion.Controls.Add(this.ultraLabel4);
            this.ugbInformacion.Controls.Add(this.uckeCalcularTasa);
            this.ugbInformacion.Controls.Add(this.ubtnModificar);
            this.ugbInformacion.Controls.Add(this.ubtnAgregar);
            this.ugbInformacion.Controls.Add(this.ubtnRemover);
            this.ugbInformacion.Controls.Add(this.uosSumaPrima);
            this.ugbInformacion.Controls.Add(this.uosSumaValorAsegurado);
            this.ugbInformacion.Controls.Add(this.ultraLabel3);
            this.ugbInformacion.Controls.Add(this.ultraLabel1);
            this.ugbInformacion.Controls.Add(this.ultraLabel2);
            this.ugbInformacion.Controls.Add(this.ultraLabel39);
            this.ugbInformacion.Controls.Add(this.ultraLabel38);
            this.ugbInformacion.Controls.Add(this.ultraLabel37);
            this.ugbInformacion.Controls.Add(this.uneTasa);
            this.ugbInformacion.Controls.Add(this.unePrima);
            this.ugbInformacion.Controls.Add(this.uneMonto);
            this.ugbInformacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbInformacion.Location = new System.Drawing.Point(3, 3);
            this.ugbInformacion.MaximumSize = new System.Drawing.Size(600, 0);
            this.ugbInformacion.MinimumSize = new System.Drawing.Size(400, 0);
            this.ugbInformacion.Name = "ugbInformacion";
            this.ugbInformacion.Size = new System.Drawing.Size(545, 138);
            this.ugbInformacion.TabIndex = 82;
            // 
            // panel100o1000
            // 
            this.panel100o1000.Controls.Add(this.rbtnX100);
            this.panel100o1000.Controls.Add(this.rbtnX1000);
            this.panel100o1000.Location = new System.Drawing.Point(189, 70);
            this.panel100o1000.Name = "panel100o1000";
            this.panel100o1000.Size = new System.Drawing.Size(109, 21);
            this.panel100o1000.TabIndex = 94;
            // 
            // rbtnX100
            // 
            this.rbtnX100.AutoSize = true;
            this.rbtnX100.Checked = true;
            this.rbtnX100.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnX100.Location = new System.Drawing.Point(3, 3);
            this.rbtnX100.Name = "rbtnX100";
            this.rbtnX100.Size = new System.Drawing.Size(34, 17);
            this.rbtnX100.TabIndex = 5;
            this.rbtnX100.TabStop = true;
            this.rbtnX100.Text = "%";
            this.rbtnX100.UseVisualStyleBackColor = true;
            // 
            // rbtnX1000
            // 
            this.rbtnX1000.AutoSize = true;
            this.rbtnX1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnX1000.Location = new System.Drawing.Point(48, 3);
            this.rbtnX1000.Name = "rbtnX1000";
            this.rbtnX1000.Size = new System.Drawing.Size(50, 17);
            this.rbtnX1000.TabIndex = 6;
            this.rbtnX1000.Text = "°/oo";
            this.rbtnX1000.UseVisualStyleBackColor = true;
            // 
            // ubtnSublimites
            // 
            this.ubtnSublimites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnSublimites.Enabled = false;
            this.ubtnSublimites.Location = new System.Drawing.Point(465, 23);
            this.ubtnSublimites.Name = "ubtnSublimites";
            this.ubtnSublimites.Size = new System.Drawing.Size(75, 23);
            this.ubtnSublimites.TabIndex = 93;
            this.ubtnSublimites.Text = "SubLimites";
            this.ubtnSublimites.Click += new System.EventHandler(this.ubtnSublimites_Click);
            // 
            // ubtnBuscarCobertura
            // 
            this.ubtnBuscarCobertura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BackColor2 = System.Drawing.Color.Transparent;
            appearance4.Image = "FindHS.png";
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnBuscarCobertura.Appearance = appearance4;
            this.ubtnBuscarCobertura.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(16));
            this.ubtnBuscarCobertura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnBuscarCobertura.ImageList = this.imageList1;
            this.ubtnBuscarCobertura.Location = new System.Drawing.Point(465, 1);
            this.ubtnBuscarCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnBuscarCobertura.Name = "ubtnBuscarCobertura";
            this.ubtnBuscarCobertura.ShowFocusRect = false;
            this.ubtnBuscarCobertura.ShowOutline = false;
            this.ubtnBuscarCobertura.Size = new System.Drawing.Size(21, 21);
            this.ubtnBuscarCobertura.TabIndex = 92;
            this.ubtnBuscarCobertura.Click += new System.EventHandler(this.ubtnBuscarCobertura_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "project.png");
            this.imageList1.Images.SetKeyName(1, "saveHS.png");
            this.imageList1.Images.SetKeyName(2, "edit.png");
            this.imageList1.Images.SetKeyName(3, "DeleteHS.png");
            this.imageList1.Images.SetKeyName(4, "Edit_UndoHS.png");
            this.imageList1.Images.SetKeyName(5, "FindHS.png");
            this.imageList1.Images.SetKeyName(6, "file print2.png");
            this.imageList1.Images.SetKeyName(7, "help.gif");
            this.imageList1.Images.SetKeyName(8, "gohome.png");
            this.imageList1.Images.SetKeyName(9, "file open2.png");
            this.imageList1.Images.SetKeyName(10, "arrow-left-ini.PNG");
            this.imageList1.Images.SetKeyName(11, "arrow-left.PNG");
            this.imageList1.Images.SetKeyName(12, "arrow-right.PNG");
            this.imageList1.Images.SetKeyName(13, "arrow-right-end.PNG");
            this.imageList1.Images.SetKeyName(14, "window add.png");
            this.imageList1.Images.SetKeyName(15, "window.png");
            this.imageList1.Images.SetKeyName(16, "file zoom.png");
            // 
            // uteCobertura
            // 
            this.uteCobertura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uteCobertura.Location = new System.Drawing.Point(88, 1);
            this.uteCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.uteCobertura.Name = "uteCobertura";
            this.uteCobertura.ReadOnly = true;
            this.uteCobertura.Size = new System.Drawing.Size(375, 21);
            this.uteCobertura.TabIndex = 91;
            this.uteCobertura.TabStop = false;
            this.uteCobertura.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescripcion.Location = new System.Drawing.Point(88, 24);
            this.uteDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.uteDescripcion.MaxLength = 70;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(375, 21);
            this.uteDescripcion.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(2, 23);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel4.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel4.TabIndex = 88;
            this.ultraLabel4.Text = "Descripción";
            // 
            // uckeCalcularTasa
            // 
            this.uckeCalcularTasa.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uckeCalcularTasa.Location = new System.Drawing.Point(192, 94);
            this.uckeCalcularTasa.Margin = new System.Windows.Forms.Padding(1);
            this.uckeCalcularTasa.Name = "uckeCalcularTasa";
            this.uckeCalcularTasa.Size = new System.Drawing.Size(14, 20);
            this.uckeCalcularTasa.TabIndex = 84;
            this.uckeCalcularTasa.CheckedChanged += new System.EventHandler(this.uckeCalcularTasa_CheckedChanged);
            // 
            // ubtnModificar
            // 
            this.ubtnModificar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BackColor2 = System.Drawing.Color.Transparent;
            appearance23.Image = resources.GetObject("appearance23.Image");
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnModificar.Appearance = appearance23;
            this.ubtnModificar.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(16));
            this.ubtnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnModificar.Enabled = false;
            this.ubtnModificar.Location = new System.Drawing.Point(488, 1);
            this.ubtnModificar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.ShowFocusRect = false;
            this.ubtnModificar.ShowOutline = false;
            this.ubtnModificar.Size = new System.Drawing.Size(21, 21);
            this.ubtnModificar.TabIndex = 7;
            this.ubtnModificar.Visible = false;
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // ubtnAgregar
            // 
            this.ubtnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.Image = resources.GetObject("appearance16.Image");
            appearance16.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance16.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnAgregar.Appearance = appearance16;
            this.ubtnAgregar.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(16));
            this.ubtnAgregar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnAgregar.Enabled = false;
            this.ubtnAgregar.Location = new System.Drawing.Point(486, 1);
            this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.ShowFocusRect = false;
            this.ubtnAgregar.ShowOutline = false;
            this.ubtnAgregar.Size = new System.Drawing.Size(21, 21);
            this.ubtnAgregar.TabIndex = 8;
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ubtnRemover
            // 
            this.ubtnRemover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.Image = resources.GetObject("appearance17.Image");
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance17.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnRemover.Appearance = appearance17;
            this.ubtnRemover.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(16));
            this.ubtnRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnRemover.Enabled = false;
            this.ubtnRemover.Location = new System.Drawing.Point(510, 1);
            this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.ShowFocusRect = false;
            this.ubtnRemover.ShowOutline = false;
            this.ubtnRemover.Size = new System.Drawing.Size(21, 21);
            this.ubtnRemover.TabIndex = 9;
            this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // uosSumaPrima
            // 
            this.uosSumaPrima.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.uosSumaPrima.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosSumaPrima.ItemSpacingVertical = 4;
            this.uosSumaPrima.Location = new System.Drawing.Point(431, 94);
            this.uosSumaPrima.Margin = new System.Windows.Forms.Padding(1);
            this.uosSumaPrima.Name = "uosSumaPrima";
            this.uosSumaPrima.Size = new System.Drawing.Size(77, 18);
            this.uosSumaPrima.TabIndex = 6;
            this.uosSumaPrima.ValueChanged += new System.EventHandler(this.uosSumaPrima_ValueChanged);
            // 
            // uosSumaValorAsegurado
            // 
            this.uosSumaValorAsegurado.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "Si";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "No";
            this.uosSumaValorAsegurado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uosSumaValorAsegurado.ItemSpacingVertical = 4;
            this.uosSumaValorAsegurado.Location = new System.Drawing.Point(431, 48);
            this.uosSumaValorAsegurado.Margin = new System.Windows.Forms.Padding(1);
            this.uosSumaValorAsegurado.Name = "uosSumaValorAsegurado";
            this.uosSumaValorAsegurado.Size = new System.Drawing.Size(77, 18);
            this.uosSumaValorAsegurado.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(315, 91);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(114, 24);
            this.ultraLabel3.TabIndex = 79;
            this.ultraLabel3.Text = "Suma Prima";
            // 
            // ultraLabel1
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance7;
            this.ultraLabel1.Location = new System.Drawing.Point(2, 1);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel1.TabIndex = 79;
            this.ultraLabel1.Text = "Cobertura";
            // 
            // ultraLabel2
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.Location = new System.Drawing.Point(306, 45);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(123, 24);
            this.ultraLabel2.TabIndex = 79;
            this.ultraLabel2.Text = "Suma Valor Asegurado";
            // 
            // ultraLabel39
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance9;
            this.ultraLabel39.Location = new System.Drawing.Point(2, 47);
            this.ultraLabel39.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel39.TabIndex = 79;
            this.ultraLabel39.Text = "Monto Máximo";
            // 
            // ultraLabel38
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel38.Appearance = appearance10;
            this.ultraLabel38.Location = new System.Drawing.Point(39, 94);
            this.ultraLabel38.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel38.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel38.TabIndex = 78;
            this.ultraLabel38.Text = "Prima";
            // 
            // ultraLabel37
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel37.Appearance = appearance11;
            this.ultraLabel37.Location = new System.Drawing.Point(44, 71);
            this.ultraLabel37.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel37.Size = new System.Drawing.Size(38, 19);
            this.ultraLabel37.TabIndex = 76;
            this.ultraLabel37.Text = "Tasa";
            // 
            // uneTasa
            // 
            this.uneTasa.Location = new System.Drawing.Point(88, 70);
            this.uneTasa.Margin = new System.Windows.Forms.Padding(1);
            this.uneTasa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneTasa.MaskInput = "n,nnn.nnnn";
            this.uneTasa.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.uneTasa.MinValue = 0;
            this.uneTasa.Name = "uneTasa";
            this.uneTasa.Nullable = true;
            this.uneTasa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneTasa.PromptChar = ' ';
            this.uneTasa.Size = new System.Drawing.Size(100, 21);
            this.uneTasa.TabIndex = 4;
            this.uneTasa.ValueChanged += new System.EventHandler(this.uneTasa_ValueChanged);
            this.uneTasa.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.uneTasa.Leave += new System.EventHandler(this.uneTasa_Leave);
            // 
            // unePrima
            // 
            this.unePrima.FormatString = "";
            this.unePrima.Location = new System.Drawing.Point(88, 93);
            this.unePrima.Margin = new System.Windows.Forms.Padding(1);
            this.unePrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.unePrima.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.unePrima.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.unePrima.MinValue = 0;
            this.unePrima.Name = "unePrima";
            this.unePrima.Nullable = true;
            this.unePrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unePrima.PromptChar = ' ';
            this.unePrima.ReadOnly = true;
            this.unePrima.Size = new System.Drawing.Size(100, 21);
            this.unePrima.TabIndex = 5;
            this.unePrima.ValueChanged += new System.EventHandler(this.unePrima_ValueChanged);
            this.unePrima.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.unePrima.Leave += new System.EventHandler(this.unePrima_Leave);
            // 
            // uneMonto
            // 
            this.uneMonto.FormatString = "";
            this.uneMonto.Location = new System.Drawing.Point(88, 47);
            this.uneMonto.Margin = new System.Windows.Forms.Padding(1);
            this.uneMonto.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneMonto.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.uneMonto.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.uneMonto.MinValue = 0;
            this.uneMonto.Name = "uneMonto";
            this.uneMonto.Nullable = true;
            this.uneMonto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneMonto.PromptChar = ' ';
            this.uneMonto.Size = new System.Drawing.Size(100, 21);
            this.uneMonto.TabIndex = 3;
            this.uneMonto.ValueChanged += new System.EventHandler(this.uneMonto_ValueChanged);
            this.uneMonto.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.uneMonto.Leave += new System.EventHandler(this.uneMonto_Leave);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 147);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(545, 256);
            this.ultraTabControl1.TabIndex = 85;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Anexo";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Acumulado";
            ultraTab2.Visible = false;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(541, 230);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.splitContainer3);
            this.ultraTabPageControl4.Controls.Add(this.ultraExpandableGroupBox1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(551, 406);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 21);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.ultraButtonCargarExcel);
            this.splitContainer3.Panel1.Controls.Add(this.lblRuta);
            this.splitContainer3.Panel2.Controls.Add(this.ultraGridListstadoPersona);
            this.splitContainer3.Size = new System.Drawing.Size(551, 385);
            this.splitContainer3.SplitterDistance = 25;
            this.splitContainer3.TabIndex = 14;
            // 
            // ultraButtonCargarExcel
            // 
            this.ultraButtonCargarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.Image = resources.GetObject("appearance15.Image");
            appearance15.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance15.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ultraButtonCargarExcel.Appearance = appearance15;
            this.ultraButtonCargarExcel.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(16));
            this.ultraButtonCargarExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraButtonCargarExcel.Enabled = false;
            this.ultraButtonCargarExcel.Location = new System.Drawing.Point(9, 2);
            this.ultraButtonCargarExcel.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonCargarExcel.Name = "ultraButtonCargarExcel";
            this.ultraButtonCargarExcel.ShowFocusRect = false;
            this.ultraButtonCargarExcel.ShowOutline = false;
            this.ultraButtonCargarExcel.Size = new System.Drawing.Size(21, 21);
            this.ultraButtonCargarExcel.TabIndex = 8;
            this.ultraButtonCargarExcel.Visible = false;
            // 
            // lblRuta
            // 
            this.lblRuta.AutoSize = true;
            this.lblRuta.Location = new System.Drawing.Point(35, 6);
            this.lblRuta.Name = "lblRuta";
            this.lblRuta.Size = new System.Drawing.Size(0, 13);
            this.lblRuta.TabIndex = 0;
            // 
            // ultraGridListstadoPersona
            // 
            this.ultraGridListstadoPersona.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGridListstadoPersona.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridListstadoPersona.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridListstadoPersona.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridListstadoPersona.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance12.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ultraGridListstadoPersona.DisplayLayout.Override.RowAlternateAppearance = appearance12;
            this.ultraGridListstadoPersona.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridListstadoPersona.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridListstadoPersona.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridListstadoPersona.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ultraGridListstadoPersona.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridListstadoPersona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridListstadoPersona.Location = new System.Drawing.Point(0, 0);
            this.ultraGridListstadoPersona.Name = "ultraGridListstadoPersona";
            this.ultraGridListstadoPersona.Size = new System.Drawing.Size(551, 356);
            this.ultraGridListstadoPersona.TabIndex = 12;
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(551, 403);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(551, 21);
            this.ultraExpandableGroupBox1.TabIndex = 13;
            this.ultraExpandableGroupBox1.Text = "Registro de personas";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.splitContainerPersona);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(545, 381);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // splitContainerPersona
            // 
            this.splitContainerPersona.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerPersona.Location = new System.Drawing.Point(0, 0);
            this.splitContainerPersona.Name = "splitContainerPersona";
            this.splitContainerPersona.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraButtonNewPersona);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraButtonAddPersona);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraGroupBox4);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraButtonModificarPersona);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraGroupBox8);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraButtonDeletePersona);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraGroupBox7);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraGroupBox5);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraGroupBox2);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraGroupBox6);
            this.splitContainerPersona.Panel1.Controls.Add(this.ultraGroupBox1);
            this.splitContainerPersona.Panel2.Controls.Add(this.splitContainerBeneficiarios);
            this.splitContainerPersona.Size = new System.Drawing.Size(545, 381);
            this.splitContainerPersona.SplitterDistance = 122;
            this.splitContainerPersona.TabIndex = 98;
            // 
            // ultraButtonNewPersona
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColor2 = System.Drawing.Color.Transparent;
            appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance13.Image = "project.png";
            this.ultraButtonNewPersona.Appearance = appearance13;
            this.ultraButtonNewPersona.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.ultraButtonNewPersona.ImageList = this.imageList1;
            this.ultraButtonNewPersona.Location = new System.Drawing.Point(150, 93);
            this.ultraButtonNewPersona.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonNewPersona.Name = "ultraButtonNewPersona";
            this.ultraButtonNewPersona.Size = new System.Drawing.Size(24, 22);
            this.ultraButtonNewPersona.TabIndex = 96;
            this.ultraButtonNewPersona.Click += new System.EventHandler(this.ultraButtonNewPersona_Click);
            // 
            // ultraButtonAddPersona
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.BackColor2 = System.Drawing.Color.Transparent;
            appearance40.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance40.Image = resources.GetObject("appearance40.Image");
            this.ultraButtonAddPersona.Appearance = appearance40;
            this.ultraButtonAddPersona.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.ultraButtonAddPersona.Location = new System.Drawing.Point(174, 93);
            this.ultraButtonAddPersona.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonAddPersona.Name = "ultraButtonAddPersona";
            this.ultraButtonAddPersona.Size = new System.Drawing.Size(24, 22);
            this.ultraButtonAddPersona.TabIndex = 97;
            // 
            // ultraGroupBox4
            // 
            this.ultraGroupBox4.Controls.Add(this.uteApellido);
            this.ultraGroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(254, 37);
            this.ultraGroupBox4.TabIndex = 91;
            this.ultraGroupBox4.Text = "Apellidos";
            // 
            // uteApellido
            // 
            this.uteApellido.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteApellido.Location = new System.Drawing.Point(3, 16);
            this.uteApellido.MaxLength = 100;
            this.uteApellido.Name = "uteApellido";
            this.uteApellido.Size = new System.Drawing.Size(248, 21);
            this.uteApellido.TabIndex = 3;
            // 
            // ultraButtonModificarPersona
            // 
            appearance97.BackColor = System.Drawing.Color.Transparent;
            appearance97.BackColor2 = System.Drawing.Color.Transparent;
            appearance97.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance97.Image = resources.GetObject("appearance97.Image");
            this.ultraButtonModificarPersona.Appearance = appearance97;
            this.ultraButtonModificarPersona.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.ultraButtonModificarPersona.Enabled = false;
            this.ultraButtonModificarPersona.Location = new System.Drawing.Point(198, 93);
            this.ultraButtonModificarPersona.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonModificarPersona.Name = "ultraButtonModificarPersona";
            this.ultraButtonModificarPersona.Size = new System.Drawing.Size(24, 22);
            this.ultraButtonModificarPersona.TabIndex = 94;
            // 
            // ultraGroupBox8
            // 
            this.ultraGroupBox8.Controls.Add(this.uceprofesion);
            this.ultraGroupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox8.Location = new System.Drawing.Point(261, 43);
            this.ultraGroupBox8.Name = "ultraGroupBox8";
            this.ultraGroupBox8.Size = new System.Drawing.Size(123, 37);
            this.ultraGroupBox8.TabIndex = 96;
            this.ultraGroupBox8.Text = "Profesión";
            // 
            // uceprofesion
            // 
            this.uceprofesion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.uceprofesion.Dock = System.Windows.Forms.DockStyle.Top;
            this.uceprofesion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceprofesion.Location = new System.Drawing.Point(3, 16);
            this.uceprofesion.Name = "uceprofesion";
            this.uceprofesion.Size = new System.Drawing.Size(117, 21);
            this.uceprofesion.TabIndex = 7;
            // 
            // ultraButtonDeletePersona
            // 
            appearance98.BackColor = System.Drawing.Color.Transparent;
            appearance98.BackColor2 = System.Drawing.Color.Transparent;
            appearance98.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance98.Image = resources.GetObject("appearance98.Image");
            this.ultraButtonDeletePersona.Appearance = appearance98;
            this.ultraButtonDeletePersona.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.ultraButtonDeletePersona.Enabled = false;
            this.ultraButtonDeletePersona.Location = new System.Drawing.Point(222, 93);
            this.ultraButtonDeletePersona.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonDeletePersona.Name = "ultraButtonDeletePersona";
            this.ultraButtonDeletePersona.Size = new System.Drawing.Size(24, 22);
            this.ultraButtonDeletePersona.TabIndex = 95;
            this.ultraButtonDeletePersona.Click += new System.EventHandler(this.ultraButtonDeletePersona_Click);
            // 
            // ultraGroupBox7
            // 
            this.ultraGroupBox7.Controls.Add(this.udtfechanacimiento);
            this.ultraGroupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox7.Location = new System.Drawing.Point(3, 42);
            this.ultraGroupBox7.Name = "ultraGroupBox7";
            this.ultraGroupBox7.Size = new System.Drawing.Size(124, 37);
            this.ultraGroupBox7.TabIndex = 94;
            this.ultraGroupBox7.Text = "Fec. Nacimiento";
            // 
            // udtfechanacimiento
            // 
            this.udtfechanacimiento.Dock = System.Windows.Forms.DockStyle.Top;
            this.udtfechanacimiento.Location = new System.Drawing.Point(3, 16);
            this.udtfechanacimiento.Name = "udtfechanacimiento";
            this.udtfechanacimiento.Size = new System.Drawing.Size(118, 21);
            this.udtfechanacimiento.TabIndex = 5;
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.uteNombres);
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox5.Location = new System.Drawing.Point(258, 4);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(253, 37);
            this.ultraGroupBox5.TabIndex = 92;
            this.ultraGroupBox5.Text = "Nombres";
            // 
            // uteNombres
            // 
            this.uteNombres.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteNombres.Location = new System.Drawing.Point(3, 16);
            this.uteNombres.MaxLength = 100;
            this.uteNombres.Name = "uteNombres";
            this.uteNombres.Size = new System.Drawing.Size(247, 21);
            this.uteNombres.TabIndex = 4;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.uneLimitecatastrofico);
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(5, 81);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(124, 37);
            this.ultraGroupBox2.TabIndex = 93;
            this.ultraGroupBox2.Text = "Límite catostrofico";
            // 
            // uneLimitecatastrofico
            // 
            this.uneLimitecatastrofico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uneLimitecatastrofico.FormatString = "";
            this.uneLimitecatastrofico.Location = new System.Drawing.Point(3, 16);
            this.uneLimitecatastrofico.Margin = new System.Windows.Forms.Padding(1);
            this.uneLimitecatastrofico.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneLimitecatastrofico.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            this.uneLimitecatastrofico.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.uneLimitecatastrofico.MinValue = 0;
            this.uneLimitecatastrofico.Name = "uneLimitecatastrofico";
            this.uneLimitecatastrofico.Nullable = true;
            this.uneLimitecatastrofico.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneLimitecatastrofico.PromptChar = ' ';
            this.uneLimitecatastrofico.Size = new System.Drawing.Size(118, 21);
            this.uneLimitecatastrofico.TabIndex = 4;
            // 
            // ultraGroupBox6
            // 
            this.ultraGroupBox6.Controls.Add(this.uteCedula);
            this.ultraGroupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox6.Location = new System.Drawing.Point(127, 42);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(121, 37);
            this.ultraGroupBox6.TabIndex = 95;
            this.ultraGroupBox6.Text = "# Cedula";
            // 
            // uteCedula
            // 
            this.uteCedula.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteCedula.Location = new System.Drawing.Point(3, 16);
            this.uteCedula.MaxLength = 13;
            this.uteCedula.Name = "uteCedula";
            this.uteCedula.Size = new System.Drawing.Size(115, 21);
            this.uteCedula.TabIndex = 6;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ucetipotrabajo);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(385, 43);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(123, 37);
            this.ultraGroupBox1.TabIndex = 97;
            this.ultraGroupBox1.Text = "Tipo de trabajo";
            // 
            // ucetipotrabajo
            // 
            this.ucetipotrabajo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2003;
            this.ucetipotrabajo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucetipotrabajo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.ucetipotrabajo.Location = new System.Drawing.Point(3, 16);
            this.ucetipotrabajo.Name = "ucetipotrabajo";
            this.ucetipotrabajo.Size = new System.Drawing.Size(117, 21);
            this.ucetipotrabajo.TabIndex = 7;
            // 
            // splitContainerBeneficiarios
            // 
            this.splitContainerBeneficiarios.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainerBeneficiarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerBeneficiarios.Enabled = false;
            this.splitContainerBeneficiarios.Location = new System.Drawing.Point(0, 0);
            this.splitContainerBeneficiarios.Name = "splitContainerBeneficiarios";
            this.splitContainerBeneficiarios.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainerBeneficiarios.Panel1.Controls.Add(this.ultraButtonNewDetalle);
            this.splitContainerBeneficiarios.Panel1.Controls.Add(this.ultraButtonAgregarDetalle);
            this.splitContainerBeneficiarios.Panel1.Controls.Add(this.ultraButtonModificarDetalle);
            this.splitContainerBeneficiarios.Panel1.Controls.Add(this.ultraButtonDeleteDetalle);
            this.splitContainerBeneficiarios.Panel1.Controls.Add(this.ugbBeneficiario);
            this.splitContainerBeneficiarios.Panel1.Controls.Add(this.ultraGroupBox10);
            this.splitContainerBeneficiarios.Panel2.Controls.Add(this.ultraGridBeneficiarios);
            this.splitContainerBeneficiarios.Size = new System.Drawing.Size(545, 255);
            this.splitContainerBeneficiarios.SplitterDistance = 43;
            this.splitContainerBeneficiarios.TabIndex = 94;
            // 
            // ultraButtonNewDetalle
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BackColor2 = System.Drawing.Color.Transparent;
            appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance14.Image = "project.png";
            this.ultraButtonNewDetalle.Appearance = appearance14;
            this.ultraButtonNewDetalle.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.ultraButtonNewDetalle.ImageList = this.imageList1;
            this.ultraButtonNewDetalle.Location = new System.Drawing.Point(426, 9);
            this.ultraButtonNewDetalle.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonNewDetalle.Name = "ultraButtonNewDetalle";
            this.ultraButtonNewDetalle.Size = new System.Drawing.Size(24, 22);
            this.ultraButtonNewDetalle.TabIndex = 96;
            this.ultraButtonNewDetalle.Click += new System.EventHandler(this.ultraButtonNewDetalle_Click);
            // 
            // ultraButtonAgregarDetalle
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance19.Image = resources.GetObject("appearance19.Image");
            this.ultraButtonAgregarDetalle.Appearance = appearance19;
            this.ultraButtonAgregarDetalle.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.ultraButtonAgregarDetalle.Location = new System.Drawing.Point(450, 9);
            this.ultraButtonAgregarDetalle.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonAgregarDetalle.Name = "ultraButtonAgregarDetalle";
            this.ultraButtonAgregarDetalle.Size = new System.Drawing.Size(24, 22);
            this.ultraButtonAgregarDetalle.TabIndex = 97;
            this.ultraButtonAgregarDetalle.Click += new System.EventHandler(this.ultraButtonAgregarDetalle_Click);
            // 
            // ultraButtonModificarDetalle
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance21.Image = resources.GetObject("appearance21.Image");
            this.ultraButtonModificarDetalle.Appearance = appearance21;
            this.ultraButtonModificarDetalle.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.ultraButtonModificarDetalle.Enabled = false;
            this.ultraButtonModificarDetalle.Location = new System.Drawing.Point(474, 9);
            this.ultraButtonModificarDetalle.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonModificarDetalle.Name = "ultraButtonModificarDetalle";
            this.ultraButtonModificarDetalle.Size = new System.Drawing.Size(24, 22);
            this.ultraButtonModificarDetalle.TabIndex = 94;
            this.ultraButtonModificarDetalle.Click += new System.EventHandler(this.ultraButtonModificarDetalle_Click);
            // 
            // ultraButtonDeleteDetalle
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BackColor2 = System.Drawing.Color.Transparent;
            appearance22.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance22.Image = resources.GetObject("appearance22.Image");
            this.ultraButtonDeleteDetalle.Appearance = appearance22;
            this.ultraButtonDeleteDetalle.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.ultraButtonDeleteDetalle.Enabled = false;
            this.ultraButtonDeleteDetalle.Location = new System.Drawing.Point(498, 9);
            this.ultraButtonDeleteDetalle.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButtonDeleteDetalle.Name = "ultraButtonDeleteDetalle";
            this.ultraButtonDeleteDetalle.Size = new System.Drawing.Size(24, 22);
            this.ultraButtonDeleteDetalle.TabIndex = 95;
            this.ultraButtonDeleteDetalle.Click += new System.EventHandler(this.ultraButtonDeleteDetalle_Click);
            // 
            // ugbBeneficiario
            // 
            this.ugbBeneficiario.Controls.Add(this.uteNombreBeneficiario);
            this.ugbBeneficiario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbBeneficiario.Location = new System.Drawing.Point(3, 2);
            this.ugbBeneficiario.Name = "ugbBeneficiario";
            this.ugbBeneficiario.Size = new System.Drawing.Size(253, 37);
            this.ugbBeneficiario.TabIndex = 92;
            this.ugbBeneficiario.Text = "Nombres";
            // 
            // uteNombreBeneficiario
            // 
            this.uteNombreBeneficiario.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteNombreBeneficiario.Location = new System.Drawing.Point(3, 16);
            this.uteNombreBeneficiario.MaxLength = 100;
            this.uteNombreBeneficiario.Name = "uteNombreBeneficiario";
            this.uteNombreBeneficiario.Size = new System.Drawing.Size(247, 21);
            this.uteNombreBeneficiario.TabIndex = 4;
            // 
            // ultraGroupBox10
            // 
            this.ultraGroupBox10.Controls.Add(this.uneParticipacion);
            this.ultraGroupBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox10.Location = new System.Drawing.Point(261, 1);
            this.ultraGroupBox10.Name = "ultraGroupBox10";
            this.ultraGroupBox10.Size = new System.Drawing.Size(124, 37);
            this.ultraGroupBox10.TabIndex = 93;
            this.ultraGroupBox10.Text = "% Participación";
            // 
            // uneParticipacion
            // 
            this.uneParticipacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uneParticipacion.FormatString = "";
            this.uneParticipacion.Location = new System.Drawing.Point(3, 16);
            this.uneParticipacion.Margin = new System.Windows.Forms.Padding(1);
            this.uneParticipacion.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneParticipacion.MaskInput = "% nnn.nn";
            this.uneParticipacion.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneParticipacion.MinValue = 0;
            this.uneParticipacion.Name = "uneParticipacion";
            this.uneParticipacion.Nullable = true;
            this.uneParticipacion.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneParticipacion.PromptChar = ' ';
            this.uneParticipacion.Size = new System.Drawing.Size(118, 21);
            this.uneParticipacion.TabIndex = 4;
            // 
            // ultraGridBeneficiarios
            // 
            this.ultraGridBeneficiarios.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ultraGridBeneficiarios.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGridBeneficiarios.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridBeneficiarios.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGridBeneficiarios.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance18.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ultraGridBeneficiarios.DisplayLayout.Override.RowAlternateAppearance = appearance18;
            this.ultraGridBeneficiarios.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridBeneficiarios.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGridBeneficiarios.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGridBeneficiarios.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ultraGridBeneficiarios.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ultraGridBeneficiarios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGridBeneficiarios.Location = new System.Drawing.Point(0, 0);
            this.ultraGridBeneficiarios.Name = "ultraGridBeneficiarios";
            this.ultraGridBeneficiarios.Size = new System.Drawing.Size(541, 204);
            this.ultraGridBeneficiarios.TabIndex = 13;
            this.ultraGridBeneficiarios.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridBeneficiarios_InitializeLayout);
            // 
            // ultraGroupBox3
            // 
            appearance20.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance20;
            appearance24.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance24;
            this.ultraGroupBox3.Controls.Add(this.ultraTabControl2);
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(561, 451);
            this.ultraGroupBox3.TabIndex = 67;
            this.ultraGroupBox3.Text = "Información de las Coberturas del Item";
            // 
            // ultraTabControl2
            // 
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl2.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl2.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl2.Location = new System.Drawing.Point(3, 16);
            this.ultraTabControl2.Name = "ultraTabControl2";
            this.ultraTabControl2.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl2.Size = new System.Drawing.Size(555, 432);
            this.ultraTabControl2.TabIndex = 86;
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "Resumen de cobertura";
            ultraTab4.TabPage = this.ultraTabPageControl4;
            ultraTab4.Text = "Detalle de Cobertura";
            this.ultraTabControl2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(551, 406);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // UcItemCoberturasAdicionalesDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcItemCoberturasAdicionalesDetalle";
            this.Size = new System.Drawing.Size(560, 455);
            this.Load += new System.EventHandler(this.UcItemCoberturasAdicionales_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAnexo)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturas)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).EndInit();
            this.ugbInformacion.ResumeLayout(false);
            this.ugbInformacion.PerformLayout();
            this.panel100o1000.ResumeLayout(false);
            this.panel100o1000.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCobertura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridListstadoPersona)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.splitContainerPersona.Panel1.ResumeLayout(false);
            this.splitContainerPersona.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerPersona)).EndInit();
            this.splitContainerPersona.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox8)).EndInit();
            this.ultraGroupBox8.ResumeLayout(false);
            this.ultraGroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceprofesion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox7)).EndInit();
            this.ultraGroupBox7.ResumeLayout(false);
            this.ultraGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.udtfechanacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneLimitecatastrofico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCedula)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucetipotrabajo)).EndInit();
            this.splitContainerBeneficiarios.Panel1.ResumeLayout(false);
            this.splitContainerBeneficiarios.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerBeneficiarios)).EndInit();
            this.splitContainerBeneficiarios.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBeneficiario)).EndInit();
            this.ugbBeneficiario.ResumeLayout(false);
            this.ugbBeneficiario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombreBeneficiario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox10)).EndInit();
            this.ultraGroupBox10.ResumeLayout(false);
            this.ultraGroupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneParticipacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGridBeneficiarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl2)).EndInit();
            this.ultraTabControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        /// <summary>
        /// Grid bound to DtDatosAcumulados, on the Acumulado tab, which starts hidden.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCoberturas;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacion;
        /// <summary>
        /// The modify and add buttons sit at nearly the same spot. The reload shows one and hides
        /// the other, and the save-on-leave handlers choose the action from ubtnAgregar.Visible.
        /// </summary>
        public Infragistics.Win.Misc.UltraButton ubtnModificar;
        public Infragistics.Win.Misc.UltraButton ubtnAgregar;
        public Infragistics.Win.Misc.UltraButton ubtnRemover;
        /// <summary>
        /// Item 0 is Si (true) and item 1 is No (false); only CheckedIndex 0 makes the premium
        /// formulas produce a nonzero premium.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaPrima;
        /// <summary>
        /// Si/No choice for adding the amount to the insured value, stored in incluirMonto.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaValorAsegurado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTasa;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMonto;
        /// <summary>
        /// When checked, the premium is typed and the rate is derived from it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeCalcularTasa;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        /// <summary>
        /// Grid bound to DtDatos, on the Anexo tab.
        /// </summary>
        public Infragistics.Win.UltraWinGrid.UltraGrid ugCoberturasAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.Misc.UltraButton ubtnBuscarCobertura;
        /// <summary>
        /// Read-only; Tag holds the selected coverage id and Value holds its name.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCobertura;
        private Infragistics.Win.Misc.UltraButton ubtnSublimites;
        /// <summary>
        /// Holds the percent and per-mille choice; hidden when the lock parameter is 1.
        /// </summary>
        private System.Windows.Forms.Panel panel100o1000;
        /// <summary>
        /// Checked means percent (base 100); otherwise the rate is per mille (base 1000).
        /// </summary>
        private System.Windows.Forms.RadioButton rbtnX100;
        private System.Windows.Forms.RadioButton rbtnX1000;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridListstadoPersona;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteApellido;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox7;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udtfechanacimiento;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLimitecatastrofico;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucetipotrabajo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCedula;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNombres;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox8;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceprofesion;
        private System.Windows.Forms.ImageList imageList1;
        /// <summary>
        /// Disabled until the new-person button creates the beneficiary table.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainerBeneficiarios;
        /// <summary>
        /// Tag holds the sec of the beneficiary last saved, or null in add mode.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugbBeneficiario;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteNombreBeneficiario;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox10;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneParticipacion;
        public Infragistics.Win.UltraWinGrid.UltraGrid ultraGridBeneficiarios;
        public Infragistics.Win.Misc.UltraButton ultraButtonNewDetalle;
        public Infragistics.Win.Misc.UltraButton ultraButtonAgregarDetalle;
        public Infragistics.Win.Misc.UltraButton ultraButtonModificarDetalle;
        public Infragistics.Win.Misc.UltraButton ultraButtonDeleteDetalle;
        private System.Windows.Forms.SplitContainer splitContainerPersona;
        public Infragistics.Win.Misc.UltraButton ultraButtonNewPersona;
        public Infragistics.Win.Misc.UltraButton ultraButtonAddPersona;
        public Infragistics.Win.Misc.UltraButton ultraButtonModificarPersona;
        public Infragistics.Win.Misc.UltraButton ultraButtonDeletePersona;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.Label lblRuta;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        public Infragistics.Win.Misc.UltraButton ultraButtonCargarExcel;
    }
}
