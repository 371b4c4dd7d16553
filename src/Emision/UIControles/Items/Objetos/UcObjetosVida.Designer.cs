namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    partial class UcObjetosVida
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcObjetosVida));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugObjetosAnexo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugObjetosVida = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbObjetosVida = new Infragistics.Win.Misc.UltraGroupBox();
            this.utckAplicarPrima = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabelMinimoPrima = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHistoriaTasas = new Infragistics.Win.Misc.UltraButton();
            this.uckeCalcularTasa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
            this.uosIncluirPrima1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosIncluirMonto = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceItems = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uneTasa1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePrima1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.uneCertificados = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosAnexo)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosVida)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbObjetosVida)).BeginInit();
            this.ugbObjetosVida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utckAplicarPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirPrima1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCertificados)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugObjetosAnexo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(560, 153);
            // 
            // ugObjetosAnexo
            // 
            this.ugObjetosAnexo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetosAnexo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugObjetosAnexo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosAnexo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosAnexo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugObjetosAnexo.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ugObjetosAnexo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetosAnexo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetosAnexo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugObjetosAnexo.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugObjetosAnexo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetosAnexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetosAnexo.Location = new System.Drawing.Point(0, 0);
            this.ugObjetosAnexo.Name = "ugObjetosAnexo";
            this.ugObjetosAnexo.Size = new System.Drawing.Size(560, 153);
            this.ugObjetosAnexo.TabIndex = 11;
            this.ugObjetosAnexo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetosVida_InitializeLayout);
            this.ugObjetosAnexo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugObjetosVida_InitializeRow);
            this.ugObjetosAnexo.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugObjetosVida_AfterSelectChange);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugObjetosVida);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(560, 137);
            // 
            // ugObjetosVida
            // 
            this.ugObjetosVida.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetosVida.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugObjetosVida.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosVida.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosVida.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugObjetosVida.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugObjetosVida.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetosVida.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetosVida.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugObjetosVida.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugObjetosVida.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetosVida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetosVida.Location = new System.Drawing.Point(0, 0);
            this.ugObjetosVida.Name = "ugObjetosVida";
            this.ugObjetosVida.Size = new System.Drawing.Size(560, 137);
            this.ugObjetosVida.TabIndex = 10;
            this.ugObjetosVida.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetosVida_InitializeLayout);
            this.ugObjetosVida.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugObjetosVida_InitializeRow);
            this.ugObjetosVida.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugObjetosVida_AfterSelectChange);
            // 
            // ultraGroupBox3
            // 
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(570, 350);
            this.ultraGroupBox3.TabIndex = 67;
            this.ultraGroupBox3.Text = "Información de los Certificados de Vida del Item";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 168);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(564, 179);
            this.ultraTabControl1.TabIndex = 85;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Anexo";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Acumulado";
            ultraTab2.Visible = false;
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(560, 153);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ugbObjetosVida);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(564, 152);
            this.panel1.TabIndex = 84;
            // 
            // ugbObjetosVida
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ugbObjetosVida.Appearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ugbObjetosVida.ContentAreaAppearance = appearance6;
            this.ugbObjetosVida.Controls.Add(this.ultraLabel2);
            this.ugbObjetosVida.Controls.Add(this.ultraLabel7);
            this.ugbObjetosVida.Controls.Add(this.ultraLabel6);
            this.ugbObjetosVida.Controls.Add(this.ultraLabel5);
            this.ugbObjetosVida.Controls.Add(this.ultraLabel4);
            this.ugbObjetosVida.Controls.Add(this.ultraLabel1);
            this.ugbObjetosVida.Controls.Add(this.ultraLabel16);
            this.ugbObjetosVida.Controls.Add(this.utckAplicarPrima);
            this.ugbObjetosVida.Controls.Add(this.ultraLabelMinimoPrima);
            this.ugbObjetosVida.Controls.Add(this.ultraButtonHistoriaTasas);
            this.ugbObjetosVida.Controls.Add(this.uckeCalcularTasa);
            this.ugbObjetosVida.Controls.Add(this.ubtnModificar);
            this.ugbObjetosVida.Controls.Add(this.ubtnAgregar);
            this.ugbObjetosVida.Controls.Add(this.ubtnRemover);
            this.ugbObjetosVida.Controls.Add(this.uosIncluirPrima1);
            this.ugbObjetosVida.Controls.Add(this.uosIncluirMonto);
            this.ugbObjetosVida.Controls.Add(this.uceItems);
            this.ugbObjetosVida.Controls.Add(this.uneTasa1);
            this.ugbObjetosVida.Controls.Add(this.unePrima1);
            this.ugbObjetosVida.Controls.Add(this.uneCertificados);
            this.ugbObjetosVida.Controls.Add(this.uneMonto);
            this.ugbObjetosVida.Dock = System.Windows.Forms.DockStyle.Left;
            this.ugbObjetosVida.Location = new System.Drawing.Point(3, 3);
            this.ugbObjetosVida.Name = "ugbObjetosVida";
            this.ugbObjetosVida.Size = new System.Drawing.Size(555, 146);
            this.ugbObjetosVida.TabIndex = 82;
            this.ugbObjetosVida.Text = "Información";
            // 
            // utckAplicarPrima
            // 
            this.utckAplicarPrima.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.utckAplicarPrima.Location = new System.Drawing.Point(406, 46);
            this.utckAplicarPrima.Name = "utckAplicarPrima";
            this.utckAplicarPrima.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.utckAplicarPrima.Size = new System.Drawing.Size(143, 20);
            this.utckAplicarPrima.TabIndex = 88;
            this.utckAplicarPrima.Text = "Aplicar Prima Mínima";
            this.toolTip1.SetToolTip(this.utckAplicarPrima, "Prima pactada");
            this.utckAplicarPrima.Visible = false;
            this.utckAplicarPrima.CheckedChanged += new System.EventHandler(this.utckAplicarPrima_CheckedChanged);
            // 
            // ultraLabelMinimoPrima
            // 
            appearance7.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabelMinimoPrima.Appearance = appearance7;
            this.ultraLabelMinimoPrima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabelMinimoPrima.Location = new System.Drawing.Point(364, 88);
            this.ultraLabelMinimoPrima.Name = "ultraLabelMinimoPrima";
            this.ultraLabelMinimoPrima.Size = new System.Drawing.Size(185, 23);
            this.ultraLabelMinimoPrima.TabIndex = 87;
            // 
            // ultraButtonHistoriaTasas
            // 
            this.ultraButtonHistoriaTasas.Location = new System.Drawing.Point(15, 103);
            this.ultraButtonHistoriaTasas.Name = "ultraButtonHistoriaTasas";
            this.ultraButtonHistoriaTasas.Size = new System.Drawing.Size(27, 26);
            this.ultraButtonHistoriaTasas.TabIndex = 85;
            this.toolTip1.SetToolTip(this.ultraButtonHistoriaTasas, "Historico de tasas");
            this.ultraButtonHistoriaTasas.Click += new System.EventHandler(this.ultraButtonHistoriaTasas_Click);
            // 
            // uckeCalcularTasa
            // 
            this.uckeCalcularTasa.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uckeCalcularTasa.Location = new System.Drawing.Point(203, 115);
            this.uckeCalcularTasa.Name = "uckeCalcularTasa";
            this.uckeCalcularTasa.Size = new System.Drawing.Size(14, 20);
            this.uckeCalcularTasa.TabIndex = 84;
            this.uckeCalcularTasa.Text = "Prima pactada";
            this.toolTip1.SetToolTip(this.uckeCalcularTasa, "Prima pactada");
            this.uckeCalcularTasa.CheckedChanged += new System.EventHandler(this.uckeCalcularTasa_CheckedChanged);
            // 
            // ubtnModificar
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BackColor2 = System.Drawing.Color.Transparent;
            appearance15.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance15.Image = resources.GetObject("appearance15.Image");
            this.ubtnModificar.Appearance = appearance15;
            this.ubtnModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnModificar.Enabled = false;
            this.ubtnModificar.Location = new System.Drawing.Point(375, 19);
            this.ubtnModificar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.Size = new System.Drawing.Size(24, 21);
            this.ubtnModificar.TabIndex = 7;
            this.ubtnModificar.Visible = false;
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // ubtnAgregar
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance16.Image = resources.GetObject("appearance16.Image");
            this.ubtnAgregar.Appearance = appearance16;
            this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnAgregar.Enabled = false;
            this.ubtnAgregar.Location = new System.Drawing.Point(375, 18);
            this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(24, 22);
            this.ubtnAgregar.TabIndex = 8;
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ubtnRemover
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance17.Image = resources.GetObject("appearance17.Image");
            this.ubtnRemover.Appearance = appearance17;
            this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnRemover.Enabled = false;
            this.ubtnRemover.Location = new System.Drawing.Point(399, 18);
            this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.Size = new System.Drawing.Size(24, 22);
            this.ubtnRemover.TabIndex = 9;
            this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // uosIncluirPrima1
            // 
            this.uosIncluirPrima1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosIncluirPrima1.CheckedIndex = 0;
            this.uosIncluirPrima1.ItemOrigin = new System.Drawing.Point(0, 2);
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.uosIncluirPrima1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosIncluirPrima1.Location = new System.Drawing.Point(337, 117);
            this.uosIncluirPrima1.Name = "uosIncluirPrima1";
            this.uosIncluirPrima1.Size = new System.Drawing.Size(77, 18);
            this.uosIncluirPrima1.TabIndex = 6;
            this.uosIncluirPrima1.Text = "Si";
            // 
            // uosIncluirMonto
            // 
            this.uosIncluirMonto.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosIncluirMonto.CheckedIndex = 0;
            this.uosIncluirMonto.ItemOrigin = new System.Drawing.Point(0, 2);
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "Si";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "No";
            this.uosIncluirMonto.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uosIncluirMonto.Location = new System.Drawing.Point(337, 68);
            this.uosIncluirMonto.Name = "uosIncluirMonto";
            this.uosIncluirMonto.Size = new System.Drawing.Size(77, 18);
            this.uosIncluirMonto.TabIndex = 3;
            this.uosIncluirMonto.Text = "Si";
            // 
            // uceItems
            // 
            this.uceItems.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceItems.Location = new System.Drawing.Point(104, 19);
            this.uceItems.Name = "uceItems";
            this.uceItems.Size = new System.Drawing.Size(271, 21);
            this.uceItems.TabIndex = 1;
            this.uceItems.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // uneTasa1
            // 
            this.uneTasa1.Location = new System.Drawing.Point(104, 91);
            this.uneTasa1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneTasa1.MaskInput = "n,nnn.nnnn %";
            this.uneTasa1.MaxValue = 100;
            this.uneTasa1.MinValue = 0;
            this.uneTasa1.Name = "uneTasa1";
            this.uneTasa1.Nullable = true;
            this.uneTasa1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneTasa1.PromptChar = ' ';
            this.uneTasa1.Size = new System.Drawing.Size(93, 21);
            this.uneTasa1.TabIndex = 4;
            this.uneTasa1.ValueChanged += new System.EventHandler(this.uneTasa1_ValueChanged);
            this.uneTasa1.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.uneTasa1.Leave += new System.EventHandler(this.uneTasa1_Leave);
            // 
            // unePrima1
            // 
            this.unePrima1.FormatString = "";
            this.unePrima1.Location = new System.Drawing.Point(104, 115);
            this.unePrima1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.unePrima1.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.unePrima1.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.unePrima1.MinValue = 0;
            this.unePrima1.Name = "unePrima1";
            this.unePrima1.Nullable = true;
            this.unePrima1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unePrima1.PromptChar = ' ';
            this.unePrima1.ReadOnly = true;
            this.unePrima1.Size = new System.Drawing.Size(93, 21);
            this.unePrima1.TabIndex = 5;
            this.unePrima1.ValueChanged += new System.EventHandler(this.unePrima1_ValueChanged);
            this.unePrima1.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.unePrima1.Leave += new System.EventHandler(this.unePrima1_Leave);
            // 
            // uneMonto
            // 
            this.uneMonto.FormatString = "";
            this.uneMonto.Location = new System.Drawing.Point(104, 67);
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
            this.uneMonto.Size = new System.Drawing.Size(93, 21);
            this.uneMonto.TabIndex = 2;
            this.uneMonto.ValueChanged += new System.EventHandler(this.uneMonto_ValueChanged);
            this.uneMonto.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // uneCertificados
            // 
            this.uneCertificados.FormatString = "";
            this.uneCertificados.Location = new System.Drawing.Point(104, 43);
            this.uneCertificados.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneCertificados.MaskInput = "n,nnn,nnn,nnn";
            this.uneCertificados.MinValue = 0;
            this.uneCertificados.Name = "uneCertificados";
            this.uneCertificados.Nullable = true;
            this.uneCertificados.PromptChar = ' ';
            this.uneCertificados.Size = new System.Drawing.Size(93, 21);
            this.uneCertificados.TabIndex = 2;
            this.uneCertificados.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // ultraLabel16
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextHAlignAsString = "Left";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance8;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel16.Location = new System.Drawing.Point(15, 18);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel16.TabIndex = 89;
            this.ultraLabel16.Text = "Objeto";
            // 
            // ultraLabel1
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(15, 43);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel1.TabIndex = 90;
            this.ultraLabel1.Text = "Certificados";
            // 
            // ultraLabel4
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance10;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(15, 67);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(83, 19);
            this.ultraLabel4.TabIndex = 91;
            this.ultraLabel4.Text = "Monto Máximo";
            // 
            // ultraLabel5
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(44, 93);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel5.TabIndex = 92;
            this.ultraLabel5.Text = "Tasa";
            // 
            // ultraLabel6
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextHAlignAsString = "Left";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance12;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(44, 117);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(54, 19);
            this.ultraLabel6.TabIndex = 93;
            this.ultraLabel6.Text = "Prima";
            // 
            // ultraLabel7
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextHAlignAsString = "Left";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance13;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(203, 67);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(128, 19);
            this.ultraLabel7.TabIndex = 94;
            this.ultraLabel7.Text = "Suma Valor Asegurado";
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(231, 115);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(100, 19);
            this.ultraLabel2.TabIndex = 95;
            this.ultraLabel2.Text = "Suma Prima";
            // 
            // UcObjetosVida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcObjetosVida";
            this.Size = new System.Drawing.Size(570, 350);
            this.Load += new System.EventHandler(this.UcObjetosVida_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosAnexo)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosVida)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbObjetosVida)).EndInit();
            this.ugbObjetosVida.ResumeLayout(false);
            this.ugbObjetosVida.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utckAplicarPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirPrima1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneCertificados)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetosVida;
        private System.Windows.Forms.Panel panel1;
        public Infragistics.Win.Misc.UltraButton ubtnModificar;
        public Infragistics.Win.Misc.UltraButton ubtnAgregar;
        public Infragistics.Win.Misc.UltraButton ubtnRemover;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosIncluirPrima1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosIncluirMonto;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceItems;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTasa1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrima1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMonto;
        public Infragistics.Win.Misc.UltraGroupBox ugbObjetosVida;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeCalcularTasa;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetosAnexo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton ultraButtonHistoriaTasas;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMinimoPrima;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor utckAplicarPrima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneCertificados;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
    }
}
