namespace MdlPolizasEmisionUI.Emision.UIControles.Clausulas
{
    partial class UcClausulas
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

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcClausulas));
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugClausulasAnexo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugClausulas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.utcClausula = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uckeCalcularTasa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
            this.uosSumaPrima = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosSumaValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceClausulas = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelPrima = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelTasa = new Infragistics.Win.Misc.UltraLabel();
            this.uneTasa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulasAnexo)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcClausula)).BeginInit();
            this.utcClausula.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceClausulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugClausulasAnexo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(522, 183);
            // 
            // ugClausulasAnexo
            // 
            this.ugClausulasAnexo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugClausulasAnexo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugClausulasAnexo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugClausulasAnexo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugClausulasAnexo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugClausulasAnexo.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ugClausulasAnexo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugClausulasAnexo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugClausulasAnexo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugClausulasAnexo.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugClausulasAnexo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClausulasAnexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClausulasAnexo.Location = new System.Drawing.Point(0, 0);
            this.ugClausulasAnexo.Name = "ugClausulasAnexo";
            this.ugClausulasAnexo.Size = new System.Drawing.Size(522, 183);
            this.ugClausulasAnexo.TabIndex = 11;
            this.ugClausulasAnexo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugClausulas_InitializeLayout);
            this.ugClausulasAnexo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugClausulas_InitializeRow);
            this.ugClausulasAnexo.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugClausulas_AfterSelectChange);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugClausulas);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(522, 183);
            // 
            // ugClausulas
            // 
            this.ugClausulas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugClausulas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugClausulas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugClausulas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugClausulas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugClausulas.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugClausulas.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugClausulas.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugClausulas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugClausulas.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugClausulas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClausulas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClausulas.Location = new System.Drawing.Point(0, 0);
            this.ugClausulas.Name = "ugClausulas";
            this.ugClausulas.Size = new System.Drawing.Size(522, 183);
            this.ugClausulas.TabIndex = 10;
            this.ugClausulas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugClausulas_InitializeLayout);
            this.ugClausulas.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugClausulas_InitializeRow);
            this.ugClausulas.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugClausulas_AfterSelectChange);
            // 
            // ultraGroupBox3
            // 
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.utcClausula);
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(532, 375);
            this.ultraGroupBox3.TabIndex = 67;
            this.ultraGroupBox3.Text = "Información de Cláusulas";
            // 
            // utcClausula
            // 
            this.utcClausula.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcClausula.Controls.Add(this.ultraTabPageControl1);
            this.utcClausula.Controls.Add(this.ultraTabPageControl2);
            this.utcClausula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcClausula.Location = new System.Drawing.Point(3, 163);
            this.utcClausula.Name = "utcClausula";
            this.utcClausula.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcClausula.Size = new System.Drawing.Size(526, 209);
            this.utcClausula.TabIndex = 85;
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Anexo";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Acumulado";
            ultraTab2.Visible = false;
            this.utcClausula.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(522, 183);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(526, 147);
            this.panel1.TabIndex = 84;
            // 
            // ultraGroupBox1
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance6;
            this.ultraGroupBox1.Controls.Add(this.uteDescripcion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.uckeCalcularTasa);
            this.ultraGroupBox1.Controls.Add(this.ubtnModificar);
            this.ultraGroupBox1.Controls.Add(this.ubtnAgregar);
            this.ultraGroupBox1.Controls.Add(this.ubtnRemover);
            this.ultraGroupBox1.Controls.Add(this.uosSumaPrima);
            this.ultraGroupBox1.Controls.Add(this.uosSumaValorAsegurado);
            this.ultraGroupBox1.Controls.Add(this.uceClausulas);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel39);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelPrima);
            this.ultraGroupBox1.Controls.Add(this.ultraLabelTasa);
            this.ultraGroupBox1.Controls.Add(this.uneTasa);
            this.ultraGroupBox1.Controls.Add(this.unePrima);
            this.ultraGroupBox1.Controls.Add(this.uneMonto);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(520, 141);
            this.ultraGroupBox1.TabIndex = 82;
            this.ultraGroupBox1.Text = "Información";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Location = new System.Drawing.Point(92, 43);
            this.uteDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.uteDescripcion.MaxLength = 70;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(271, 21);
            this.uteDescripcion.TabIndex = 89;
            // 
            // ultraLabel4
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance7;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 42);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel4.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel4.TabIndex = 90;
            this.ultraLabel4.Text = "Descripción";
            // 
            // uckeCalcularTasa
            // 
            this.uckeCalcularTasa.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uckeCalcularTasa.Location = new System.Drawing.Point(191, 112);
            this.uckeCalcularTasa.Margin = new System.Windows.Forms.Padding(1);
            this.uckeCalcularTasa.Name = "uckeCalcularTasa";
            this.uckeCalcularTasa.Size = new System.Drawing.Size(14, 20);
            this.uckeCalcularTasa.TabIndex = 83;
            this.uckeCalcularTasa.CheckedChanged += new System.EventHandler(this.uckeCalcularTasa_CheckedChanged);
            // 
            // ubtnModificar
            // 
            appearance97.BackColor = System.Drawing.Color.Transparent;
            appearance97.BackColor2 = System.Drawing.Color.Transparent;
            appearance97.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance97.Image = resources.GetObject("appearance97.Image");
            this.ubtnModificar.Appearance = appearance97;
            this.ubtnModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnModificar.Enabled = false;
            this.ubtnModificar.Location = new System.Drawing.Point(400, 18);
            this.ubtnModificar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.Size = new System.Drawing.Size(25, 25);
            this.ubtnModificar.TabIndex = 7;
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // ubtnAgregar
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.Image = resources.GetObject("appearance8.Image");
            this.ubtnAgregar.Appearance = appearance8;
            this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnAgregar.Enabled = false;
            this.ubtnAgregar.Location = new System.Drawing.Point(375, 18);
            this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(25, 25);
            this.ubtnAgregar.TabIndex = 8;
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ubtnRemover
            // 
            appearance98.BackColor = System.Drawing.Color.Transparent;
            appearance98.BackColor2 = System.Drawing.Color.Transparent;
            appearance98.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance98.Image = resources.GetObject("appearance98.Image");
            this.ubtnRemover.Appearance = appearance98;
            this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnRemover.Enabled = false;
            this.ubtnRemover.Location = new System.Drawing.Point(425, 18);
            this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.Size = new System.Drawing.Size(25, 25);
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
            this.uosSumaPrima.Location = new System.Drawing.Point(289, 114);
            this.uosSumaPrima.Margin = new System.Windows.Forms.Padding(1);
            this.uosSumaPrima.Name = "uosSumaPrima";
            this.uosSumaPrima.Size = new System.Drawing.Size(77, 18);
            this.uosSumaPrima.TabIndex = 6;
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
            this.uosSumaValorAsegurado.Location = new System.Drawing.Point(337, 67);
            this.uosSumaValorAsegurado.Margin = new System.Windows.Forms.Padding(1);
            this.uosSumaValorAsegurado.Name = "uosSumaValorAsegurado";
            this.uosSumaValorAsegurado.Size = new System.Drawing.Size(77, 18);
            this.uosSumaValorAsegurado.TabIndex = 3;
            // 
            // uceClausulas
            // 
            this.uceClausulas.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceClausulas.Location = new System.Drawing.Point(92, 20);
            this.uceClausulas.Margin = new System.Windows.Forms.Padding(1);
            this.uceClausulas.Name = "uceClausulas";
            this.uceClausulas.Size = new System.Drawing.Size(271, 21);
            this.uceClausulas.TabIndex = 1;
            this.uceClausulas.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(207, 111);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel3.TabIndex = 79;
            this.ultraLabel3.Text = "Suma Prima";
            // 
            // ultraLabel1
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel1.TabIndex = 79;
            this.ultraLabel1.Text = "Cláusula";
            // 
            // ultraLabel2
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(191, 64);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(129, 24);
            this.ultraLabel2.TabIndex = 79;
            this.ultraLabel2.Text = "Suma Valor Asegurado";
            // 
            // ultraLabel39
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance12;
            this.ultraLabel39.Location = new System.Drawing.Point(6, 66);
            this.ultraLabel39.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel39.TabIndex = 79;
            this.ultraLabel39.Text = "Monto Máximo";
            this.ultraLabel39.Visible = false;
            // 
            // ultraLabelPrima
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabelPrima.Appearance = appearance13;
            this.ultraLabelPrima.Location = new System.Drawing.Point(43, 113);
            this.ultraLabelPrima.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabelPrima.Name = "ultraLabelPrima";
            this.ultraLabelPrima.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabelPrima.Size = new System.Drawing.Size(43, 19);
            this.ultraLabelPrima.TabIndex = 78;
            this.ultraLabelPrima.Text = "Prima";
            // 
            // ultraLabelTasa
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabelTasa.Appearance = appearance14;
            this.ultraLabelTasa.Location = new System.Drawing.Point(48, 90);
            this.ultraLabelTasa.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabelTasa.Name = "ultraLabelTasa";
            this.ultraLabelTasa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabelTasa.Size = new System.Drawing.Size(38, 19);
            this.ultraLabelTasa.TabIndex = 76;
            this.ultraLabelTasa.Text = "Tasa";
            // 
            // uneTasa
            // 
            this.uneTasa.Location = new System.Drawing.Point(92, 89);
            this.uneTasa.Margin = new System.Windows.Forms.Padding(1);
            this.uneTasa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneTasa.MaskInput = "n,nnn.nnnn %";
            this.uneTasa.MaxValue = 100;
            this.uneTasa.MinValue = 0;
            this.uneTasa.Name = "uneTasa";
            this.uneTasa.Nullable = true;
            this.uneTasa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneTasa.PromptChar = ' ';
            this.uneTasa.Size = new System.Drawing.Size(93, 21);
            this.uneTasa.TabIndex = 4;
            this.uneTasa.ValueChanged += new System.EventHandler(this.uneTasa_ValueChanged);
            this.uneTasa.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.uneTasa.Leave += new System.EventHandler(this.uneTasa_Leave);
            // 
            // unePrima
            // 
            this.unePrima.FormatString = "";
            this.unePrima.Location = new System.Drawing.Point(92, 112);
            this.unePrima.Margin = new System.Windows.Forms.Padding(1);
            this.unePrima.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.unePrima.MinValue = 0;
            this.unePrima.Name = "unePrima";
            this.unePrima.Nullable = true;
            this.unePrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unePrima.PromptChar = ' ';
            this.unePrima.ReadOnly = true;
            this.unePrima.Size = new System.Drawing.Size(93, 21);
            this.unePrima.TabIndex = 5;
            this.unePrima.ValueChanged += new System.EventHandler(this.unePrima_ValueChanged);
            this.unePrima.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.unePrima.Leave += new System.EventHandler(this.unePrima_Leave);
            // 
            // uneMonto
            // 
            this.uneMonto.FormatString = "";
            this.uneMonto.Location = new System.Drawing.Point(92, 66);
            this.uneMonto.Margin = new System.Windows.Forms.Padding(1);
            this.uneMonto.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneMonto.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.uneMonto.MinValue = 0;
            this.uneMonto.Name = "uneMonto";
            this.uneMonto.Nullable = true;
            this.uneMonto.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneMonto.PromptChar = ' ';
            this.uneMonto.Size = new System.Drawing.Size(93, 21);
            this.uneMonto.TabIndex = 2;
            this.uneMonto.Visible = false;
            this.uneMonto.ValueChanged += new System.EventHandler(this.uneMonto_ValueChanged);
            this.uneMonto.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.uneMonto.Leave += new System.EventHandler(this.uneMonto_Leave);
            // 
            // UcClausulas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcClausulas";
            this.Size = new System.Drawing.Size(532, 375);
            this.Load += new System.EventHandler(this.UcClausulas_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulasAnexo)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcClausula)).EndInit();
            this.utcClausula.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceClausulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClausulas;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.Misc.UltraButton ubtnModificar;
        public Infragistics.Win.Misc.UltraButton ubtnAgregar;
        public Infragistics.Win.Misc.UltraButton ubtnRemover;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaPrima;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaValorAsegurado;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceClausulas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPrima;
        private Infragistics.Win.Misc.UltraLabel ultraLabelTasa;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTasa;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMonto;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeCalcularTasa;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcClausula;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClausulasAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
