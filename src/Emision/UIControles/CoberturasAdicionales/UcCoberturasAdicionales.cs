/*
 * Drives the additional-coverages panel of a policy form: it picks a non-basic coverage, edits its
 * amount, rate and premium, and writes the result into the policy's coverage table. Load reads the
 * reference coverages, binds the "Anexo" grid to the policy's non-basic coverage rows, fills the
 * picker and pushes the current premium total into the items table. Picking a coverage
 * (AfterCloseUp) or clicking a grid row (ClickCell) loads the editors and switches the buttons
 * between add mode and modify/remove mode. Add, modify and remove each update `_dtDatos`, put the
 * premium total on the highest-valued item, rerun the Poliza calculation chain and refresh the
 * form. The amount, rate and premium editors recalculate one another through their ValueChanged
 * handlers, which are detached around every programmatic write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Estilos = Common_UI.Estilos;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles.CoberturasAdicionales
{
    internal partial class UcCoberturasAdicionales : System.Windows.Forms.UserControl, IObserver
    {
        #region Variables
        /// <summary>
        /// Owning form, resolved in Load with FindForm; the button handlers call UpdatePoliza and
        /// Mensaje on it, so it must be a PolizaVista once Load has run.
        /// </summary>
        private PolizaVista _vista;
        /// <summary>
        /// Current working style. Writing it through the Estilo property also reapplies control
        /// states through CambiarEstilo.
        /// </summary>
        private Enumeradores.EstadosAcciones _estilo;
        /// <summary>
        /// The policy's own "PolizaCoberturas" table, not a copy, so every row added, edited or
        /// deleted here changes the policy data directly.
        /// </summary>
        private DataTable _dtDatos;
        /// <summary>
        /// Catalog of non-basic coverages for the ramo. It has the same columns as PolizaCoberturas
        /// and supplies the sobre100, incluirMonto and incluirPrima flags applied when a coverage
        /// is picked.
        /// </summary>
        private DataTable _dtCoberturasAdic;
        /// <summary>
        /// Reference coverage rows used by InitializeRow to turn a coberturaId into the name shown
        /// in the "Cobertura" column.
        /// </summary>
        private DataTable _dtRefCoberturas;
        /// <summary>
        /// Taken from the last clicked grid row's "requerido" column and passed to AgregarCobertura
        /// as its limiteunicocombinado flag.
        /// </summary>
        private bool _requerido;
        #endregion

        #region Constructor

        public UcCoberturasAdicionales()
        {
            InitializeComponent();
            // Add operations are not flagged as combined single limit until a grid row says
            // otherwise.
            _requerido = false;
        }

        #endregion

        /// <summary>
        /// Obtiene o establece el estilo de trabajo del direccionamiento
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo
        {
            // Setting the style reapplies enabled and visible states right away, so a later
            // assignment overrides an earlier one.
            set { _estilo = value; CambiarEstilo();}
            get { return _estilo; }
        }

        /// <summary>
        /// Observer callback from IObserver. It leaves the control unchanged; the control refreshes
        /// only through its own events.
        /// </summary>
        public void Update(Poliza poliza)
        {
        }

        /// <summary>
        /// A new amount makes the old premium stale. Premium is cleared with its handler detached
        /// so txtPrima_ValueChanged does not fire, then recalculated, and a premium comes back only
        /// if a rate is set.
        /// </summary>
        private void txtMonto_ValueChanged(object sender, EventArgs e)
        {
            txtPrima.ValueChanged -= txtPrima_ValueChanged;
            txtPrima.Value = 0;
            txtPrima.ValueChanged += txtPrima_ValueChanged;
            CalcularPrimaSobre100();
        }

        /// <summary>
        /// Sets the style from the mode and document type, loads reference and catalog data, binds
        /// the grid, then makes the items table match the current premium total.
        /// </summary>
        private void UcCoberturasAdicionales_Load(object sender, EventArgs e)
        {
            // In the designer there is no Poliza or parent form, so data loading is skipped.
            if (DesignMode)
                return;
            _vista = FindForm() as PolizaVista;
            // Consulta writes the field directly, so CambiarEstilo does not run for that mode. In
            // Normal mode, document types 1, 2, 3 and 7 are read-only, 6 is Normal and any other
            // type is Nuevo.
            switch (Poliza.Modo)
            {
                case Estilos.Modos.Consulta:
                    _estilo = Enumeradores.EstadosAcciones.Consultar;
                    break;
                case Estilos.Modos.Normal:
                    switch (Poliza.AnexoPrincipal.TipoDocumento)
                    {
                        case 1:
                        case 2:
                        case 3:
                        case 7:
                            Estilo = Enumeradores.EstadosAcciones.Consultar;
                            break;
                        case 6:
                            Estilo = Enumeradores.EstadosAcciones.Normal;
                            break;
                        default:
                            Estilo = Enumeradores.EstadosAcciones.Nuevo;
                            break;
                    }
                    break;
                case Estilos.Modos.Emision:
                    Estilo = Enumeradores.EstadosAcciones.Nuevo;
                    break;
            }
            DataSet ds = Poliza.Traer_Filtrado("SOL_SEGURO_RAMOS_COBERTURAS_C", Poliza.AnexoPrincipal.CiaId,
                                               Poliza.AnexoPrincipal.Sucursal, Poliza.AnexoPrincipal.Ramo);
            // Must be set before the grid is bound below, because binding raises InitializeRow,
            // which looks names up in this table.
            _dtRefCoberturas = ds.Tables[0];
            _dtCoberturasAdic = Poliza.DatosDePoliza.Tables["PolizaCoberturas"].Clone();
            //EXCLUIR COBERTURAS BASICAS
            foreach (DataRow item in ds.Tables[0].Rows)
            {
                // Basic coverages are skipped, so AfterCloseUp and ClickCell ignore any coverage
                // that is basic in the reference data.
                if (Boolean.Parse(item["esBasica"].ToString())) continue;
                var newRow = _dtCoberturasAdic.NewRow();
                newRow["coberturaId"] = item["id"];
                newRow["incluirMonto"] = item["sumaAcapital"];
                newRow["esBasica"] = true;
                newRow["sobre100"] = Boolean.Parse(item["esSobre1000"].ToString());
                newRow["descripcion"] = item["titulo"];
                _dtCoberturasAdic.Rows.Add(newRow);
            }
            // Keeps a reference to the live policy table so later edits and AcceptChanges act on
            // the policy itself.
            _dtDatos = Poliza.DatosDePoliza.Tables["PolizaCoberturas"];
            // The Anexo grid shows only rows whose esbasica is false. Rows added later with
            // esBasica false appear through the same view.
            DataView dv = new DataView(_dtDatos) { RowFilter = "esbasica=0" };
            ugCoberturasAnexo.DataSource = dv;
            object[] param = {
                                                 null, null, 1, null, Poliza.AnexoPrincipal.CiaId, Poliza.AnexoPrincipal.Sucursal,Poliza.AnexoPrincipal.Ramo,0,null
                                             };
            // Positional arguments for the filtered query; here only company, branch, ramo and the
            // fixed 1 and 0 values are supplied. The picker is filled only if the query returns at
            // least one table.
            DataSet ds1 = Poliza.Traer_Filtrado("SOL_SEGURO_RAMOS_COBERTURAS_CI", param);
            if (ds1.Tables.Count > 0)
            {
                cmbCoberturaAdic.DataSource = ds1.Tables[0];
                cmbCoberturaAdic.DisplayMember = "descripcion";
                cmbCoberturaAdic.ValueMember = "id";
            }
            // The control starts in add mode, with only the Add button visible.
            ValidaBotones("NUEVO");
            // Sums the premium of rows whose incluirPrima is true. For example, rows with premium
            // 100 (included) and 50 (excluded) give 100. Boolean.Parse throws if a row's flag text
            // is not "True" or "False".
            double totalPrima = _dtDatos.Rows.Cast<DataRow>().Where(row => Boolean.Parse(row["incluirPrima"].ToString())).Select(row => (double)Convert.ToDecimal(row["prima"].ToString())).Sum();
            DataView dwAllItem = Poliza.DatosDePoliza.Tables["Items"].DefaultView;
            // Sorting the DefaultView also leaves that sort on the table's view. The copy made by
            // ToTable comes out in descending "valor" order.
            dwAllItem.Sort = "valor desc";
            DataTable dtAllItemsOrdenado = dwAllItem.ToTable();
            if (dtAllItemsOrdenado.Rows.Count > 0)
            {
                // Only the highest-valued item gets the total. For example, with items valued 900
                // and 500, the 900 row gets it and the 500 row keeps its existing value.
                dtAllItemsOrdenado.Rows[0]["prima_cobertura_clausula"] = totalPrima;
                // Clearing and merging the sorted copy back leaves the Items table in descending
                // valor order, with the total on its first row.
                Poliza.DatosDePoliza.Tables["Items"].Rows.Clear();
                Poliza.DatosDePoliza.Tables["Items"].Merge(dtAllItemsOrdenado);
            }
            // Pushes the recalculated policy data to the form.
            _vista.UpdatePoliza();
        }

        /// <summary>
        /// Builds a coverage row from the editors and appends it to `_dtDatos`, after the return
        /// checks for the "R" state.
        /// </summary>
        private void AgregarCobertura(int coberturaId, string estado, bool limiteunicocombinado)
        {
            // For state "R", any row in the accumulated ItemCoberturas table blocks the add with
            // an informational message, because Select("") returns every row.
            if (estado == "R")
            {
                DataRow[] foundItem = Poliza.DatosAcumuladosDePoliza.Tables["ItemCoberturas"].Select("");
                if (foundItem.Length != 0)
                {
                    MessageBox.Show(@"Las devoluciones favor a nivel de riesgos.", Text, MessageBoxButtons.OK,
                                     MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    return;
                }
                // For a combined single limit, Any over TakeWhile is true when the first
                // accumulated row for this coverage has montoMaximo minus the entered amount of 0
                // or less. For example, accumulated 5000 and entered 5000 give 0, which blocks the
                // add; entered 3000 gives 2000, which allows it.
                if (limiteunicocombinado)
                    if (Poliza.DatosAcumuladosDePoliza.Tables["PolizaCoberturas"].Select("coberturaId =" + coberturaId).TakeWhile(row => (Convert.ToDecimal(Common.Common.DBNullToNull(row["montoMaximo"])) - Convert.ToDecimal(Common.Common.DBNullToNull(txtMonto.Value))) <= 0).Any())
                    {
                        MessageBox.Show(@"No se puede quitar o dejar en cero la cobertura por ser límite único combinado.", Text, MessageBoxButtons.OK,
                                 MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        return;
                    }
            }
            // BeginEdit and EndEdit group the field writes into one edit before the row joins the
            // table and the bound grid.
            var newRow = _dtDatos.NewRow();
            newRow.BeginEdit();
            newRow["ciaId"] = Poliza.AnexoPrincipal.CiaId;
            newRow["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
            newRow["ramo"] = Poliza.AnexoPrincipal.Ramo;
            newRow["poliza"] = Poliza.AnexoPrincipal.Poliza;
            newRow["anexo"] = Poliza.AnexoPrincipal.Anexo;
            newRow["coberturaId"] = coberturaId;
            newRow["descripcion"] = txtDescripcion.Text;
            // An empty editor becomes null, and Convert.ToDecimal turns null into 0, so blank
            // amount, rate and premium are stored as 0.
            newRow["montoMaximo"] = Convert.ToDecimal(Common.Common.DBNullToNull(txtMonto.Value));
            newRow["tasa"] = Convert.ToDecimal(Common.Common.DBNullToNull(txtTasa.Value));
            newRow["prima"] = Convert.ToDecimal(Common.Common.DBNullToNull(txtPrima.Value));
            // Both flags store the option sets' values as they are (true or false from their value
            // lists).
            newRow["incluirMonto"] = uosSumaValorAsegurado.Value;
            newRow["incluirPrima"] = uosSumaPrima.Value;
            newRow["esBasica"] = false;
            newRow["sobre100"] = rbtnX1000.Checked;
            newRow["estado"] = estado;
            newRow["requerido"] = limiteunicocombinado;
            newRow.EndEdit();
            _dtDatos.Rows.Add(newRow);
        }

        /// <summary>
        /// Handles InitializeLayout for both the Anexo and Acumulado grids. The Exists checks let
        /// it run again on rebinding without adding duplicate columns, sorts or summaries.
        /// </summary>
        private void ugCoberturas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The calc manager evaluates the Formula columns added below.
            UltraCalcManager m = new UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = m;
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection cols = band.Columns;
            band.ColHeaderLines = 2;
            // The hidden formula columns hold each row's amount and premium only when that row is
            // flagged. For example, incluirMonto false with montoMaximo 1000 yields 0, so the row
            // adds nothing to the total.
            if (!cols.Exists("ValorAseguradoI"))
                cols.Add("ValorAseguradoI", "ValorAseguradoI").Formula = "[incluirMonto]*[montoMaximo]";

            if (!cols.Exists("ValorPrima"))
                cols.Add("ValorPrima", "ValorPrima").Formula = "[incluirPrima]*[prima]";
            //Esconder Columnas
            cols["ciaId"].Hidden = true;
            // Key columns and helper formula columns are hidden, and only coverage data stays on
            // screen.
            cols["sucursal"].Hidden = true;
            cols["ramo"].Hidden = true;
            cols["poliza"].Hidden = true;
            cols["anexo"].Hidden = true;
            cols["coberturaId"].Hidden = true;
            cols["esBasica"].Hidden = true;
            cols["ValorAseguradoI"].Hidden = true;
            cols["ValorPrima"].Hidden = true;

            //Nuevas Columnas
            if (!cols.Exists("Cobertura"))
                cols.Add("Cobertura", "Cobertura").DataType = typeof(string);
            // The unbound "Cobertura" column is added first so it can be the default ascending
            // sort. An existing sort is kept.
            if (band.SortedColumns.Count == 0)
                band.SortedColumns.Add("Cobertura", false);
            // Fixes column order: status, name, description, amount with its include flag, rate,
            // premium with its include flag.
            cols["estado"].Header.VisiblePosition = 1;
            cols["estado"].Header.Caption = "";
            cols["estado"].MinWidth = 20;
            cols["estado"].MaxWidth = 20;
            cols["Cobertura"].Header.VisiblePosition = 2;
            cols["Cobertura"].Header.Caption = "Cobertura";
            cols["descripcion"].Header.VisiblePosition = 3;
            cols["descripcion"].Header.Caption = "Descripción";
            cols["montoMaximo"].Header.VisiblePosition = 4;
            cols["montoMaximo"].Header.Caption = "Monto Máximo";
            cols["montoMaximo"].Format = "###,###,###,##0.00";
            cols["montoMaximo"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["incluirMonto"].Header.VisiblePosition = 5;
            cols["incluirMonto"].Header.Caption = "";
            cols["tasa"].Header.VisiblePosition = 6;
            cols["tasa"].Header.Caption = "Tasa";
            cols["tasa"].Format = "###,###,###,##0.0000";
            cols["tasa"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["prima"].Header.VisiblePosition = 7;
            cols["prima"].Header.Caption = "Prima";
            cols["prima"].Format = "###,###,###,##0.00";
            cols["prima"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            cols["incluirPrima"].Header.VisiblePosition = 8;
            cols["incluirPrima"].Header.Caption = "";
            cols["sobre100"].Header.Caption = "Sobre 1000";

            //PIE DE PAGINA DETALLE
            SummarySettingsCollection allSum = band.Summaries;
            // Footer totals sum the hidden formula columns but are drawn under the visible
            // montoMaximo and prima columns. So a total counts only flagged rows; for example,
            // included 1000 and excluded 400 show 1000.
            if (!allSum.Exists("SumaValorAsegurado"))
            {
                var sum = allSum.Add("SumaValorAsegurado", SummaryType.Sum, null, band.Columns["ValorAseguradoI"],
                                     SummaryPosition.UseSummaryPositionColumn, band.Columns["montoMaximo"]);
                sum.DisplayFormat = "{0,2:#,###,##0.00}";
                sum.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }

            if (!allSum.Exists("SumaPrima1"))
            {
                var sum = band.Summaries.Add("SumaPrima1", SummaryType.Sum, null, band.Columns["ValorPrima"],
                                             SummaryPosition.UseSummaryPositionColumn, band.Columns["prima"]);
                sum.DisplayFormat = "{0,2:#,###,##0.00}";
                sum.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
            }
            band.SummaryFooterCaption = "Total";
        }

        /// <summary>
        /// Fills the unbound "Cobertura" cell for each row as it is initialized, using the
        /// reference table loaded in Load.
        /// </summary>
        private void ugCoberturas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var coberturaId = Common.Common.DBNullToNull(e.Row.Cells["coberturaId"].Value);
            // Rows without a coverage id keep an empty name.
            if (coberturaId == null) return;
            e.Row.Cells["Cobertura"].Value = Poliza.Referencias.BuscarNombreDeCobertura(coberturaId, _dtRefCoberturas);
        }

        /// <summary>
        /// Shared by the amount, rate and premium editors so typing replaces the whole value.
        /// </summary>
        private void uneSelectAll_AfterEnterEditMode(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraNumericEditor t = (Infragistics.Win.UltraWinEditors.UltraNumericEditor)sender;
            t?.SelectAll();
        }

        /// <summary>
        /// Opens the sub-limit dialog for the picked coverage and, on OK, writes its rows back into
        /// PolizaSubLimitesDeCoberturas.
        /// </summary>
        private void ubtnSublimites_Click(object sender, EventArgs e)
        {
            if (cmbCoberturaAdic.Value == null)
            {
                Mensaje("Debe seleccionar una cobertura de la póliza.");
                return;
            }
            // The coverage must already be on the policy, because its montoMaximo is the base
            // passed to the dialog.
            var coberturaId = (int)cmbCoberturaAdic.Value;
            var foundItem = _dtDatos.Select("coberturaId=" + coberturaId);
            if (foundItem.Length == 0)
            {
                Mensaje("Debe seleccionar una cobertura.");
                return;
            }
            var consulta = new ConsultasDAL(Poliza.Traer_Filtrado);
            var dlg = new DlgSubLimites(Poliza, coberturaId, Convert.ToDecimal(foundItem[0]["montoMaximo"]));
            // The dialog edits a filtered copy, so the policy table changes only through the
            // write-back below and only on OK.
            var dw = new DataView(Poliza.DatosDePoliza.Tables["PolizaSubLimitesDeCoberturas"], "coberturaId=" + coberturaId, "", DataViewRowState.CurrentRows);
            dlg.DtSubLimites = dw.ToTable();
            dlg.Estilo = Estilo;
            if (DialogResult.OK == dlg.ShowDialog())
            {
                var tblSubLimitesPantalla = dlg.DtSubLimites;
                var tblSubLimitesAnexos = Poliza.DatosDePoliza.Tables["PolizaSubLimitesDeCoberturas"];
                foreach (DataRow row in tblSubLimitesPantalla.Rows)
                {
                    // Each dialog row is matched by sub-limit and coverage. A new pair gets a full
                    // key row, and an existing pair has only proportion and amount replaced.
                    foundItem = tblSubLimitesAnexos.Select($"subLimite={row["subLimite"]} AND coberturaId = {coberturaId}");
                    if (foundItem.Length == 0)
                    {
                        var newRow = tblSubLimitesAnexos.NewRow();
                        newRow["ciaId"] = Poliza.AnexoPrincipal.CiaId;
                        newRow["sucursal"] = Poliza.AnexoPrincipal.Sucursal;
                        newRow["ramo"] = Poliza.AnexoPrincipal.Ramo;
                        newRow["poliza"] = Poliza.AnexoPrincipal.Poliza;
                        newRow["anexo"] = Poliza.AnexoPrincipal.Anexo;
                        newRow["coberturaId"] = coberturaId;
                        newRow["subLimite"] = row["subLimite"];
                        newRow["proporcion"] = row["proporcion"];
                        newRow["monto"] = row["monto"];
                        tblSubLimitesAnexos.Rows.Add(newRow);
                    }
                    else
                    {
                        foundItem[0]["proporcion"] = row["proporcion"];
                        foundItem[0]["monto"] = row["monto"];
                    }
                }
            }
        }

        /// <summary>
        /// Routes messages through the parent PolizaVista instead of a MessageBox.
        /// </summary>
        private void Mensaje(string mensaje)
        {
            PolizaVista vista = ParentForm as PolizaVista;
            vista.Mensaje(mensaje);
        }

        private void cmbCoberturaAdic_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection cols = band.Columns;
            // Only the description column stays visible, at 400 pixels and without headers, so the
            // drop-down reads as a plain list.
            foreach (var col in band.Columns)
            {
                col.Hidden = true;
            }
            cols["descripcion"].Hidden = false;
            cols["descripcion"].Width = 400;
            band.ColHeadersVisible = false;
        }

        /// <summary>
        /// Runs when the picker closes. Null, DBNull or a coverage missing from the non-basic
        /// catalog leaves the form unchanged.
        /// </summary>
        private void cmbCoberturaAdic_AfterCloseUp(object sender, EventArgs e)
        {
            if (cmbCoberturaAdic.Value == null) return;
            if (cmbCoberturaAdic.Value == DBNull.Value) return;
            int coberturaId = (int)cmbCoberturaAdic.Value;
            var cobertura = _dtCoberturasAdic.AsEnumerable().Where(d => d.Field<Int32>("coberturaId") == coberturaId).ToList();
            if (!cobertura.Any()) return;
            // Applies the catalog flags before the editors are reset, so the rate and premium
            // enabled states follow the new coverage.
            ValidaOpcionesCobertura(cobertura[0]);
            ValidaBotones("NUEVO");
            // All three handlers are detached while the editors are zeroed. Otherwise each
            // assignment would start recalculation and clear the other fields.
            txtMonto.ValueChanged -= txtMonto_ValueChanged;
            txtTasa.ValueChanged -= txtTasa_ValueChanged;
            txtPrima.ValueChanged -= txtPrima_ValueChanged;

            txtMonto.Value = 0;
            txtPrima.Value = 0;
            txtTasa.Value = 0;

            txtMonto.ValueChanged += txtMonto_ValueChanged;
            txtTasa.ValueChanged += txtTasa_ValueChanged;
            txtPrima.ValueChanged += txtPrima_ValueChanged;
        }

        /// <summary>
        /// A nonzero premium typed by the user means the rate must be derived. Rate is cleared
        /// silently, and CalcularPrimaSobre100 then takes its premium-to-rate branch; a zero
        /// premium is ignored.
        /// </summary>
        private void txtPrima_ValueChanged(object sender, EventArgs e)
        {
            decimal prima;
            decimal.TryParse(txtPrima.Value.ToString(), out prima);
            if (prima == 0) return;
            txtTasa.ValueChanged -= txtTasa_ValueChanged;
            txtTasa.Value = 0;
            txtTasa.ValueChanged += txtTasa_ValueChanged;
            CalcularPrimaSobre100();
        }

        /// <summary>
        /// Only a positive rate starts a recalculation. A rate of zero leaves the current premium
        /// as it is.
        /// </summary>
        private void txtTasa_ValueChanged(object sender, EventArgs e)
        {
            decimal tasa;
            decimal.TryParse(txtTasa.Value.ToString(), out tasa);
            if (tasa > 0)
                CalcularPrimaSobre100();
        }

        /// <summary>
        /// Loads the clicked Anexo row into the editors and switches to modify/remove mode. It
        /// needs exactly one selected row.
        /// </summary>
        private void ugCoberturasAnexo_ClickCell(object sender, ClickCellEventArgs e)
        {
            UltraGrid ug = sender as UltraGrid;
            if (ug.Selected.Rows.Count != 1) return;
            DataRowView dr = ug.Selected.Rows[0].ListObject as DataRowView;
            if (dr == null) return;
            DataRow row = dr.Row;
            _requerido = (Boolean)row["requerido"];
            int coberturaId = (int)Common.Common.DBNullToNull(row["coberturaId"]);
            var cobertura = _dtCoberturasAdic.AsEnumerable().Where(d => d.Field<Int32>("coberturaId") == coberturaId)
                                             .ToList();
            if (!cobertura.Any()) return;
            // Catalog flags are applied first. Then uosSumaPrima is set to the row's own flag
            // before the numbers, because its ValueChanged zeroes rate and premium and would wipe
            // them if run afterwards.
            ValidaOpcionesCobertura(cobertura[0]);
            string cobNombre = Convert.ToString(ug.Selected.Rows[0].Cells["Cobertura"].Value);
            cmbCoberturaAdic.Value = coberturaId;
            uosSumaPrima.Value = Boolean.Parse(row["incluirPrima"].ToString());
            // Amount and premium are shown as absolute values, so a stored -250 appears as 250.
            // Setting the amount here fires txtMonto_ValueChanged with its handler attached.
            txtMonto.Value = Math.Abs(Convert.ToDecimal(row["montoMaximo"]));  
            txtDescripcion.Text = ug.Selected.Rows[0].Cells["Descripcion"].Value.ToString();
            txtTasa.Value = row["tasa"];
            // The premium is written last with its handler attached. A nonzero value clears the
            // rate and re-derives it from premium and amount.
            txtPrima.Value = Math.Abs(Convert.ToDecimal(row["prima"]));
            ValidaBotones("MODIFICA");
        }

        /// <summary>
        /// "Si" enables rate and premium and "No" disables and locks them. Both reset the two
        /// fields to 0 with handlers detached so no recalculation runs.
        /// </summary>
        private void uosSumaPrima_ValueChanged(object sender, EventArgs e)
        {
            if (Boolean.Parse(uosSumaPrima.Value.ToString()))
            {
                txtTasa.Enabled = true;
                txtTasa.ReadOnly = false;
                txtPrima.Enabled = true;
                txtPrima.ReadOnly = false;
                txtTasa.ValueChanged -= txtTasa_ValueChanged;
                txtPrima.ValueChanged -= txtPrima_ValueChanged;
                txtTasa.Value = 0;
                txtPrima.Value = 0;
                txtTasa.ValueChanged += txtTasa_ValueChanged;
                txtPrima.ValueChanged += txtPrima_ValueChanged;
            }
            else
            {
                txtTasa.Enabled = false;
                txtPrima.Enabled = false;
                txtTasa.ReadOnly = true;
                txtPrima.ReadOnly = true;
                txtTasa.ValueChanged -= txtTasa_ValueChanged;
                txtPrima.ValueChanged -= txtPrima_ValueChanged;
                txtTasa.Value = 0;
                txtPrima.Value = 0;
                txtTasa.ValueChanged += txtTasa_ValueChanged;
                txtPrima.ValueChanged += txtPrima_ValueChanged;
            }
        }

        /// <summary>
        /// Obtiene o establece las Clase de Negocio del formualrio actual.
        /// </summary>
        public Poliza Poliza { set; get; }

        /// <summary>
        /// Sends to add or modify by whichever button is visible; ValidaBotones keeps one of them
        /// visible at a time.
        /// </summary>
        private void AgregarModificarItem()
        {
            if (cmbCoberturaAdic.Value == DBNull.Value || cmbCoberturaAdic.Value == null) return;
            if (btnAgregar.Visible)
                ubtnAgregar_Click(null, EventArgs.Empty);
            else
                ubtnModificar_Click(null, EventArgs.Empty);
        }

        /// <summary>
        /// Computes premium from amount, rate and proration, or the rate from a typed premium. Any
        /// editor text that fails to parse is treated as 0.
        /// </summary>
        private void CalcularPrimaSobre100()
        {
            decimal monto;
            decimal.TryParse(txtMonto.Value.ToString(), out monto);
            decimal tasa;
            decimal.TryParse(txtTasa.Value.ToString(), out tasa);
            decimal porcentajeProratao;
            decimal.TryParse(Poliza.AnexoPrincipal.Prorrateo.ToString(), out porcentajeProratao);
            decimal valorPrima;
            decimal.TryParse(txtPrima.Value.ToString(), out valorPrima);
            // The rate is per thousand when "Sobre 1000" is checked, otherwise per hundred. For
            // example, 0.5 per hundred becomes 0.005.
            tasa = rbtnX1000.Checked ? tasa / 1000 : tasa / 100;
            // Amount 100000, rate 0.005 and proration 1 give a premium of 500.00, rounded to 2
            // decimals. The handler is detached so the write does not clear the rate.
            if (monto > 0 && tasa > 0)
            {
                txtPrima.ValueChanged -= txtPrima_ValueChanged;
                txtPrima.Value = Math.Round(monto * tasa * porcentajeProratao, 2);
                txtPrima.ValueChanged += txtPrima_ValueChanged;
            }
            // This branch runs only when no rate is set, so it never overlaps the one above.
            // Premium 500, amount 100000 and proration 1 give 0.005, rounded to 6 decimals, times
            // 100 for a rate of 0.5.
            if (tasa == 0 && monto > 0 && valorPrima > 0)
            {
                txtTasa.ValueChanged -= txtTasa_ValueChanged;
                txtTasa.Value = (Math.Round(valorPrima / (monto * porcentajeProratao), 6)) * (rbtnX1000.Checked ? 1000 : 100);
                txtTasa.ValueChanged += txtTasa_ValueChanged;
            }
        }

        /// <summary>
        /// Checks run in order and the first failure shows its message and returns false. They
        /// require a picked coverage, both include flags, and a coverage not yet on the policy.
        /// </summary>
        private bool ValidacionesCoberturas()
        {
            if (cmbCoberturaAdic.Value == null)
            {
                MessageBox.Show("Debe seleccionar una cobertura.");
                return false;
            }
            else if (uosSumaValorAsegurado.Value == null)
            {
                MessageBox.Show("Debe seleccionar si la cobertura va a sumar valor asegurado.");
                return false;
            }
            else if (uosSumaPrima.Value == null)
            {
                MessageBox.Show("Debe seleccionar si la cobertura va a sumar prima de incendio.");
                return false;
            }
            else
            {
                int coberturaId = Convert.ToInt32(cmbCoberturaAdic.Value.ToString());
                DataRow[] foundItem = _dtDatos.Select("coberturaId=" + coberturaId);
                // A coverage already present, basic or not, cannot be added twice. The message
                // says which case was found.
                if (foundItem.Length != 0)
                {
                    MessageBox.Show(Convert.ToBoolean(foundItem[0]["esbasica"])
                                        ? "La cobertura seleccionada ya se encuentra registrada como básica."
                                        : "La cobertura seleccionada ya se encuentra registrada.");
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Maps the working style to control states. Nuevo and Normal lock the picker and prima
        /// option set. Normal also hides Add and Remove and leaves Modify enabled. Modificar and
        /// Consultar enable the picker, description and prima option set and show the panel. Any
        /// other style hides the entry panel.
        /// </summary>
        private void CambiarEstilo()
        {
            switch (_estilo)
            {
                case Enumeradores.EstadosAcciones.Nuevo:
                    cmbCoberturaAdic.Enabled = false;
                    txtDescripcion.Enabled = false;
                    uosSumaPrima.Enabled = false;
                    rbtnX1000.Enabled = false;
                    break;
                case Enumeradores.EstadosAcciones.Normal:
                    cmbCoberturaAdic.Enabled = false;
                    txtDescripcion.Enabled = true;
                    uosSumaPrima.Enabled = false;
                    rbtnX1000.Enabled = false;
                    btnAgregar.Visible = false;
                    btnRemover.Visible = false;
                    btnModificar.Enabled = true;
                    break;
                case Enumeradores.EstadosAcciones.Modificar:
                case Enumeradores.EstadosAcciones.Consultar:
                    cmbCoberturaAdic.Enabled = true;
                    txtDescripcion.Enabled = true;
                    uosSumaPrima.Enabled = true;
                    panel1.Visible = true;
                    break;
                default:
                    panel1.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Copies a catalog row's flags into the form. TryParse leaves a flag false when its text
        /// does not parse, for example a DBNull.
        /// </summary>
        private void ValidaOpcionesCobertura(DataRow cobertura)
        {
            rbtnX1000.Checked = Boolean.Parse(cobertura["sobre100"].ToString());
            Boolean incluirPrima;
            Boolean.TryParse(cobertura["incluirPrima"].ToString(), out incluirPrima);
            Boolean incluirMonto;
            Boolean.TryParse(cobertura["incluirMonto"].ToString(), out incluirMonto);
            uosSumaValorAsegurado.Value = incluirMonto;
            // Setting the option set can fire uosSumaPrima_ValueChanged, which zeroes rate and
            // premium.
            uosSumaPrima.Value = incluirPrima;
            txtTasa.Enabled = incluirPrima;
            txtPrima.Enabled = incluirPrima;
            txtTasa.ReadOnly = !incluirPrima;
            txtPrima.ReadOnly = !incluirPrima;
        }

        /// <summary>
        /// "NUEVO" shows only Add and "MODIFICA" shows Modify and Remove; any other text leaves the
        /// buttons as they are.
        /// </summary>
        private void ValidaBotones(string opcion)
        {
            switch (opcion)
            {
                case "NUEVO":
                    btnAgregar.Visible = true;
                    btnModificar.Visible = false;
                    btnRemover.Visible = false;
                    break;
                case "MODIFICA":
                    btnAgregar.Visible = false;
                    btnModificar.Visible = true;
                    btnRemover.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Validates, adds the coverage with a state chosen by document type, recalculates the
        /// policy and clears the editors. Any exception is shown in a message box and the cursor is
        /// restored in finally.
        /// </summary>
        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (!ValidacionesCoberturas()) return;
                int cobertura = Convert.ToInt32(cmbCoberturaAdic.Value.ToString());
                // Types 1 and 7 add with state "A", 2 with "I", 3 with "R", and 4 and 8 with "E".
                // Other types add no row, but the recalculation below still runs.
                switch (Poliza.AnexoPrincipal.TipoDocumento)
                {
                    case 1:
                    case 7:
                         AgregarCobertura(cobertura, "A", _requerido);
                        break;
                    case 2:
                        AgregarCobertura(cobertura, "I", _requerido);
                        break;
                    case 3:
                        AgregarCobertura(cobertura, "R", _requerido);
                        break;
                    case 4:
                    case 8:
                        AgregarCobertura(cobertura, "E", _requerido);
                        break;
                }
                // Same premium redistribution as in Load, now including the row just added.
                double totalPrima = _dtDatos.Rows.Cast<DataRow>().Where(row => Boolean.Parse(row["incluirPrima"].ToString())).Select(row => (double)Convert.ToDecimal(row["prima"].ToString())).Sum();
                DataView dwAllItem = Poliza.DatosDePoliza.Tables["Items"].DefaultView;
                dwAllItem.Sort = "valor desc";
                DataTable dtAllItemsOrdenado = dwAllItem.ToTable();
                if (dtAllItemsOrdenado.Rows.Count > 0)
                {
                    dtAllItemsOrdenado.Rows[0]["prima_cobertura_clausula"] = totalPrima;
                    Poliza.DatosDePoliza.Tables["Items"].Rows.Clear();
                    Poliza.DatosDePoliza.Tables["Items"].Merge(dtAllItemsOrdenado);
                }
                // The calculations run in this order: accumulated coverages, accumulated items,
                // policy value, broker commission. Then the accumulated data is converted to item
                // objects for PolizaAcumulada.
                Poliza.CalcularAcumuladoCoberturas();
                Poliza.CalcularAcumuladoAllItem();
                Poliza.CalcularValorDePoliza();
                Poliza.CalcularValorDeComisionDeBroker();
                List<ModeloDeDatos.SOL_SEGURO_ITEMS> listaItems = Utilidad.Emision.ConvierteTablaAObjeto(Poliza.DatosAcumuladosDePoliza);
                Poliza.PolizaAcumulada.SOL_SEGURO_ITEMS = listaItems;
                _vista.UpdatePoliza();

                // The editors are cleared with handlers attached, so the amount reset also clears
                // premium through txtMonto_ValueChanged.
                txtMonto.Value = 0;
                txtTasa.Value = 0;
                txtPrima.Value = 0;
                txtDescripcion.Text = "";
                cmbCoberturaAdic.Value = null;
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
        /// Writes the editors back into the first policy row for the picked coverage, then runs the
        /// same redistribution and calculation chain as Add.
        /// </summary>
        private void ubtnModificar_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (cmbCoberturaAdic.Value == null)
                {
                    MessageBox.Show("Debe seleccionar una cobertura.");
                    return;
                }
                double montoOriginaCobertura = 0;
                double primaOriginal = 0;
                int cobertura = Convert.ToInt32(cmbCoberturaAdic.Value);
                // If the coverage is not found, no row changes, but totals and calculations are
                // still refreshed.
                DataRow[] foundItem = _dtDatos.Select("coberturaId=" + cobertura);
                if (foundItem.Length != 0)
                {
                    foundItem[0].BeginEdit();
                    foundItem[0]["descripcion"] = txtDescripcion.Text;
                    montoOriginaCobertura = double.Parse(foundItem[0]["montoMaximo"].ToString());
                    // Convert.ToDecimal on a null editor value stores 0.
                    foundItem[0]["montoMaximo"] = Convert.ToDecimal(txtMonto.Value);
                    primaOriginal = double.Parse(foundItem[0]["prima"].ToString());
                    foundItem[0]["tasa"] = txtTasa.Value;
                    foundItem[0]["prima"] = Convert.ToDecimal(txtPrima.Value);
                    foundItem[0]["incluirMonto"] = uosSumaValorAsegurado.Value;
                    foundItem[0]["incluirPrima"] = uosSumaPrima.Value;
                    foundItem[0]["sobre100"] = rbtnX1000.Checked;
                    foundItem[0].EndEdit();
                }
                double totalPrima = _dtDatos.Rows.Cast<DataRow>().Where(row => Boolean.Parse(row["incluirPrima"].ToString())).Select(row => (double)Convert.ToDecimal(row["prima"].ToString())).Sum();
                DataView dwAllItem = Poliza.DatosDePoliza.Tables["Items"].DefaultView;
                dwAllItem.Sort = "valor desc";
                DataTable dtAllItemsOrdenado = dwAllItem.ToTable();
                if (dtAllItemsOrdenado.Rows.Count > 0)
                {
                    dtAllItemsOrdenado.Rows[0]["prima_cobertura_clausula"] = totalPrima;
                    Poliza.DatosDePoliza.Tables["Items"].Rows.Clear();
                    Poliza.DatosDePoliza.Tables["Items"].Merge(dtAllItemsOrdenado);
                }
                Poliza.CalcularAcumuladoCoberturas();
                Poliza.CalcularAcumuladoAllItem();
                Poliza.CalcularValorDePoliza();
                Poliza.CalcularValorDeComisionDeBroker();
                List<ModeloDeDatos.SOL_SEGURO_ITEMS> listaItems = Utilidad.Emision.ConvierteTablaAObjeto(Poliza.DatosAcumuladosDePoliza);
                Poliza.PolizaAcumulada.SOL_SEGURO_ITEMS = listaItems;
                _vista.UpdatePoliza();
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
        /// Deletes the picked coverage from the policy and recalculates. It does nothing when
        /// nothing is picked or the coverage is not on the policy.
        /// </summary>
        private void ubtnRemover_Click(object sender, EventArgs e)
        {
            if (cmbCoberturaAdic.Value == null || cmbCoberturaAdic.Value == DBNull.Value) return;
            int cobertura = Convert.ToInt32(cmbCoberturaAdic.Value.ToString());
            DataRow[] foundItem = _dtDatos.Select("coberturaId=" + cobertura);
            if (foundItem.Length == 0) return;
            double primaOriginal = double.Parse(foundItem[0]["prima"].ToString());
            double montoOriginaCobertura = double.Parse(foundItem[0]["montoMaximo"].ToString());
            foundItem[0].Delete();
            // AcceptChanges removes the deleted row physically. The premium sum below reads every
            // row, and reading fields of a row still marked Deleted would throw.
            _dtDatos.AcceptChanges();
            double totalPrima = _dtDatos.Rows.Cast<DataRow>().Where(row => Boolean.Parse(row["incluirPrima"].ToString())).Select(row => (double)Convert.ToDecimal(row["prima"].ToString())).Sum();
            DataView dwAllItem = Poliza.DatosDePoliza.Tables["Items"].DefaultView;
            dwAllItem.Sort = "valor desc";
            DataTable dtAllItemsOrdenado = dwAllItem.ToTable();
            if (dtAllItemsOrdenado.Rows.Count > 0)
            {
                dtAllItemsOrdenado.Rows[0]["prima_cobertura_clausula"] = totalPrima;
                Poliza.DatosDePoliza.Tables["Items"].Rows.Clear();
                Poliza.DatosDePoliza.Tables["Items"].Merge(dtAllItemsOrdenado);
            }
            // Remove accepts the policy changes before running the same calculations as add and
            // modify.
            Poliza.DatosDePoliza.AcceptChanges();
            // Same calculation order as Add and Modify, then the form is refreshed and the editors
            // and picker are cleared.
            Poliza.CalcularAcumuladoCoberturas();
            Poliza.CalcularAcumuladoAllItem();
            Poliza.CalcularValorDePoliza();
            Poliza.CalcularValorDeComisionDeBroker();
            List<ModeloDeDatos.SOL_SEGURO_ITEMS> listaItems = Utilidad.Emision.ConvierteTablaAObjeto(Poliza.DatosAcumuladosDePoliza);
            Poliza.PolizaAcumulada.SOL_SEGURO_ITEMS = listaItems;
            _vista.UpdatePoliza();
            txtMonto.Value = 0;
            txtTasa.Value = 0;
            txtPrima.Value = 0;
            txtDescripcion.Text = "";
            cmbCoberturaAdic.Value = null;
        }
    }
}
