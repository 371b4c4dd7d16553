namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    partial class DlgSustitucionFactura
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.txtPrimaTer = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrimaInc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugbDatosI = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSumaAsegurada = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.utcPrima = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.dtpFechaEmision = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumFactura = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtNotaCredito = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrimaNeta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrimaCobertura = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpFechaEmi = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRamo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaTer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaInc)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosI)).BeginInit();
            this.ugbDatosI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumaAsegurada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcPrima)).BeginInit();
            this.utcPrima.SuspendLayout();
            this.ultraTabSharedControlsPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaNeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaCobertura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 286);
            this.stb_mensages.Size = new System.Drawing.Size(672, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 259);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(672, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 259);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(672, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 259);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(672, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbDatosI);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(672, 259);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbDatosI, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(235, 76);
            this.progressPanel1.Size = new System.Drawing.Size(200, 55);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.txtPrimaTer);
            this.ultraTabPageControl3.Controls.Add(this.txtPrimaInc);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(590, 107);
            // 
            // txtPrimaTer
            // 
            this.txtPrimaTer.Location = new System.Drawing.Point(118, 25);
            this.txtPrimaTer.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaTer.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrimaTer.MaxValue = 9999999999L;
            this.txtPrimaTer.MinValue = -9999999999L;
            this.txtPrimaTer.Name = "txtPrimaTer";
            this.txtPrimaTer.Nullable = true;
            this.txtPrimaTer.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaTer.PromptChar = ' ';
            this.txtPrimaTer.ReadOnly = true;
            this.txtPrimaTer.Size = new System.Drawing.Size(110, 22);
            this.txtPrimaTer.TabIndex = 129;
            // 
            // txtPrimaInc
            // 
            this.txtPrimaInc.Location = new System.Drawing.Point(118, 1);
            this.txtPrimaInc.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaInc.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrimaInc.MaxValue = 9999999999L;
            this.txtPrimaInc.MinValue = -9999999999L;
            this.txtPrimaInc.Name = "txtPrimaInc";
            this.txtPrimaInc.Nullable = true;
            this.txtPrimaInc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaInc.PromptChar = ' ';
            this.txtPrimaInc.ReadOnly = true;
            this.txtPrimaInc.Size = new System.Drawing.Size(110, 22);
            this.txtPrimaInc.TabIndex = 130;
            // 
            // ultraLabel5
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance1;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(16, 27);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel5.TabIndex = 128;
            this.ultraLabel5.Text = "Prima Ter.";
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel2.TabIndex = 124;
            this.ultraLabel2.Text = "Prima Inc.";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel4);
            this.ultraTabPageControl4.Controls.Add(this.txtPrima);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(590, 107);
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(16, 3);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel4.TabIndex = 126;
            this.ultraLabel4.Text = "Prima";
            // 
            // txtPrima
            // 
            this.txtPrima.Location = new System.Drawing.Point(118, 1);
            this.txtPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrima.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrima.MaxValue = 9999999999L;
            this.txtPrima.MinValue = -9999999999L;
            this.txtPrima.Name = "txtPrima";
            this.txtPrima.Nullable = true;
            this.txtPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrima.PromptChar = ' ';
            this.txtPrima.ReadOnly = true;
            this.txtPrima.Size = new System.Drawing.Size(110, 22);
            this.txtPrima.TabIndex = 127;
            // 
            // ugbDatosI
            // 
            appearance4.BorderColor = System.Drawing.Color.Black;
            this.ugbDatosI.ContentAreaAppearance = appearance4;
            this.ugbDatosI.Controls.Add(this.ultraLabel12);
            this.ugbDatosI.Controls.Add(this.txtSumaAsegurada);
            this.ugbDatosI.Controls.Add(this.utcPrima);
            this.ugbDatosI.Controls.Add(this.ultraLabel1);
            this.ugbDatosI.Controls.Add(this.dtpHasta);
            this.ugbDatosI.Controls.Add(this.dtpDesde);
            this.ugbDatosI.Controls.Add(this.dtpFechaEmi);
            this.ugbDatosI.Controls.Add(this.ultraLabel7);
            this.ugbDatosI.Controls.Add(this.ultraLabel6);
            this.ugbDatosI.Controls.Add(this.txtAnexo);
            this.ugbDatosI.Controls.Add(this.txtRamo);
            this.ugbDatosI.Controls.Add(this.ultraLabel3);
            this.ugbDatosI.Controls.Add(this.ultraLabel16);
            this.ugbDatosI.Controls.Add(this.txtPoliza);
            this.ugbDatosI.Controls.Add(this.ultraLabel14);
            this.ugbDatosI.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ugbDatosI.HeaderAppearance = appearance5;
            this.ugbDatosI.Location = new System.Drawing.Point(0, 0);
            this.ugbDatosI.Name = "ugbDatosI";
            this.ugbDatosI.Size = new System.Drawing.Size(672, 259);
            this.ugbDatosI.TabIndex = 2;
            this.ugbDatosI.Text = "Información de Poliza";
            // 
            // ultraLabel12
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance6;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel12.Location = new System.Drawing.Point(22, 95);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel12.TabIndex = 128;
            this.ultraLabel12.Text = "Suma Asegurada";
            // 
            // txtSumaAsegurada
            // 
            this.txtSumaAsegurada.Location = new System.Drawing.Point(124, 93);
            this.txtSumaAsegurada.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtSumaAsegurada.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtSumaAsegurada.MaxValue = 9999999999L;
            this.txtSumaAsegurada.MinValue = -9999999999L;
            this.txtSumaAsegurada.Name = "txtSumaAsegurada";
            this.txtSumaAsegurada.Nullable = true;
            this.txtSumaAsegurada.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSumaAsegurada.PromptChar = ' ';
            this.txtSumaAsegurada.ReadOnly = true;
            this.txtSumaAsegurada.Size = new System.Drawing.Size(110, 22);
            this.txtSumaAsegurada.TabIndex = 129;
            // 
            // utcPrima
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            this.utcPrima.Appearance = appearance7;
            this.utcPrima.Controls.Add(this.ultraTabPageControl3);
            this.utcPrima.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcPrima.Controls.Add(this.ultraTabPageControl4);
            this.utcPrima.Location = new System.Drawing.Point(6, 116);
            this.utcPrima.Name = "utcPrima";
            this.utcPrima.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.dtpFechaEmision,
            this.ultraLabel13,
            this.txtNumFactura,
            this.txtNotaCredito,
            this.ultraLabel10,
            this.txtPrimaNeta,
            this.ultraLabel11,
            this.ultraLabel9,
            this.txtPrimaCobertura,
            this.ultraLabel8});
            this.utcPrima.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcPrima.Size = new System.Drawing.Size(590, 107);
            this.utcPrima.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.utcPrima.TabIndex = 125;
            ultraTab1.Key = "incendio";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "tab1";
            ultraTab2.Key = "general";
            ultraTab2.TabPage = this.ultraTabPageControl4;
            ultraTab2.Text = "tab2";
            this.utcPrima.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Controls.Add(this.dtpFechaEmision);
            this.ultraTabSharedControlsPage2.Controls.Add(this.ultraLabel13);
            this.ultraTabSharedControlsPage2.Controls.Add(this.txtNumFactura);
            this.ultraTabSharedControlsPage2.Controls.Add(this.txtNotaCredito);
            this.ultraTabSharedControlsPage2.Controls.Add(this.ultraLabel10);
            this.ultraTabSharedControlsPage2.Controls.Add(this.txtPrimaNeta);
            this.ultraTabSharedControlsPage2.Controls.Add(this.ultraLabel11);
            this.ultraTabSharedControlsPage2.Controls.Add(this.ultraLabel9);
            this.ultraTabSharedControlsPage2.Controls.Add(this.txtPrimaCobertura);
            this.ultraTabSharedControlsPage2.Controls.Add(this.ultraLabel8);
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(590, 107);
            // 
            // dtpFechaEmision
            // 
            this.dtpFechaEmision.Location = new System.Drawing.Point(412, 24);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size(87, 22);
            this.dtpFechaEmision.TabIndex = 141;
            // 
            // ultraLabel13
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance8;
            this.ultraLabel13.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel13.Location = new System.Drawing.Point(291, 26);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(115, 19);
            this.ultraLabel13.TabIndex = 140;
            this.ultraLabel13.Text = "Fecha Facturación";
            // 
            // txtNumFactura
            // 
            appearance9.BackColor = System.Drawing.Color.Ivory;
            appearance9.TextHAlignAsString = "Right";
            this.txtNumFactura.Appearance = appearance9;
            this.txtNumFactura.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtNumFactura.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtNumFactura.InputMask = "{LOC}###-###-#########";
            this.txtNumFactura.Location = new System.Drawing.Point(412, 73);
            this.txtNumFactura.Name = "txtNumFactura";
            this.txtNumFactura.NonAutoSizeHeight = 21;
            this.txtNumFactura.PromptChar = ' ';
            this.txtNumFactura.Size = new System.Drawing.Size(124, 21);
            this.txtNumFactura.TabIndex = 139;
            this.txtNumFactura.Text = "--";
            this.txtNumFactura.Visible = false;
            // 
            // txtNotaCredito
            // 
            appearance10.BackColor = System.Drawing.Color.Ivory;
            appearance10.TextHAlignAsString = "Right";
            this.txtNotaCredito.Appearance = appearance10;
            this.txtNotaCredito.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.txtNotaCredito.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.String;
            this.txtNotaCredito.InputMask = "{LOC}###-###-#########";
            this.txtNotaCredito.Location = new System.Drawing.Point(412, 49);
            this.txtNotaCredito.Name = "txtNotaCredito";
            this.txtNotaCredito.NonAutoSizeHeight = 21;
            this.txtNotaCredito.PromptChar = ' ';
            this.txtNotaCredito.Size = new System.Drawing.Size(124, 21);
            this.txtNotaCredito.TabIndex = 138;
            this.txtNotaCredito.Text = "--";
            this.txtNotaCredito.Visible = false;
            // 
            // ultraLabel10
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance11;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(291, 75);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(115, 19);
            this.ultraLabel10.TabIndex = 137;
            this.ultraLabel10.Text = "No. Factura";
            this.ultraLabel10.Visible = false;
            // 
            // txtPrimaNeta
            // 
            this.txtPrimaNeta.Location = new System.Drawing.Point(118, 73);
            this.txtPrimaNeta.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaNeta.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrimaNeta.MaxValue = 9999999999L;
            this.txtPrimaNeta.MinValue = -9999999999L;
            this.txtPrimaNeta.Name = "txtPrimaNeta";
            this.txtPrimaNeta.Nullable = true;
            this.txtPrimaNeta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaNeta.PromptChar = ' ';
            this.txtPrimaNeta.ReadOnly = true;
            this.txtPrimaNeta.Size = new System.Drawing.Size(110, 22);
            this.txtPrimaNeta.TabIndex = 135;
            // 
            // ultraLabel11
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance12;
            this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel11.Location = new System.Drawing.Point(291, 51);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(115, 19);
            this.ultraLabel11.TabIndex = 136;
            this.ultraLabel11.Text = "No. Nota de Crédito";
            this.ultraLabel11.Visible = false;
            // 
            // ultraLabel9
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance13;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Location = new System.Drawing.Point(16, 75);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel9.TabIndex = 134;
            this.ultraLabel9.Text = "Prima Neta";
            // 
            // txtPrimaCobertura
            // 
            this.txtPrimaCobertura.Location = new System.Drawing.Point(118, 49);
            this.txtPrimaCobertura.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaCobertura.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrimaCobertura.MaxValue = 9999999999L;
            this.txtPrimaCobertura.MinValue = -9999999999L;
            this.txtPrimaCobertura.Name = "txtPrimaCobertura";
            this.txtPrimaCobertura.Nullable = true;
            this.txtPrimaCobertura.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaCobertura.PromptChar = ' ';
            this.txtPrimaCobertura.ReadOnly = true;
            this.txtPrimaCobertura.Size = new System.Drawing.Size(110, 22);
            this.txtPrimaCobertura.TabIndex = 133;
            // 
            // ultraLabel8
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance14;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(16, 51);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel8.TabIndex = 132;
            this.ultraLabel8.Text = "Prima Coberturas";
            // 
            // ultraLabel1
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance15;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(199, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel1.TabIndex = 123;
            this.ultraLabel1.Text = "Anexo";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(492, 68);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.ReadOnly = true;
            this.dtpHasta.Size = new System.Drawing.Size(87, 22);
            this.dtpHasta.TabIndex = 122;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(306, 68);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.ReadOnly = true;
            this.dtpDesde.Size = new System.Drawing.Size(87, 22);
            this.dtpDesde.TabIndex = 121;
            // 
            // dtpFechaEmi
            // 
            this.dtpFechaEmi.Location = new System.Drawing.Point(111, 68);
            this.dtpFechaEmi.Name = "dtpFechaEmi";
            this.dtpFechaEmi.ReadOnly = true;
            this.dtpFechaEmi.Size = new System.Drawing.Size(87, 22);
            this.dtpFechaEmi.TabIndex = 120;
            // 
            // ultraLabel7
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            appearance16.TextHAlignAsString = "Left";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance16;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(403, 70);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel7.TabIndex = 86;
            this.ultraLabel7.Text = "Vigencia Hasta";
            // 
            // ultraLabel6
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            appearance17.TextHAlignAsString = "Left";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance17;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(208, 70);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel6.TabIndex = 85;
            this.ultraLabel6.Text = "Vigencia Desde";
            // 
            // txtAnexo
            // 
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAnexo.Appearance = appearance18;
            this.txtAnexo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnexo.Location = new System.Drawing.Point(251, 24);
            this.txtAnexo.MaximumSize = new System.Drawing.Size(247, 19);
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.ReadOnly = true;
            this.txtAnexo.Size = new System.Drawing.Size(125, 22);
            this.txtAnexo.TabIndex = 84;
            // 
            // txtRamo
            // 
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtRamo.Appearance = appearance19;
            this.txtRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRamo.Location = new System.Drawing.Point(77, 46);
            this.txtRamo.MaximumSize = new System.Drawing.Size(5000, 19);
            this.txtRamo.Name = "txtRamo";
            this.txtRamo.ReadOnly = true;
            this.txtRamo.Size = new System.Drawing.Size(494, 22);
            this.txtRamo.TabIndex = 78;
            // 
            // ultraLabel3
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            appearance20.TextHAlignAsString = "Left";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance20;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(22, 46);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(49, 19);
            this.ultraLabel3.TabIndex = 79;
            this.ultraLabel3.Text = "Ramo";
            // 
            // ultraLabel16
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextHAlignAsString = "Left";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance21;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel16.Location = new System.Drawing.Point(22, 24);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(69, 19);
            this.ultraLabel16.TabIndex = 0;
            this.ultraLabel16.Text = "No. Póliza";
            // 
            // txtPoliza
            // 
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtPoliza.Appearance = appearance22;
            this.txtPoliza.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPoliza.Location = new System.Drawing.Point(97, 24);
            this.txtPoliza.MaximumSize = new System.Drawing.Size(247, 19);
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.ReadOnly = true;
            this.txtPoliza.Size = new System.Drawing.Size(96, 22);
            this.txtPoliza.TabIndex = 0;
            // 
            // ultraLabel14
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextHAlignAsString = "Left";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance23;
            this.ultraLabel14.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel14.Location = new System.Drawing.Point(22, 70);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel14.TabIndex = 70;
            this.ultraLabel14.Text = "Fecha Emisión";
            // 
            // DlgSustitucionFactura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 307);
            this.Name = "DlgSustitucionFactura";
            this.Text = "Anexo de Sustitución de Factura";
            this.Load += new System.EventHandler(this.DlgSustitucionFactura_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaTer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaInc)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosI)).EndInit();
            this.ugbDatosI.ResumeLayout(false);
            this.ugbDatosI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumaAsegurada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcPrima)).EndInit();
            this.utcPrima.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.ResumeLayout(false);
            this.ultraTabSharedControlsPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaNeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaCobertura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ugbDatosI;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRamo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPoliza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaEmi;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcPrima;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaTer;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaInc;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaNeta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaCobertura;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtNumFactura;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtNotaCredito;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSumaAsegurada;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaEmision;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
    }
}
