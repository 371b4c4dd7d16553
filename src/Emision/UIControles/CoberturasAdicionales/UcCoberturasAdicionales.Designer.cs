namespace MdlPolizasEmisionUI.Emision.UIControles.CoberturasAdicionales
{
    partial class UcCoberturasAdicionales
    {
        /// <summary> 
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugCoberturasAnexo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugCoberturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.utcCobertura = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbInformacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.cmbCoberturaAdic = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemover = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.panel100o1000 = new System.Windows.Forms.Panel();
            this.rbtnX1000 = new System.Windows.Forms.RadioButton();
            this.btnSublimites = new Infragistics.Win.Misc.UltraButton();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uosSumaPrima = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosSumaValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtTasa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAnexo)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcCobertura)).BeginInit();
            this.utcCobertura.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).BeginInit();
            this.ugbInformacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoberturaAdic)).BeginInit();
            this.panel100o1000.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugCoberturasAnexo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(597, 164);
            // 
            // ugCoberturasAnexo
            // 
            this.ugCoberturasAnexo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasAnexo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturasAnexo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugCoberturasAnexo.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturasAnexo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugCoberturasAnexo.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugCoberturasAnexo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugCoberturasAnexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturasAnexo.Location = new System.Drawing.Point(0, 0);
            this.ugCoberturasAnexo.Name = "ugCoberturasAnexo";
            this.ugCoberturasAnexo.Size = new System.Drawing.Size(597, 164);
            this.ugCoberturasAnexo.TabIndex = 11;
            this.ugCoberturasAnexo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCoberturas_InitializeLayout);
            this.ugCoberturasAnexo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCoberturas_InitializeRow);
            this.ugCoberturasAnexo.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugCoberturasAnexo_ClickCell);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugCoberturas);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(597, 164);
            // 
            // ugCoberturas
            // 
            this.ugCoberturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCoberturas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCoberturas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugCoberturas.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugCoberturas.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturas.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugCoberturas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugCoberturas.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugCoberturas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugCoberturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturas.Location = new System.Drawing.Point(0, 0);
            this.ugCoberturas.Name = "ugCoberturas";
            this.ugCoberturas.Size = new System.Drawing.Size(597, 164);
            this.ugCoberturas.TabIndex = 10;
            this.ugCoberturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCoberturas_InitializeLayout);
            this.ugCoberturas.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCoberturas_InitializeRow);
            // 
            // ultraGroupBox3
            // 
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.utcCobertura);
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(607, 334);
            this.ultraGroupBox3.TabIndex = 66;
            this.ultraGroupBox3.Text = "Información de Coberturas Adicionales";
            // 
            // utcCobertura
            // 
            this.utcCobertura.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcCobertura.Controls.Add(this.ultraTabPageControl1);
            this.utcCobertura.Controls.Add(this.ultraTabPageControl2);
            this.utcCobertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcCobertura.Location = new System.Drawing.Point(3, 141);
            this.utcCobertura.Name = "utcCobertura";
            this.utcCobertura.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcCobertura.Size = new System.Drawing.Size(601, 190);
            this.utcCobertura.TabIndex = 85;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Anexo";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Acumulado";
            this.utcCobertura.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(597, 164);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ugbInformacion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(601, 125);
            this.panel1.TabIndex = 84;
            // 
            // ugbInformacion
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ugbInformacion.Appearance = appearance5;
            this.ugbInformacion.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.UnderlineHeader;
            this.ugbInformacion.Controls.Add(this.ultraLabel3);
            this.ugbInformacion.Controls.Add(this.ultraLabel2);
            this.ugbInformacion.Controls.Add(this.ultraLabel6);
            this.ugbInformacion.Controls.Add(this.ultraLabel5);
            this.ugbInformacion.Controls.Add(this.ultraLabel4);
            this.ugbInformacion.Controls.Add(this.ultraLabel1);
            this.ugbInformacion.Controls.Add(this.ultraLabel16);
            this.ugbInformacion.Controls.Add(this.cmbCoberturaAdic);
            this.ugbInformacion.Controls.Add(this.btnModificar);
            this.ugbInformacion.Controls.Add(this.btnRemover);
            this.ugbInformacion.Controls.Add(this.btnAgregar);
            this.ugbInformacion.Controls.Add(this.panel100o1000);
            this.ugbInformacion.Controls.Add(this.btnSublimites);
            this.ugbInformacion.Controls.Add(this.txtDescripcion);
            this.ugbInformacion.Controls.Add(this.uosSumaPrima);
            this.ugbInformacion.Controls.Add(this.uosSumaValorAsegurado);
            this.ugbInformacion.Controls.Add(this.txtTasa);
            this.ugbInformacion.Controls.Add(this.txtPrima);
            this.ugbInformacion.Controls.Add(this.txtMonto);
            this.ugbInformacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbInformacion.Location = new System.Drawing.Point(3, 3);
            this.ugbInformacion.MaximumSize = new System.Drawing.Size(600, 0);
            this.ugbInformacion.MinimumSize = new System.Drawing.Size(400, 0);
            this.ugbInformacion.Name = "ugbInformacion";
            this.ugbInformacion.Size = new System.Drawing.Size(595, 119);
            this.ugbInformacion.TabIndex = 82;
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(257, 93);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(122, 19);
            this.ultraLabel3.TabIndex = 103;
            this.ultraLabel3.Text = "Suma Prima";
            // 
            // ultraLabel2
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(257, 49);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(122, 19);
            this.ultraLabel2.TabIndex = 102;
            this.ultraLabel2.Text = "Suma Valor Aseg.";
            // 
            // ultraLabel6
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance8;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 96);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel6.TabIndex = 101;
            this.ultraLabel6.Text = "Prima";
            // 
            // ultraLabel5
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance9;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 73);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel5.TabIndex = 100;
            this.ultraLabel5.Text = "Tasa";
            // 
            // ultraLabel4
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 49);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel4.TabIndex = 99;
            this.ultraLabel4.Text = "Monto Máx.";
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 26);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel1.TabIndex = 98;
            this.ultraLabel1.Text = "Descripción";
            // 
            // ultraLabel16
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance12;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel16.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(81, 19);
            this.ultraLabel16.TabIndex = 97;
            this.ultraLabel16.Text = "Cobertura";
            // 
            // cmbCoberturaAdic
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.cmbCoberturaAdic.DisplayLayout.Appearance = appearance13;
            this.cmbCoberturaAdic.DisplayLayout.InterBandSpacing = 10;
            appearance14.BackColor = System.Drawing.Color.Transparent;
            this.cmbCoberturaAdic.DisplayLayout.Override.CardAreaAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.White;
            appearance15.TextHAlignAsString = "Left";
            appearance15.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.cmbCoberturaAdic.DisplayLayout.Override.HeaderAppearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.cmbCoberturaAdic.DisplayLayout.Override.RowAppearance = appearance16;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance17.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.cmbCoberturaAdic.DisplayLayout.Override.RowSelectorAppearance = appearance17;
            this.cmbCoberturaAdic.DisplayLayout.Override.RowSelectorWidth = 12;
            this.cmbCoberturaAdic.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.cmbCoberturaAdic.DisplayLayout.Override.SelectedRowAppearance = appearance18;
            this.cmbCoberturaAdic.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.cmbCoberturaAdic.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.cmbCoberturaAdic.Location = new System.Drawing.Point(87, 1);
            this.cmbCoberturaAdic.MaxDropDownItems = 100;
            this.cmbCoberturaAdic.Name = "cmbCoberturaAdic";
            this.cmbCoberturaAdic.Size = new System.Drawing.Size(417, 22);
            this.cmbCoberturaAdic.TabIndex = 96;
            this.cmbCoberturaAdic.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.cmbCoberturaAdic_InitializeLayout);
            this.cmbCoberturaAdic.AfterCloseUp += new System.EventHandler(this.cmbCoberturaAdic_AfterCloseUp);
            // 
            // btnModificar
            // 
            this.btnModificar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.btnModificar.Location = new System.Drawing.Point(535, 93);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(24, 23);
            this.btnModificar.TabIndex = 95;
            this.btnModificar.ToolTip = "Modificar Cobertura";
            this.btnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // btnRemover
            // 
            this.btnRemover.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            this.btnRemover.Location = new System.Drawing.Point(565, 93);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(24, 23);
            this.btnRemover.TabIndex = 94;
            this.btnRemover.ToolTip = "Eliminar Cobertura";
            this.btnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            this.btnAgregar.Location = new System.Drawing.Point(505, 93);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(24, 23);
            this.btnAgregar.TabIndex = 93;
            this.btnAgregar.ToolTip = "Agregar Cobertura";
            this.btnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // panel100o1000
            // 
            this.panel100o1000.Controls.Add(this.rbtnX1000);
            this.panel100o1000.Enabled = false;
            this.panel100o1000.Location = new System.Drawing.Point(183, 70);
            this.panel100o1000.Name = "panel100o1000";
            this.panel100o1000.Size = new System.Drawing.Size(122, 21);
            this.panel100o1000.TabIndex = 67;
            // 
            // rbtnX1000
            // 
            this.rbtnX1000.AutoSize = true;
            this.rbtnX1000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbtnX1000.Location = new System.Drawing.Point(3, 3);
            this.rbtnX1000.Name = "rbtnX1000";
            this.rbtnX1000.Size = new System.Drawing.Size(80, 17);
            this.rbtnX1000.TabIndex = 92;
            this.rbtnX1000.Text = "Sobre 1000";
            this.rbtnX1000.UseVisualStyleBackColor = true;
            // 
            // btnSublimites
            // 
            this.btnSublimites.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSublimites.Enabled = false;
            this.btnSublimites.Location = new System.Drawing.Point(510, 25);
            this.btnSublimites.Name = "btnSublimites";
            this.btnSublimites.Size = new System.Drawing.Size(75, 23);
            this.btnSublimites.TabIndex = 91;
            this.btnSublimites.Text = "SubLimites";
            this.btnSublimites.Visible = false;
            this.btnSublimites.Click += new System.EventHandler(this.ubtnSublimites_Click);
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescripcion.Location = new System.Drawing.Point(87, 25);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.txtDescripcion.MaxLength = 70;
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.Size = new System.Drawing.Size(417, 21);
            this.txtDescripcion.TabIndex = 2;
            // 
            // uosSumaPrima
            // 
            this.uosSumaPrima.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosSumaPrima.CheckedIndex = 0;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.uosSumaPrima.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosSumaPrima.ItemSpacingVertical = 4;
            this.uosSumaPrima.Location = new System.Drawing.Point(385, 94);
            this.uosSumaPrima.Margin = new System.Windows.Forms.Padding(1);
            this.uosSumaPrima.Name = "uosSumaPrima";
            this.uosSumaPrima.Size = new System.Drawing.Size(77, 18);
            this.uosSumaPrima.TabIndex = 6;
            this.uosSumaPrima.Text = "Si";
            this.uosSumaPrima.ValueChanged += new System.EventHandler(this.uosSumaPrima_ValueChanged);
            // 
            // uosSumaValorAsegurado
            // 
            this.uosSumaValorAsegurado.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosSumaValorAsegurado.CheckedIndex = 0;
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "Si";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "No";
            this.uosSumaValorAsegurado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uosSumaValorAsegurado.ItemSpacingVertical = 4;
            this.uosSumaValorAsegurado.Location = new System.Drawing.Point(385, 50);
            this.uosSumaValorAsegurado.Margin = new System.Windows.Forms.Padding(1);
            this.uosSumaValorAsegurado.Name = "uosSumaValorAsegurado";
            this.uosSumaValorAsegurado.Size = new System.Drawing.Size(77, 18);
            this.uosSumaValorAsegurado.TabIndex = 3;
            this.uosSumaValorAsegurado.Text = "Si";
            // 
            // txtTasa
            // 
            this.txtTasa.Location = new System.Drawing.Point(87, 71);
            this.txtTasa.Margin = new System.Windows.Forms.Padding(1);
            this.txtTasa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtTasa.MaskInput = "n,nnn.nnnn";
            this.txtTasa.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtTasa.MinValue = 0;
            this.txtTasa.Name = "txtTasa";
            this.txtTasa.Nullable = true;
            this.txtTasa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTasa.PromptChar = ' ';
            this.txtTasa.Size = new System.Drawing.Size(93, 21);
            this.txtTasa.TabIndex = 3;
            this.txtTasa.ValueChanged += new System.EventHandler(this.txtTasa_ValueChanged);
            this.txtTasa.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // txtPrima
            // 
            this.txtPrima.FormatString = "$###,###,###,##0.00";
            this.txtPrima.Location = new System.Drawing.Point(87, 94);
            this.txtPrima.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrima.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrima.MinValue = 0;
            this.txtPrima.Name = "txtPrima";
            this.txtPrima.Nullable = true;
            this.txtPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrima.PromptChar = ' ';
            this.txtPrima.Size = new System.Drawing.Size(93, 21);
            this.txtPrima.TabIndex = 4;
            this.txtPrima.ValueChanged += new System.EventHandler(this.txtPrima_ValueChanged);
            this.txtPrima.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // txtMonto
            // 
            this.txtMonto.FormatString = "$###,###,###,##0.00";
            this.txtMonto.Location = new System.Drawing.Point(87, 48);
            this.txtMonto.Margin = new System.Windows.Forms.Padding(1);
            this.txtMonto.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtMonto.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtMonto.MinValue = 0;
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Nullable = true;
            this.txtMonto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtMonto.PromptChar = ' ';
            this.txtMonto.Size = new System.Drawing.Size(93, 21);
            this.txtMonto.TabIndex = 2;
            this.txtMonto.ValueChanged += new System.EventHandler(this.txtMonto_ValueChanged);
            this.txtMonto.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // UcCoberturasAdicionales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcCoberturasAdicionales";
            this.Size = new System.Drawing.Size(607, 334);
            this.Load += new System.EventHandler(this.UcCoberturasAdicionales_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturasAnexo)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcCobertura)).EndInit();
            this.utcCobertura.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).EndInit();
            this.ugbInformacion.ResumeLayout(false);
            this.ugbInformacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCoberturaAdic)).EndInit();
            this.panel100o1000.ResumeLayout(false);
            this.panel100o1000.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCoberturas;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacion;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTasa;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMonto;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaValorAsegurado;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaPrima;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcCobertura;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCoberturasAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraButton btnSublimites;
        private System.Windows.Forms.RadioButton rbtnX1000;
        private System.Windows.Forms.Panel panel100o1000;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraEditors.SimpleButton btnRemover;
        private Infragistics.Win.UltraWinGrid.UltraCombo cmbCoberturaAdic;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    }
}
