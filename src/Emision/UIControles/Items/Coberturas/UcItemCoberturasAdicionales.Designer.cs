namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Coberturas
{
    partial class UcItemCoberturasAdicionales
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciaId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ramo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poliza");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anexo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("secuenciaItem");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coberturaId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montoMaximo");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("incluirMonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tasa");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prima");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("incluirPrima");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("esBasica");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sobre100");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montoMaximo1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prima1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coberturas");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings1 = new Infragistics.Win.UltraWinGrid.SummarySettings("montoMaximo", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "montoMaximo1", 17, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "montoMaximo", 8, true);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings2 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "prima1", 18, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "prima", 11, true);
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ciaId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sucursal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ramo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("poliza");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("anexo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("secuenciaItem");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("coberturaId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("descripcion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("montoMaximo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("incluirMonto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tasa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("prima");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("incluirPrima");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("estado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("esBasica");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("requerido");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sobre100");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("montoMaximo1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("prima1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Coberturas");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciaId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ramo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("poliza");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anexo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("secuenciaItem");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coberturaId");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montoMaximo");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("incluirMonto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tasa");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prima");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("incluirPrima");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("esBasica");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("requerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sobre100");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("montoMaximo1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prima1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coberturas");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("montoMaximo", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "montoMaximo1", 17, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "montoMaximo", 8, true);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "prima1", 18, true, "Band 0", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "prima", 11, true);
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ciaId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sucursal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ramo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("poliza");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("anexo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("secuenciaItem");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("coberturaId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("descripcion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("montoMaximo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("incluirMonto");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tasa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("prima");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("incluirPrima");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("estado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("esBasica");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn36 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("requerido");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn37 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sobre100");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn38 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("montoMaximo1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn39 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("prima1");
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcItemCoberturasAdicionales));
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugCoberturasAcumulado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usdAnexo = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugCoberturasAnexo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usdAcumulado = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbInformacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel100o1000 = new System.Windows.Forms.Panel();
            this.rbtnX100 = new System.Windows.Forms.RadioButton();
            this.rbtnX1000 = new System.Windows.Forms.RadioButton();
            this.ubtnSublimites = new Infragistics.Win.Misc.UltraButton();
            this.ubtnBuscarCobertura = new Infragistics.Win.Misc.UltraButton();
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
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAcumulado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usdAnexo)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usdAcumulado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).BeginInit();
            this.ugbInformacion.SuspendLayout();
            this.panel100o1000.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCobertura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugCoberturasAcumulado);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(692, 221);
            // 
            // ugCoberturasAcumulado
            // 
            this.ugCoberturasAcumulado.DataSource = this.usdAnexo;
            this.ugCoberturasAcumulado.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridBand1.ColHeaderLines = 2;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn1.Header.Editor = null;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 33;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn2.Header.Editor = null;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.Width = 25;
            ultraGridColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn3.Header.Editor = null;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.Width = 20;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.Header.Editor = null;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.Width = 20;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn5.Header.Editor = null;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 43;
            ultraGridColumn6.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance1.FontData.BoldAsString = "True";
            ultraGridColumn6.Header.Appearance = appearance1;
            ultraGridColumn6.Header.Caption = "No.";
            ultraGridColumn6.Header.Editor = null;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.Width = 12;
            ultraGridColumn7.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn7.Header.Editor = null;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 31;
            ultraGridColumn8.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance2.FontData.BoldAsString = "True";
            ultraGridColumn8.Header.Appearance = appearance2;
            ultraGridColumn8.Header.Caption = "Descripción";
            ultraGridColumn8.Header.Editor = null;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Width = 255;
            ultraGridColumn9.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn9.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance3;
            ultraGridColumn9.Format = "###,###,###,##0.00";
            appearance4.FontData.BoldAsString = "True";
            ultraGridColumn9.Header.Appearance = appearance4;
            ultraGridColumn9.Header.Caption = "Valor Máx.";
            ultraGridColumn9.Header.Editor = null;
            ultraGridColumn9.Header.TextOrientation = new Infragistics.Win.TextOrientationInfo(0, Infragistics.Win.TextFlowDirection.Horizontal);
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn9.Width = 89;
            ultraGridColumn10.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn10.Header.Editor = null;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 33;
            ultraGridColumn11.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance5;
            ultraGridColumn11.Format = "###,###,###,##0.00";
            appearance6.FontData.BoldAsString = "True";
            ultraGridColumn11.Header.Appearance = appearance6;
            ultraGridColumn11.Header.Caption = "Tasa";
            ultraGridColumn11.Header.Editor = null;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn11.Width = 55;
            ultraGridColumn12.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn12.CellAppearance = appearance7;
            ultraGridColumn12.Format = "###,###,###,##0.00";
            appearance8.FontData.BoldAsString = "True";
            ultraGridColumn12.Header.Appearance = appearance8;
            ultraGridColumn12.Header.Caption = "Prima";
            ultraGridColumn12.Header.Editor = null;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn12.Width = 58;
            ultraGridColumn13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn13.Header.Editor = null;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.Width = 33;
            ultraGridColumn14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn14.Header.Caption = "";
            ultraGridColumn14.Header.Editor = null;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn14.Width = 24;
            ultraGridColumn15.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance9.FontData.BoldAsString = "True";
            ultraGridColumn15.Header.Appearance = appearance9;
            ultraGridColumn15.Header.Editor = null;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.Width = 27;
            ultraGridColumn16.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn16.Header.Editor = null;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.Width = 27;
            ultraGridColumn17.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn17.Header.Editor = null;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn17.Width = 27;
            ultraGridColumn18.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn18.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn18.Formula = "[incluirMonto]*[montoMaximo]";
            ultraGridColumn18.Header.Editor = null;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn18.Width = 62;
            ultraGridColumn19.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn19.Formula = "[incluirPrima]*[prima]";
            ultraGridColumn19.Header.Editor = null;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.Width = 71;
            ultraGridColumn20.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance10.FontData.BoldAsString = "True";
            ultraGridColumn20.Header.Appearance = appearance10;
            ultraGridColumn20.Header.Editor = null;
            ultraGridColumn20.Header.VisiblePosition = 8;
            ultraGridColumn20.Width = 178;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            appearance11.FontData.BoldAsString = "True";
            appearance11.TextHAlignAsString = "Right";
            summarySettings1.Appearance = appearance11;
            summarySettings1.DisplayFormat = "{0,2:#,###,##0.00}";
            summarySettings1.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            appearance12.FontData.BoldAsString = "True";
            appearance12.TextHAlignAsString = "Right";
            summarySettings2.Appearance = appearance12;
            summarySettings2.DisplayFormat = "{0,2:#,###,##0.00}";
            summarySettings2.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings1,
            summarySettings2});
            ultraGridBand1.SummaryFooterCaption = "Total";
            this.ugCoberturasAcumulado.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugCoberturasAcumulado.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCoberturasAcumulado.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasAcumulado.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasAcumulado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugCoberturasAcumulado.DisplayLayout.Override.RowAlternateAppearance = appearance13;
            this.ugCoberturasAcumulado.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturasAcumulado.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturasAcumulado.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugCoberturasAcumulado.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugCoberturasAcumulado.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugCoberturasAcumulado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturasAcumulado.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugCoberturasAcumulado.Location = new System.Drawing.Point(0, 0);
            this.ugCoberturasAcumulado.Name = "ugCoberturasAcumulado";
            this.ugCoberturasAcumulado.Size = new System.Drawing.Size(692, 221);
            this.ugCoberturasAcumulado.TabIndex = 96;
            this.ugCoberturasAcumulado.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCoberturas_AfterSelectChange);
            // 
            // usdAnexo
            // 
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(short);
            ultraDataColumn4.DataType = typeof(short);
            ultraDataColumn6.DataType = typeof(short);
            ultraDataColumn7.DataType = typeof(short);
            ultraDataColumn9.DataType = typeof(double);
            ultraDataColumn10.DataType = typeof(bool);
            ultraDataColumn11.DataType = typeof(double);
            ultraDataColumn12.DataType = typeof(double);
            ultraDataColumn13.DataType = typeof(bool);
            ultraDataColumn15.DataType = typeof(bool);
            ultraDataColumn16.DataType = typeof(bool);
            ultraDataColumn17.DataType = typeof(bool);
            ultraDataColumn18.DataType = typeof(double);
            ultraDataColumn19.DataType = typeof(double);
            this.usdAnexo.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20});
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugCoberturasAnexo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(692, 221);
            // 
            // ugCoberturasAnexo
            // 
            this.ugCoberturasAnexo.DataSource = this.usdAnexo;
            this.ugCoberturasAnexo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn21.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn21.Header.Editor = null;
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.Width = 33;
            ultraGridColumn22.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn22.Header.Editor = null;
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn22.Width = 25;
            ultraGridColumn23.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn23.Header.Editor = null;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn23.Width = 20;
            ultraGridColumn24.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn24.Header.Editor = null;
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn24.Width = 20;
            ultraGridColumn25.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn25.Header.Editor = null;
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn25.Width = 43;
            ultraGridColumn26.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance14.FontData.BoldAsString = "True";
            ultraGridColumn26.Header.Appearance = appearance14;
            ultraGridColumn26.Header.Caption = "No.";
            ultraGridColumn26.Header.Editor = null;
            ultraGridColumn26.Header.VisiblePosition = 5;
            ultraGridColumn26.Width = 25;
            ultraGridColumn27.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn27.Header.Editor = null;
            ultraGridColumn27.Header.VisiblePosition = 6;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 31;
            ultraGridColumn28.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance15.FontData.BoldAsString = "True";
            ultraGridColumn28.Header.Appearance = appearance15;
            ultraGridColumn28.Header.Caption = "Descripción";
            ultraGridColumn28.Header.Editor = null;
            ultraGridColumn28.Header.VisiblePosition = 7;
            ultraGridColumn28.Width = 206;
            ultraGridColumn29.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.True;
            ultraGridColumn29.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn29.CellAppearance = appearance16;
            ultraGridColumn29.Format = "###,###,###,##0.00";
            appearance17.FontData.BoldAsString = "True";
            ultraGridColumn29.Header.Appearance = appearance17;
            ultraGridColumn29.Header.Caption = "Valor Máx.";
            ultraGridColumn29.Header.Editor = null;
            ultraGridColumn29.Header.VisiblePosition = 9;
            ultraGridColumn29.Width = 88;
            ultraGridColumn30.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn30.Header.Editor = null;
            ultraGridColumn30.Header.VisiblePosition = 10;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn30.Width = 33;
            ultraGridColumn31.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance18.TextHAlignAsString = "Right";
            ultraGridColumn31.CellAppearance = appearance18;
            ultraGridColumn31.Format = "###,###,###,##0.00";
            appearance19.FontData.BoldAsString = "True";
            ultraGridColumn31.Header.Appearance = appearance19;
            ultraGridColumn31.Header.Caption = "Tasa";
            ultraGridColumn31.Header.Editor = null;
            ultraGridColumn31.Header.VisiblePosition = 11;
            ultraGridColumn31.Width = 65;
            ultraGridColumn32.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance20.TextHAlignAsString = "Right";
            ultraGridColumn32.CellAppearance = appearance20;
            ultraGridColumn32.Format = "###,###,###,##0.00";
            appearance21.FontData.BoldAsString = "True";
            ultraGridColumn32.Header.Appearance = appearance21;
            ultraGridColumn32.Header.Caption = "Prima";
            ultraGridColumn32.Header.Editor = null;
            ultraGridColumn32.Header.VisiblePosition = 12;
            ultraGridColumn32.Width = 68;
            ultraGridColumn33.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn33.Header.Editor = null;
            ultraGridColumn33.Header.VisiblePosition = 13;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn33.Width = 33;
            ultraGridColumn34.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn34.Header.Caption = "";
            ultraGridColumn34.Header.Editor = null;
            ultraGridColumn34.Header.VisiblePosition = 14;
            ultraGridColumn34.Width = 24;
            ultraGridColumn35.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance22.FontData.BoldAsString = "True";
            ultraGridColumn35.Header.Appearance = appearance22;
            ultraGridColumn35.Header.Editor = null;
            ultraGridColumn35.Header.VisiblePosition = 15;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn35.Width = 27;
            ultraGridColumn36.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn36.Header.Editor = null;
            ultraGridColumn36.Header.VisiblePosition = 16;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn36.Width = 27;
            ultraGridColumn37.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn37.Header.Editor = null;
            ultraGridColumn37.Header.VisiblePosition = 17;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn37.Width = 27;
            ultraGridColumn38.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            ultraGridColumn38.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn38.Formula = "[incluirMonto]*[montoMaximo]";
            ultraGridColumn38.Header.Editor = null;
            ultraGridColumn38.Header.VisiblePosition = 18;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn38.Width = 62;
            ultraGridColumn39.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn39.Formula = "[incluirPrima]*[prima]";
            ultraGridColumn39.Header.Editor = null;
            ultraGridColumn39.Header.VisiblePosition = 19;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn39.Width = 71;
            ultraGridColumn40.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance23.FontData.BoldAsString = "True";
            ultraGridColumn40.Header.Appearance = appearance23;
            ultraGridColumn40.Header.Editor = null;
            ultraGridColumn40.Header.VisiblePosition = 8;
            ultraGridColumn40.Width = 178;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40});
            appearance24.FontData.BoldAsString = "True";
            appearance24.TextHAlignAsString = "Right";
            summarySettings3.Appearance = appearance24;
            summarySettings3.DisplayFormat = "{0,2:#,###,##0.00}";
            summarySettings3.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            appearance25.FontData.BoldAsString = "True";
            appearance25.TextHAlignAsString = "Right";
            summarySettings4.Appearance = appearance25;
            summarySettings4.DisplayFormat = "{0,2:#,###,##0.00}";
            summarySettings4.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            ultraGridBand2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings3,
            summarySettings4});
            ultraGridBand2.SummaryFooterCaption = "Total";
            this.ugCoberturasAnexo.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasAnexo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugCoberturasAnexo.DisplayLayout.Override.RowAlternateAppearance = appearance26;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugCoberturasAnexo.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugCoberturasAnexo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugCoberturasAnexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturasAnexo.Location = new System.Drawing.Point(0, 0);
            this.ugCoberturasAnexo.Name = "ugCoberturasAnexo";
            this.ugCoberturasAnexo.Size = new System.Drawing.Size(692, 221);
            this.ugCoberturasAnexo.TabIndex = 95;
            this.ugCoberturasAnexo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCoberturas_InitializeRow);
            this.ugCoberturasAnexo.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugCoberturas_AfterSelectChange);
            // 
            // usdAcumulado
            // 
            ultraDataColumn22.DataType = typeof(int);
            ultraDataColumn23.DataType = typeof(short);
            ultraDataColumn24.DataType = typeof(short);
            ultraDataColumn26.DataType = typeof(short);
            ultraDataColumn27.DataType = typeof(short);
            ultraDataColumn29.DataType = typeof(double);
            ultraDataColumn30.DataType = typeof(bool);
            ultraDataColumn31.DataType = typeof(double);
            ultraDataColumn32.DataType = typeof(double);
            ultraDataColumn33.DataType = typeof(bool);
            ultraDataColumn35.DataType = typeof(bool);
            ultraDataColumn36.DataType = typeof(bool);
            ultraDataColumn37.DataType = typeof(bool);
            ultraDataColumn38.DataType = typeof(double);
            ultraDataColumn39.DataType = typeof(double);
            this.usdAcumulado.Band.Columns.AddRange(new object[] {
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35,
            ultraDataColumn36,
            ultraDataColumn37,
            ultraDataColumn38,
            ultraDataColumn39});
            // 
            // ultraGroupBox3
            // 
            appearance27.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance28;
            this.ultraGroupBox3.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(702, 392);
            this.ultraGroupBox3.TabIndex = 67;
            this.ultraGroupBox3.Text = "Información de las Coberturas del Item";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 142);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(696, 247);
            this.ultraTabControl1.TabIndex = 85;
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Acumulado";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Anexo";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(692, 221);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ugbInformacion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(696, 126);
            this.panel1.TabIndex = 84;
            // 
            // ugbInformacion
            // 
            appearance29.FontData.BoldAsString = "True";
            this.ugbInformacion.Appearance = appearance29;
            this.ugbInformacion.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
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
            this.ugbInformacion.Size = new System.Drawing.Size(600, 120);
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
            this.ubtnSublimites.Location = new System.Drawing.Point(501, 23);
            this.ubtnSublimites.Name = "ubtnSublimites";
            this.ubtnSublimites.Size = new System.Drawing.Size(94, 23);
            this.ubtnSublimites.TabIndex = 93;
            this.ubtnSublimites.Text = "SubLimites";
            this.ubtnSublimites.Click += new System.EventHandler(this.ubtnSublimites_Click);
            // 
            // ubtnBuscarCobertura
            // 
            this.ubtnBuscarCobertura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BackColor2 = System.Drawing.Color.Transparent;
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnBuscarCobertura.Appearance = appearance30;
            this.ubtnBuscarCobertura.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnBuscarCobertura.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnBuscarCobertura.Location = new System.Drawing.Point(501, 1);
            this.ubtnBuscarCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.ubtnBuscarCobertura.Name = "ubtnBuscarCobertura";
            this.ubtnBuscarCobertura.ShowFocusRect = false;
            this.ubtnBuscarCobertura.ShowOutline = false;
            this.ubtnBuscarCobertura.Size = new System.Drawing.Size(21, 21);
            this.ubtnBuscarCobertura.TabIndex = 92;
            this.ubtnBuscarCobertura.Click += new System.EventHandler(this.ubtnBuscarCobertura_Click);
            // 
            // uteCobertura
            // 
            this.uteCobertura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteCobertura.Location = new System.Drawing.Point(88, 1);
            this.uteCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.uteCobertura.Name = "uteCobertura";
            this.uteCobertura.ReadOnly = true;
            this.uteCobertura.Size = new System.Drawing.Size(409, 21);
            this.uteCobertura.TabIndex = 91;
            this.uteCobertura.TabStop = false;
            this.uteCobertura.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteDescripcion.Location = new System.Drawing.Point(88, 24);
            this.uteDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.uteDescripcion.MaxLength = 70;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(409, 21);
            this.uteDescripcion.TabIndex = 2;
            // 
            // ultraLabel4
            // 
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance31;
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
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BackColor2 = System.Drawing.Color.Transparent;
            appearance32.Image = resources.GetObject("appearance32.Image");
            appearance32.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance32.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnModificar.Appearance = appearance32;
            this.ubtnModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnModificar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnModificar.Enabled = false;
            this.ubtnModificar.Location = new System.Drawing.Point(544, 1);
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
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BackColor2 = System.Drawing.Color.Transparent;
            appearance33.Image = resources.GetObject("appearance33.Image");
            appearance33.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance33.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnAgregar.Appearance = appearance33;
            this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnAgregar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnAgregar.Enabled = false;
            this.ubtnAgregar.Location = new System.Drawing.Point(522, 1);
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
            appearance34.BackColor = System.Drawing.Color.Transparent;
            appearance34.BackColor2 = System.Drawing.Color.Transparent;
            appearance34.Image = resources.GetObject("appearance34.Image");
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.ubtnRemover.Appearance = appearance34;
            this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnRemover.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnRemover.Enabled = false;
            this.ubtnRemover.Location = new System.Drawing.Point(565, 1);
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
            this.uosSumaPrima.Location = new System.Drawing.Point(436, 94);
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
            this.uosSumaValorAsegurado.Location = new System.Drawing.Point(436, 48);
            this.uosSumaValorAsegurado.Margin = new System.Windows.Forms.Padding(1);
            this.uosSumaValorAsegurado.Name = "uosSumaValorAsegurado";
            this.uosSumaValorAsegurado.Size = new System.Drawing.Size(77, 18);
            this.uosSumaValorAsegurado.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance35;
            this.ultraLabel3.Location = new System.Drawing.Point(315, 91);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(119, 24);
            this.ultraLabel3.TabIndex = 79;
            this.ultraLabel3.Text = "Suma Prima";
            // 
            // ultraLabel1
            // 
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance36;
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
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance37;
            this.ultraLabel2.Location = new System.Drawing.Point(306, 45);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(128, 24);
            this.ultraLabel2.TabIndex = 79;
            this.ultraLabel2.Text = "Suma Valor Asegurado";
            // 
            // ultraLabel39
            // 
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance38;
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
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel38.Appearance = appearance39;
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
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel37.Appearance = appearance40;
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
            // UcItemCoberturasAdicionales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcItemCoberturasAdicionales";
            this.Size = new System.Drawing.Size(702, 392);
            this.Load += new System.EventHandler(this.UcItemCoberturasAdicionales_Load);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAcumulado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usdAnexo)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usdAcumulado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).EndInit();
            this.ugbInformacion.ResumeLayout(false);
            this.ugbInformacion.PerformLayout();
            this.panel100o1000.ResumeLayout(false);
            this.panel100o1000.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCobertura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacion;
        public Infragistics.Win.Misc.UltraButton ubtnModificar;
        public Infragistics.Win.Misc.UltraButton ubtnAgregar;
        public Infragistics.Win.Misc.UltraButton ubtnRemover;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaPrima;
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
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeCalcularTasa;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.Misc.UltraButton ubtnBuscarCobertura;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCobertura;
        private Infragistics.Win.Misc.UltraButton ubtnSublimites;
        private System.Windows.Forms.Panel panel100o1000;
        private System.Windows.Forms.RadioButton rbtnX100;
        private System.Windows.Forms.RadioButton rbtnX1000;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource usdAcumulado;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugCoberturasAnexo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource usdAnexo;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugCoberturasAcumulado;
    }
}
