namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    internal partial class UcObjetos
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
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("IngresarSubRubros");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcObjetos));
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugObjetos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugObjetosAcumulado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbObjetos = new Infragistics.Win.Misc.UltraGroupBox();
            this.ckbPrimaMinima = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabelMinimoPrima = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHistoriaTasas = new Infragistics.Win.Misc.UltraButton();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulEtiquetaDetalle = new Infragistics.Win.Misc.UltraLabel();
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
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetos)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosAcumulado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbObjetos)).BeginInit();
            this.ugbObjetos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbPrimaMinima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirPrima1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugObjetos);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(560, 166);
            // 
            // ugObjetos
            // 
            this.ugObjetos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugObjetos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugObjetos.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ugObjetos.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetos.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugObjetos.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugObjetos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetos.Location = new System.Drawing.Point(0, 0);
            this.ugObjetos.Name = "ugObjetos";
            this.ugObjetos.Size = new System.Drawing.Size(560, 166);
            this.ugObjetos.TabIndex = 11;
            this.ugObjetos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetos_InitializeLayout);
            this.ugObjetos.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugObjetos_InitializeRow);
            this.ugObjetos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugObjetos_AfterSelectChange);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugObjetosAcumulado);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(560, 166);
            // 
            // ugObjetosAcumulado
            // 
            this.ugObjetosAcumulado.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetosAcumulado.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugObjetosAcumulado.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosAcumulado.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosAcumulado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugObjetosAcumulado.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugObjetosAcumulado.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetosAcumulado.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetosAcumulado.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugObjetosAcumulado.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.InGroupByRows;
            this.ugObjetosAcumulado.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetosAcumulado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetosAcumulado.Location = new System.Drawing.Point(0, 0);
            this.ugObjetosAcumulado.Name = "ugObjetosAcumulado";
            this.ugObjetosAcumulado.Size = new System.Drawing.Size(560, 166);
            this.ugObjetosAcumulado.TabIndex = 10;
            this.ugObjetosAcumulado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetos_InitializeLayout);
            this.ugObjetosAcumulado.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugObjetos_InitializeRow);
            this.ugObjetosAcumulado.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugObjetos_AfterSelectChange);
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
            this.ultraGroupBox3.Size = new System.Drawing.Size(570, 390);
            this.ultraGroupBox3.TabIndex = 1;
            this.ultraGroupBox3.Text = "Información de los Objetos del Item";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 195);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(564, 192);
            this.ultraTabControl1.TabIndex = 20;
            ultraTab1.Key = "anexo";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Anexo";
            ultraTab2.Key = "acumulado";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "Acumulado";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(560, 166);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ugbObjetos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(564, 179);
            this.panel1.TabIndex = 1;
            // 
            // ugbObjetos
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ugbObjetos.Appearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ugbObjetos.ContentAreaAppearance = appearance6;
            this.ugbObjetos.Controls.Add(this.ckbPrimaMinima);
            this.ugbObjetos.Controls.Add(this.ultraLabel3);
            this.ugbObjetos.Controls.Add(this.ultraLabel2);
            this.ugbObjetos.Controls.Add(this.ultraLabel6);
            this.ugbObjetos.Controls.Add(this.ultraLabel5);
            this.ugbObjetos.Controls.Add(this.ultraLabel4);
            this.ugbObjetos.Controls.Add(this.ultraLabel1);
            this.ugbObjetos.Controls.Add(this.ultraLabel25);
            this.ugbObjetos.Controls.Add(this.ultraLabelMinimoPrima);
            this.ugbObjetos.Controls.Add(this.ultraButtonHistoriaTasas);
            this.ugbObjetos.Controls.Add(this.uteDescripcion);
            this.ugbObjetos.Controls.Add(this.ulEtiquetaDetalle);
            this.ugbObjetos.Controls.Add(this.uckeCalcularTasa);
            this.ugbObjetos.Controls.Add(this.ubtnModificar);
            this.ugbObjetos.Controls.Add(this.ubtnAgregar);
            this.ugbObjetos.Controls.Add(this.ubtnRemover);
            this.ugbObjetos.Controls.Add(this.uosIncluirPrima1);
            this.ugbObjetos.Controls.Add(this.uosIncluirMonto);
            this.ugbObjetos.Controls.Add(this.uceItems);
            this.ugbObjetos.Controls.Add(this.uneTasa1);
            this.ugbObjetos.Controls.Add(this.unePrima1);
            this.ugbObjetos.Controls.Add(this.uneMonto);
            this.ugbObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbObjetos.Location = new System.Drawing.Point(3, 3);
            this.ugbObjetos.Name = "ugbObjetos";
            this.ugbObjetos.Size = new System.Drawing.Size(558, 173);
            this.ugbObjetos.TabIndex = 1;
            this.ugbObjetos.Text = "Información";
            // 
            // ckbPrimaMinima
            // 
            this.ckbPrimaMinima.Location = new System.Drawing.Point(246, 130);
            this.ckbPrimaMinima.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPrimaMinima.Name = "ckbPrimaMinima";
            this.ckbPrimaMinima.Size = new System.Drawing.Size(92, 20);
            this.ckbPrimaMinima.TabIndex = 107;
            this.ckbPrimaMinima.Text = "Prima Mínima";
            // 
            // ultraLabel3
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(315, 108);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel3.TabIndex = 106;
            this.ultraLabel3.Text = "Suma Prima";
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(315, 86);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel2.TabIndex = 105;
            this.ultraLabel2.Text = "Suma Valor";
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(48, 131);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(40, 19);
            this.ultraLabel6.TabIndex = 104;
            this.ultraLabel6.Text = "Prima";
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(48, 108);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(40, 19);
            this.ultraLabel5.TabIndex = 103;
            this.ultraLabel5.Text = "Tasa";
            // 
            // ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 84);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(82, 19);
            this.ultraLabel4.TabIndex = 102;
            this.ultraLabel4.Text = "Monto Máximo";
            // 
            // ultraLabel1
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance12;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(12, 45);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel1.TabIndex = 101;
            this.ultraLabel1.Text = "Descripción";
            // 
            // ultraLabel25
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance13;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(12, 21);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(76, 19);
            this.ultraLabel25.TabIndex = 100;
            this.ultraLabel25.Text = "Objetos";
            // 
            // ultraLabelMinimoPrima
            // 
            appearance14.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabelMinimoPrima.Appearance = appearance14;
            this.ultraLabelMinimoPrima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabelMinimoPrima.Location = new System.Drawing.Point(400, 148);
            this.ultraLabelMinimoPrima.Name = "ultraLabelMinimoPrima";
            this.ultraLabelMinimoPrima.Size = new System.Drawing.Size(147, 19);
            this.ultraLabelMinimoPrima.TabIndex = 83;
            // 
            // ultraButtonHistoriaTasas
            // 
            this.ultraButtonHistoriaTasas.Location = new System.Drawing.Point(12, 111);
            this.ultraButtonHistoriaTasas.Name = "ultraButtonHistoriaTasas";
            this.ultraButtonHistoriaTasas.Size = new System.Drawing.Size(27, 26);
            this.ultraButtonHistoriaTasas.TabIndex = 91;
            // 
            // uteDescripcion
            // 
            appearance15.Image = resources.GetObject("appearance15.Image");
            editorButton1.Appearance = appearance15;
            editorButton1.Key = "IngresarSubRubros";
            this.uteDescripcion.ButtonsRight.Add(editorButton1);
            this.uteDescripcion.Location = new System.Drawing.Point(92, 42);
            this.uteDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.uteDescripcion.MaxLength = 999999;
            this.uteDescripcion.Multiline = true;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(449, 40);
            this.uteDescripcion.TabIndex = 2;
            this.uteDescripcion.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteDescripcion_EditorButtonClick);
            // 
            // ulEtiquetaDetalle
            // 
            appearance16.ForeColor = System.Drawing.Color.Blue;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ulEtiquetaDetalle.Appearance = appearance16;
            this.ulEtiquetaDetalle.AutoSize = true;
            this.ulEtiquetaDetalle.Location = new System.Drawing.Point(400, 133);
            this.ulEtiquetaDetalle.Margin = new System.Windows.Forms.Padding(1);
            this.ulEtiquetaDetalle.Name = "ulEtiquetaDetalle";
            this.ulEtiquetaDetalle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulEtiquetaDetalle.Size = new System.Drawing.Size(147, 14);
            this.ulEtiquetaDetalle.TabIndex = 90;
            this.ulEtiquetaDetalle.Text = "Se agregó o modificó listado";
            this.ulEtiquetaDetalle.Visible = false;
            // 
            // uckeCalcularTasa
            // 
            this.uckeCalcularTasa.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uckeCalcularTasa.Location = new System.Drawing.Point(191, 130);
            this.uckeCalcularTasa.Margin = new System.Windows.Forms.Padding(1);
            this.uckeCalcularTasa.Name = "uckeCalcularTasa";
            this.uckeCalcularTasa.Size = new System.Drawing.Size(14, 20);
            this.uckeCalcularTasa.TabIndex = 6;
            this.uckeCalcularTasa.CheckedChanged += new System.EventHandler(this.uckeCalcularTasa_CheckedChanged);
            // 
            // ubtnModificar
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance17.Image = resources.GetObject("appearance17.Image");
            this.ubtnModificar.Appearance = appearance17;
            this.ubtnModificar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnModificar.Enabled = false;
            this.ubtnModificar.Location = new System.Drawing.Point(400, 20);
            this.ubtnModificar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.Size = new System.Drawing.Size(24, 22);
            this.ubtnModificar.TabIndex = 9;
            this.ubtnModificar.Visible = false;
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // ubtnAgregar
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance18.Image = resources.GetObject("appearance18.Image");
            this.ubtnAgregar.Appearance = appearance18;
            this.ubtnAgregar.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnAgregar.Enabled = false;
            this.ubtnAgregar.Location = new System.Drawing.Point(375, 20);
            this.ubtnAgregar.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(24, 22);
            this.ubtnAgregar.TabIndex = 9;
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // ubtnRemover
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance19.Image = resources.GetObject("appearance19.Image");
            this.ubtnRemover.Appearance = appearance19;
            this.ubtnRemover.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.ubtnRemover.Enabled = false;
            this.ubtnRemover.Location = new System.Drawing.Point(426, 20);
            this.ubtnRemover.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.Size = new System.Drawing.Size(24, 22);
            this.ubtnRemover.TabIndex = 10;
            this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // uosIncluirPrima1
            // 
            this.uosIncluirPrima1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosIncluirPrima1.CheckedIndex = 0;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.uosIncluirPrima1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosIncluirPrima1.ItemSpacingVertical = 4;
            this.uosIncluirPrima1.Location = new System.Drawing.Point(246, 109);
            this.uosIncluirPrima1.Margin = new System.Windows.Forms.Padding(1);
            this.uosIncluirPrima1.Name = "uosIncluirPrima1";
            this.uosIncluirPrima1.Size = new System.Drawing.Size(65, 18);
            this.uosIncluirPrima1.TabIndex = 8;
            this.uosIncluirPrima1.Text = "Si";
            // 
            // uosIncluirMonto
            // 
            this.uosIncluirMonto.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosIncluirMonto.CheckedIndex = 0;
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "Si";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "No";
            this.uosIncluirMonto.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uosIncluirMonto.ItemSpacingVertical = 4;
            this.uosIncluirMonto.Location = new System.Drawing.Point(246, 86);
            this.uosIncluirMonto.Margin = new System.Windows.Forms.Padding(1);
            this.uosIncluirMonto.Name = "uosIncluirMonto";
            this.uosIncluirMonto.Size = new System.Drawing.Size(65, 18);
            this.uosIncluirMonto.TabIndex = 7;
            this.uosIncluirMonto.Text = "Si";
            // 
            // uceItems
            // 
            this.uceItems.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceItems.Location = new System.Drawing.Point(92, 20);
            this.uceItems.Margin = new System.Windows.Forms.Padding(1);
            this.uceItems.Name = "uceItems";
            this.uceItems.Size = new System.Drawing.Size(271, 21);
            this.uceItems.TabIndex = 1;
            this.uceItems.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // uneTasa1
            // 
            this.uneTasa1.Location = new System.Drawing.Point(92, 107);
            this.uneTasa1.Margin = new System.Windows.Forms.Padding(1);
            this.uneTasa1.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneTasa1.MaskInput = "n,nnn.nnnn %";
            this.uneTasa1.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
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
            this.unePrima1.Location = new System.Drawing.Point(92, 130);
            this.unePrima1.Margin = new System.Windows.Forms.Padding(1);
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
            this.unePrima1.ValueChanged += new System.EventHandler(this.unePrima_ValueChanged);
            this.unePrima1.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.unePrima1.Leave += new System.EventHandler(this.unePrima1_Leave);
            // 
            // uneMonto
            // 
            this.uneMonto.FormatString = "";
            this.uneMonto.Location = new System.Drawing.Point(92, 84);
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
            this.uneMonto.Size = new System.Drawing.Size(93, 21);
            this.uneMonto.TabIndex = 3;
            this.uneMonto.ValueChanged += new System.EventHandler(this.uneMonto_ValueChanged);
            this.uneMonto.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.uneMonto.Leave += new System.EventHandler(this.uneMonto_Leave);
            // 
            // UcObjetos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcObjetos";
            this.Size = new System.Drawing.Size(570, 390);
            this.Load += new System.EventHandler(this.UcObjetos_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetos)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosAcumulado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbObjetos)).EndInit();
            this.ugbObjetos.ResumeLayout(false);
            this.ugbObjetos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbPrimaMinima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirPrima1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetosAcumulado;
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
        public Infragistics.Win.Misc.UltraGroupBox ugbObjetos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeCalcularTasa;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        public Infragistics.Win.Misc.UltraLabel ulEtiquetaDetalle;
        private Infragistics.Win.Misc.UltraButton ultraButtonHistoriaTasas;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMinimoPrima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckbPrimaMinima;
    }
}
