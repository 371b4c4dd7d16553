/*
 * Shows a policy's insured values and premiums in three Infragistics grids: a two-row summary and,
 * on two tabs, a per-coverage breakdown of basic and of additional coverages. The caller sets
 * Poliza, DtCoberturas and MontoMaximo before the control loads. The Load handler then runs
 * CalculaResumen, CalculaDistribucionCobBasicas and CalculaDistribucionCobAdicionales, and each
 * one builds a fresh DataTable and binds it to its grid. Binding fires that grid's
 * InitializeLayout handler, which sets column order, widths, number formats and footer summaries
 * on the columns the table supplies. Premiums follow one pattern: amount × rate ÷ divisor ×
 * PrimaEnDeposito/100 × the main annex's Prorrateo.
 */
using System;
using System.Data;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using System.Windows.Forms;
using System.Linq;
using Infragistics.Win;
using Infragistics.Win.Misc;

namespace MdlPolizasEmisionUI.Emision.UIControles.Valores
{
    public class UcValores : UserControl
    {
        /// <summary>
        /// Coverage rows read by all three Calcula methods, which expect the columns esBasica,
        /// coberturaId, tasa, montoMaximo, sobre100, descripcion and prima.
        /// </summary>
        public DataTable DtCoberturas;
        public DataTable DtCoberturasPolizas;
        /// <summary>
        /// Amount that CalculaDistribucionCobBasicas and CalculaDistribucionCobAdicionales multiply
        /// every rate by, in place of each row's own montoMaximo, which only fills the Capital
        /// column.
        /// </summary>
        public decimal MontoMaximo;
        /// <summary>
        /// When null, all three Calcula methods return without binding anything, so the grids stay
        /// empty.
        /// </summary>
        public Poliza Poliza;
        UltraGroupBox ultraGroupBox1;
        UltraGroupBox ultraGroupBox4;
        TabControl tabControlDistribucion;
        TabPage tabPage1;
        UltraGrid ugDistribucionCoberturaBasicas;
        TabPage tabPage2;
        UltraGrid ugCoberturasAdicionales;
        UltraGroupBox ultraGroupBox3;
        UltraGrid ugValores;
        System.ComponentModel.IContainer components = null;
        public UcValores()
        {
            InitializeComponent();
        }

        public event EventHandler ObjetosChanged;

        /// <summary>
        /// Runs when ugValores gets a data source. Each call attaches a new UltraCalcManager so the
        /// grid can evaluate column formulas. Columns and summaries are added only when missing, so
        /// a later layout pass does not duplicate them.
        /// </summary>
        private void ugValores_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var calcMgr = new UltraCalcManager(Container);
            e.Layout.Grid.CalcManager = calcMgr;

            var bandaColumnaInfo = ugValores.DisplayLayout.Bands[0];
            var columnasInfo = bandaColumnaInfo.Columns;
            // Two header lines let captions with an embedded newline, such as Valor\nAsegurado,
            // show on two rows.
            bandaColumnaInfo.ColHeaderLines = 2;
            if (!columnasInfo.Exists("Descripcion"))
                columnasInfo.Add("Descripcion", "Descripcion").DataType = typeof(string);
            if (!columnasInfo.Exists("Monto"))
                columnasInfo.Add("Monto", "Valor\nAsegurado").DataType = typeof(decimal);
            if (!columnasInfo.Exists("Prima"))
                columnasInfo.Add("Prima", "Prima\nIncendio").DataType = typeof(decimal);
            if (!columnasInfo.Exists("Prima1"))
                columnasInfo.Add("Prima1", "Prima\nTerremoto").DataType = typeof(decimal);
            if (!columnasInfo.Exists("Prima2"))
                columnasInfo.Add("Prima2", "Prima\nCoberturas").DataType = typeof(decimal);
            // When the grid is bound to the table from CalculaResumen, this column already exists
            // and is computed by a DataColumn expression, so the grid formula is added only if the
            // source lacks the column.
            if (!columnasInfo.Exists("PrimaTotal"))
            {
                var column = columnasInfo.Add("PrimaTotal", "Prima\nTotal");
                column.DataType = typeof(decimal);
                column.Formula = "[prima] + [prima1] + [prima2]";
            }

