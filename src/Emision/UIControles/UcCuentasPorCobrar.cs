/*
 * Shows a policy's accounting movements in a two-level grid: installment rows in the top band, and
 * the movements for each installment nested beneath it. On Load the control fetches two tables
 * through the Poliza's filtered stored-procedure call. It copies them into a new DataSet, relates
 * them by codigo to codigoPadre, and binds that to the grid. The grid's InitializeLayout handler
 * then hides key columns, adds the unbound descripcion, pagos and total columns, and adds sum
 * footers. InitializeRow fills descripcion for each row. Poliza must be assigned before the
 * control loads.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using CalcEngine = Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinCalcManager;
using Utilidad;

namespace MdlPolizasEmisionUI.Emision.UIControles
{


    internal partial class UcCuentasPorCobrar : UserControl
    {
        /// <summary>
        /// Raw stored-procedure result; its first two tables are renamed on Load and afterwards
        /// read only by those names.
        /// </summary>
        private DataSet _datosDePoliza = null;

        public UcCuentasPorCobrar()
        {


            InitializeComponent();
        }

        /// <summary>
        /// With this still null at Load time, the handler returns early and the grid stays unbound,
        /// so no rows or layout events follow.
        /// </summary>
        public MdlPolizasProcesos.Poliza Poliza { get; set; }

        #region Inicializar Variables

        private void UcCuentasPorCobrar_Load(object sender, EventArgs e)
        {
            if (Poliza == null)
                return;

            // The five keys of the main annex are passed in this order: CiaId, Sucursal, Ramo,
            // Poliza, Anexo. The result must hold at least two tables, because both indexes below
            // are read.
            _datosDePoliza = Poliza.Traer_Filtrado(
               storeProcedure: "SOL_SEGURO_POLIZA_MOVIMIENTOS_CONTABLES_C",
               ids: new object[] { Poliza.AnexoPrincipal.CiaId,
                      Poliza.AnexoPrincipal.Sucursal,
                      Poliza.AnexoPrincipal.Ramo,
                      Poliza.AnexoPrincipal.Poliza,
                      Poliza.AnexoPrincipal.Anexo });

            // Table 0 becomes the parent band and table 1 the child band. The names given here are
            // the keys inicializeData_CuentasPorCobrar uses to find them.
            _datosDePoliza.Tables[0].TableName = "Movimientos Contables Iniciales";
            _datosDePoliza.Tables[1].TableName = "Movimientos Contables";

            inicializeData_CuentasPorCobrar();
        }

        /// <summary>
        /// A negative annex total retitles the group box to "Cuentas por Pagar". Otherwise the
        /// designer's "Cuentas por Cobrar" caption stays.
        /// </summary>
        private void inicializeData_CuentasPorCobrar()
        {

            //Cuentas por Cobrar
            if (Poliza.AnexoPrincipal.Total < 0)
                ugbCuentasPorCobrar.Text = "Cuentas por Pagar";


            DataSet MovimientosContables = new DataSet();

            // Copies are required because a DataTable can belong to only one DataSet, and the
            // originals still belong to _datosDePoliza.
            MovimientosContables.Tables.Add(_datosDePoliza.Tables["Movimientos Contables Iniciales"].Copy());
            MovimientosContables.Tables.Add(_datosDePoliza.Tables["Movimientos Contables"].Copy());


            // This relation turns the movements into a child band under each installment. Because
            // it also creates constraints, duplicate parent codigo values, or a codigoPadre with
            // no matching parent, make Add throw.
            MovimientosContables.Relations.Add(MovimientosContables.Tables["Movimientos Contables Iniciales"].Columns["codigo"],
                                               MovimientosContables.Tables["Movimientos Contables"].Columns["codigoPadre"]);

            ugCuentasPorCobrar.DataSource = MovimientosContables;
        }

        #endregion

        /// <summary>
        /// Runs when the grid binds its data source. Band 0 is the installments table and band 1
        /// the movements table, following the table order set on Load.
        /// </summary>
        private void ugCuentasPorCobrar_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

            // A calc manager must be attached to the grid, or the Formula on the pagos column is
            // never evaluated.
            UltraCalcManager calcManager = new UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = calcManager;

            UltraGridBand cuentaPorCobarBand = ugCuentasPorCobrar.DisplayLayout.Bands[0];
            ColumnsCollection cuentaPorCobrarColumns = cuentaPorCobarBand.Columns;

            cuentaPorCobarBand.ColHeaderLines = 1;
            // The false argument sorts ascending, so secuencia 0 ("Cuota Inicial") is listed
            // first.
            cuentaPorCobarBand.SortedColumns.Add("secuencia", false);

            cuentaPorCobrarColumns["codigo"].Hidden = true;
            cuentaPorCobrarColumns["secuencia"].Hidden = true;

            //Oculta columnas de la grila secundaria
            UltraGridBand movimientoContableBand = ugCuentasPorCobrar.DisplayLayout.Bands[1];
            ColumnsCollection movimientoContableColumns = movimientoContableBand.Columns;
            movimientoContableColumns["MOV_DOC_SEC"].Hidden = true;


            cuentaPorCobrarColumns["codigo"].Width = 200;

            // The Exists checks let this handler run again on a rebind without adding a second
            // column under the same key.
            if (!cuentaPorCobrarColumns.Exists("descripcion"))
            {
                cuentaPorCobrarColumns.Add("descripcion", "Descripcion");
                cuentaPorCobrarColumns["descripcion"].DataType = typeof(string);
            }

            if (!cuentaPorCobrarColumns.Exists("pagos"))
            {
                cuentaPorCobrarColumns.Add("pagos", "Pagos");
                cuentaPorCobrarColumns["pagos"].DataType = typeof(decimal);
                // Paid amount per installment: for total 1,000.00 and saldo 250.00, pagos shows
                // 750.00.
                cuentaPorCobrarColumns["pagos"].Formula = "[total]-[saldo]";
            }




            cuentaPorCobrarColumns["descripcion"].Header.Caption = "Descripcion";
            cuentaPorCobrarColumns["vencimiento"].Header.Caption = "Fch. Vcmto.";
            cuentaPorCobrarColumns["total"].Header.Caption = "Valor Dcto.";
            cuentaPorCobrarColumns["pagos"].Header.Caption = "Pagos";
            cuentaPorCobrarColumns["saldo"].Header.Caption = "Saldo";

            // Position 0 is left to the hidden codigo column; the visible columns then read left
            // to right in the order set here.
            cuentaPorCobrarColumns["descripcion"].Header.VisiblePosition = 1;
            cuentaPorCobrarColumns["vencimiento"].Header.VisiblePosition = 2;
            cuentaPorCobrarColumns["total"].Header.VisiblePosition = 3;
            cuentaPorCobrarColumns["pagos"].Header.VisiblePosition = 4;
            cuentaPorCobrarColumns["saldo"].Header.VisiblePosition = 5;


            // For example, 1234567.5 is displayed as 1,234,567.50.
            cuentaPorCobrarColumns["total"].Format = "#,###,##0.00";
            cuentaPorCobrarColumns["pagos"].Format = "#,###,##0.00";
            cuentaPorCobrarColumns["saldo"].Format = "#,###,##0.00";

            cuentaPorCobrarColumns["total"].CellAppearance.TextHAlign = HAlign.Right;
            cuentaPorCobrarColumns["pagos"].CellAppearance.TextHAlign = HAlign.Right;
            cuentaPorCobrarColumns["saldo"].CellAppearance.TextHAlign = HAlign.Right;

            //ESCRIBE LAS SUMAS DE VALOR, PAGOS y SALDO

            SummarySettingsCollection cuentaPorCobrarSummary = cuentaPorCobarBand.Summaries;

            SummarySettings summary = null;
            // Each sum is keyed by name, so a repeated layout pass does not add a duplicate, and
            // each sum is shown under the column it adds up.
            if (!cuentaPorCobrarSummary.Exists("SumaValorTotales"))
            {
                summary = cuentaPorCobrarSummary.Add("SumaValorTotales",
                                                        SummaryType.Sum,
                                                        null,
                                                        cuentaPorCobarBand.Columns["total"],
                                                        SummaryPosition.UseSummaryPositionColumn,
                                                        cuentaPorCobarBand.Columns["total"]);

                // The ",2" part is a minimum field width of two characters; the number pattern
                // matches the column format.
                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
            }

            if (!cuentaPorCobrarSummary.Exists("SumaValorPagos"))
            {
                summary = cuentaPorCobrarSummary.Add("SumaValorPagos",
                                                        SummaryType.Sum,
                                                        null,
                                                        cuentaPorCobarBand.Columns["pagos"],
                                                        SummaryPosition.UseSummaryPositionColumn,
                                                        cuentaPorCobarBand.Columns["pagos"]);

                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
            }

            if (!cuentaPorCobrarSummary.Exists("SumaValorSaldo"))
            {
                summary = cuentaPorCobrarSummary.Add("SumaValorSaldo",
                                                        SummaryType.Sum,
                                                        null,
                                                        cuentaPorCobarBand.Columns["saldo"],
                                                        SummaryPosition.UseSummaryPositionColumn,
                                                        cuentaPorCobarBand.Columns["saldo"]);

                summary.DisplayFormat = "{0,2:#,###,##0.00}";
                summary.Appearance.TextHAlign = HAlign.Right;
            }


            movimientoContableBand = this.ugCuentasPorCobrar.DisplayLayout.Bands[1];
            movimientoContableColumns = movimientoContableBand.Columns;


            movimientoContableBand.ColHeaderLines = 1;
            // An empty caption takes away the summary footer's caption text on the child band.
            movimientoContableBand.SummaryFooterCaption = "";

            movimientoContableColumns["codigoPadre"].Hidden = true;
            movimientoContableColumns["codigo"].Hidden = true;
            movimientoContableColumns["Tipo"].Hidden = true;

            if (!movimientoContableColumns.Exists("descripcion"))
            {
                movimientoContableColumns.Add("descripcion", "Descripcion");
                movimientoContableColumns["descripcion"].DataType = typeof(string);
            }

            // An unbound decimal column with no caption. This code never sets its values; it only
            // holds visible position 3.
            if (!movimientoContableColumns.Exists("total"))
            {
                movimientoContableColumns.Add("total", "");
                movimientoContableColumns["total"].DataType = typeof(decimal);
            }



            movimientoContableColumns["descripcion"].Header.Caption = "Descripcion";
            movimientoContableColumns["fecha"].Header.Caption = "Fch. Mov.";
            movimientoContableColumns["total"].Header.Caption = "";
            // The child band's monto column appears under the "Pagos" caption, the same caption as
            // the parent band's pagos column.
            movimientoContableColumns["monto"].Header.Caption = "Pagos";


            movimientoContableColumns["descripcion"].Header.VisiblePosition = 1;
            movimientoContableColumns["fecha"].Header.VisiblePosition = 2;
            movimientoContableColumns["total"].Header.VisiblePosition = 3;
            movimientoContableColumns["monto"].Header.VisiblePosition = 4;


            movimientoContableColumns["total"].Format = "#,###,##0.00";
            movimientoContableColumns["monto"].Format = "#,###,##0.00";

            movimientoContableColumns["total"].CellAppearance.TextHAlign = HAlign.Right;
            movimientoContableColumns["monto"].CellAppearance.TextHAlign = HAlign.Right;
        }

        /// <summary>
        /// Fires for each row. Parent rows get their description from the annex's payment form, and
        /// child rows get theirs from their own cells.
        /// </summary>
        private void ugCuentasPorCobrar_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            if (e.Row.Band == ugCuentasPorCobrar.DisplayLayout.Bands[0])
            {
                // If FormaPago, after trimming, is "C", every installment row reads "Contado"
                // whatever its secuencia.
                if (Poliza.AnexoPrincipal.FormaPago.Trim() == "C")
                {
                    e.Row.Cells["descripcion"].Value = "Contado";
                }
                else
                {
                    // secuencia 0 gives "Cuota Inicial". Any other value n gives "Letra # n" when
                    // FormaPago is exactly "FL" and "Cuota # n" otherwise; for example, 3 gives
                    // "Letra # 3" or "Cuota # 3".
                    int numeroPago = Convert.ToInt32(e.Row.Cells["secuencia"].Value);
                    if (numeroPago == 0)
                        e.Row.Cells["descripcion"].Value = "Cuota Inicial";
                    else
                        if (Poliza.AnexoPrincipal.FormaPago == "FL")
                        e.Row.Cells["descripcion"].Value = "Letra # " + numeroPago.ToString();
                    else
                        e.Row.Cells["descripcion"].Value = "Cuota # " + numeroPago.ToString();
                }
            }
            else
            {
                // Uses the cells' display text: Tipo text "A" and codigo 15 produce "A # 15".
                e.Row.Cells["descripcion"].Value = e.Row.Cells["Tipo"].Text + " # " + e.Row.Cells["codigo"].Text;
            }
        }
    }
}
