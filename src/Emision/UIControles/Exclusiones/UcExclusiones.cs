/*
 * Edits the exclusion rows of a policy. The control binds the current annex's "PolizaExclusiones"
 * table to the Anexo grid and the accumulated table to the Acumulado grid, whose tab is hidden.
 * Picking an exclusion, whether from a grid row or from the search form, stores its id in
 * txtExclusiones.Tag. ugexclusiones_AfterSelectChange then loads that exclusion's values and
 * decides, by document type, which fields and buttons are usable. Add, modify and remove write to
 * _dtDatos, then ask Poliza to recalculate and refresh the hosting PolizaVista. Monto and tasa
 * edits recompute prima, and with the check box set, prima edits recompute tasa.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasProcesos.Patrones.Observer;
using MdlPolizasProcesos;
using Infragistics.Win;
using static Utilidad.Enumeradores;

namespace MdlPolizasEmisionUI.Emision.UIControles.Exclusiones
{
    internal partial class UcExclusiones : UserControl, IObserver
    {
        /// <summary>
        /// Rows for the annex being edited; every add, modify and remove writes here, and the Anexo
        /// grid shows it through a DataView.
        /// </summary>
        private DataTable _dtDatos;
        /// <summary>
        /// Accumulated rows, only read here: they supply tasa and include flags when an exclusion
        /// is not yet in _dtDatos.
        /// </summary>
        private DataTable _dtDatosAcumulados;
        private EstadosAcciones _estilo;
        /// <summary>
        /// Set in Load from the host form; the add, modify and remove handlers call UpdatePoliza on
        /// it after each change, so they expect the host to be a PolizaVista.
        /// </summary>
        private PolizaVista _vista;

        public UcExclusiones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must be assigned before the control loads, because Load and every handler read it
        /// without a null check.
        /// </summary>
        public Poliza Poliza { get; set; }

        /// <summary>
        /// Setting the style reapplies it at once through CambiarEstilo; Load applies it again.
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
        /// The observer callback is empty, so policy notifications do not refresh this control.
        /// </summary>
        public void Update(Poliza poliza)
        {
        }

        private void UcExclusiones_Load(object sender, EventArgs e)
        {
            // In the designer there is no Poliza, so nothing below can run.
            if (DesignMode) return;

            _vista = FindForm() as PolizaVista;
            // Rehabilitation documents force the Ninguno style, which disables the entry group
            // whatever Estilo was set to.
            switch (Poliza.AnexoPrincipal.TipoDocumento)
            {
                case (int)TiposDocumento.Rehabilitacion:
                case (int)TiposDocumento.RehabilitacionDeAnulado:
                    _estilo = EstadosAcciones.Ninguno;
                    CambiarEstilo();
                    break;
            }

            CambiarEstilo();

            _dtDatos = Poliza.DatosDePoliza.Tables["PolizaExclusiones"];

            var dataView = new DataView(_dtDatos);
            ugExclusionesAnexo.DataSource = dataView;

            _dtDatosAcumulados = Poliza.DatosAcumuladosDePoliza.Tables["PolizaExclusiones"];
            dataView = new DataView(_dtDatosAcumulados);
            ugExclusiones.DataSource = dataView;


            // The inner if is the whole body of this one: default exclusions are loaded only for
            // groups other than "FI" and "VI", and only when the annex has no exclusions yet.
            if (Poliza.Referencias.Ramo.Grupo != "FI" && Poliza.Referencias.Ramo.Grupo != "VI")
            if (_dtDatos.Rows.Count == 0)
            {
                // Same positional order as the search parameters in btnAgregar_Click, with null in
                // the second slot and no exclusion list in the last.
                var parametros = new object[]
                                 {
                                     "1",
                                     null,
                                     "True",
                                     20,
                                     Poliza.AnexoPrincipal.CiaId,
                                     Poliza.AnexoPrincipal.Sucursal,
                                     Poliza.AnexoPrincipal.Ramo,
                                     null
                                 };

                var ds = Poliza.Traer_Filtrado("SOL_SEGURO_RAMOS_EXCLUSIONES_CI", parametros);
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Each default row is added with zero amounts, zero flags and estado "A".
                        foreach (DataRow dr in ds.Tables[0].Rows)
                            Agregarexclusion(dr);
                    }
                }

            }
            // With this flag set to 1, tasa, prima and the include options are hidden, and both
            // option sets are forced to index 1, the "No" item whose value is false.
            if (Poliza.ParametrosGenerales.BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uneTasa.Visible = false;
                unePrima.Visible = false;
                uckeCalcularTasa.Visible = false;
                ultraLabel2.Visible = false;
                ultraLabel3.Visible = false;
                uosSumaValorAsegurado.Visible = false;
                uosSumaValorAsegurado.CheckedIndex = 1;
                uosSumaPrima.Visible = false;
                uosSumaPrima.CheckedIndex = 1;
                ultraLabelTasa.Visible = false;
                ultraLabelPrima.Visible = false;
            }
        }

        /// <summary>
        /// Clears the tasa-from-prima check box, then reloads the entry fields for the exclusion
        /// held in the Tag.
        /// </summary>
        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            uckeCalcularTasa.Checked = false;
            ugexclusiones_AfterSelectChange();
        }

        /// <summary>
        /// Shared by both grids, so sender tells which one changed. Only a single selected row
        /// fills the entry panel; button states are not updated here.
        /// </summary>
        private void ugExclusiones_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            var grid = sender as UltraGrid;

            if (grid.Selected.Rows.Count != 1) return;

            var fila = ((DataRowView)grid.Selected.Rows[0].ListObject).Row;
            // The id goes into the Tag, where the other handlers parse it back with
            // Convert.ToInt32.
            var exclusionId = (int?)fila["exclusionId"].DBNullToNull();
            // The name comes from the unbound "exclusiones" column that InitializeRow fills, not
            // from the data row.
            var nomExclusion = Convert.ToString(grid.Selected.Rows[0].Cells["exclusiones"].Value);

            txtExclusiones.Tag = exclusionId;
            txtExclusiones.Text = nomExclusion;
            uteDescripcion.Text = fila["descripcion"].ToString();
            // Setting monto and then tasa fires their ValueChanged handlers, which recompute
            // prima; the last line then overwrites that result with the stored prima.
            uneMonto.Value = Convert.ToDecimal(grid.Selected.Rows[0].Cells["montoMaximo"].Value);
            uneTasa.Value = Convert.ToDecimal(grid.Selected.Rows[0].Cells["tasa"].Value);
            unePrima.Value = Convert.ToDecimal(grid.Selected.Rows[0].Cells["prima"].Value);
        }

        /// <summary>
        /// Reloads the entry panel for the id in the Tag and sets editability. It looks in _dtDatos
        /// first, then in the accumulated table, and the switch below reads whichever result
        /// filaPoliza holds last.
        /// </summary>
        private void ugexclusiones_AfterSelectChange()
        {
            DataRow[] filaPoliza;
            // Requires a non-null Tag; a null Tag throws here before any lookup.
            var exclusionId = Convert.ToInt32(txtExclusiones.Tag.ToString());

            try
            {
                // The handlers are detached while values load, so prima is not recomputed from a
                // half-loaded monto and tasa; the finally reattaches them even if a lookup throws.
                uneMonto.ValueChanged -= uneMonto_ValueChanged;
                uneTasa.ValueChanged -= uneTasa_ValueChanged;

                filaPoliza = _dtDatos.Select("exclusionId=" + exclusionId);

                if (filaPoliza.Length != 0)
                {
                    uteDescripcion.Value = filaPoliza[0]["descripcion"];
                    // Stored amounts carry the annex sign, so the editors show magnitudes: a
                    // stored -1500.00 loads as 1500.00.
                    uneMonto.Value = Math.Abs(Convert.ToDecimal(filaPoliza[0]["montoMaximo"].DBNullToNull()));
                    uneTasa.Value = Math.Abs(Convert.ToDecimal(filaPoliza[0]["tasa"].DBNullToNull()));
                    unePrima.Value = Math.Abs(Convert.ToDecimal(filaPoliza[0]["prima"].DBNullToNull()));
                    
                    uosSumaValorAsegurado.Value = filaPoliza[0]["incluirMonto"];
                    uosSumaPrima.Value = filaPoliza[0]["incluirPrima"];
                }
                else
                {
                    uteDescripcion.Value = "";
                    uneMonto.Value = 0;
                    unePrima.Value = 0;

                    // From here filaPoliza holds the accumulated match, and the switch below tests
                    // that result.
                    filaPoliza = _dtDatosAcumulados.Select("exclusionId=" + exclusionId);

                    if (filaPoliza.Length != 0)
                    {
                        uneTasa.Value = filaPoliza[0]["tasa"];
                        uosSumaValorAsegurado.Value = Convert.ToBoolean(filaPoliza[0]["incluirMonto"]);
                        uosSumaPrima.Value = Convert.ToBoolean(filaPoliza[0]["incluirPrima"]);
                    }
                    else
                    {
                        // With neither option selected, ubtnAgregar_Click refuses to add until the
                        // user picks Si or No.
                        uosSumaPrima.Value = null;
                        uosSumaValorAsegurado.Value = null;
                    }
                }
            }
            finally
            {
                uneMonto.ValueChanged += uneMonto_ValueChanged;
                uneTasa.ValueChanged += uneTasa_ValueChanged;
            }

            // For these types the fields are always editable. A match whose "anexo" equals the
            // current annex shows Modificar and enables Remover; a match from another annex shows
            // Agregar.
            switch (Poliza.AnexoPrincipal.TipoDocumento)
            {
                case (int)TiposDocumento.Emision:
                case (int)TiposDocumento.Endoso:
                case (int)TiposDocumento.CanceladoAnulado:
                    if (filaPoliza.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;

                        uosSumaPrima.Enabled = true;
                        uosSumaValorAsegurado.Enabled = true;
                        if (filaPoliza[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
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

                        uosSumaPrima.Enabled = true;
                        uosSumaValorAsegurado.Enabled = true;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;

                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                // Same as above when a match exists, but an exclusion found in neither table is
                // locked completely. RehabilitacionDeAnulado is not listed here and falls to
                // default.
                case (int)TiposDocumento.Cancelacion:
                case (int)TiposDocumento.Rehabilitacion:
                    if (filaPoliza.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;

                        uosSumaPrima.Enabled = true;
                        uosSumaValorAsegurado.Enabled = true;

                        if (filaPoliza[0]["anexo"].ToString() == Poliza.AnexoPrincipal.Anexo)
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

                        uosSumaPrima.Enabled = false;
                        uosSumaValorAsegurado.Enabled = false;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;

                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                default:
                    // filaPoliza holds the _dtDatos match or, failing that, the accumulated match.
                    // The handlers are attached again, so setting monto and tasa recomputes prima
                    // before the stored prima replaces it.
                    if (filaPoliza.Length != 0)
                    {
                        uneMonto.Value = Math.Abs(Convert.ToDecimal(filaPoliza[0]["montoMaximo"]));
                        uneTasa.Value = filaPoliza[0]["tasa"];
                        unePrima.Value = Math.Abs(Convert.ToDecimal(filaPoliza[0]["prima"]));
                        uosSumaPrima.Value = filaPoliza[0]["incluirPrima"];
                        uosSumaValorAsegurado.Value = filaPoliza[0]["incluirMonto"];

                        ubtnAgregar.Visible = false;
                        ubtnModificar.Visible = true;
                        ubtnRemover.Enabled = true;

                    }
                    else
                    {
                        uneMonto.Value = 0;
                        uneTasa.Value = 0;
                        unePrima.Value = 0;

                        // This repeats the accumulated lookup already done in the try block for
                        // the same id.
                        filaPoliza = _dtDatosAcumulados.Select("exclusionId=" + exclusionId);
                        if (filaPoliza.Length != 0)
                        {
                            uosSumaPrima.Value = Convert.ToBoolean(filaPoliza[0]["incluirPrima"]);
                            uosSumaValorAsegurado.Value = Convert.ToBoolean(filaPoliza[0]["incluirMonto"]);
                            ubtnRemover.Enabled = true;
                        }
                        else
                        {
                            uosSumaPrima.Value = null;
                            uosSumaValorAsegurado.Value = null;
                            ubtnRemover.Enabled = false;
                        }

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                    }

                    // Here any match locks every field and button; only an exclusion absent from
                    // both tables stays editable.
                    if (filaPoliza.Length != 0)
                    {
                        uneMonto.ReadOnly = true;
                        uneTasa.ReadOnly = true;
                        unePrima.ReadOnly = true;

                        uosSumaPrima.Enabled = false;
                        uosSumaValorAsegurado.Enabled = false;

                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    else
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa.ReadOnly = false;
                        unePrima.ReadOnly = false;

                        uosSumaPrima.Enabled = true;
                        uosSumaValorAsegurado.Enabled = true;

                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = true;
                        ubtnRemover.Enabled = true;
                    }
                    break;
            }

            // Repeated after the reload so that the forced "No" replaces any include flags just
            // loaded.
            if (Poliza.ParametrosGenerales.BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault == 1)
            {
                uneTasa.Visible = false;
                unePrima.Visible = false;
                uckeCalcularTasa.Visible = false;
                ultraLabel2.Visible = false;
                ultraLabel3.Visible = false;
                uosSumaValorAsegurado.Visible = false;
                uosSumaValorAsegurado.CheckedIndex = 1;
                uosSumaPrima.Visible = false;
                uosSumaPrima.CheckedIndex = 1;
                ultraLabelTasa.Visible = false;
                ultraLabelPrima.Visible = false;
            }

            // Reapplies the tasa and prima read-only rules, because the switch above set ReadOnly
            // on both.
            uckeCalcularTasa_CheckedChanged(null, new EventArgs());
        }

        /// <summary>
        /// Saves the entry fields into the _dtDatos row for the Tag id and does nothing if that row
        /// is missing. Amounts are multiplied by Signo: a monto of 1000 with Signo -1 is stored as
        /// -1000.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            if (txtExclusiones.Tag == null)
            {
                MessageBox.Show("Debe seleccionar una exclusion.");
                return;
            }

            var exclusionId = Convert.ToInt32(txtExclusiones.Tag.ToString());

            DataRow[] dr = _dtDatos.Select("exclusionId=" + exclusionId);

            if (dr.Length != 0)
            {
                dr[0].BeginEdit();

                dr[0]["descripcion"] = uteDescripcion.Text;
                dr[0]["montoMaximo"] = Convert.ToDecimal(uneMonto.Value) * Poliza.AnexoPrincipal.Signo;
                dr[0]["tasa"] = uneTasa.Value;
                dr[0]["prima"] = Convert.ToDecimal(unePrima.Value) * Poliza.AnexoPrincipal.Signo;

                // incluirMonto is written only when an option is selected, while incluirPrima is
                // written even when null.
                if (uosSumaValorAsegurado.Value != null) dr[0]["incluirMonto"] = uosSumaValorAsegurado.Value;
                dr[0]["incluirPrima"] = uosSumaPrima.Value;

                dr[0].EndEdit();
                // Recalculation runs after EndEdit, so it sees the committed values.
                Poliza.CalcularValorDePoliza();
                Poliza.CalcularAcumuladoexclusiones();

                _vista.UpdatePoliza();
            }
        }

        /// <summary>
        /// Adds the picked exclusion after checking the Tag, checking for a duplicate in _dtDatos
        /// and requiring both include options. The estado code depends on the document type: for
        /// example an Endoso adds with "I". Types not listed add nothing, but the recalculation
        /// still runs.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            if (txtExclusiones.Tag == null)
            {
                MessageBox.Show("Debe seleccionar una exclusion.");
                return;
            }

            var exclusionId = Convert.ToInt32(txtExclusiones.Tag.ToString());

            DataRow[] dr = _dtDatos.Select("exclusionId=" + exclusionId);

            if (dr.Length != 0)
            {
                MessageBox.Show("La exclusion seleccionada ya se encuentra registrada.");
                return;
            }

            if (uosSumaValorAsegurado.Value == null)
            {
                MessageBox.Show("Debe seleccionar 'si' o 'no' en Suma Valor Asegurado.");
                return;
            }

            if (uosSumaPrima.Value == null)
            {
                MessageBox.Show("Debe seleccionar 'si' o 'no' en Suma Prima.");
                return;
            }

            switch (Poliza.AnexoPrincipal.TipoDocumento)
            {
                case (int)TiposDocumento.Emision:
                case (int)TiposDocumento.CanceladoAnulado:
                    Agregarexclusion(exclusionId, "A");
                    break;
                case (int)TiposDocumento.Endoso:
                    Agregarexclusion(exclusionId, "I");
                    break;
                case (int)TiposDocumento.Cancelacion:
                    Agregarexclusion(exclusionId, "R");
                    break;
                case (int)TiposDocumento.Rehabilitacion:
                case (int)TiposDocumento.RehabilitacionDeAnulado:
                    Agregarexclusion(exclusionId, "E");
                    break;
            }

            Poliza.CalcularValorDePoliza();
            Poliza.CalcularAcumuladoexclusiones();
            Poliza.CalcularAcumuladoexclusiones();
            // Reloading after the add finds the new row under the current annex, so Modificar
            // replaces Agregar.
            ugexclusiones_AfterSelectChange();

            _vista.UpdatePoliza();
        }

        /// <summary>
        /// Unlike add and modify, this does not check for a null Tag.
        /// </summary>
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            var exclusionId = Convert.ToInt32(txtExclusiones.Tag.ToString());

            DataRow[] dr = _dtDatos.Select("exclusionId=" + exclusionId);

            if (dr.Length != 0)
            {
                // Delete followed by AcceptChanges takes the row out of the table, so no
                // deleted-state row is left for a later save.
                dr[0].Delete();
                _dtDatos.AcceptChanges();
                Poliza.CalcularValorDePoliza();
                Poliza.CalcularAcumuladoexclusiones();
                ugexclusiones_AfterSelectChange();

                _vista.UpdatePoliza();
            }
        }

        /// <summary>
        /// prima = round(monto × tasa/100 × Prorrateo, 2). For example monto 10000, tasa 1.5 and
        /// Prorrateo 0.5 give 75.00. Setting prima fires unePrima_ValueChanged, which recomputes
        /// tasa only when the check box is set.
        /// </summary>
        private void uneMonto_ValueChanged(object sender, EventArgs e)
        {
            unePrima.Value = Math.Round(Convert.ToDecimal(uneMonto.Value.DBNullToNull())*(Convert.ToDecimal(uneTasa.Value.DBNullToNull())/100)*
                                         Poliza.AnexoPrincipal.Prorrateo, 2);
        }

        /// <summary>
        /// Same formula as for monto, so editing either input keeps prima in step.
        /// </summary>
        private void uneTasa_ValueChanged(object sender, EventArgs e)
        {
            unePrima.Value = Math.Round(Convert.ToDecimal(uneMonto.Value.DBNullToNull())*(Convert.ToDecimal(uneTasa.Value.DBNullToNull())/100)*
                                         Poliza.AnexoPrincipal.Prorrateo, 2);
        }

        /// <summary>
        /// Inverse of the prima formula: tasa = round(100 × prima / (monto × Prorrateo), 8). Prima
        /// 75, monto 10000 and Prorrateo 0.5 give 1.5. It returns early when the box is unchecked
        /// or monto is 0.
        /// </summary>
        private void unePrima_ValueChanged(object sender, EventArgs e)
        {
            if (!uckeCalcularTasa.Checked) return;

            var suma = Convert.ToDecimal(uneMonto.Value.DBNullToNull());
            if (suma == 0) return;

            try
            {
                // Setting tasa fires uneTasa_ValueChanged, which recomputes prima from the rounded
                // tasa, so prima can shift slightly.
                uneTasa.Value = Math.Round(100*Convert.ToDecimal(unePrima.Value.DBNullToNull())/(suma * Poliza.AnexoPrincipal.Prorrateo), 8);
            }
            catch (Exception ex)
            {
                // On any failure, for example a Prorrateo of 0, the message is shown and prima is
                // recomputed from the current tasa.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                uneTasa_ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shared layout for both grids. A calc manager is attached because the two formula columns
        /// need one. Their formulas multiply each include flag by its amount, so a row with
        /// incluirMonto 0 adds nothing to the Monto Máximo total.
        /// </summary>
        private void ugexclusiones_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var ca = new UltraCalcManager(Container);

            e.Layout.Grid.CalcManager = ca;

            UltraGridBand xBand = e.Layout.Bands[0];
            xBand.ColHeaderLines = 2;

            var columns = xBand.Columns;
            // The Exists checks and the empty-sort check keep repeated layout events from adding
            // columns, sorts or summaries twice.
            if (!columns.Exists("exclusiones"))
            {
                var col = columns.Add("exclusiones", "exclusiones");
                col.DataType = typeof(string);
            }
            if (xBand.SortedColumns.Count == 0) xBand.SortedColumns.Add("exclusiones",false);

            if (!columns.Exists("ValorAseguradoI"))
                columns.Add("ValorAseguradoI", "ValorAseguradoI").Formula = "[incluirMonto]*[montoMaximo]";

            if (!columns.Exists("ValorPrima"))
                columns.Add("ValorPrima", "ValorPrima").Formula = "[incluirPrima]*[prima]";

            columns["ciaId"].Hidden = true;
            columns["sucursal"].Hidden = true;
            columns["ramo"].Hidden = true;
            columns["poliza"].Hidden = true;
            columns["anexo"].Hidden = true;
            columns["exclusionId"].Hidden = true;

            columns["ValorAseguradoI"].Hidden = true;
            columns["ValorPrima"].Hidden = true;

            // Estado is the first visible column, fixed at 20 pixels and without a caption.
            columns["estado"].Header.VisiblePosition = 1;
            columns["estado"].Header.Caption = "";
            columns["estado"].MinWidth = 20;
            columns["estado"].MaxWidth = 20;
            columns["exclusiones"].Header.Caption = "exclusiones";
            columns["exclusiones"].Header.VisiblePosition = 2;
            columns["descripcion"].Header.Caption = "Descripción";
            columns["descripcion"].Header.VisiblePosition = 3;
            columns["incluirMonto"].Hidden = true;
            columns["tasa"].Hidden = true;
            columns["prima"].Hidden = true;
            columns["incluirPrima"].Hidden = true;

            // The line break uses the two header lines set on the band above.
            columns["montoMaximo"].Header.Caption = "Monto" + Environment.NewLine + "Máximo";
            columns["montoMaximo"].Header.VisiblePosition = 4;
            columns["montoMaximo"].Format = "###,###,###,##0.00";
            columns["montoMaximo"].CellAppearance.TextHAlign = HAlign.Right;

            //Segunda linea del encabezado 
            columns["incluirMonto"].Hidden = true;
            columns["incluirMonto"].Header.Caption = "";
            columns["incluirMonto"].Header.VisiblePosition = 5;

            columns["tasa"].Hidden = true;
            columns["tasa"].Header.Caption = "Tasa";
            columns["tasa"].Header.VisiblePosition = 6;
            columns["tasa"].Format = "###,###,###,##0.0000";
            columns["tasa"].CellAppearance.TextHAlign = HAlign.Right;

            columns["prima"].Hidden = true;
            columns["prima"].Header.Caption = "Prima";
            columns["prima"].Header.VisiblePosition = 7;
            columns["prima"].Format = "###,###,###,##0.00";
            columns["prima"].CellAppearance.TextHAlign = HAlign.Right;

            columns["incluirPrima"].Hidden = true;
            columns["incluirPrima"].Header.Caption = "";
            columns["incluirPrima"].Header.VisiblePosition = 8;

            SummarySettingsCollection ss = xBand.Summaries;

            if (!ss.Exists("SumaValorAsegurado"))
            {
                // The sum runs over the hidden formula column but is drawn under Monto Máximo.
                SummarySettings summarySettings = ss.Add("SumaValorAsegurado", SummaryType.Sum, null, xBand.Columns["ValorAseguradoI"],
                                                          SummaryPosition.UseSummaryPositionColumn,
                                                          xBand.Columns["montoMaximo"]);
                summarySettings.DisplayFormat = "{0,2:#,###,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Right;
            }
            if (!ss.Exists("SumaPrima1"))
            {
                // Same pattern for prima: the sum is taken over ValorPrima and drawn under the
                // prima column.
                SummarySettings summarySettings = xBand.Summaries.Add("SumaPrima1", SummaryType.Sum, null, xBand.Columns["ValorPrima"],
                                      SummaryPosition.UseSummaryPositionColumn,
                                      xBand.Columns["prima"]);
                summarySettings.DisplayFormat = "{0,2:#,###,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Right;
            }

            xBand.SummaryFooterCaption = "Total";

        }

        /// <summary>
        /// Fills the unbound name column from the policy references by id; rows without an id keep
        /// it empty.
        /// </summary>
        private void ugexclusiones_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var exclusionId = e.Row.Cells["exclusionId"].Value.DBNullToNull();
            if (exclusionId == null)  return;
            e.Row.Cells["exclusiones"].Value = Poliza.Referencias.BuscarNombreDeExclusion(exclusionId);
        }

        /// <summary>
        /// Selecting all on entering edit mode makes typing replace the whole number.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            var control = sender as UltraNumericEditor;
            if (control != null) control.SelectAll();
        }

        /// <summary>
        /// Leaving the field saves at once, adding when Agregar is visible and modifying otherwise.
        /// Only a DBNull Tag is skipped; a null Tag reaches the click handler's message.
        /// </summary>
        private void uneMonto_Leave(object sender, EventArgs e)
        {
            if (txtExclusiones.Tag == DBNull.Value) return;
            if (ubtnAgregar.Visible)
                ubtnAgregar_Click(null, new EventArgs());
            else
                ubtnModificar_Click(null, new EventArgs());
        }

        /// <summary>
        /// Same save-on-leave as monto.
        /// </summary>
        private void uneTasa_Leave(object sender, EventArgs e)
        {
            if (txtExclusiones.Tag == DBNull.Value) return;
            if (ubtnAgregar.Visible)
                ubtnAgregar_Click(null, new EventArgs());
            else
                ubtnModificar_Click(null, new EventArgs());
        }

        /// <summary>
        /// Same save-on-leave as monto.
        /// </summary>
        private void unePrima_Leave(object sender, EventArgs e)
        {
            if (txtExclusiones.Tag == DBNull.Value) return;
            if (ubtnAgregar.Visible)
                ubtnAgregar_Click(null, new EventArgs());
            else
                ubtnModificar_Click(null, new EventArgs());
        }

        /// <summary>
        /// With Suma Prima on "No" (index 1), tasa and prima are zeroed and locked. Otherwise the
        /// check box picks the driver: checked makes prima editable and tasa read-only, so tasa
        /// follows prima; unchecked does the reverse.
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

        /// <summary>
        /// Opens the search form, not modally, on the same procedure. The pick comes back through
        /// BuscarExclusiones_Exportar.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            Common_UI.Busqueda.Busqueda_Inteligente busCoberturas =
                     new Common_UI.Busqueda.Busqueda_Inteligente(Parent.FindForm());
            busCoberturas.Traer_Filtrado += Poliza.Traer_Filtrado;
            busCoberturas.Exportar += BuscarExclusiones_Exportar;
            busCoberturas.MdiParent = Parent.FindForm().MdiParent;
            busCoberturas.Dock = DockStyle.Bottom;
            busCoberturas.Procedimiento = "SOL_SEGURO_RAMOS_EXCLUSIONES_CI";
            busCoberturas.NumeroColumnaCampoConsulta = 0;
            busCoberturas.NumeroColumnaValorConsulta = 1;
            busCoberturas.NumeroColumnaRegistrosPedidos = 3;

            // A copy of the bound table is reduced to its distinct ids, so the bound table is left
            // untouched.
            var dv = new DataView(Poliza.DatosDePoliza.Tables["PolizaExclusiones"].Copy());
            DataTable dtexclusiones = dv.ToTable(true, "exclusionId");
            
            var xmlDataSet = new DataSet("root");
            
            dtexclusiones.TableName = "excluir";
            // Mapping the column to attributes makes GetXml produce elements such as <excluir
            // exclusionId="5" /> under <root>.
            foreach (DataColumn col in dtexclusiones.Columns)
                col.ColumnMapping = MappingType.Attribute;
            xmlDataSet.Tables.Add(dtexclusiones);

            object xmlExcluir = null;
            // When no exclusions exist yet, the last parameter stays null rather than an empty
            // document.
            if (dtexclusiones.Rows.Count > 0) xmlExcluir = xmlDataSet.GetXml();

            var parametros = new object[]
                                     {
                                         "1",
                                         "",
                                         "True",
                                         20,
                                         Poliza.AnexoPrincipal.CiaId,
                                         Poliza.AnexoPrincipal.Sucursal,
                                         Poliza.AnexoPrincipal.Ramo,
                                         xmlExcluir,
                                     };
            busCoberturas.DatosBusqueda = parametros;
            busCoberturas.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
            busCoberturas.Show();
        }

        /// <summary>
        /// Agregar and Modificar show and enable the entry panel. Ninguno disables only the group
        /// box and leaves the panel's visibility as it was. Consulta and any other value hide the
        /// panel.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case EstadosAcciones.Agregar:
                case EstadosAcciones.Modificar:
                    panel1.Visible = true;
                    btnAgregar.Enabled = true;
                    ubtnAgregar.Enabled = true;
                    ubtnRemover.Enabled = true;
                    ugbInformacion.Enabled = true;
                    break;
                case EstadosAcciones.Ninguno:
                    ugbInformacion.Enabled = false;
                    break;
                case EstadosAcciones.Consulta:
                    panel1.Visible = false;
                    break;
                default:
                    panel1.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Builds a default row from a procedure result row: its id and description, zero amounts
        /// and flags, estado "A", and no sign applied.
        /// </summary>
        private void Agregarexclusion(DataRow drExclusion)
        {
            var dr = _dtDatos.NewRow();

            dr.BeginEdit();

            dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
            dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
            dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
            dr["exclusionId"] = drExclusion["id"];
            dr["descripcion"] = drExclusion["descripcion"].ToString();
            dr["montoMaximo"] = 0;
            dr["tasa"] = 0;
            dr["prima"] = 0;
            dr["incluirMonto"] = 0;
            dr["incluirPrima"] = 0;
            dr["estado"] = "A";

            dr.EndEdit();
            _dtDatos.Rows.Add(dr);
        }

        /// <summary>
        /// Builds a row from the entry fields. monto and prima are multiplied by Signo while tasa
        /// is stored as entered, and both flags come from the option sets.
        /// </summary>
        private void Agregarexclusion(int exclusionId, string estado)
        {
            DataRow dr = _dtDatos.NewRow();

            dr.BeginEdit();

            dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
            dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
            dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
            dr["exclusionId"] = exclusionId;
            dr["descripcion"] = uteDescripcion.Text;
            dr["montoMaximo"] = Convert.ToDecimal(uneMonto.Value.DBNullToNull()) * Poliza.AnexoPrincipal.Signo;
            dr["tasa"] = Convert.ToDecimal(uneTasa.Value.DBNullToNull());
            dr["prima"] = Convert.ToDecimal(unePrima.Value.DBNullToNull()) * Poliza.AnexoPrincipal.Signo;
            dr["incluirMonto"] = uosSumaValorAsegurado.Value;
            dr["incluirPrima"] = uosSumaPrima.Value;
            dr["estado"] = estado;

            dr.EndEdit();
            _dtDatos.Rows.Add(dr);
        }

        /// <summary>
        /// Uses only the first row of the returned selection. It stores the id in the Tag, then
        /// reloads as a grid selection would.
        /// </summary>
        private void BuscarExclusiones_Exportar(DataSet message)
        {
            var datatable = message.Tables[0];

            txtExclusiones.Tag = datatable.Rows[0]["id"];

            txtExclusiones.Value = datatable.Rows[0]["descripcion"];

            ugexclusiones_AfterSelectChange();
        }

        /// <summary>
        /// Hides the key columns of the search results and names the code and description columns.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            ColumnsCollection colums = band.Columns;

            colums["ciaId"].Hidden = true;
            colums["sucursal"].Hidden = true;
            colums["ramoId"].Hidden = true;

            colums["id"].Header.Caption = "Codigo";
            colums["id"].Width = 70;
            colums["descripcion"].Header.Caption = "Exclusión";
            colums["descripcion"].Width = 200;

            e.Layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
        }
    }
}
