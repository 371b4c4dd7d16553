namespace MdlPolizasEmisionUI.Emision
{
	partial class PolizaVista
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("utbRecorridoPoliza");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inicio");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anterior");
			Infragistics.Win.UltraWinToolbars.MaskedEditTool maskedEditTool1 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Anexo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Siguiente");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ultimo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Inicio");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Siguiente");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.MaskedEditTool maskedEditTool2 = new Infragistics.Win.UltraWinToolbars.MaskedEditTool("Anexo");
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Anterior");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ultimo");
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem5 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem6 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem7 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem8 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem9 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem10 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup2 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem11 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem12 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem13 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem14 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem15 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem16 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem17 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup3 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem18 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem19 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem20 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem21 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem22 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem23 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem24 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem25 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup ultraExplorerBarGroup4 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem26 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem27 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem ultraExplorerBarItem28 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab8 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab9 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab10 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab11 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab12 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab13 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab14 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab15 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab16 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab17 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab22 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab23 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab24 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab25 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab26 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab27 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab28 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PolizaVista));
			this.ultraTabPageControl34 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl31 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabOpcionesIntervinientes = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ucIntervinientes = new MdlPolizasEmisionUI.Emision.UIControles.Intervinientes.UcIntervinientes();
			this.ultraTabPageControl32 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl16 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.tabIntervinientes = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ultraTabPageControl27 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucCoberturas = new MdlPolizasEmisionUI.Emision.UIControles.Coberturas.UcCoberturasBasicas();
			this.ultraTabPageControl29 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucCoberturasAdicionales = new MdlPolizasEmisionUI.Emision.UIControles.CoberturasAdicionales.UcCoberturasAdicionales();
			this.ultraTabPageControl30 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucItems = new MdlPolizasEmisionUI.Emision.UIControles.Items.UcItems();
			this.ultraTabPageControl33 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucBroker = new MdlPolizasEmisionUI.Emision.UIControles.Brokers.UcBroker();
			this.ultraTabPageControl35 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucClausulas = new MdlPolizasEmisionUI.Emision.UIControles.Clausulas.UcClausulas();
			this.ultraTabPageControl36 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucExclusiones = new MdlPolizasEmisionUI.Emision.UIControles.Exclusiones.UcExclusiones();
			this.ultraTabPageControl37 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucDeducibles = new MdlPolizasEmisionUI.Emision.UIControles.Deducibles.UcDeducibles();
			this.ultraTabPageControl38 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucContragarantias = new MdlPolizasEmisionUI.Emision.UIControles.ContraGarantias.UcContragarantias();
			this.ultraTabPageControl39 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucCuotaParte = new MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcCuotaParte();
			this.ultraTabPageControl40 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucEditorTexto1 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
			this.ultraTabPageControl41 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucEditorTexto2 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
			this.ultraTabPageControl42 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucEditorTexto3 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
			this.ultraTabPageControl43 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucEditorTexto4 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
			this.ultraTabPageControl44 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucEditorTexto5 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
			this.ultraTabPageControl45 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucEditorTexto6 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
			this.ultraTabPageControl46 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucValores = new MdlPolizasEmisionUI.Emision.UIControles.ResumenEconomico.UcResumenEconomico();
			this.ultraTabPageControl47 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucPlanDePagos = new MdlPolizasEmisionUI.Emision.UIControles.PlanDePagos.UcPlanDePagos();
			this.ultraTabPageControl48 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucCuentasPorCobrar = new MdlPolizasEmisionUI.Emision.UIControles.UcCuentasPorCobrar();
			this.ultraTabPageControl49 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucCoaseguroCedido = new MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcCoaseguroCedido();
			this.ultraTabPageControl50 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucFacultativo = new MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcFacultativo();
			this.ultraTabPageControl51 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucReaseguros = new MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcReaseguros();
			this.ultraTabPageControl52 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucEditorTexto7 = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
			this.ultraTabPageControl53 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucCoaseguroAceptado = new MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcCoaseguroAceptado();
			this.ultraTabPageControl54 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ucEditorTextoRiesgoAseg = new MdlPolizasEmisionUI.UIControles.ucEditorTexto();
			this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl28 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl22 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl17 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl18 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl19 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl20 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl21 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl23 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl14 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl10 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl11 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl15 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl24 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.ultraExplorerBarContainerControl1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl();
			this.uebMain = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ultraTab = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage3 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.ugbPanelItems = new Infragistics.Win.Misc.UltraGroupBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.ucIdentificacionPoliza1 = new MdlPolizasEmisionUI.Emision.UIControles.UcIdentificacionPoliza();
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
			this.frm_Base_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
			this.ultraTabPageControl31.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabOpcionesIntervinientes)).BeginInit();
			this.tabOpcionesIntervinientes.SuspendLayout();
			this.ultraTabSharedControlsPage2.SuspendLayout();
			this.ultraTabPageControl16.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tabIntervinientes)).BeginInit();
			this.tabIntervinientes.SuspendLayout();
			this.ultraTabPageControl27.SuspendLayout();
			this.ultraTabPageControl29.SuspendLayout();
			this.ultraTabPageControl30.SuspendLayout();
			this.ultraTabPageControl33.SuspendLayout();
			this.ultraTabPageControl35.SuspendLayout();
			this.ultraTabPageControl36.SuspendLayout();
			this.ultraTabPageControl37.SuspendLayout();
			this.ultraTabPageControl38.SuspendLayout();
			this.ultraTabPageControl39.SuspendLayout();
			this.ultraTabPageControl40.SuspendLayout();
			this.ultraTabPageControl41.SuspendLayout();
			this.ultraTabPageControl42.SuspendLayout();
			this.ultraTabPageControl43.SuspendLayout();
			this.ultraTabPageControl44.SuspendLayout();
			this.ultraTabPageControl45.SuspendLayout();
			this.ultraTabPageControl46.SuspendLayout();
			this.ultraTabPageControl47.SuspendLayout();
			this.ultraTabPageControl48.SuspendLayout();
			this.ultraTabPageControl49.SuspendLayout();
			this.ultraTabPageControl50.SuspendLayout();
			this.ultraTabPageControl51.SuspendLayout();
			this.ultraTabPageControl52.SuspendLayout();
			this.ultraTabPageControl53.SuspendLayout();
			this.ultraTabPageControl54.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uebMain)).BeginInit();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).BeginInit();
			this.ultraTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbPanelItems)).BeginInit();
			this.ugbPanelItems.SuspendLayout();
			this.SuspendLayout();
			// 
			// utbm_menu
			// 
			this.utbm_menu.HideToolbars = true;
			this.utbm_menu.ImageListSmall = this.imageList1;
			this.utbm_menu.MenuSettings.ForceSerialization = true;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			maskedEditTool1.InstanceProps.Width = 63;
			ultraToolbar1.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            maskedEditTool1,
            buttonTool3,
            buttonTool4});
			ultraToolbar1.Text = "utbRecorridoPoliza";
			this.utbm_menu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
			this.utbm_menu.ToolbarSettings.ForceSerialization = true;
			appearance1.Image = "arrow-left-ini.PNG";
			buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance1;
			buttonTool5.SharedPropsInternal.Caption = "Primero";
			appearance2.Image = "arrow-right.PNG";
			buttonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
			buttonTool6.SharedPropsInternal.Caption = "Siguiente";
			maskedEditTool2.MaskInput = "-nnnnnn";
			maskedEditTool2.PromptChar = ' ';
			maskedEditTool2.SharedPropsInternal.Caption = "Anexo";
			appearance3.Image = "arrow-left.PNG";
			buttonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance3;
			buttonTool7.SharedPropsInternal.Caption = "Anterior";
			appearance4.Image = "arrow-right-end.PNG";
			buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
			buttonTool8.SharedPropsInternal.Caption = "Ultimo";
			this.utbm_menu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool5,
            buttonTool6,
            maskedEditTool2,
            buttonTool7,
            buttonTool8});
			this.utbm_menu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_menu_ToolClick_1);
			// 
			// stb_mensages
			// 
			this.stb_mensages.Location = new System.Drawing.Point(0, 520);
			this.stb_mensages.Size = new System.Drawing.Size(916, 21);
			// 
			// _frm_Base_Toolbars_Dock_Area_Left
			// 
			this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 520);
			// 
			// _frm_Base_Toolbars_Dock_Area_Right
			// 
			this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(916, 0);
			this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 520);
			// 
			// _frm_Base_Toolbars_Dock_Area_Top
			// 
			this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(916, 0);
			// 
			// _frm_Base_Toolbars_Dock_Area_Bottom
			// 
			this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 520);
			this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(916, 0);
			// 
			// frm_Base_Fill_Panel
			// 
			this.frm_Base_Fill_Panel.Controls.Add(this.panel1);
			this.frm_Base_Fill_Panel.Controls.Add(this.ugbPanelItems);
			this.frm_Base_Fill_Panel.Controls.Add(this.ucIdentificacionPoliza1);
			this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(916, 520);
			this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ucIdentificacionPoliza1, 0);
			this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbPanelItems, 0);
			this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.panel1, 0);
			this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
			// 
			// progressBar
			// 
			this.progressBar.Location = new System.Drawing.Point(264, 522);
			this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
			this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
			this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			// 
			// progressPanel1
			// 
			this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.progressPanel1.Appearance.Options.UseBackColor = true;
			// 
			// ultraTabPageControl34
			// 
			this.ultraTabPageControl34.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl34.Name = "ultraTabPageControl34";
			this.ultraTabPageControl34.Size = new System.Drawing.Size(742, 387);
			// 
			// ultraTabPageControl31
			// 
			this.ultraTabPageControl31.Controls.Add(this.tabOpcionesIntervinientes);
			this.ultraTabPageControl31.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl31.Name = "ultraTabPageControl31";
			this.ultraTabPageControl31.Size = new System.Drawing.Size(742, 387);
			// 
			// tabOpcionesIntervinientes
			// 
			this.tabOpcionesIntervinientes.Controls.Add(this.ultraTabSharedControlsPage2);
			this.tabOpcionesIntervinientes.Controls.Add(this.ultraTabPageControl34);
			this.tabOpcionesIntervinientes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabOpcionesIntervinientes.Location = new System.Drawing.Point(0, 0);
			this.tabOpcionesIntervinientes.Name = "tabOpcionesIntervinientes";
			this.tabOpcionesIntervinientes.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ucIntervinientes});
			this.tabOpcionesIntervinientes.SharedControlsPage = this.ultraTabSharedControlsPage2;
			this.tabOpcionesIntervinientes.Size = new System.Drawing.Size(742, 387);
			this.tabOpcionesIntervinientes.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.tabOpcionesIntervinientes.TabIndex = 2;
			this.tabOpcionesIntervinientes.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			ultraTab1.TabPage = this.ultraTabPageControl34;
			ultraTab1.Text = "tab2";
			this.tabOpcionesIntervinientes.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
			this.tabOpcionesIntervinientes.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
			this.tabOpcionesIntervinientes.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
			// 
			// ultraTabSharedControlsPage2
			// 
			this.ultraTabSharedControlsPage2.Controls.Add(this.ucIntervinientes);
			this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
			this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(742, 387);
			// 
			// ucIntervinientes
			// 
			this.ucIntervinientes.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucIntervinientes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucIntervinientes.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucIntervinientes.Location = new System.Drawing.Point(0, 0);
			this.ucIntervinientes.MPoliza = null;
			this.ucIntervinientes.Name = "ucIntervinientes";
			this.ucIntervinientes.Parametros = null;
			this.ucIntervinientes.Poliza = null;
			this.ucIntervinientes.Referencias = null;
			this.ucIntervinientes.Size = new System.Drawing.Size(742, 387);
			this.ucIntervinientes.TabIndex = 0;
			this.ucIntervinientes.TipoDeNegocio = "";
			// 
			// ultraTabPageControl32
			// 
			this.ultraTabPageControl32.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl32.Name = "ultraTabPageControl32";
			this.ultraTabPageControl32.Size = new System.Drawing.Size(742, 387);
			// 
			// ultraTabPageControl16
			// 
			this.ultraTabPageControl16.Controls.Add(this.tabIntervinientes);
			this.ultraTabPageControl16.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl16.Name = "ultraTabPageControl16";
			this.ultraTabPageControl16.Size = new System.Drawing.Size(742, 387);
			// 
			// tabIntervinientes
			// 
			this.tabIntervinientes.Controls.Add(this.ultraTabSharedControlsPage1);
			this.tabIntervinientes.Controls.Add(this.ultraTabPageControl31);
			this.tabIntervinientes.Controls.Add(this.ultraTabPageControl32);
			this.tabIntervinientes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabIntervinientes.Location = new System.Drawing.Point(0, 0);
			this.tabIntervinientes.Name = "tabIntervinientes";
			this.tabIntervinientes.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.tabIntervinientes.Size = new System.Drawing.Size(742, 387);
			this.tabIntervinientes.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.tabIntervinientes.TabIndex = 2;
			this.tabIntervinientes.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			ultraTab2.TabPage = this.ultraTabPageControl31;
			ultraTab2.Text = "tab1";
			ultraTab3.TabPage = this.ultraTabPageControl32;
			ultraTab3.Text = "tab2";
			this.tabIntervinientes.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            ultraTab3});
			this.tabIntervinientes.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
			this.tabIntervinientes.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(742, 387);
			// 
			// ultraTabPageControl27
			// 
			this.ultraTabPageControl27.Controls.Add(this.ucCoberturas);
			this.ultraTabPageControl27.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl27.Name = "ultraTabPageControl27";
			this.ultraTabPageControl27.Size = new System.Drawing.Size(742, 387);
			// 
			// ucCoberturas
			// 
			this.ucCoberturas.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucCoberturas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucCoberturas.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucCoberturas.Location = new System.Drawing.Point(0, 0);
			this.ucCoberturas.Name = "ucCoberturas";
			this.ucCoberturas.Size = new System.Drawing.Size(742, 387);
			this.ucCoberturas.TabIndex = 0;
			// 
			// ultraTabPageControl29
			// 
			this.ultraTabPageControl29.Controls.Add(this.ucCoberturasAdicionales);
			this.ultraTabPageControl29.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl29.Name = "ultraTabPageControl29";
			this.ultraTabPageControl29.Size = new System.Drawing.Size(742, 387);
			// 
			// ucCoberturasAdicionales
			// 
			this.ucCoberturasAdicionales.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucCoberturasAdicionales.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucCoberturasAdicionales.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucCoberturasAdicionales.Location = new System.Drawing.Point(0, 0);
			this.ucCoberturasAdicionales.Name = "ucCoberturasAdicionales";
			this.ucCoberturasAdicionales.Poliza = null;
			this.ucCoberturasAdicionales.Size = new System.Drawing.Size(742, 387);
			this.ucCoberturasAdicionales.TabIndex = 0;
			// 
			// ultraTabPageControl30
			// 
			this.ultraTabPageControl30.Controls.Add(this.ucItems);
			this.ultraTabPageControl30.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl30.Name = "ultraTabPageControl30";
			this.ultraTabPageControl30.Size = new System.Drawing.Size(742, 387);
			// 
			// ucItems
			// 
			this.ucItems.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucItems.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucItems.Estilo = Utilidad.Enumeradores.EstadosAcciones.Eliminar;
			this.ucItems.Location = new System.Drawing.Point(0, 0);
			this.ucItems.Name = "ucItems";
			this.ucItems.Poliza = null;
			this.ucItems.Size = new System.Drawing.Size(742, 387);
			this.ucItems.TabIndex = 0;
			// 
			// ultraTabPageControl33
			// 
			this.ultraTabPageControl33.Controls.Add(this.ucBroker);
			this.ultraTabPageControl33.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl33.Name = "ultraTabPageControl33";
			this.ultraTabPageControl33.Size = new System.Drawing.Size(742, 387);
			// 
			// ucBroker
			// 
			this.ucBroker.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucBroker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucBroker.Estilo = Utilidad.Enumeradores.EstadosAcciones.Eliminar;
			this.ucBroker.Location = new System.Drawing.Point(0, 0);
			this.ucBroker.Name = "ucBroker";
			this.ucBroker.Poliza = null;
			this.ucBroker.Ramo = null;
			this.ucBroker.Referencias = null;
			this.ucBroker.Size = new System.Drawing.Size(742, 387);
			this.ucBroker.TabIndex = 0;
			// 
			// ultraTabPageControl35
			// 
			this.ultraTabPageControl35.Controls.Add(this.ucClausulas);
			this.ultraTabPageControl35.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl35.Name = "ultraTabPageControl35";
			this.ultraTabPageControl35.Size = new System.Drawing.Size(742, 387);
			// 
			// ucClausulas
			// 
			this.ucClausulas.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucClausulas.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucClausulas.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucClausulas.Location = new System.Drawing.Point(0, 0);
			this.ucClausulas.Name = "ucClausulas";
			this.ucClausulas.Poliza = null;
			this.ucClausulas.Size = new System.Drawing.Size(742, 387);
			this.ucClausulas.TabIndex = 0;
			// 
			// ultraTabPageControl36
			// 
			this.ultraTabPageControl36.Controls.Add(this.ucExclusiones);
			this.ultraTabPageControl36.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl36.Name = "ultraTabPageControl36";
			this.ultraTabPageControl36.Size = new System.Drawing.Size(742, 387);
			// 
			// ucExclusiones
			// 
			this.ucExclusiones.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucExclusiones.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucExclusiones.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucExclusiones.Location = new System.Drawing.Point(0, 0);
			this.ucExclusiones.Name = "ucExclusiones";
			this.ucExclusiones.Poliza = null;
			this.ucExclusiones.Size = new System.Drawing.Size(742, 387);
			this.ucExclusiones.TabIndex = 0;
			// 
			// ultraTabPageControl37
			// 
			this.ultraTabPageControl37.Controls.Add(this.ucDeducibles);
			this.ultraTabPageControl37.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl37.Name = "ultraTabPageControl37";
			this.ultraTabPageControl37.Size = new System.Drawing.Size(742, 387);
			// 
			// ucDeducibles
			// 
			this.ucDeducibles.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucDeducibles.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucDeducibles.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucDeducibles.Location = new System.Drawing.Point(0, 0);
			this.ucDeducibles.Name = "ucDeducibles";
			this.ucDeducibles.Poliza = null;
			this.ucDeducibles.Size = new System.Drawing.Size(742, 387);
			this.ucDeducibles.TabIndex = 0;
			// 
			// ultraTabPageControl38
			// 
			this.ultraTabPageControl38.Controls.Add(this.ucContragarantias);
			this.ultraTabPageControl38.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl38.Name = "ultraTabPageControl38";
			this.ultraTabPageControl38.Size = new System.Drawing.Size(742, 387);
			// 
			// ucContragarantias
			// 
			this.ucContragarantias.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucContragarantias.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucContragarantias.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucContragarantias.Location = new System.Drawing.Point(0, 0);
			this.ucContragarantias.Modo = null;
			this.ucContragarantias.Name = "ucContragarantias";
			this.ucContragarantias.Size = new System.Drawing.Size(742, 387);
			this.ucContragarantias.SrcListadoDeContragarantias = null;
			this.ucContragarantias.TabIndex = 0;
			// 
			// ultraTabPageControl39
			// 
			this.ultraTabPageControl39.Controls.Add(this.ucCuotaParte);
			this.ultraTabPageControl39.Location = new System.Drawing.Point(0, 0);
			this.ultraTabPageControl39.Name = "ultraTabPageControl39";
			this.ultraTabPageControl39.Size = new System.Drawing.Size(742, 387);
			// 
			// ucCuotaParte
			// 
			this.ucCuotaParte.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucCuotaParte.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucCuotaParte.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucCuotaParte.Location = new System.Drawing.Point(0, 0);
			this.ucCuotaParte.Name = "ucCuotaParte";
			this.ucCuotaParte.Poliza = null;
			this.ucCuotaParte.Size = new System.Drawing.Size(742, 387);
			this.ucCuotaParte.TabIndex = 0;
			// 
			// ultraTabPageControl40
			// 
			this.ultraTabPageControl40.Controls.Add(this.ucEditorTexto1);
			this.ultraTabPageControl40.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl40.Name = "ultraTabPageControl40";
			this.ultraTabPageControl40.Size = new System.Drawing.Size(742, 387);
			// 
			// ucEditorTexto1
			// 
			this.ucEditorTexto1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEditorTexto1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucEditorTexto1.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
			this.ucEditorTexto1.Location = new System.Drawing.Point(0, 0);
			this.ucEditorTexto1.Name = "ucEditorTexto1";
			this.ucEditorTexto1.Size = new System.Drawing.Size(742, 387);
			this.ucEditorTexto1.TabIndex = 0;
			// 
			// ultraTabPageControl41
			// 
			this.ultraTabPageControl41.Controls.Add(this.ucEditorTexto2);
			this.ultraTabPageControl41.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl41.Name = "ultraTabPageControl41";
			this.ultraTabPageControl41.Size = new System.Drawing.Size(742, 387);
			// 
			// ucEditorTexto2
			// 
			this.ucEditorTexto2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEditorTexto2.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucEditorTexto2.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
			this.ucEditorTexto2.Location = new System.Drawing.Point(0, 0);
			this.ucEditorTexto2.Name = "ucEditorTexto2";
			this.ucEditorTexto2.Size = new System.Drawing.Size(742, 387);
			this.ucEditorTexto2.TabIndex = 0;
			// 
			// ultraTabPageControl42
			// 
			this.ultraTabPageControl42.Controls.Add(this.ucEditorTexto3);
			this.ultraTabPageControl42.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl42.Name = "ultraTabPageControl42";
			this.ultraTabPageControl42.Size = new System.Drawing.Size(742, 387);
			// 
			// ucEditorTexto3
			// 
			this.ucEditorTexto3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEditorTexto3.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucEditorTexto3.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
			this.ucEditorTexto3.Location = new System.Drawing.Point(0, 0);
			this.ucEditorTexto3.Name = "ucEditorTexto3";
			this.ucEditorTexto3.Size = new System.Drawing.Size(742, 387);
			this.ucEditorTexto3.TabIndex = 0;
			// 
			// ultraTabPageControl43
			// 
			this.ultraTabPageControl43.Controls.Add(this.ucEditorTexto4);
			this.ultraTabPageControl43.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl43.Name = "ultraTabPageControl43";
			this.ultraTabPageControl43.Size = new System.Drawing.Size(742, 387);
			// 
			// ucEditorTexto4
			// 
			this.ucEditorTexto4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEditorTexto4.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucEditorTexto4.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
			this.ucEditorTexto4.Location = new System.Drawing.Point(0, 0);
			this.ucEditorTexto4.Name = "ucEditorTexto4";
			this.ucEditorTexto4.Size = new System.Drawing.Size(742, 387);
			this.ucEditorTexto4.TabIndex = 0;
			// 
			// ultraTabPageControl44
			// 
			this.ultraTabPageControl44.Controls.Add(this.ucEditorTexto5);
			this.ultraTabPageControl44.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl44.Name = "ultraTabPageControl44";
			this.ultraTabPageControl44.Size = new System.Drawing.Size(742, 387);
			// 
			// ucEditorTexto5
			// 
			this.ucEditorTexto5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEditorTexto5.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucEditorTexto5.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.None;
			this.ucEditorTexto5.Location = new System.Drawing.Point(0, 0);
			this.ucEditorTexto5.Name = "ucEditorTexto5";
			this.ucEditorTexto5.Size = new System.Drawing.Size(742, 387);
			this.ucEditorTexto5.TabIndex = 0;
			// 
			// ultraTabPageControl45
			// 
			this.ultraTabPageControl45.Controls.Add(this.ucEditorTexto6);
			this.ultraTabPageControl45.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl45.Name = "ultraTabPageControl45";
			this.ultraTabPageControl45.Size = new System.Drawing.Size(742, 387);
			// 
			// ucEditorTexto6
			// 
			this.ucEditorTexto6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEditorTexto6.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucEditorTexto6.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
			this.ucEditorTexto6.Location = new System.Drawing.Point(0, 0);
			this.ucEditorTexto6.Name = "ucEditorTexto6";
			this.ucEditorTexto6.Size = new System.Drawing.Size(742, 387);
			this.ucEditorTexto6.TabIndex = 0;
			// 
			// ultraTabPageControl46
			// 
			this.ultraTabPageControl46.Controls.Add(this.ucValores);
			this.ultraTabPageControl46.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl46.Name = "ultraTabPageControl46";
			this.ultraTabPageControl46.Size = new System.Drawing.Size(742, 387);
			// 
			// ucValores
			// 
			this.ucValores.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucValores.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucValores.Location = new System.Drawing.Point(0, 0);
			this.ucValores.Name = "ucValores";
			this.ucValores.ParametrosGenerales = null;
			this.ucValores.PolizaDatos = null;
			this.ucValores.Referencias = null;
			this.ucValores.Size = new System.Drawing.Size(742, 387);
			this.ucValores.TabIndex = 0;
			// 
			// ultraTabPageControl47
			// 
			this.ultraTabPageControl47.Controls.Add(this.ucPlanDePagos);
			this.ultraTabPageControl47.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl47.Name = "ultraTabPageControl47";
			this.ultraTabPageControl47.Size = new System.Drawing.Size(742, 387);
			// 
			// ucPlanDePagos
			// 
			this.ucPlanDePagos.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucPlanDePagos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucPlanDePagos.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucPlanDePagos.FormaDePago = Utilidad.Enumeradores.FormasDePago.Contado;
			this.ucPlanDePagos.Location = new System.Drawing.Point(0, 0);
			this.ucPlanDePagos.Name = "ucPlanDePagos";
			this.ucPlanDePagos.ParametrosGenerales = null;
			this.ucPlanDePagos.PolizaDatos = null;
			this.ucPlanDePagos.Size = new System.Drawing.Size(742, 387);
			this.ucPlanDePagos.TabIndex = 0;
			// 
			// ultraTabPageControl48
			// 
			this.ultraTabPageControl48.Controls.Add(this.ucCuentasPorCobrar);
			this.ultraTabPageControl48.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl48.Name = "ultraTabPageControl48";
			this.ultraTabPageControl48.Size = new System.Drawing.Size(742, 387);
			// 
			// ucCuentasPorCobrar
			// 
			this.ucCuentasPorCobrar.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucCuentasPorCobrar.Location = new System.Drawing.Point(0, 0);
			this.ucCuentasPorCobrar.Name = "ucCuentasPorCobrar";
			this.ucCuentasPorCobrar.Poliza = null;
			this.ucCuentasPorCobrar.Size = new System.Drawing.Size(742, 387);
			this.ucCuentasPorCobrar.TabIndex = 0;
			// 
			// ultraTabPageControl49
			// 
			this.ultraTabPageControl49.Controls.Add(this.ucCoaseguroCedido);
			this.ultraTabPageControl49.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl49.Name = "ultraTabPageControl49";
			this.ultraTabPageControl49.Size = new System.Drawing.Size(742, 387);
			// 
			// ucCoaseguroCedido
			// 
			this.ucCoaseguroCedido.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucCoaseguroCedido.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucCoaseguroCedido.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucCoaseguroCedido.Location = new System.Drawing.Point(0, 0);
			this.ucCoaseguroCedido.Name = "ucCoaseguroCedido";
			this.ucCoaseguroCedido.Poliza = null;
			this.ucCoaseguroCedido.Size = new System.Drawing.Size(742, 387);
			this.ucCoaseguroCedido.TabIndex = 0;
			// 
			// ultraTabPageControl50
			// 
			this.ultraTabPageControl50.Controls.Add(this.ucFacultativo);
			this.ultraTabPageControl50.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl50.Name = "ultraTabPageControl50";
			this.ultraTabPageControl50.Size = new System.Drawing.Size(742, 387);
			// 
			// ucFacultativo
			// 
			this.ucFacultativo.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucFacultativo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucFacultativo.Location = new System.Drawing.Point(0, 0);
			this.ucFacultativo.Name = "ucFacultativo";
			this.ucFacultativo.Poliza = null;
			this.ucFacultativo.Size = new System.Drawing.Size(742, 387);
			this.ucFacultativo.TabIndex = 0;
			// 
			// ultraTabPageControl51
			// 
			this.ultraTabPageControl51.Controls.Add(this.ucReaseguros);
			this.ultraTabPageControl51.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl51.Name = "ultraTabPageControl51";
			this.ultraTabPageControl51.Size = new System.Drawing.Size(742, 387);
			// 
			// ucReaseguros
			// 
			this.ucReaseguros.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucReaseguros.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucReaseguros.Location = new System.Drawing.Point(0, 0);
			this.ucReaseguros.Name = "ucReaseguros";
			this.ucReaseguros.Poliza = null;
			this.ucReaseguros.Size = new System.Drawing.Size(742, 387);
			this.ucReaseguros.TabIndex = 0;
			// 
			// ultraTabPageControl52
			// 
			this.ultraTabPageControl52.Controls.Add(this.ucEditorTexto7);
			this.ultraTabPageControl52.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl52.Name = "ultraTabPageControl52";
			this.ultraTabPageControl52.Size = new System.Drawing.Size(742, 387);
			// 
			// ucEditorTexto7
			// 
			this.ucEditorTexto7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEditorTexto7.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucEditorTexto7.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
			this.ucEditorTexto7.Location = new System.Drawing.Point(0, 0);
			this.ucEditorTexto7.Name = "ucEditorTexto7";
			this.ucEditorTexto7.Size = new System.Drawing.Size(742, 387);
			this.ucEditorTexto7.TabIndex = 0;
			// 
			// ultraTabPageControl53
			// 
			this.ultraTabPageControl53.Controls.Add(this.ucCoaseguroAceptado);
			this.ultraTabPageControl53.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl53.Name = "ultraTabPageControl53";
			this.ultraTabPageControl53.Size = new System.Drawing.Size(742, 387);
			// 
			// ucCoaseguroAceptado
			// 
			this.ucCoaseguroAceptado.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucCoaseguroAceptado.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucCoaseguroAceptado.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucCoaseguroAceptado.Location = new System.Drawing.Point(0, 0);
			this.ucCoaseguroAceptado.Name = "ucCoaseguroAceptado";
			this.ucCoaseguroAceptado.Poliza = null;
			this.ucCoaseguroAceptado.PrimaNeta = 0m;
			this.ucCoaseguroAceptado.Size = new System.Drawing.Size(742, 387);
			this.ucCoaseguroAceptado.TabIndex = 0;
			// 
			// ultraTabPageControl54
			// 
			this.ultraTabPageControl54.Controls.Add(this.ucEditorTextoRiesgoAseg);
			this.ultraTabPageControl54.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl54.Name = "ultraTabPageControl54";
			this.ultraTabPageControl54.Size = new System.Drawing.Size(742, 387);
			// 
			// ucEditorTextoRiesgoAseg
			// 
			this.ucEditorTextoRiesgoAseg.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ucEditorTextoRiesgoAseg.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
			this.ucEditorTextoRiesgoAseg.Estilos = MdlPolizasEmisionUI.UIControles.UcTextEditorStyles.Default;
			this.ucEditorTextoRiesgoAseg.Location = new System.Drawing.Point(0, 0);
			this.ucEditorTextoRiesgoAseg.Name = "ucEditorTextoRiesgoAseg";
			this.ucEditorTextoRiesgoAseg.Size = new System.Drawing.Size(742, 387);
			this.ucEditorTextoRiesgoAseg.TabIndex = 0;
			// 
			// ultraTabPageControl25
			// 
			this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl25.Name = "ultraTabPageControl25";
			this.ultraTabPageControl25.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl25.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl26
			// 
			this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl26.Name = "ultraTabPageControl26";
			this.ultraTabPageControl26.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl26.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl28
			// 
			this.ultraTabPageControl28.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl28.Name = "ultraTabPageControl28";
			this.ultraTabPageControl28.Size = new System.Drawing.Size(375, 283);
			// 
			// ultraTabPageControl22
			// 
			this.ultraTabPageControl22.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl22.Name = "ultraTabPageControl22";
			this.ultraTabPageControl22.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl22.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl8
			// 
			this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl8.Name = "ultraTabPageControl8";
			this.ultraTabPageControl8.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl8.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl17
			// 
			this.ultraTabPageControl17.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl17.Name = "ultraTabPageControl17";
			this.ultraTabPageControl17.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl17.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl18
			// 
			this.ultraTabPageControl18.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl18.Name = "ultraTabPageControl18";
			this.ultraTabPageControl18.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl18.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl19
			// 
			this.ultraTabPageControl19.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl19.Name = "ultraTabPageControl19";
			this.ultraTabPageControl19.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl19.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl20
			// 
			this.ultraTabPageControl20.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl20.Name = "ultraTabPageControl20";
			this.ultraTabPageControl20.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl20.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl21
			// 
			this.ultraTabPageControl21.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl21.Name = "ultraTabPageControl21";
			this.ultraTabPageControl21.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl21.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl23
			// 
			this.ultraTabPageControl23.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl23.Name = "ultraTabPageControl23";
			this.ultraTabPageControl23.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl23.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl12
			// 
			this.ultraTabPageControl12.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl12.Name = "ultraTabPageControl12";
			this.ultraTabPageControl12.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl12.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl13
			// 
			this.ultraTabPageControl13.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl13.Name = "ultraTabPageControl13";
			this.ultraTabPageControl13.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl13.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl14
			// 
			this.ultraTabPageControl14.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl14.Name = "ultraTabPageControl14";
			this.ultraTabPageControl14.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl14.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl9
			// 
			this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl9.Name = "ultraTabPageControl9";
			this.ultraTabPageControl9.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl9.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl10
			// 
			this.ultraTabPageControl10.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl10.Name = "ultraTabPageControl10";
			this.ultraTabPageControl10.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl10.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl7
			// 
			this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl7.Name = "ultraTabPageControl7";
			this.ultraTabPageControl7.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl7.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl11
			// 
			this.ultraTabPageControl11.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl11.Name = "ultraTabPageControl11";
			this.ultraTabPageControl11.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl11.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl15
			// 
			this.ultraTabPageControl15.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl15.Name = "ultraTabPageControl15";
			this.ultraTabPageControl15.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl15.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl2
			// 
			this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			this.ultraTabPageControl2.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl2.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl4
			// 
			this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl4.Name = "ultraTabPageControl4";
			this.ultraTabPageControl4.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl4.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl5
			// 
			this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl5.Name = "ultraTabPageControl5";
			this.ultraTabPageControl5.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl5.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl1.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl6
			// 
			this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl6.Name = "ultraTabPageControl6";
			this.ultraTabPageControl6.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl6.Size = new System.Drawing.Size(569, 419);
			// 
			// ultraTabPageControl24
			// 
			this.ultraTabPageControl24.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl24.Name = "ultraTabPageControl24";
			this.ultraTabPageControl24.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl24.Size = new System.Drawing.Size(569, 331);
			// 
			// ultraTabPageControl3
			// 
			this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			this.ultraTabPageControl3.Padding = new System.Windows.Forms.Padding(5);
			this.ultraTabPageControl3.Size = new System.Drawing.Size(572, 356);
			// 
			// ultraExplorerBarContainerControl1
			// 
			this.ultraExplorerBarContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraExplorerBarContainerControl1.Name = "ultraExplorerBarContainerControl1";
			this.ultraExplorerBarContainerControl1.Size = new System.Drawing.Size(200, 100);
			this.ultraExplorerBarContainerControl1.TabIndex = 0;
			// 
			// uebMain
			// 
			this.uebMain.AcceptsFocus = Infragistics.Win.DefaultableBoolean.True;
			appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance5.BackColor2 = System.Drawing.SystemColors.ActiveBorder;
			this.uebMain.Appearance = appearance5;
			this.uebMain.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.uebMain.Dock = System.Windows.Forms.DockStyle.Fill;
			ultraExplorerBarItem1.Key = "intervinientes";
			ultraExplorerBarItem1.Text = "Intervinientes";
			ultraExplorerBarItem2.Key = "coberturasBasicas";
			ultraExplorerBarItem2.Text = "Coberturas Básicas";
			ultraExplorerBarItem2.Visible = false;
			ultraExplorerBarItem3.Key = "coberturasAdicionales";
			ultraExplorerBarItem3.Text = "Coberturas Adicionales";
			ultraExplorerBarItem4.Key = "items";
			ultraExplorerBarItem4.Text = "Items";
			ultraExplorerBarItem5.Key = "broker";
			ultraExplorerBarItem5.Text = "Broker";
			ultraExplorerBarItem6.Key = "clausulas";
			ultraExplorerBarItem6.Text = "Cláusulas";
			ultraExplorerBarItem7.Key = "exclusiones";
			ultraExplorerBarItem7.Text = "Exclusiones";
			ultraExplorerBarItem8.Key = "deducibles";
			ultraExplorerBarItem8.Text = "Deducibles";
			ultraExplorerBarItem9.Key = "contragarantiasPersonales";
			ultraExplorerBarItem9.Text = "Contragarantías Personales";
			ultraExplorerBarItem9.Visible = false;
			ultraExplorerBarItem10.Key = "contragarantiasReales";
			ultraExplorerBarItem10.Text = "Contragarantías";
			ultraExplorerBarGroup1.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem1,
            ultraExplorerBarItem2,
            ultraExplorerBarItem3,
            ultraExplorerBarItem4,
            ultraExplorerBarItem5,
            ultraExplorerBarItem6,
            ultraExplorerBarItem7,
            ultraExplorerBarItem8,
            ultraExplorerBarItem9,
            ultraExplorerBarItem10});
			ultraExplorerBarGroup1.Key = "Intervinientes";
			ultraExplorerBarGroup1.Text = "Intervinientes / Items / Condiciones";
			ultraExplorerBarGroup1.ToolTipText = "Intervinientes / Items / Condiciones";
			ultraExplorerBarItem11.Key = "cuotaParte";
			ultraExplorerBarItem11.Text = "Cuota Parte";
			ultraExplorerBarItem11.Visible = false;
			ultraExplorerBarItem12.Key = "capacidadEspecial";
			ultraExplorerBarItem12.Text = "Capacidad Especial";
			ultraExplorerBarItem12.Visible = false;
			ultraExplorerBarItem13.Key = "coaseguroCedido";
			ultraExplorerBarItem13.Text = "Coaseguro Cedido";
			ultraExplorerBarItem13.Visible = false;
			ultraExplorerBarItem14.Key = "Información del Negocio";
			ultraExplorerBarItem14.Text = "Información del Negocio";
			ultraExplorerBarItem14.Visible = false;
			ultraExplorerBarItem15.Key = "Facultativo";
			ultraExplorerBarItem15.Text = "Facultativo";
			ultraExplorerBarItem16.Key = "coaseguroAceptado";
			ultraExplorerBarItem16.Text = "Coaseguro Aceptado";
			ultraExplorerBarItem16.Visible = false;
			ultraExplorerBarItem17.Key = "resumenReaseguro";
			ultraExplorerBarItem17.Text = "Resumen Reaseguro";
			ultraExplorerBarItem17.Visible = false;
			ultraExplorerBarGroup2.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem11,
            ultraExplorerBarItem12,
            ultraExplorerBarItem13,
            ultraExplorerBarItem14,
            ultraExplorerBarItem15,
            ultraExplorerBarItem16,
            ultraExplorerBarItem17});
			ultraExplorerBarGroup2.Key = "Negocio";
			ultraExplorerBarGroup2.Text = "Información del Reaseguro";
			ultraExplorerBarItem18.Key = "texto1";
			ultraExplorerBarItem18.Text = "Asegurado - Descripción";
			ultraExplorerBarItem19.Key = "texto2";
			ultraExplorerBarItem19.Text = "Condiciones de Riesgo";
			ultraExplorerBarItem20.Key = "texto3";
			ultraExplorerBarItem20.Text = "Aclaración de Coberturas";
			ultraExplorerBarItem21.Key = "texto4";
			ultraExplorerBarItem21.Text = "Espec. de condic. Adicionales";
			ultraExplorerBarItem22.Key = "texto5";
			ultraExplorerBarItem22.Text = "Condiciones Adicionales";
			ultraExplorerBarItem23.Key = "texto6";
			ultraExplorerBarItem23.Text = "Garantías";
			ultraExplorerBarItem24.Key = "texto7";
			ultraExplorerBarItem24.Text = "Exclusiones";
			ultraExplorerBarItem25.Key = "riesgoAsegurado";
			ultraExplorerBarItem25.Text = "Espacios";
			ultraExplorerBarGroup3.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem18,
            ultraExplorerBarItem19,
            ultraExplorerBarItem20,
            ultraExplorerBarItem21,
            ultraExplorerBarItem22,
            ultraExplorerBarItem23,
            ultraExplorerBarItem24,
            ultraExplorerBarItem25});
			ultraExplorerBarGroup3.Key = "Condiciones";
			ultraExplorerBarGroup3.Text = "Condiciones Particulares";
			ultraExplorerBarItem26.Key = "valores";
			ultraExplorerBarItem26.Text = "Valores";
			ultraExplorerBarItem27.Key = "planPagos";
			ultraExplorerBarItem27.Text = "Forma/Plan de Pago";
			ultraExplorerBarItem28.Key = "cxc";
			ultraExplorerBarItem28.Text = "Cuentas por Cobrar";
			ultraExplorerBarGroup4.Items.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarItem[] {
            ultraExplorerBarItem26,
            ultraExplorerBarItem27,
            ultraExplorerBarItem28});
			ultraExplorerBarGroup4.Key = "Valores";
			ultraExplorerBarGroup4.Text = "Resumen Económico";
			this.uebMain.Groups.AddRange(new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarGroup[] {
            ultraExplorerBarGroup1,
            ultraExplorerBarGroup2,
            ultraExplorerBarGroup3,
            ultraExplorerBarGroup4});
			this.uebMain.ImageSizeLarge = new System.Drawing.Size(0, 0);
			this.uebMain.ImageSizeSmall = new System.Drawing.Size(0, 0);
			appearance6.BackColor = System.Drawing.SystemColors.ControlLight;
			this.uebMain.ItemSettings.AppearancesSmall.ActiveAppearance = appearance6;
			this.uebMain.Location = new System.Drawing.Point(3, 3);
			this.uebMain.Name = "uebMain";
			this.uebMain.ShowDefaultContextMenu = false;
			this.uebMain.Size = new System.Drawing.Size(168, 381);
			this.uebMain.Style = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarStyle.OutlookNavigationPane;
			this.uebMain.TabIndex = 0;
			this.uebMain.ViewStyle = Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarViewStyle.Office2000;
			this.uebMain.ActiveItemChanged += new Infragistics.Win.UltraWinExplorerBar.ActiveItemChangedEventHandler(this.uebMain_ActiveItemChanged);
			this.uebMain.SelectedGroupChanged += new Infragistics.Win.UltraWinExplorerBar.SelectedGroupChangedEventHandler(this.uebMain_SelectedGroupChanged);
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.panel1.Controls.Add(this.ultraTab);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(174, 133);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(742, 387);
			this.panel1.TabIndex = 5;
			// 
			// ultraTab
			// 
			this.ultraTab.Controls.Add(this.ultraTabSharedControlsPage3);
			this.ultraTab.Controls.Add(this.ultraTabPageControl16);
			this.ultraTab.Controls.Add(this.ultraTabPageControl27);
			this.ultraTab.Controls.Add(this.ultraTabPageControl29);
			this.ultraTab.Controls.Add(this.ultraTabPageControl30);
			this.ultraTab.Controls.Add(this.ultraTabPageControl33);
			this.ultraTab.Controls.Add(this.ultraTabPageControl35);
			this.ultraTab.Controls.Add(this.ultraTabPageControl36);
			this.ultraTab.Controls.Add(this.ultraTabPageControl37);
			this.ultraTab.Controls.Add(this.ultraTabPageControl38);
			this.ultraTab.Controls.Add(this.ultraTabPageControl39);
			this.ultraTab.Controls.Add(this.ultraTabPageControl40);
			this.ultraTab.Controls.Add(this.ultraTabPageControl41);
			this.ultraTab.Controls.Add(this.ultraTabPageControl42);
			this.ultraTab.Controls.Add(this.ultraTabPageControl43);
			this.ultraTab.Controls.Add(this.ultraTabPageControl44);
			this.ultraTab.Controls.Add(this.ultraTabPageControl45);
			this.ultraTab.Controls.Add(this.ultraTabPageControl46);
			this.ultraTab.Controls.Add(this.ultraTabPageControl47);
			this.ultraTab.Controls.Add(this.ultraTabPageControl48);
			this.ultraTab.Controls.Add(this.ultraTabPageControl49);
			this.ultraTab.Controls.Add(this.ultraTabPageControl50);
			this.ultraTab.Controls.Add(this.ultraTabPageControl51);
			this.ultraTab.Controls.Add(this.ultraTabPageControl52);
			this.ultraTab.Controls.Add(this.ultraTabPageControl53);
			this.ultraTab.Controls.Add(this.ultraTabPageControl54);
			this.ultraTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTab.Location = new System.Drawing.Point(0, 0);
			this.ultraTab.Name = "ultraTab";
			this.ultraTab.SharedControlsPage = this.ultraTabSharedControlsPage3;
			this.ultraTab.Size = new System.Drawing.Size(742, 387);
			this.ultraTab.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
			this.ultraTab.TabIndex = 2;
			this.ultraTab.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			ultraTab4.Key = "intervinientes";
			ultraTab4.TabPage = this.ultraTabPageControl16;
			ultraTab4.Text = "tab1";
			ultraTab5.Key = "coberturasBasicas";
			ultraTab5.TabPage = this.ultraTabPageControl27;
			ultraTab5.Text = "tab2";
			ultraTab6.Key = "coberturasAdicionales";
			ultraTab6.TabPage = this.ultraTabPageControl29;
			ultraTab6.Text = "tab3";
			ultraTab7.Key = "items";
			ultraTab7.TabPage = this.ultraTabPageControl30;
			ultraTab7.Text = "tab4";
			ultraTab8.Key = "broker";
			ultraTab8.TabPage = this.ultraTabPageControl33;
			ultraTab8.Text = "tab5";
			ultraTab9.Key = "clausulas";
			ultraTab9.TabPage = this.ultraTabPageControl35;
			ultraTab9.Text = "tab6";
			ultraTab10.Key = "exclusiones";
			ultraTab10.TabPage = this.ultraTabPageControl36;
			ultraTab10.Text = "tab7";
			ultraTab11.Key = "deducibles";
			ultraTab11.TabPage = this.ultraTabPageControl37;
			ultraTab11.Text = "tab8";
			ultraTab12.Key = "contragarantiasReales";
			ultraTab12.TabPage = this.ultraTabPageControl38;
			ultraTab12.Text = "tab9";
			ultraTab13.Key = "cuotaParte";
			ultraTab13.TabPage = this.ultraTabPageControl39;
			ultraTab13.Text = "tab10";
			ultraTab14.Key = "texto1";
			ultraTab14.TabPage = this.ultraTabPageControl40;
			ultraTab14.Text = "tab11";
			ultraTab15.Key = "texto2";
			ultraTab15.TabPage = this.ultraTabPageControl41;
			ultraTab15.Text = "tab12";
			ultraTab16.Key = "texto3";
			ultraTab16.TabPage = this.ultraTabPageControl42;
			ultraTab16.Text = "tab13";
			ultraTab17.Key = "texto4";
			ultraTab17.TabPage = this.ultraTabPageControl43;
			ultraTab17.Text = "tab14";
			ultraTab18.Key = "texto5";
			ultraTab18.TabPage = this.ultraTabPageControl44;
			ultraTab18.Text = "tab15";
			ultraTab19.Key = "texto6";
			ultraTab19.TabPage = this.ultraTabPageControl45;
			ultraTab19.Text = "tab16";
			ultraTab20.Key = "valores";
			ultraTab20.TabPage = this.ultraTabPageControl46;
			ultraTab20.Text = "tab17";
			ultraTab21.Key = "planPagos";
			ultraTab21.TabPage = this.ultraTabPageControl47;
			ultraTab21.Text = "tab18";
			ultraTab22.Key = "cxc";
			ultraTab22.TabPage = this.ultraTabPageControl48;
			ultraTab22.Text = "tab19";
			ultraTab23.Key = "coaseguroCedido";
			ultraTab23.TabPage = this.ultraTabPageControl49;
			ultraTab23.Text = "tab20";
			ultraTab24.Key = "facultativo";
			ultraTab24.TabPage = this.ultraTabPageControl50;
			ultraTab24.Text = "tab21";
			ultraTab25.Key = "resumenReaseguro";
			ultraTab25.TabPage = this.ultraTabPageControl51;
			ultraTab25.Text = "tab22";
			ultraTab26.Key = "texto7";
			ultraTab26.TabPage = this.ultraTabPageControl52;
			ultraTab26.Text = "texto7";
			ultraTab27.Key = "coaseguroAceptado";
			ultraTab27.TabPage = this.ultraTabPageControl53;
			ultraTab27.Text = "tab23";
			ultraTab28.Key = "riesgoAsegurado";
			ultraTab28.TabPage = this.ultraTabPageControl54;
			ultraTab28.Text = "tab24";
			this.ultraTab.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7,
            ultraTab8,
            ultraTab9,
            ultraTab10,
            ultraTab11,
            ultraTab12,
            ultraTab13,
            ultraTab14,
            ultraTab15,
            ultraTab16,
            ultraTab17,
            ultraTab18,
            ultraTab19,
            ultraTab20,
            ultraTab21,
            ultraTab22,
            ultraTab23,
            ultraTab24,
            ultraTab25,
            ultraTab26,
            ultraTab27,
            ultraTab28});
			this.ultraTab.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
			this.ultraTab.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2003;
			// 
			// ultraTabSharedControlsPage3
			// 
			this.ultraTabSharedControlsPage3.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage3.Name = "ultraTabSharedControlsPage3";
			this.ultraTabSharedControlsPage3.Size = new System.Drawing.Size(742, 387);
			// 
			// ugbPanelItems
			// 
			appearance7.BorderColor = System.Drawing.Color.Black;
			this.ugbPanelItems.ContentAreaAppearance = appearance7;
			this.ugbPanelItems.Controls.Add(this.uebMain);
			this.ugbPanelItems.Dock = System.Windows.Forms.DockStyle.Left;
			this.ugbPanelItems.Location = new System.Drawing.Point(0, 133);
			this.ugbPanelItems.Name = "ugbPanelItems";
			this.ugbPanelItems.Size = new System.Drawing.Size(174, 387);
			this.ugbPanelItems.TabIndex = 31;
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
			// ucIdentificacionPoliza1
			// 
			this.ucIdentificacionPoliza1.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ucIdentificacionPoliza1.Dock = System.Windows.Forms.DockStyle.Top;
			this.ucIdentificacionPoliza1.Location = new System.Drawing.Point(0, 0);
			this.ucIdentificacionPoliza1.Name = "ucIdentificacionPoliza1";
			this.ucIdentificacionPoliza1.ParametrosGenerales = null;
			this.ucIdentificacionPoliza1.PolizaDatos = null;
			this.ucIdentificacionPoliza1.Referencias = null;
			this.ucIdentificacionPoliza1.Size = new System.Drawing.Size(916, 133);
			this.ucIdentificacionPoliza1.TabIndex = 1;
			this.ucIdentificacionPoliza1.Load += new System.EventHandler(this.ucIdentificacionPoliza1_Load);
			// 
			// PolizaVista
			// 
			this.AutoSize = true;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.ClientSize = new System.Drawing.Size(916, 541);
			this.MinimumSize = new System.Drawing.Size(750, 480);
			this.Name = "PolizaVista";
			this.Text = "Información de Anexo de Póliza";
			this.Load += new System.EventHandler(this.PolizaVista_Load);
			((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
			this.frm_Base_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
			this.ultraTabPageControl31.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabOpcionesIntervinientes)).EndInit();
			this.tabOpcionesIntervinientes.ResumeLayout(false);
			this.ultraTabSharedControlsPage2.ResumeLayout(false);
			this.ultraTabPageControl16.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.tabIntervinientes)).EndInit();
			this.tabIntervinientes.ResumeLayout(false);
			this.ultraTabPageControl27.ResumeLayout(false);
			this.ultraTabPageControl29.ResumeLayout(false);
			this.ultraTabPageControl30.ResumeLayout(false);
			this.ultraTabPageControl33.ResumeLayout(false);
			this.ultraTabPageControl35.ResumeLayout(false);
			this.ultraTabPageControl36.ResumeLayout(false);
			this.ultraTabPageControl37.ResumeLayout(false);
			this.ultraTabPageControl38.ResumeLayout(false);
			this.ultraTabPageControl39.ResumeLayout(false);
			this.ultraTabPageControl40.ResumeLayout(false);
			this.ultraTabPageControl41.ResumeLayout(false);
			this.ultraTabPageControl42.ResumeLayout(false);
			this.ultraTabPageControl43.ResumeLayout(false);
			this.ultraTabPageControl44.ResumeLayout(false);
			this.ultraTabPageControl45.ResumeLayout(false);
			this.ultraTabPageControl46.ResumeLayout(false);
			this.ultraTabPageControl47.ResumeLayout(false);
			this.ultraTabPageControl48.ResumeLayout(false);
			this.ultraTabPageControl49.ResumeLayout(false);
			this.ultraTabPageControl50.ResumeLayout(false);
			this.ultraTabPageControl51.ResumeLayout(false);
			this.ultraTabPageControl52.ResumeLayout(false);
			this.ultraTabPageControl53.ResumeLayout(false);
			this.ultraTabPageControl54.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uebMain)).EndInit();
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTab)).EndInit();
			this.ultraTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugbPanelItems)).EndInit();
			this.ugbPanelItems.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		private MdlPolizasEmisionUI.Emision.UIControles.UcIdentificacionPoliza ucIdentificacionPoliza1;
		private Infragistics.Win.UltraWinExplorerBar.UltraExplorerBarContainerControl ultraExplorerBarContainerControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl10;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl11;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl14;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl15;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.ImageList imageList1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl17;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl18;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl19;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl20;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl21;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl22;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl23;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl24;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl28;
		private Infragistics.Win.Misc.UltraGroupBox ugbPanelItems;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTab;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage3;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl16;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabIntervinientes;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl31;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl32;
		private Infragistics.Win.UltraWinTabControl.UltraTabControl tabOpcionesIntervinientes;
		private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl34;
		private MdlPolizasEmisionUI.Emision.UIControles.Intervinientes.UcIntervinientes ucIntervinientes;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl27;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl29;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl30;
		private MdlPolizasEmisionUI.Emision.UIControles.Items.UcItems ucItems;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl33;
		private MdlPolizasEmisionUI.Emision.UIControles.Brokers.UcBroker ucBroker;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl35;
		private MdlPolizasEmisionUI.Emision.UIControles.Clausulas.UcClausulas ucClausulas;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl36;
		private MdlPolizasEmisionUI.Emision.UIControles.Exclusiones.UcExclusiones ucExclusiones;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl37;
		private MdlPolizasEmisionUI.Emision.UIControles.Deducibles.UcDeducibles ucDeducibles;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl38;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl39;
		private MdlPolizasEmisionUI.Emision.UIControles.ContraGarantias.UcContragarantias ucContragarantias;
		private MdlPolizasEmisionUI.Emision.UIControles.Coberturas.UcCoberturasBasicas ucCoberturas;
		private MdlPolizasEmisionUI.Emision.UIControles.CoberturasAdicionales.UcCoberturasAdicionales ucCoberturasAdicionales;
		private MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcCuotaParte ucCuotaParte;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl40;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl41;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl42;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl43;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl44;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl45;
		private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto1;
		private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto2;
		private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto3;
		private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto4;
		private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto5;
		private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto6;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl46;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl47;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl48;
		private MdlPolizasEmisionUI.Emision.UIControles.PlanDePagos.UcPlanDePagos ucPlanDePagos;
		private MdlPolizasEmisionUI.Emision.UIControles.UcCuentasPorCobrar ucCuentasPorCobrar;
		private MdlPolizasEmisionUI.Emision.UIControles.ResumenEconomico.UcResumenEconomico ucValores;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl49;
		private MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcCoaseguroCedido ucCoaseguroCedido;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl50;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl51;
		public MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcFacultativo ucFacultativo;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl52;
		private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTexto7;
		private MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcReaseguros ucReaseguros;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl53;
		private MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcCoaseguroAceptado ucCoaseguroAceptado;
		private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl54;
		private MdlPolizasEmisionUI.UIControles.ucEditorTexto ucEditorTextoRiesgoAseg;
		public Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar uebMain;
	}
}