            columnasInfo["Descripcion"].Header.VisiblePosition = 1;
            columnasInfo["Descripcion"].Width = 150;
            columnasInfo["Descripcion"].Header.Caption = "";

            columnasInfo["Monto"].Header.VisiblePosition = 2;
            columnasInfo["Monto"].Width = 80;
            columnasInfo["Monto"].Format = "#,###,##0.00";
            columnasInfo["Monto"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Monto"].CellAppearance.TextHAlign = HAlign.Center;
            columnasInfo["Monto"].Header.Caption = "Valor\nAsegurado";

            columnasInfo["Prima"].Header.VisiblePosition = 3;
            columnasInfo["Prima"].Width = 80;
            columnasInfo["Prima"].Format = "#,###,##0.00";
            columnasInfo["Prima"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Prima"].CellAppearance.TextHAlign = HAlign.Center;
            columnasInfo["Prima"].Header.Caption = "Prima\nIncendio";

            columnasInfo["Prima1"].Header.VisiblePosition = 4;
            columnasInfo["Prima1"].Width = 80;
            columnasInfo["Prima1"].Format = "#,###,##0.00";
            columnasInfo["Prima1"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Prima1"].CellAppearance.TextHAlign = HAlign.Center;
            columnasInfo["Prima1"].Header.Caption = "Prima\nTerremoto";

            columnasInfo["Prima2"].Header.VisiblePosition = 5;
            columnasInfo["Prima2"].Width = 80;
            columnasInfo["Prima2"].Format = "#,###,##0.00";
            columnasInfo["Prima2"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Prima2"].CellAppearance.TextHAlign = HAlign.Center;
            columnasInfo["Prima2"].Header.Caption = "Prima\nCoberturas";

            columnasInfo["PrimaTotal"].Header.VisiblePosition = 6;
            columnasInfo["PrimaTotal"].Width = 80;
            columnasInfo["PrimaTotal"].Format = "#,###,##0.00";
            columnasInfo["PrimaTotal"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["PrimaTotal"].CellAppearance.TextHAlign = HAlign.Center;
            columnasInfo["PrimaTotal"].Header.Caption = "Prima\nTotal";


            // Outside group IT the Prima1 column is hidden, and the Prima caption drops its
            // Incendio qualifier.
            if (Poliza.Referencias.Ramo.Grupo != "IT")
            {
                columnasInfo["Prima1"].Hidden = true;
                columnasInfo["Prima"].Header.Caption = "Prima";
            }
            // Each summary is added under a fixed key and shown under its own column. The Exists
            // checks keep a second layout pass from adding the same key twice.
            var summarisgInfo = bandaColumnaInfo.Summaries;

            if (!summarisgInfo.Exists("SumaMonto"))
            {
                SummarySettings summarySettings;
                summarySettings = bandaColumnaInfo.Summaries.Add(
                    "SumaMonto",
                    SummaryType.Sum,
                    null,
                    bandaColumnaInfo.Columns["Monto"],
                    SummaryPosition.UseSummaryPositionColumn,
                    bandaColumnaInfo.Columns["Monto"]);
                summarySettings.DisplayFormat = "{0,2:#,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Center;
            }
            if (!summarisgInfo.Exists("SumaPrima"))
            {
                SummarySettings summarySettings;
                summarySettings = bandaColumnaInfo.Summaries.Add(
                    "SumaPrima",
                    SummaryType.Sum,
                    null,
                    bandaColumnaInfo.Columns["prima"],
                    SummaryPosition.UseSummaryPositionColumn,
                    bandaColumnaInfo.Columns["prima"]);
                summarySettings.DisplayFormat = "{0,2:#,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Center;
            }
            if (!summarisgInfo.Exists("SumaPrima1"))
            {
                SummarySettings summarySettings;
                summarySettings = bandaColumnaInfo.Summaries.Add(
                    "SumaPrima1",
                    SummaryType.Sum,
                    null,
                    bandaColumnaInfo.Columns["prima1"],
                    SummaryPosition.UseSummaryPositionColumn,
                    bandaColumnaInfo.Columns["prima1"]);
                summarySettings.DisplayFormat = "{0,2:#,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Center;
            }
            if (!summarisgInfo.Exists("SumaPrima2"))
            {
                SummarySettings summarySettings;
                summarySettings = bandaColumnaInfo.Summaries.Add(
                    "SumaPrima2",
                    SummaryType.Sum,
                    null,
                    bandaColumnaInfo.Columns["prima2"],
                    SummaryPosition.UseSummaryPositionColumn,
                    bandaColumnaInfo.Columns["prima2"]);
                summarySettings.DisplayFormat = "{0,2:#,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Center;
            }
            if (!summarisgInfo.Exists("SumaPrimaTotal"))
            {
                SummarySettings summarySettings;
                summarySettings = bandaColumnaInfo.Summaries.Add(
                    "SumaPrimaTotal",
                    SummaryType.Sum,
                    null,
                    bandaColumnaInfo.Columns["PrimaTotal"],
                    SummaryPosition.UseSummaryPositionColumn,
                    bandaColumnaInfo.Columns["PrimaTotal"]);
                summarySettings.DisplayFormat = "{0,2:#,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Center;
            }
            bandaColumnaInfo.SummaryFooterCaption = "Total";
        }

        /// <summary>
        /// Configures the basic-coverage breakdown grid. It indexes Cobertura, Capital, Tasa and
        /// Prima directly, so the bound table must have those columns;
        /// CalculaDistribucionCobBasicas supplies exactly these.
        /// </summary>
        private void ugDsitribucionCoberturaBasicas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var bandaColumnaInfo = ugDistribucionCoberturaBasicas.DisplayLayout.Bands[0];
            var columnasInfo = bandaColumnaInfo.Columns;
            columnasInfo["Cobertura"].Header.VisiblePosition = 1;
            columnasInfo["Cobertura"].Width = 150;

            columnasInfo["Capital"].Header.VisiblePosition = 2;
            columnasInfo["Capital"].Width = 80;
            columnasInfo["Capital"].Format = "#,###,##0.00";
            columnasInfo["Capital"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Capital"].CellAppearance.TextHAlign = HAlign.Center;

            columnasInfo["Tasa"].Header.VisiblePosition = 3;
            columnasInfo["Tasa"].Width = 80;
            columnasInfo["Tasa"].Format = "#,###,##0.0000";
            columnasInfo["Tasa"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Tasa"].CellAppearance.TextHAlign = HAlign.Center;

            columnasInfo["Prima"].Header.VisiblePosition = 4;
            columnasInfo["Prima"].Width = 80;
            columnasInfo["Prima"].Format = "#,###,##0.0000";
            columnasInfo["Prima"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Prima"].CellAppearance.TextHAlign = HAlign.Center;

            var summarisgInfo = bandaColumnaInfo.Summaries;
            // Capital is averaged rather than summed, while Tasa and Prima are summed. The Tasa
            // total keeps four decimals and the Prima total two, although the Prima cells show
            // four.
            if (!summarisgInfo.Exists("promedioCapital"))
            {
                SummarySettings summarySettings;
                summarySettings = bandaColumnaInfo.Summaries.Add(
                    "promedioCapital",
                    SummaryType.Average,
                    null,
                    bandaColumnaInfo.Columns["Capital"],
                    SummaryPosition.UseSummaryPositionColumn,
                    bandaColumnaInfo.Columns["Capital"]);
                summarySettings.DisplayFormat = "{0,2:#,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Center;
            }
            if (!summarisgInfo.Exists("SumaTasa"))
            {
                SummarySettings summarySettings;
                summarySettings = bandaColumnaInfo.Summaries.Add(
                    "SumaTasa",
                    SummaryType.Sum,
                    null,
                    bandaColumnaInfo.Columns["Tasa"],
                    SummaryPosition.UseSummaryPositionColumn,
                    bandaColumnaInfo.Columns["Tasa"]);
                summarySettings.DisplayFormat = "{0,2:#,##0.0000}";
                summarySettings.Appearance.TextHAlign = HAlign.Center;
            }
            if (!summarisgInfo.Exists("SumaPrima"))
            {
                SummarySettings summarySettings;
                summarySettings = bandaColumnaInfo.Summaries.Add(
                    "SumaPrima",
                    SummaryType.Sum,
                    null,
                    bandaColumnaInfo.Columns["Prima"],
                    SummaryPosition.UseSummaryPositionColumn,
                    bandaColumnaInfo.Columns["Prima"]);
                summarySettings.DisplayFormat = "{0,2:#,##0.00}";
                summarySettings.Appearance.TextHAlign = HAlign.Center;
            }
            bandaColumnaInfo.SummaryFooterCaption = "TOTAL DCB";
        }

        /// <summary>
        /// Same column setup as the basic-coverage grid, applied to the table from
        /// CalculaDistribucionCobAdicionales, but with no footer summaries.
        /// </summary>
        private void ultraGridCoberturasAdicionales_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var bandaColumnaInfo = ugCoberturasAdicionales.DisplayLayout.Bands[0];
            var columnasInfo = bandaColumnaInfo.Columns;
            columnasInfo["Cobertura"].Header.VisiblePosition = 1;
            columnasInfo["Cobertura"].Width = 150;

            columnasInfo["Capital"].Header.VisiblePosition = 2;
            columnasInfo["Capital"].Width = 80;
            columnasInfo["Capital"].Format = "#,###,##0.00";
            columnasInfo["Capital"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Capital"].CellAppearance.TextHAlign = HAlign.Center;

            columnasInfo["Tasa"].Header.VisiblePosition = 3;
            columnasInfo["Tasa"].Width = 80;
            columnasInfo["Tasa"].Format = "#,###,##0.0000";
            columnasInfo["Tasa"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Tasa"].CellAppearance.TextHAlign = HAlign.Center;

            columnasInfo["Prima"].Header.VisiblePosition = 4;
            columnasInfo["Prima"].Width = 80;
            columnasInfo["Prima"].Format = "#,###,##0.0000";
            columnasInfo["Prima"].Header.Appearance.TextHAlign = HAlign.Center;
            columnasInfo["Prima"].CellAppearance.TextHAlign = HAlign.Center;
        }

        /// <summary>
        /// Returning in design mode keeps the designer from querying parameters through Poliza. The
        /// three calls are independent, and each one rebinds one grid.
        /// </summary>
        private void UcValores_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
            CalculaResumen();
            CalculaDistribucionCobBasicas();
            CalculaDistribucionCobAdicionales();
        }

        /// <summary>
        /// Builds the two-row summary for ugValores. The first row covers the basic coverages,
        /// split into the idCoberturaInc premium, the idCoberturaTerre premium and the rest. The
        /// second row totals the non-basic coverages.
        /// </summary>
        public void CalculaResumen()
        {
            if (Poliza == null) return;
            // Parameter lookup for branch Sucursal. The first returned row carries the two
            // coverage ids in CONTENIDO1 and CONTENIDO2. An empty result makes Rows[0] throw, and
            // a non-numeric value makes int.Parse throw.
            var dt = Poliza.Traer_Filtrado("SOL_GEN_PARAMETROS_C", new object[] { "POR", Poliza.AnexoPrincipal.Sucursal, 7 }).Tables[0];
            var idCoberturaInc = int.Parse(dt.Rows[0]["CONTENIDO1"].ToString());
            var idCoberturaTerre = int.Parse(dt.Rows[0]["CONTENIDO2"].ToString());

            decimal div;
            decimal montoMax = 0;
            decimal tasa = 0;
            decimal primaInc = 0;
            decimal primaTerremoto = 0;
            decimal primaBasicas = 0;

            // Counts the basic coverages other than idCoberturaInc; the Select projection does not
            // change the count.
            var dCoberturasBasicasSinInc = DtCoberturas.Rows.Cast<DataRow>()
                .Where(row => bool.Parse(row["esBasica"].ToString()))
                .Where(row => int.Parse(row["coberturaId"].ToString()) != idCoberturaInc)
                .Select(row => decimal.Parse(row["tasa"].ToString()))
                .Count();

            // If the id occurs more than once, only the first matching row is used.
            var rows = DtCoberturas.Select("coberturaId = " + idCoberturaInc);

            if (rows.Any())
            {
                tasa = Convert.ToDecimal(rows[0]["tasa"].ToString());
                montoMax = Convert.ToDecimal(rows[0]["montoMaximo"].ToString());
                // The divisor is 1000 when sobre100 is true and 100 when it is empty or false. For
                // example, tasa 2.5 with sobre100 false becomes 0.025.
                div = (rows[0]["sobre100"].ToString() == "")
                    ? 100
                    : (bool.Parse(rows[0]["sobre100"].ToString())) ? 1000 : 100;
                if (div == 0) div = 1;
                tasa = tasa / div;
                // For example, montoMax 100000, tasa 0.025, PrimaEnDeposito 80 and Prorrateo 1
                // give 100000 × 0.025 × 0.8 × 1 = 2000.
                primaInc = montoMax * tasa * (Poliza.PrimaEnDeposito / 100) * Poliza.AnexoPrincipal.Prorrateo;
            }
            rows = DtCoberturas.Select("coberturaId = " + idCoberturaTerre);
            if (rows.Any())
            {
                var tasaTerre = Convert.ToDecimal(rows[0]["tasa"].ToString());
                // This reassigns montoMax. When an idCoberturaTerre row exists, the summary Monto
                // and primaBasicas below use its montoMaximo instead of the idCoberturaInc row's.
                montoMax = Convert.ToDecimal(rows[0]["montoMaximo"].ToString());
                div = (rows[0]["sobre100"].ToString() == "")
                    ? 100
                    : (bool.Parse(rows[0]["sobre100"].ToString())) ? 1000 : 100;
                if (div == 0) div = 1;
                tasaTerre = tasaTerre / div;
                primaTerremoto = montoMax * tasaTerre * (Poliza.PrimaEnDeposito / 100) * Poliza.AnexoPrincipal.Prorrateo;
            }
            // Applies the idCoberturaInc rate to every other basic coverage and subtracts
            // primaInc. Continuing the example with three such coverages and an unchanged
            // montoMax: 100000 × 0.025 × 3 × 0.8 − 2000 = 4000. With no idCoberturaInc row, tasa
            // and primaInc stay 0, so this is 0.
            primaBasicas = montoMax*tasa*dCoberturasBasicasSinInc*(Poliza.PrimaEnDeposito/100)*Poliza.AnexoPrincipal.Prorrateo - primaInc;

           
            var dtResumen = new DataTable();
            dtResumen.Columns.Add("Descripcion", typeof(string));
            dtResumen.Columns.Add("Monto", typeof(decimal)).DefaultValue = 0;
            dtResumen.Columns.Add("Prima", typeof(decimal)).DefaultValue = 0;
            dtResumen.Columns.Add("Prima1", typeof(decimal)).DefaultValue = 0;
            dtResumen.Columns.Add("Prima2", typeof(decimal)).DefaultValue = 0;
            // PrimaTotal is a DataColumn expression, so the table computes it from the three
            // premium columns.
            dtResumen.Columns.Add("PrimaTotal", typeof(decimal)).Expression = "[Prima]+[Prima1]+[Prima2]";
            // The grid is bound before any row is added, which fires ugValores_InitializeLayout on
            // the empty table. Rows added afterwards still appear through the binding.
            ugValores.DataSource = dtResumen;
            var dr = dtResumen.NewRow();
            dr["Descripcion"] = "Objetos y Coberturas Básicas";
            dr["Monto"] = montoMax;
            dr["Prima"] = primaInc;
            dr["Prima1"] = primaTerremoto;
            dr["Prima2"] = primaBasicas;
            dr["PrimaTotal"] = primaInc + primaTerremoto + primaBasicas;
            dtResumen.Rows.Add(dr);

            // Non-basic rows contribute their stored prima as it is, with no rate or prorating
            // applied here, and all of it goes to Prima2.
            var coberturasAdicionales = DtCoberturas.Select("esBasica = 0");
            decimal montoAdicionales = 0;
            decimal primaAdicionales = 0;
            foreach (DataRow row in coberturasAdicionales)
            {
                montoAdicionales += decimal.Parse(row["montoMaximo"].ToString());
                primaAdicionales += decimal.Parse(row["prima"].ToString());
            }
            dr = dtResumen.NewRow();
            dr["Descripcion"] = "Coberturas Adicionales";
            dr["Monto"] = montoAdicionales;
            dr["Prima"] = 0;
            dr["Prima1"] = 0;
            dr["Prima2"] = primaAdicionales;
            dr["PrimaTotal"] = primaAdicionales;
            dtResumen.Rows.Add(dr);
        }

        /// <summary>
        /// Fills the basic-coverage tab with one row per basic coverage except idCoberturaTerre,
        /// then appends the idCoberturaTerre rows last.
        /// </summary>
        public void CalculaDistribucionCobBasicas()
        {
            if (Poliza == null) return;
            var dt = Poliza.Traer_Filtrado("SOL_GEN_PARAMETROS_C", new object[] { "POR", Poliza.AnexoPrincipal.Sucursal, 7 }).Tables[0];
            var idCoberturaInc = int.Parse(dt.Rows[0]["CONTENIDO1"].ToString());
            var idCoberturaTerre = int.Parse(dt.Rows[0]["CONTENIDO2"].ToString());

            //crear tabla
            var tbl = new DataTable();
            tbl.Columns.Add("Cobertura", typeof(string));
            tbl.Columns.Add("Capital", typeof(double));
            tbl.Columns.Add("Tasa", typeof(double));
            tbl.Columns.Add("Prima", typeof(double));
            ugDistribucionCoberturaBasicas.DataSource = tbl;

            // The number of basic rows minus one, used to split the displayed rate. Field<bool>
            // needs esBasica to be a non-null boolean column. With exactly one basic row that is
            // not idCoberturaTerre, this is 0 and the decimal division below throws
            // DivideByZeroException.
            var basicasSinInc = DtCoberturas.AsEnumerable().Where(d => d.Field<bool>("esBasica")).Select(d => d.Field<bool>("esBasica")).Count() - 1;

            foreach (var row in DtCoberturas.Select("esBasica = 1"))
            {
                if (int.Parse(row["coberturaId"].ToString()) == idCoberturaTerre)
                    continue;
                var tasaDcb = Convert.ToDecimal(row["tasa"].ToString());
                decimal div = (row["sobre100"].ToString() == "")? 100: (bool.Parse(row["sobre100"].ToString())) ? 1000: 100;
                var dr = tbl.NewRow();
                dr["Cobertura"] = row["descripcion"].ToString();
                dr["Capital"] = row["montoMaximo"];
                // Only the displayed Tasa is divided; Prima uses the full rate. For example, four
                // basic rows give a divisor of 3, so tasa 1.5 shows as 0.5. Prima with MontoMaximo
                // 200000, divisor 100, PrimaEnDeposito 80 and Prorrateo 1 is 200000 × 0.015 × 0.8
                // = 2400.
                dr["Tasa"] = tasaDcb/basicasSinInc;
                dr["Prima"] = MontoMaximo * (tasaDcb / div) * (Poliza.PrimaEnDeposito / 100) * Poliza.AnexoPrincipal.Prorrateo;
                tbl.Rows.Add(dr);
            }

            // The idCoberturaTerre row keeps its undivided rate in the Tasa column.
            foreach (var row in DtCoberturas.Select("esBasica = 1 AND coberturaId = " + idCoberturaTerre))
            {
                var tasa = Convert.ToDecimal(row["tasa"].ToString());
                decimal div = (row["sobre100"].ToString()=="")? 100: (bool.Parse(row["sobre100"].ToString()))? 1000: 100;
                var dr = tbl.NewRow();
                dr["Cobertura"] = row["descripcion"].ToString();
                dr["Capital"] = row["montoMaximo"];
                dr["Tasa"] = (tasa);
                dr["Prima"] = MontoMaximo * (tasa / div) * (Poliza.PrimaEnDeposito / 100) * Poliza.AnexoPrincipal.Prorrateo;
                tbl.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Fills the additional-coverage tab with one row per non-basic coverage.
        /// </summary>
        public void CalculaDistribucionCobAdicionales()
        {
            if (Poliza == null) return;
            //crear tabla
            var tbl = new DataTable();
            tbl.Columns.Add("Cobertura",typeof(string));
            tbl.Columns.Add("Capital",typeof(double));
            tbl.Columns.Add("Tasa",typeof(double));
            tbl.Columns.Add("Prima",typeof(double));
            ugCoberturasAdicionales.DataSource = tbl;

            foreach (var row in DtCoberturas.Select("esBasica = 0"))
            {
                var tasa = Convert.ToDecimal(row["tasa"].ToString());
                var dr = tbl.NewRow();
                dr["Cobertura"] = row["descripcion"].ToString();
                dr["Capital"] = row["montoMaximo"];
                dr["Tasa"] = (tasa);
                // The divisor here is always 100, and sobre100 is not read. For example, tasa 0.5,
                // MontoMaximo 200000, PrimaEnDeposito 100 and Prorrateo 1 give 200000 × 0.005 × 1
                // = 1000.
                dr["Prima"] = MontoMaximo * (tasa / 100) * (Poliza.PrimaEnDeposito / 100) * Poliza.AnexoPrincipal.Prorrateo;
                tbl.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Disposes the designer's component container before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. ultraGroupBox1 fills the control and holds two group boxes:
        /// ultraGroupBox3, docked at the top with the summary grid, and ultraGroupBox4, which fills
        /// the rest with a tab control for the two breakdown grids. It also wires the three
        /// InitializeLayout handlers and the Load handler that starts the calculations.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.tabControlDistribucion = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.ugDistribucionCoberturaBasicas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.ugCoberturasAdicionales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugValores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            this.tabControlDistribucion.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDistribucionCoberturaBasicas)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAdicionales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugValores)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox4);
            this.ultraGroupBox1.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(698, 492);
            this.ultraGroupBox1.TabIndex = 81;
            this.ultraGroupBox1.Text = "Información de Valores";
            // 
            // ultraGroupBox4
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance3;
            this.ultraGroupBox4.Controls.Add(this.tabControlDistribucion);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 183);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(692, 306);
            this.ultraGroupBox4.TabIndex = 80;
            this.ultraGroupBox4.Text = "Distribución:";
            // 
            // tabControlDistribucion
            // 
            this.tabControlDistribucion.Controls.Add(this.tabPage1);
            this.tabControlDistribucion.Controls.Add(this.tabPage2);
            this.tabControlDistribucion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlDistribucion.Location = new System.Drawing.Point(3, 17);
            this.tabControlDistribucion.Name = "tabControlDistribucion";
            this.tabControlDistribucion.SelectedIndex = 0;
            this.tabControlDistribucion.Size = new System.Drawing.Size(686, 286);
            this.tabControlDistribucion.TabIndex = 80;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.ugDistribucionCoberturaBasicas);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(678, 260);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Coberturas Básicas:";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // ugDistribucionCoberturaBasicas
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Appearance = appearance4;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.CellAppearance = appearance11;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.RowAppearance = appearance14;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDistribucionCoberturaBasicas.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugDistribucionCoberturaBasicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDistribucionCoberturaBasicas.Location = new System.Drawing.Point(3, 3);
            this.ugDistribucionCoberturaBasicas.Name = "ugDistribucionCoberturaBasicas";
            this.ugDistribucionCoberturaBasicas.Size = new System.Drawing.Size(672, 254);
            this.ugDistribucionCoberturaBasicas.TabIndex = 79;
            this.ugDistribucionCoberturaBasicas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDsitribucionCoberturaBasicas_InitializeLayout);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ugCoberturasAdicionales);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(678, 260);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Coberturas Adicionales:";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ugCoberturasAdicionales
            // 
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCoberturasAdicionales.DisplayLayout.Appearance = appearance16;
            this.ugCoberturasAdicionales.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCoberturasAdicionales.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCoberturasAdicionales.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance17.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCoberturasAdicionales.DisplayLayout.GroupByBox.Appearance = appearance17;
            appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCoberturasAdicionales.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
            this.ugCoberturasAdicionales.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance19.BackColor2 = System.Drawing.SystemColors.Control;
            appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCoberturasAdicionales.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
            this.ugCoberturasAdicionales.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCoberturasAdicionales.DisplayLayout.MaxRowScrollRegions = 1;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCoberturasAdicionales.DisplayLayout.Override.ActiveCellAppearance = appearance20;
            appearance21.BackColor = System.Drawing.SystemColors.Highlight;
            appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCoberturasAdicionales.DisplayLayout.Override.ActiveRowAppearance = appearance21;
            this.ugCoberturasAdicionales.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCoberturasAdicionales.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            this.ugCoberturasAdicionales.DisplayLayout.Override.CardAreaAppearance = appearance22;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCoberturasAdicionales.DisplayLayout.Override.CellAppearance = appearance23;
            this.ugCoberturasAdicionales.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCoberturasAdicionales.DisplayLayout.Override.CellPadding = 0;
            appearance24.BackColor = System.Drawing.SystemColors.Control;
            appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance24.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCoberturasAdicionales.DisplayLayout.Override.GroupByRowAppearance = appearance24;
            appearance25.TextHAlignAsString = "Left";
            this.ugCoberturasAdicionales.DisplayLayout.Override.HeaderAppearance = appearance25;
            this.ugCoberturasAdicionales.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCoberturasAdicionales.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            this.ugCoberturasAdicionales.DisplayLayout.Override.RowAppearance = appearance26;
            this.ugCoberturasAdicionales.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCoberturasAdicionales.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
            this.ugCoberturasAdicionales.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCoberturasAdicionales.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCoberturasAdicionales.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugCoberturasAdicionales.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturasAdicionales.Location = new System.Drawing.Point(3, 3);
            this.ugCoberturasAdicionales.Name = "ugCoberturasAdicionales";
            this.ugCoberturasAdicionales.Size = new System.Drawing.Size(672, 254);
            this.ugCoberturasAdicionales.TabIndex = 80;
            this.ugCoberturasAdicionales.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ultraGridCoberturasAdicionales_InitializeLayout);
            // 
            // ultraGroupBox3
            // 
            appearance28.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance28;
            this.ultraGroupBox3.Controls.Add(this.ugValores);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 16);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(692, 167);
            this.ultraGroupBox3.TabIndex = 80;
            this.ultraGroupBox3.Text = "Resumen";
            // 
            // ugValores
            // 
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugValores.DisplayLayout.Appearance = appearance29;
            this.ugValores.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugValores.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugValores.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ugValores.DisplayLayout.GroupByBox.Appearance = appearance30;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugValores.DisplayLayout.GroupByBox.BandLabelAppearance = appearance31;
            this.ugValores.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance32.BackColor2 = System.Drawing.SystemColors.Control;
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance32.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugValores.DisplayLayout.GroupByBox.PromptAppearance = appearance32;
            this.ugValores.DisplayLayout.MaxColScrollRegions = 1;
            this.ugValores.DisplayLayout.MaxRowScrollRegions = 1;
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugValores.DisplayLayout.Override.ActiveCellAppearance = appearance33;
            appearance34.BackColor = System.Drawing.SystemColors.Highlight;
            appearance34.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugValores.DisplayLayout.Override.ActiveRowAppearance = appearance34;
            this.ugValores.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugValores.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            this.ugValores.DisplayLayout.Override.CardAreaAppearance = appearance35;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            appearance36.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugValores.DisplayLayout.Override.CellAppearance = appearance36;
            this.ugValores.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugValores.DisplayLayout.Override.CellPadding = 0;
            appearance37.BackColor = System.Drawing.SystemColors.Control;
            appearance37.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance37.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance37.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance37.BorderColor = System.Drawing.SystemColors.Window;
            this.ugValores.DisplayLayout.Override.GroupByRowAppearance = appearance37;
            appearance38.TextHAlignAsString = "Left";
            this.ugValores.DisplayLayout.Override.HeaderAppearance = appearance38;
            this.ugValores.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugValores.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.Color.Silver;
            this.ugValores.DisplayLayout.Override.RowAppearance = appearance39;
            this.ugValores.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugValores.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
            this.ugValores.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugValores.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugValores.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugValores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugValores.Location = new System.Drawing.Point(3, 17);
            this.ugValores.Name = "ugValores";
            this.ugValores.Size = new System.Drawing.Size(686, 147);
            this.ugValores.TabIndex = 79;
            this.ugValores.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugValores_InitializeLayout);
            // 
            // UcValores
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "UcValores";
            this.Size = new System.Drawing.Size(698, 492);
            this.Load += new System.EventHandler(this.UcValores_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.tabControlDistribucion.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDistribucionCoberturaBasicas)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAdicionales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugValores)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
