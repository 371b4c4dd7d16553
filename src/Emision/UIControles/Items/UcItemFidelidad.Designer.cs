namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    partial class UcItemFidelidad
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

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcItemFidelidad));
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugFidelidadAnexo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugFidelidadAcumulado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbFidelidad = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabelMinimoPrima = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHistoriaTasas = new Infragistics.Win.Misc.UltraButton();
            this.uosTipo = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uckeCalcularTasa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ucNombre = new Infragistics.Win.UltraWinGrid.UltraCombo();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnModificar = new Infragistics.Win.Misc.UltraButton();
            this.btnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.btnRemover = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.uneTasa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFidelidadAnexo)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFidelidadAcumulado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFidelidad)).BeginInit();
            this.ugbFidelidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucNombre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugFidelidadAnexo);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(612, 183);
            // 
            // ugFidelidadAnexo
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ugFidelidadAnexo.DisplayLayout.Appearance = appearance1;
            this.ugFidelidadAnexo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugFidelidadAnexo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugFidelidadAnexo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugFidelidadAnexo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugFidelidadAnexo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ugFidelidadAnexo.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugFidelidadAnexo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugFidelidadAnexo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugFidelidadAnexo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugFidelidadAnexo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugFidelidadAnexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFidelidadAnexo.Location = new System.Drawing.Point(0, 0);
            this.ugFidelidadAnexo.Name = "ugFidelidadAnexo";
            this.ugFidelidadAnexo.Size = new System.Drawing.Size(612, 183);
            this.ugFidelidadAnexo.TabIndex = 11;
            this.ugFidelidadAnexo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugFidelidad_InitializeLayout);
            this.ugFidelidadAnexo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugFidelidad_InitializeRow);
            this.ugFidelidadAnexo.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ugFidelidadAnexo_BeforeSelectChange);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugFidelidadAcumulado);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(612, 183);
            // 
            // ugFidelidadAcumulado
            // 
            this.ugFidelidadAcumulado.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugFidelidadAcumulado.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugFidelidadAcumulado.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugFidelidadAcumulado.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugFidelidadAcumulado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ugFidelidadAcumulado.DisplayLayout.Override.RowAlternateAppearance = appearance3;
            this.ugFidelidadAcumulado.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugFidelidadAcumulado.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugFidelidadAcumulado.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugFidelidadAcumulado.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugFidelidadAcumulado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFidelidadAcumulado.Location = new System.Drawing.Point(0, 0);
            this.ugFidelidadAcumulado.Name = "ugFidelidadAcumulado";
            this.ugFidelidadAcumulado.Size = new System.Drawing.Size(612, 183);
            this.ugFidelidadAcumulado.TabIndex = 10;
            this.ugFidelidadAcumulado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugFidelidad_InitializeLayout);
            this.ugFidelidadAcumulado.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugFidelidad_InitializeRow);
            this.ugFidelidadAcumulado.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ugFidelidadAnexo_BeforeSelectChange);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.None;
            this.ultraGroupBox3.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(616, 407);
            this.ultraGroupBox3.TabIndex = 67;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 198);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(616, 209);
            this.ultraTabControl1.TabIndex = 85;
            ultraTab1.Key = "anexo";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "Anexo";
            ultraTab2.Key = "acumulado";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "Acumulado";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(612, 183);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ugbFidelidad);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(616, 198);
            this.panel1.TabIndex = 84;
            // 
            // ugbFidelidad
            // 
            appearance4.FontData.BoldAsString = "True";
            this.ugbFidelidad.Appearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ugbFidelidad.ContentAreaAppearance = appearance5;
            this.ugbFidelidad.Controls.Add(this.ultraLabelMinimoPrima);
            this.ugbFidelidad.Controls.Add(this.ultraButtonHistoriaTasas);
            this.ugbFidelidad.Controls.Add(this.uosTipo);
            this.ugbFidelidad.Controls.Add(this.uckeCalcularTasa);
            this.ugbFidelidad.Controls.Add(this.ucNombre);
            this.ugbFidelidad.Controls.Add(this.uteDescripcion);
            this.ugbFidelidad.Controls.Add(this.btnModificar);
            this.ugbFidelidad.Controls.Add(this.btnAgregar);
            this.ugbFidelidad.Controls.Add(this.btnRemover);
            this.ugbFidelidad.Controls.Add(this.ultraLabel4);
            this.ugbFidelidad.Controls.Add(this.ultraLabel39);
            this.ugbFidelidad.Controls.Add(this.ultraLabel1);
            this.ugbFidelidad.Controls.Add(this.ultraLabel38);
            this.ugbFidelidad.Controls.Add(this.ultraLabel37);
            this.ugbFidelidad.Controls.Add(this.uneTasa);
            this.ugbFidelidad.Controls.Add(this.unePrima);
            this.ugbFidelidad.Controls.Add(this.uneMonto);
            this.ugbFidelidad.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbFidelidad.Location = new System.Drawing.Point(3, 3);
            this.ugbFidelidad.Name = "ugbFidelidad";
            this.ugbFidelidad.Size = new System.Drawing.Size(610, 192);
            this.ugbFidelidad.TabIndex = 82;
            this.ugbFidelidad.Text = "Información de Fidelidad";
            // 
            // ultraLabelMinimoPrima
            // 
            appearance6.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabelMinimoPrima.Appearance = appearance6;
            this.ultraLabelMinimoPrima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabelMinimoPrima.Location = new System.Drawing.Point(464, 19);
            this.ultraLabelMinimoPrima.Name = "ultraLabelMinimoPrima";
            this.ultraLabelMinimoPrima.Size = new System.Drawing.Size(138, 29);
            this.ultraLabelMinimoPrima.TabIndex = 82;
            this.ultraLabelMinimoPrima.Text = "Prima Minima";
            // 
            // ultraButtonHistoriaTasas
            // 
            this.ultraButtonHistoriaTasas.Location = new System.Drawing.Point(19, 68);
            this.ultraButtonHistoriaTasas.Name = "ultraButtonHistoriaTasas";
            this.ultraButtonHistoriaTasas.Size = new System.Drawing.Size(27, 26);
            this.ultraButtonHistoriaTasas.TabIndex = 81;
            this.toolTip1.SetToolTip(this.ultraButtonHistoriaTasas, "Historico de tasas");
            this.ultraButtonHistoriaTasas.Click += new System.EventHandler(this.ultraButtonHistoriaTasas_Click);
            // 
            // uosTipo
            // 
            this.uosTipo.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosTipo.CheckedIndex = 1;
            valueListItem1.DataValue = 53;
            valueListItem1.DisplayText = "Nomina (Blanket)";
            valueListItem2.DataValue = 54;
            valueListItem2.DisplayText = "Listado Detallado";
            valueListItem3.DataValue = 55;
            valueListItem3.DisplayText = "Individual";
            this.uosTipo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uosTipo.ItemSpacingVertical = 7;
            this.uosTipo.Location = new System.Drawing.Point(240, 68);
            this.uosTipo.Name = "uosTipo";
            this.uosTipo.Size = new System.Drawing.Size(338, 25);
            this.uosTipo.TabIndex = 80;
            this.uosTipo.Text = "Listado Detallado";
            this.uosTipo.Visible = false;
            // 
            // uckeCalcularTasa
            // 
            this.uckeCalcularTasa.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uckeCalcularTasa.Location = new System.Drawing.Point(198, 71);
            this.uckeCalcularTasa.Name = "uckeCalcularTasa";
            this.uckeCalcularTasa.Size = new System.Drawing.Size(14, 20);
            this.uckeCalcularTasa.TabIndex = 5;
            this.uckeCalcularTasa.CheckedChanged += new System.EventHandler(this.uckeCalcularTasa_CheckedChanged);
            // 
            // ucNombre
            // 
            this.ucNombre.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.ucNombre.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ucNombre.DisplayLayout.Appearance = appearance7;
            this.ucNombre.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ucNombre.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance8.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance8.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.BorderColor = System.Drawing.SystemColors.Window;
            this.ucNombre.DisplayLayout.GroupByBox.Appearance = appearance8;
            appearance9.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucNombre.DisplayLayout.GroupByBox.BandLabelAppearance = appearance9;
            this.ucNombre.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance10.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance10.BackColor2 = System.Drawing.SystemColors.Control;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ucNombre.DisplayLayout.GroupByBox.PromptAppearance = appearance10;
            this.ucNombre.DisplayLayout.MaxColScrollRegions = 1;
            this.ucNombre.DisplayLayout.MaxRowScrollRegions = 1;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ucNombre.DisplayLayout.Override.ActiveCellAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.Highlight;
            appearance12.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ucNombre.DisplayLayout.Override.ActiveRowAppearance = appearance12;
            this.ucNombre.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ucNombre.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            this.ucNombre.DisplayLayout.Override.CardAreaAppearance = appearance13;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            appearance14.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ucNombre.DisplayLayout.Override.CellAppearance = appearance14;
            this.ucNombre.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ucNombre.DisplayLayout.Override.CellPadding = 0;
            appearance15.BackColor = System.Drawing.SystemColors.Control;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ucNombre.DisplayLayout.Override.GroupByRowAppearance = appearance15;
            appearance16.TextHAlignAsString = "Left";
            this.ucNombre.DisplayLayout.Override.HeaderAppearance = appearance16;
            this.ucNombre.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ucNombre.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ucNombre.DisplayLayout.Override.RowAppearance = appearance17;
            this.ucNombre.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ucNombre.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ucNombre.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ucNombre.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ucNombre.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ucNombre.Location = new System.Drawing.Point(92, 19);
            this.ucNombre.MaxLength = 50;
            this.ucNombre.Name = "ucNombre";
            this.ucNombre.Size = new System.Drawing.Size(261, 22);
            this.ucNombre.TabIndex = 1;
            this.ucNombre.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ucNombre_InitializeLayout);
            this.ucNombre.ValueChanged += new System.EventHandler(this.ucNombre_ValueChanged);
            this.ucNombre.TextChanged += new System.EventHandler(this.ucNombre_TextChanged);
            this.ucNombre.Enter += new System.EventHandler(this.ucNombre_Enter);
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Location = new System.Drawing.Point(92, 97);
            this.uteDescripcion.MaxLength = 600;
            this.uteDescripcion.Multiline = true;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Scrollbars = System.Windows.Forms.ScrollBars.Both;
            this.uteDescripcion.ShowOverflowIndicator = true;
            this.uteDescripcion.Size = new System.Drawing.Size(486, 89);
            this.uteDescripcion.TabIndex = 6;
            this.uteDescripcion.Leave += new System.EventHandler(this.uteDescripcion_Leave);
            // 
            // btnModificar
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance19.Image = resources.GetObject("appearance19.Image");
            this.btnModificar.Appearance = appearance19;
            this.btnModificar.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)18;
            this.btnModificar.Enabled = false;
            this.btnModificar.Location = new System.Drawing.Point(378, 19);
            this.btnModificar.Margin = new System.Windows.Forms.Padding(0);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(24, 22);
            this.btnModificar.TabIndex = 9;
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnAgregar
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BackColor2 = System.Drawing.Color.Transparent;
            appearance20.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance20.Image = resources.GetObject("appearance20.Image");
            this.btnAgregar.Appearance = appearance20;
            this.btnAgregar.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)18;
            this.btnAgregar.Enabled = false;
            this.btnAgregar.Location = new System.Drawing.Point(354, 19);
            this.btnAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(24, 22);
            this.btnAgregar.TabIndex = 9;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // btnRemover
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BackColor2 = System.Drawing.Color.Transparent;
            appearance21.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance21.Image = resources.GetObject("appearance21.Image");
            this.btnRemover.Appearance = appearance21;
            this.btnRemover.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)18;
            this.btnRemover.Enabled = false;
            this.btnRemover.Location = new System.Drawing.Point(402, 19);
            this.btnRemover.Margin = new System.Windows.Forms.Padding(0);
            this.btnRemover.Name = "btnRemover";
            this.btnRemover.Size = new System.Drawing.Size(24, 22);
            this.btnRemover.TabIndex = 10;
            this.btnRemover.Click += new System.EventHandler(this.btnRemover_Click);
            // 
            // ultraLabel4
            // 
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance22;
            this.ultraLabel4.Location = new System.Drawing.Point(19, 97);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel4.Size = new System.Drawing.Size(67, 19);
            this.ultraLabel4.TabIndex = 78;
            this.ultraLabel4.Text = "Descripcion";
            // 
            // ultraLabel39
            // 
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance23;
            this.ultraLabel39.Location = new System.Drawing.Point(6, 45);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel39.TabIndex = 79;
            this.ultraLabel39.Text = "Monto Máximo";
            // 
            // ultraLabel1
            // 
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance24;
            this.ultraLabel1.Location = new System.Drawing.Point(29, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(57, 19);
            this.ultraLabel1.TabIndex = 78;
            this.ultraLabel1.Text = "Nombre";
            // 
            // ultraLabel38
            // 
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel38.Appearance = appearance25;
            this.ultraLabel38.Location = new System.Drawing.Point(43, 73);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel38.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel38.TabIndex = 78;
            this.ultraLabel38.Text = "Prima";
            // 
            // ultraLabel37
            // 
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel37.Appearance = appearance26;
            this.ultraLabel37.Location = new System.Drawing.Point(196, 45);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel37.Size = new System.Drawing.Size(38, 19);
            this.ultraLabel37.TabIndex = 76;
            this.ultraLabel37.Text = "Tasa";
            // 
            // uneTasa
            // 
            this.uneTasa.Location = new System.Drawing.Point(240, 44);
            this.uneTasa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneTasa.MaskInput = "n,nnn.nnnn %";
            this.uneTasa.MaxValue = 100;
            this.uneTasa.MinValue = 0;
            this.uneTasa.Name = "uneTasa";
            this.uneTasa.Nullable = true;
            this.uneTasa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneTasa.PromptChar = ' ';
            this.uneTasa.Size = new System.Drawing.Size(100, 21);
            this.uneTasa.TabIndex = 3;
            this.uneTasa.ValueChanged += new System.EventHandler(this.uneTasa_ValueChanged);
            this.uneTasa.Enter += new System.EventHandler(this.uneTasa_Enter);
            this.uneTasa.Leave += new System.EventHandler(this.uneTasa_Leave);
            // 
            // unePrima
            // 
            this.unePrima.FormatString = "";
            this.unePrima.Location = new System.Drawing.Point(92, 71);
            this.unePrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.unePrima.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.unePrima.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.unePrima.MinValue = 0;
            this.unePrima.Name = "unePrima";
            this.unePrima.Nullable = true;
            this.unePrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unePrima.PromptChar = ' ';
            this.unePrima.ReadOnly = true;
            this.unePrima.Size = new System.Drawing.Size(100, 21);
            this.unePrima.TabIndex = 4;
            this.unePrima.ValueChanged += new System.EventHandler(this.unePrima_ValueChanged);
            this.unePrima.Leave += new System.EventHandler(this.unePrima_Leave);
            // 
            // uneMonto
            // 
            this.uneMonto.FormatString = "";
            this.uneMonto.Location = new System.Drawing.Point(92, 45);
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
            this.uneMonto.TabIndex = 2;
            this.uneMonto.ValueChanged += new System.EventHandler(this.uneMonto_ValueChanged);
            this.uneMonto.Enter += new System.EventHandler(this.uneMonto_Enter);
            // 
            // UcItemFidelidad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcItemFidelidad";
            this.Size = new System.Drawing.Size(616, 407);
            this.Load += new System.EventHandler(this.UcItemFidelidad_Load);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugFidelidadAnexo)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugFidelidadAcumulado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbFidelidad)).EndInit();
            this.ugbFidelidad.ResumeLayout(false);
            this.ugbFidelidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucNombre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFidelidadAcumulado;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ugbFidelidad;
        public Infragistics.Win.Misc.UltraButton btnModificar;
        public Infragistics.Win.Misc.UltraButton btnAgregar;
        public Infragistics.Win.Misc.UltraButton btnRemover;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTasa;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMonto;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinGrid.UltraCombo ucNombre;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeCalcularTasa;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugFidelidadAnexo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipo;
        private Infragistics.Win.Misc.UltraButton ultraButtonHistoriaTasas;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMinimoPrima;
    }
}
