/*
 * Edits the life-certificate objects of one policy item. A combo picks an object, numeric editors
 * hold its insured amount, rate and premium, and two read-only grids show the current
 * endorsement's rows (DtDatos) and the accumulated rows (DtDatosAcumulados). The host must set
 * Poliza, DtDatos, DtDatosAcumulados, Secuencia and DrItem before Load runs, because Load and the
 * handlers read them. Selecting a grid row sets the combo, and that change reloads the editors and
 * decides which editors and add, modify or remove buttons are usable for the endorsement's
 * TipoDocumento. Editing recomputes the premium from amount and rate, or the rate from the premium
 * when the agreed-premium box is checked; adding, modifying, removing, or leaving the rate or
 * premium editor writes DtDatos and raises InformacionChanged.
 */
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using System;
using System.Data;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    internal partial class UcObjetosVida : UserControl
    {
        /// <summary>
        /// Divisor applied to the rate in both directions: CalcularPrima divides the rate by it and
        /// CalcularTasa multiplies by it, so a rate of 5 on 10,000 gives a premium of 50 before
        /// prorating.
        /// </summary>
        private const decimal ValorPorcentual = (decimal)1000;
        /// <summary>
        /// Reference tables of the policy, taken from Poliza in Load; InitializeRow also looks up
        /// object descriptions through it.
        /// </summary>
        private Referencias _referencias;
        /// <summary>
        /// Object catalogue; Load sorts its default view by description and fills the object combo
        /// from it.
        /// </summary>
        private DataTable _dtItems;
        /// <summary>
        /// Main endorsement, taken in Load; its TipoDocumento, Anexo, Signo and Prorrateo drive
        /// button states, row state codes and the premium arithmetic.
        /// </summary>
        private DatosAnexo _anexoPrincipal;
        /// <summary>
        /// Backing field for Estilo; only CambiarEstilo reads it.
        /// </summary>
        private Utilidad.Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// Backing field for DrDatosVida; stays null until the host assigns a row.
        /// </summary>
        private DataRow _drDatosVida = null;

        public UcObjetosVida()
        {
            // Only builds the controls; nothing from Poliza is read until Load, so the properties
            // can be assigned between construction and display.
            InitializeComponent();
        }

        /// <summary>
        /// Raised after Add, Modify or Remove, including when the rate or premium editor's Leave
        /// handler calls Add or Modify, so the host can refresh its totals.
        /// </summary>
        [System.ComponentModel.Category("Acciones")]
        [System.ComponentModel.Description("Algún objeto ha sido agregado, eliminado o modificado.")]

        public event EventHandler InformacionChanged;

        #region Eventos

        /// <summary>
        /// Carga los objetos basados de la base de datos y carga el detalle de la base de datos por item
        /// </summary>
        private void UcObjetosVida_Load(object sender, EventArgs e)
        {
            // The designer hosts the control with no Poliza assigned, so all of the data loading
            // below would fail there.
            if (DesignMode) return;

            // These two fields are reused by every later handler, so any handler that fires before
            // Load completes would find them null.
            _referencias = Poliza.Referencias;
            _anexoPrincipal = Poliza.AnexoPrincipal;

            _dtItems = _referencias.DtObjetos;
            // Sorting the default view, not the table, orders the combo alphabetically without
            // reordering the catalogue rows.
            _dtItems.DefaultView.Sort = "descripcion";

            // Each combo item stores the object id as its value and shows the description, so
            // uceItems.Value is later converted to the objetoId used in every row filter.
            foreach (DataRowView drv in _dtItems.DefaultView)
                uceItems.Items.Add(drv["id"], drv["descripcion"] as string);

            // Both grids share the same layout, row and selection handlers, so the same columns
            // must exist in DtDatosAcumulados and DtDatos.
            ugObjetosVida.DataSource = DtDatosAcumulados;
            ugObjetosAnexo.DataSource = DtDatos;

            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
            }


            // Assigned in code, so the designer's appearance for this button carries no image.
            ultraButtonHistoriaTasas.Appearance.Image = Properties.Resources.Historia_Icono_Black;

            // The minimum-premium checkbox starts hidden and is shown only for ramo 6 with a
            // positive minimum.
            utckAplicarPrima.Visible = false;
            // Reads the first row of the ramo table; a positive primaminima, for example 25, shows
            // the label "Prima Mínimo 25".
            if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
            {
                ultraLabelMinimoPrima.Text = "Prima Mínimo " + Poliza.Referencias.DtRamo.Rows[0]["primaminima"]?.ToString();

                // Only for ramo Id 6 is PrimaMinima stored and the apply checkbox offered; other
                // ramos just get the label.
                if (Poliza.Referencias.Ramo.Id.Equals(6))
                {
                    PrimaMinima = Convert.ToDecimal(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString());
                    utckAplicarPrima.Visible = true;
                }
            }
        }

        /// <summary>
        /// Inicializa el layout del Grid, colocando las columnas, ocultándolas, configurando
        /// las fórmulas de cálculo, poniendo los sumarios y configurando la apariencia.
        /// </summary>
        private void ugObjetosVida_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            // A new calc manager is created on each layout initialization and attached to the grid
            // that raised the event; the formula columns below need one to compute.
            UltraCalcManager calcMgr = new UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = calcMgr;
            UltraGridBand band = e.Layout.Bands[0];
            // This handler serves both grids, so every add below is guarded with Exists to keep a
            // second initialization from duplicating columns or summaries.
            ColumnsCollection cols = band.Columns;



            // Two header lines leave room for the captions built with Environment.NewLine, such as
            // "Valor" over "Asegurado".
            band.ColHeaderLines = 2;

            // Unbound formula column: the insured value multiplied by its include flag, which is
            // the value the summary totals instead of the raw column.
            if (!cols.Exists("ValorAseguradoI"))
                cols.Add("ValorAseguradoI", "ValorAseguradoI").Formula = "[incluirValor]*[valorAsegurado]";

            // Same pattern for the premium, multiplied by incluirPrima.
            if (!cols.Exists("ValorPrima"))
                cols.Add("ValorPrima", "ValorPrima").Formula = "[incluirPrima]*[prima]";

            // Hides every column, including the two formula columns just added, so only the
            // columns shown explicitly below remain visible.
            foreach (UltraGridColumn col in cols)
                col.Hidden = true;

            // Added after the hiding loop so it can be shown below; typed as string because it is
            // filled from the catalogue in InitializeRow.
            if (!cols.Exists("Descripcion"))
                cols.Add("Descripcion", "Descripcion").DataType = typeof(string);

            // Applies the default ascending sort by object only when nothing is sorted yet,
            // keeping a sort the user already chose.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("objetoId", false);

            cols["Descripcion"].Hidden = false;
            cols["Descripcion"].Width = 150;
            cols["Descripcion"].Header.VisiblePosition = 1;
            cols["Descripcion"].Header.Caption = "Descripción";

            cols["valorAsegurado"].Hidden = false;
            cols["valorAsegurado"].Header.VisiblePosition = 2;
            cols["valorAsegurado"].Width = 70;
            cols["valorAsegurado"].Format = "#,###,##0.00";
            cols["valorAsegurado"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["valorAsegurado"].Header.Caption = "Valor" + Environment.NewLine + "Asegurado";

            cols["incluirValor"].Hidden = false;
            cols["incluirValor"].Width = 20;
            cols["incluirValor"].Header.VisiblePosition = 3;
            cols["incluirValor"].Header.Caption = "";

            cols["tasa"].Hidden = false;
            cols["tasa"].Width = 50;
            cols["tasa"].Header.VisiblePosition = 4;
            cols["tasa"].Format = "#,##0.0000";
            cols["tasa"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["tasa"].Header.Caption = "Tasa";

            cols["prima"].Hidden = false;
            cols["prima"].Header.VisiblePosition = 6;
            cols["prima"].Width = 70;
            cols["prima"].Format = "#,###,##0.0000";
            cols["prima"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["prima"].Header.Caption = "Prima";

            cols["incluirPrima"].Hidden = false;
            cols["incluirPrima"].Width = 20;
            cols["incluirPrima"].Header.VisiblePosition = 7;
            cols["incluirPrima"].Header.Caption = "";

            cols["primapactada"].Hidden = false;
            cols["primapactada"].Width = 20;
            // Shares visible position 3 with incluirValor, so the grid decides the final order
            // between these two columns.
            cols["primapactada"].Header.VisiblePosition = 3;
            cols["primapactada"].Header.Caption = "Prima" + Environment.NewLine + "pactada";

            SummarySettingsCollection summaries = band.Summaries;

            if (!summaries.Exists("SumaValorAsegurado"))
            {
                // Sums the hidden ValorAseguradoI column but places the total under
                // valorAsegurado, so rows whose include flag is off add nothing to the shown
                // total.
                SummarySettings summary = summaries.Add("SumaValorAsegurado", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, band.Columns["ValorAseguradoI"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, band.Columns["valorAsegurado"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            if (!summaries.Exists("SumaPrima1"))
            {
                // Same arrangement for premiums: totals ValorPrima and displays the result under
                // the prima column.
                SummarySettings summary = band.Summaries.Add("SumaPrima1", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, band.Columns["ValorPrima"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, band.Columns["prima"]);
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            band.SummaryFooterCaption = "Total";
        }

        private void uneMonto_ValueChanged(object sender, EventArgs e)
        {
            // Detaches itself first because the line below may set Value again, which would
            // re-enter this handler.
            uneMonto.ValueChanged -= uneMonto_ValueChanged;
            // A cleared editor is turned into 0 so CalcularPrima always reads a number.
            if (uneMonto.Value is DBNull || uneMonto.Value == null)
                uneMonto.Value = 0;

            // Recomputing the premium sets unePrima1, which in turn may recompute the rate through
            // unePrima1_ValueChanged when the agreed-premium box is checked.
            CalcularPrima();
            uneMonto.ValueChanged += uneMonto_ValueChanged;

        }

        private void uneTasa1_ValueChanged(object sender, EventArgs e)
        {
            // Self-detaching as in the amount handler; this also bounds the
            // rate-to-premium-to-rate cycle to one round, since by the time CalcularPrima changes
            // the premium again this handler and the premium handler are both detached.
            uneTasa1.ValueChanged -= uneTasa1_ValueChanged;

            if (uneTasa1.Value is DBNull)
                uneTasa1.Value = 0;

            else if (uneTasa1.Value == null)
                uneTasa1.Value = 0;

            // Premium follows the new rate: amount 10,000 with rate 5 and Prorrateo 1 gives 10,000
            // * (5 / 1000) * 1 = 50.
            CalcularPrima();
            uneTasa1.ValueChanged += uneTasa1_ValueChanged;
        }

        private void unePrima1_ValueChanged(object sender, EventArgs e)
        {
            // Detached so the rate recomputed below cannot, through uneTasa1_ValueChanged and
            // CalcularPrima, raise this handler again.
            unePrima1.ValueChanged -= unePrima1_ValueChanged;

            // Only in agreed-premium mode does the premium drive the rate; otherwise the rate
            // drives the premium and this change needs no follow-up.
            if (uckeCalcularTasa.Checked)
                CalcularTasa();

            unePrima1.ValueChanged += unePrima1_ValueChanged;
        }

        private void uceItems_ValueChanged(object sender, EventArgs e)
        {
            // Any change of the chosen object, typed or set from a grid selection, reloads the
            // editors through the parameterless overload.
            ugObjetosVida_AfterSelectChange();
        }

        /// <summary>
        /// Evento que cambia los datos del grid según el objeto seleccionado del combo de objetos, se presentan dos grids, el acumulado y el del anexo.
        /// </summary>
        private void ugObjetosVida_AfterSelectChange()
        {
            DataRow[] drAux;
            // The combo value is the object id; Convert.ToInt32 gives 0 for a null value, which
            // then matches no row.
            int objetoId = Convert.ToInt32(uceItems.Value);

            try
            {
                // The amount and rate handlers are detached while stored values are loaded so they
                // do not recompute and overwrite the stored premium; the finally block reattaches
                // them even if a conversion throws.
                uneMonto.ValueChanged -= uneMonto_ValueChanged;
                uneTasa1.ValueChanged -= uneTasa1_ValueChanged;

                // First looks for the object in the current endorsement's rows for this item
                // sequence.
                drAux = DtDatos.Select("secuenciaItem=" + Secuencia.ToString() + "AND objetoId=" + objetoId.ToString());

                if (drAux.Length != 0)
                {
                    // Stored amounts are shown as absolute values, so a row saved with a negative
                    // amount still appears positive in the editors.
                    uneMonto.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drAux[0]["valorAsegurado"])));
                    uneTasa1.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drAux[0]["tasa"])));
                    unePrima1.Value = Math.Abs(Convert.ToDecimal(Common.Common.DBNullToNull(drAux[0]["prima"])));
                    uosIncluirMonto.Value = drAux[0]["incluirValor"];
                    uosIncluirPrima1.Value = drAux[0]["incluirPrima"];
                    // The agreed-premium flag is parsed from its text, so a row whose value is not
                    // "True" or "False" throws here.
                    uckeCalcularTasa.Checked = bool.Parse(drAux[0]["primapactada"].ToString());
                }
                else
                {
                    // Not yet in this endorsement: amount and premium start at 0, and only the
                    // rate and include flags are copied from the accumulated row when one exists.
                    uneMonto.Value = 0;
                    unePrima1.Value = 0;

                    drAux = DtDatosAcumulados.Select("secuenciaItem=" + Secuencia.ToString() + "AND objetoId=" + objetoId.ToString());

                    if (drAux.Length != 0)
                    {
                        uneTasa1.Value = drAux[0]["tasa"];
                        uosIncluirMonto.Value = Convert.ToBoolean(drAux[0]["incluirValor"]);
                        uosIncluirPrima1.Value = Convert.ToBoolean(drAux[0]["incluirPrima"]);
                        uckeCalcularTasa.Checked = bool.Parse(drAux[0]["primapactada"].ToString());
                    }
                }
            }
            finally
            {
                uneMonto.ValueChanged += uneMonto_ValueChanged;
                uneTasa1.ValueChanged += uneTasa1_ValueChanged;
            }

            // From here drAux holds either the endorsement row or, if that search was empty, the
            // accumulated row, so a non-empty array means the object exists in one of the two
            // tables.
            switch (_anexoPrincipal.TipoDocumento)
            {
                case 1: //Nuevo
                case 2: //Inclusion
                case 7: //Emision por reclamo
                    if (drAux.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa1.ReadOnly = false;
                        unePrima1.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;

                        // A row that belongs to the current endorsement number can be modified or
                        // removed; one from an earlier endorsement can only be added again as a
                        // new movement.
                        if (drAux[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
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
                        uneTasa1.ReadOnly = false;
                        unePrima1.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                case 3: //Reducción
                    if (drAux.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa1.ReadOnly = false;
                        unePrima1.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;

                        if (drAux[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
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
                        uneTasa1.ReadOnly = true;
                        unePrima1.ReadOnly = true;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                case 4: //Exclusión
                    if (drAux.Length != 0)
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa1.ReadOnly = false;
                        unePrima1.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;

                        if (drAux[0]["anexo"].ToString() == _anexoPrincipal.Anexo)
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
                        uneTasa1.ReadOnly = true;
                        unePrima1.ReadOnly = true;

                        ubtnAgregar.Visible = true;
                        ubtnModificar.Visible = false;
                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    break;
                default:
                    // For any other document type an existing object is read-only with all buttons
                    // off, while a new one gets the editors and all three buttons enabled.
                    if (drAux.Length != 0)
                    {
                        uneMonto.ReadOnly = true;
                        uneTasa1.ReadOnly = true;
                        unePrima1.ReadOnly = true;

                        ubtnAgregar.Enabled = false;
                        ubtnModificar.Enabled = false;
                        ubtnRemover.Enabled = false;
                    }
                    else
                    {
                        uneMonto.ReadOnly = false;
                        uneTasa1.ReadOnly = false;
                        unePrima1.ReadOnly = false;
                        uosIncluirMonto.Enabled = true;

                        ubtnAgregar.Enabled = true;
                        ubtnModificar.Enabled = true;
                        ubtnRemover.Enabled = true;
                    }
                    break;
            }

            // Always ends with the agreed-premium box cleared, overriding the flag loaded above;
            // when this changes the check state, uckeCalcularTasa_CheckedChanged makes the rate
            // editable and the premium read-only again.
            uckeCalcularTasa.Checked = false;

            if (Poliza.ParametrosGenerales.BloqueoOpcionValorAseguradoyPrimaItemDefault == 1)
            {
            }
            
        }

        /// <summary>
        /// Evento que habilita y desabilita el textbox para el digitado de la tasa y la prima, según la opción de incluir prima.
        /// </summary>
        private void uckeCalcularTasa_CheckedChanged(object sender, EventArgs e)
        {
            // Index 1 is the "No" option, so a premium that is not included forces both rate and
            // premium to 0 and locks them.
            if (uosIncluirPrima1.CheckedIndex == 1)
            {
                uneTasa1.ReadOnly = true;
                unePrima1.ReadOnly = true;
                uneTasa1.Value = 0;
                unePrima1.Value = 0;
            }
            else
            {
                // Otherwise exactly one of the two editors is editable: checked means the premium
                // is typed and the rate is derived; unchecked means the reverse.
                uneTasa1.ReadOnly = uckeCalcularTasa.Checked;
                unePrima1.ReadOnly = !uneTasa1.ReadOnly;
            }
        }

        /// <summary>
        /// Evento que ejecuta el botón para hacer la modificación del objeto seleccionado, actualiza el datatable del anexo y el del grid de objetos.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            // The save is refused only when no object is chosen; a typed text that is not a
            // catalogue id fails later in Convert.ToInt32.
            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar un objeto.");
            }
            else
            {
                // With a positive minimum premium, a lower premium silently cancels the save: a
                // minimum of 25 and a premium of 10 parse "010" as 10, and the method returns
                // without a message; an empty premium parses "0" and is also refused.
                if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > 0)
                    if (float.Parse(Poliza.Referencias.DtRamo.Rows[0]["primaminima"].ToString()) > float.Parse("0" + unePrima1.Value))
                        return;

                int objetoId = Convert.ToInt32(uceItems.Value);
                decimal valorAsegurado, prima;
                DataRow[] drAux;
                string estado = "";

                switch (_anexoPrincipal.TipoDocumento)
                {
                    case 1: //Nuevo
                    case 7://Emisión por reclamo
                        estado = "A";
                        break;
                    case 2: //Inclusion
                        estado = "I";
                        break;
                    case 3: //Reducción
                        estado = "R";
                        break;
                    case 4: //Exclusión
                    case 8:
                        estado = "E";
                        break;
                }

                switch (_anexoPrincipal.TipoDocumento)
                {
                    case 3: //Reducción
                        // Reductions are checked against the object's row in the policy's partial
                        // data, not against DtDatos, so the limit is the amount already on the
                        // policy.
                        drAux = Poliza.DatosParcialesDePoliza.Tables["ItemObjetos"].Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());

                        if (drAux.Length != 0)
                        {
                            // The entered amount is applied with the endorsement's sign; with a
                            // Signo of -1, an existing 10,000 reduced by 3,000 leaves 7,000, while
                            // 12,000 would give -2,000 and be rejected.
                            valorAsegurado = Convert.ToDecimal(drAux[0]["valorAsegurado"]) + Convert.ToDecimal(uneMonto.Value) * _anexoPrincipal.Signo;

                            if (valorAsegurado < 0)
                            {
                                MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual del objeto.");
                                return;
                            }

                            prima = Convert.ToDecimal(drAux[0]["prima"]) + Convert.ToDecimal(unePrima1.Value) * _anexoPrincipal.Signo;

                            if (prima < 0)
                            {
                                MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.");
                                return;
                            }

                            // A reduction that brings the insured value exactly to 0 is recorded
                            // as an exclusion.
                            if (valorAsegurado == 0)
                                estado = "E";
                        }

                        break;
                    default:
                        break;
                }

                drAux = DtDatos.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());

                if (drAux.Length != 0)
                {
                    // An empty certificate count becomes 0; the item description then reads "1
                    // Certificado" for one and, for example, "3 Certificados" otherwise.
                    int c = Convert.ToInt32(Common.Common.DBNullToNull(uneCertificados.Value));
                    DrItem["descripcion"] = c.ToString() + (c == 1 ? " Certificado" : " Certificados");

                    // BeginEdit and EndEdit group the field updates so the row's change events
                    // fire once for the whole edit.
                    drAux[0].BeginEdit();
                    // Amounts are stored to two decimals and premiums to six, matching the
                    // rounding used when rows are added; the secondary rate, premium and include
                    // columns are always reset.
                    drAux[0]["valorAsegurado"] = Math.Round(Convert.ToDecimal(uneMonto.Value), 2);
                    drAux[0]["tasa"] = uneTasa1.Value;
                    drAux[0]["tasa1"] = 0;
                    drAux[0]["prima"] = Math.Round(Convert.ToDecimal(unePrima1.Value), 6);
                    drAux[0]["prima1"] = 0;
                    drAux[0]["incluirValor"] = uosIncluirMonto.Value;
                    drAux[0]["incluirPrima"] = uosIncluirPrima1.Value;
                    drAux[0]["incluirPrima1"] = false;
                    drAux[0]["estado"] = estado;
                    drAux[0]["primapactada"] = uckeCalcularTasa.Checked;
                    drAux[0].EndEdit();
                }

                // Copying the delegate to a local before the null test keeps a handler removed in
                // between from causing a null call.
                EventHandler handler = InformacionChanged;
                if (handler != null)
                    handler(this, EventArgs.Empty);

                // Reloading from the table shows the stored, rounded values and resets button
                // states for the same object.
                ugObjetosVida_AfterSelectChange();
            }
        }

        /// <summary>
        /// Evento que elimina el objeto seleccionado del DtDatos.
        /// </summary>
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            // Removes only the row for this item sequence and object in the current endorsement
            // table; an accumulated row is untouched.
            int objetoId = Convert.ToInt32(uceItems.Value);
            DataRow[] drAux = DtDatos.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());

            if (drAux.Length == 0)
                return;

            // Delete followed by AcceptChanges drops the row from the table entirely instead of
            // leaving it marked as deleted; AcceptChanges also commits every other pending change
            // in DtDatos.
            drAux[0].Delete();
            DtDatos.AcceptChanges();

            EventHandler handler = InformacionChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);

            ugObjetosVida_AfterSelectChange();
        }

        /// <summary>
        /// Evento que agrega un nuevo registro al DtDatos.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {

            if (uceItems.Value == null)
            {
                MessageBox.Show("Debe seleccionar un objeto.");
                return;
            }

            // The option sets start on "Si" from the designer, so these checks matter only when
            // the user has cleared a choice.
            if (uosIncluirMonto.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar valor asegurado.");
                return;
            }

            if (uosIncluirPrima1.Value == null)
            {
                MessageBox.Show("Debe seleccionar si el objeto va a sumar prima.");
                return;
            }

            int objetoId = Convert.ToInt32(uceItems.Value);
            DataRow[] drAux = DtDatos.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());

            // At most one row per item sequence and object is allowed in the endorsement table.
            if (drAux.Length != 0)
            {
                MessageBox.Show("El objeto seleccionado ya se encuentra registrado.");
                return;
            }
            // The item description is updated before the document-type switch, so it changes even
            // when the switch ends up adding no row.
            int c = Convert.ToInt32(Common.Common.DBNullToNull(uneCertificados.Value));
            DrItem["descripcion"] = c.ToString() + (c == 1 ? " Certificado" : " Certificados");

            switch (_anexoPrincipal.TipoDocumento)
            {
                case 1:
                case 7:
                    AgregarObjeto(objetoId, "A");
                    break;
                case 2:
                    AgregarObjeto(objetoId, "I");
                    break;
                case 3:
                    // A reduction must start from an existing accumulated row; with none, no row
                    // is added, yet InformacionChanged is still raised below.
                    drAux = DtDatosAcumulados.Select("secuenciaItem=" + Secuencia.ToString() + " AND objetoId=" + objetoId.ToString());

                    if (drAux.Length != 0)
                    {
                        decimal valorAsegurado = Convert.ToDecimal(drAux[0]["valorAsegurado"]) + Convert.ToDecimal(uneMonto.Value) * _anexoPrincipal.Signo;

                        if (valorAsegurado < 0)
                        {
                            MessageBox.Show("El valor asegurado ingresado no puede ser superior al monto actual del objeto.");
                            return;
                        }

                        decimal prima = Convert.ToDecimal(drAux[0]["prima"]) + Convert.ToDecimal(unePrima1.Value) * _anexoPrincipal.Signo;
                        if (prima < 0)
                        {
                            MessageBox.Show("La prima ingresada no puede ser superior a la prima actual del objeto.");
                            return;
                        }

                        // Same sign arithmetic as in Modify; a result of exactly 0 records the
                        // object as excluded (E), any positive result as reduced (R).
                        AgregarObjeto(objetoId, valorAsegurado != 0 ? "R" : "E");
                    }
                    break;
                case 4:
                case 8:
                    AgregarObjeto(objetoId, "E");
                    break;
            }

            EventHandler handler = InformacionChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);

            ugObjetosVida_AfterSelectChange();
        }

        /// <summary>
        /// Evento que carga la descripción del objeto.
        /// </summary>
        private void ugObjetosVida_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Looks up the catalogue entry for the row's object; unknown objects keep whatever
            // description they have.
            DataRow[] drAux = _referencias.DtObjetos.Select("id=" + e.Row.Cells["objetoId"].Value?.ToString());
            if (drAux.Length == 0)
                return;

            // Fills the description only when it is empty, so a description already stored in the
            // row wins over the catalogue text.
            if (string.IsNullOrEmpty(e.Row.Cells["descripcion"].Value.ToString()))
                e.Row.Cells["descripcion"].Value = drAux[0]["descripcion"];
        }

        /// <summary>
        /// Evento que carga la información necesaria cuando se colócate en un registro del grid de Objetos.
        /// </summary>
        private void ugObjetosVida_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            UltraGrid ugb = sender as UltraGrid;
            // Acts only on a single selected row; clearing the selection leaves the editors as
            // they are.
            if (ugb == null || ugb.Selected.Rows.Count != 1)
                return;

            DataRowView drv = ugb.Selected.Rows[0].ListObject as DataRowView;

            if (drv == null)
                return;

            DataRow dr = drv.Row;
            // Setting the combo raises its ValueChanged, which loads this object's values into the
            // editors.
            uceItems.Value = dr["objetoId"];
        }

        /// <summary>
        /// Evento que selecciona el contenido del control que trae el foco.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Shared by every numeric editor so entering edit mode selects the current text and
            // typing replaces it.
            UltraNumericEditor upe = sender as UltraNumericEditor;
            if (upe != null)
                upe.SelectAll();
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Entidad principal de la póliza.
        /// </summary>
       public Poliza Poliza { get; set; }

        /// <summary>
        /// Objeto movimientoRiesgo de la poliza.
        /// </summary>
        public DataTable DtDatos { get; set; }

        /// <summary>
        /// Objeto movimientoRiesgo de la poliza.
        /// </summary>
        public DataTable DtDatosAcumulados { get; set; }

        /// <summary>
        /// Estado del control. Solo lectura o lectura/escritura.
        /// </summary>
        public Utilidad.Enumeradores.EstadosAcciones Estilo
        {
            get => _estilo;
            // Setting the style immediately applies it; the getter has no side effects.
            set
            {
                _estilo = value;
                CambiarEstilo();
            }
        }

        /// <summary>
        /// Modifica el estilo de grupo según el modo de acceso seleccionado
        /// </summary>
        private void CambiarEstilo()
        {
            // The editing panel is shown only for the Modificar, Agregar and Nuevo states; any
            // other state leaves just the grids.
            panel1.Visible = _estilo == Utilidad.Enumeradores.EstadosAcciones.Modificar || _estilo == Utilidad.Enumeradores.EstadosAcciones.Agregar || _estilo == Utilidad.Enumeradores.EstadosAcciones.Nuevo;
        }

        /// <summary>
        /// Secuencia del item seleccionado.
        /// </summary>
        public int Secuencia { get; set; }

        /// <summary>
        /// Obtiene y almacena el DataRow de Item que contiene la información de la versión del item actual del desplegado.
        /// </summary>
        public DataRow DrItem { get; set; }

        /// <summary>
        /// Obtiene o asigna el número de certificados del objeto.
        /// </summary>
        public DataRow DrDatosVida
        {
            get => _drDatosVida;

            set
            {
                _drDatosVida = value;

                // A null row leaves the certificate editor showing its previous count.
                if (value == null)
                    return;

                uneCertificados.Value = _drDatosVida["certificados"];
            }
        }

        /// <summary>
        /// Indica si se aplica o no la prima mínima
        /// </summary>
        public bool AplicarPrimaMinima { get; set; }

        /// <summary>
        /// Propiedad que almacena la prima mínima calculada
        /// </summary>
        public decimal PrimaMinima { get; set; }

        /// <summary>
        /// Propiedad que almacena la diferencia de prima mínima calculada
        /// </summary>
        public decimal Diferencia { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// Método para calcular la prima del certificado de vida según un valor asegurado y una tasa
        /// </summary>
        private void CalcularPrima()
        {
            // A null amount or rate converts to 0, giving a premium of 0 instead of an exception.
            decimal monto = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value));
            decimal tasa = Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa1.Value));


            // Worked example: amount 20,000, rate 3 and Prorrateo 0.5 give 20,000 * 0.003 * 0.5 =
            // 30, rounded to six decimals.
            unePrima1.Value = Math.Round(monto * (tasa / ValorPorcentual) * _anexoPrincipal.Prorrateo, 6);
        }

        /// <summary>
        /// Método para calcular la tasa del certificado de vida según el valor asegurado y su prima
        /// </summary>
        private void CalcularTasa()
        {
            try
            {
                decimal monto = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value));
                decimal prima = Convert.ToDecimal(Common.Common.DBNullToNull(unePrima1.Value));

                // A zero amount leaves the rate unchanged, since it would be the divisor.
                if (monto == 0)
                    return;

                // Inverse of CalcularPrima: a premium of 30 on 20,000 with Prorrateo 0.5 gives
                // 1000 * 30 / 10,000 = 3.
                uneTasa1.Value = Math.Round(ValorPorcentual * prima / (monto * _anexoPrincipal.Prorrateo), 6);
            }
            catch (Exception ex)
            {
                // A failure such as a zero Prorrateo is reported, and the premium is then
                // recomputed from the rate still in the editor so the two stay consistent.
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                uneTasa1_ValueChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Método que agrega los datos por datarow al datatable
        /// </summary>
        /// <param name="objetoId"> Código del objeto</param>
        /// <param name="estado"> Estado del objeto</param>
        private void AgregarObjeto(int objetoId, string estado)
        {
            // Null editors become 0, so a row can be added with zero amount or premium.
            decimal monto = Convert.ToDecimal(Common.Common.DBNullToNull(uneMonto.Value));
            decimal prima = Convert.ToDecimal(Common.Common.DBNullToNull(unePrima1.Value));

            // The key columns come from the main endorsement and the item sequence, which is how
            // later Select filters by secuenciaItem and objetoId find this row.
            DataRow dr = DtDatos.NewRow();
            dr.BeginEdit();
            dr["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            dr["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            dr["ramo"] = Poliza.AnexoPrincipal.Ramo;
            dr["poliza"] = Poliza.AnexoPrincipal.Poliza;
            dr["anexo"] = Poliza.AnexoPrincipal.Anexo;
            dr["secuenciaItem"] = Secuencia;
            dr["objetoId"] = objetoId;
            dr["valorAsegurado"] = Math.Round(monto, 2);
            dr["tasa"] = Convert.ToDecimal(Common.Common.DBNullToNull(uneTasa1.Value));
            dr["tasa1"] = 0;
            dr["prima"] = Math.Round(prima, 6);
            dr["prima1"] = 0;
            dr["incluirValor"] = uosIncluirMonto.Value;
            dr["incluirPrima"] = uosIncluirPrima1.Value;
            dr["incluirPrima1"] = false;
            dr["estado"] = estado;
            dr["primapactada"] = uckeCalcularTasa.Checked;
            dr.EndEdit();
            // Adding the row makes it appear in the endorsement grid bound to DtDatos.
            DtDatos.Rows.Add(dr);
        }

        #endregion

        #region Eventos / Métodos para la funcionalidad de Renovación

        #region Eventos

        private void ultraButtonHistoriaTasas_Click(object sender, EventArgs e)
        {
            // Both checks are needed because the applicant code can be null as well as 0; without
            // one, no history is shown.
            if (Poliza.AnexoPrincipal.SolicitanteCodigo == 0 || Poliza.AnexoPrincipal.SolicitanteCodigo == null)
            {
                MessageBox.Show("Escoja el solicitante.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button3);
                return;
            }

            System.Text.StringBuilder query = new System.Text.StringBuilder();

            // Builds the filter as a small XML text with company, branch, ramo and applicant code
            // as attributes of a single r element.
            query.Append("<t>");

            query.Append("<r cia='");
            query.Append(Poliza.AnexoPrincipal.CiaId);
            query.Append("' suc='");
            query.Append(Poliza.AnexoPrincipal.Sucursal);
            query.Append("' ramo='");
            query.Append(Poliza.AnexoPrincipal.Ramo);
            query.Append("' codsolicitante='");
            query.Append(Poliza.AnexoPrincipal.SolicitanteCodigo);
            query.Append("' >");
            query.Append("</r>");
            query.Append("</t>");

            // The form receives the connection, the filter and the query name, and is shown
            // modeless so editing can continue.
            MdlPolizasReportes.Consultas.frmPolizasConsultaGeneriaGrid frm = new MdlPolizasReportes.Consultas.frmPolizasConsultaGeneriaGrid(Poliza.ConnectionInformation, query, "SOL_SEGURO_CONSULTAGENERIAGRID_CD");
            frm.Show();
        }

        #endregion

        private void utckAplicarPrima_CheckedChanged(object sender, EventArgs e)
        {
            // Only mirrors the checkbox into AplicarPrimaMinima; the checkbox is reachable only
            // when Load made it visible.
            AplicarPrimaMinima = utckAplicarPrima.Checked;
        }

        private void uneTasa1_Leave(object sender, EventArgs e)
        {
            // No object chosen means there is nothing to save, whether the combo holds DBNull or
            // null.
            if (uceItems.Value == DBNull.Value)
                return;

            if (uceItems.Value == null)
                return;

            // An empty amount parses "0" and skips saving; an amount of 1,500 parses "01500" as
            // 1,500 and continues.
            if (double.Parse("0" + uneMonto.Value) == 0)
                return;

            // Leaving the rate saves automatically through whichever of Add or Modify is currently
            // visible, with the same validations and messages as clicking it.
            if (ubtnAgregar.Visible)
                ubtnAgregar_Click(null, EventArgs.Empty);
            else
                ubtnModificar_Click(null, EventArgs.Empty);
        }

        private void unePrima1_Leave(object sender, EventArgs e)
        {
            if (uceItems.Value == DBNull.Value)
                return;

            if (uceItems.Value == null)
                return;

            // Same auto-save rule as the rate editor: a chosen object and a non-zero amount are
            // required.
            if (double.Parse("0" + uneMonto.Value) == 0)
                return;

            if (ubtnAgregar.Visible)
                ubtnAgregar_Click(null, EventArgs.Empty);
            else
                ubtnModificar_Click(null, EventArgs.Empty);
        }

        #endregion
    }
}
