namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    partial class UcObjetosTransporte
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcObjetosTransporte));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugObjetos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugObjetosAcum = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbObjetosTransporte = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnSubRubros = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabelMinimoPrima = new Infragistics.Win.Misc.UltraLabel();
            this.ultraButtonHistoriaTasas = new Infragistics.Win.Misc.UltraButton();
            this.uneAplicacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uckeCalcularTasa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ubtnModificar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnRemover = new Infragistics.Win.Misc.UltraButton();
            this.uosIncluirPrima1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosIncluirMonto = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uceItems = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uneTasa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneMonto = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ckbPrimaMinima = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetos)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosAcum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbObjetosTransporte)).BeginInit();
            this.ugbObjetosTransporte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneAplicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirPrima1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ckbPrimaMinima)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugObjetos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(566, 97);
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
            this.ugObjetos.DisplayLayout.Override.SummaryDisplayArea = ((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas)(16));
            this.ugObjetos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetos.Location = new System.Drawing.Point(0, 0);
            this.ugObjetos.Name = "ugObjetos";
            this.ugObjetos.Size = new System.Drawing.Size(566, 97);
            this.ugObjetos.TabIndex = 10;
            this.ugObjetos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetosTransporte_InitializeLayout);
            this.ugObjetos.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugObjetosTransporte_InitializeRow);
            this.ugObjetos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugObjetosTransporte_AfterSelectChange);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugObjetosAcum);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(566, 97);
            // 
            // ugObjetosAcum
            // 
            this.ugObjetosAcum.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetosAcum.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugObjetosAcum.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosAcum.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosAcum.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugObjetosAcum.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugObjetosAcum.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetosAcum.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugObjetosAcum.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugObjetosAcum.DisplayLayout.Override.SummaryDisplayArea = ((Infragistics.Win.UltraWinGrid.SummaryDisplayAreas)(16));
            this.ugObjetosAcum.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetosAcum.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetosAcum.Location = new System.Drawing.Point(0, 0);
            this.ugObjetosAcum.Name = "ugObjetosAcum";
            this.ugObjetosAcum.Size = new System.Drawing.Size(566, 97);
            this.ugObjetosAcum.TabIndex = 11;
            this.ugObjetosAcum.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetosTransporte_InitializeLayout);
            this.ugObjetosAcum.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugObjetosTransporte_InitializeRow);
            this.ugObjetosAcum.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugObjetosTransporte_AfterSelectChange);
            // 
            // ultraGroupBox3
            // 
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BorderColor = System.Drawing.Color.Black;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance4;
            this.ultraGroupBox3.Controls.Add(this.panel1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(570, 227);
            this.ultraGroupBox3.TabIndex = 67;
            this.ultraGroupBox3.Text = "Información de los ObjetosTransporte del Item";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ugbObjetosTransporte);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(564, 207);
            this.panel1.TabIndex = 84;
            // 
            // ugbObjetosTransporte
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ugbObjetosTransporte.Appearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ugbObjetosTransporte.ContentAreaAppearance = appearance6;
            this.ugbObjetosTransporte.Controls.Add(this.ultraLabel7);
            this.ugbObjetosTransporte.Controls.Add(this.ultraLabel2);
            this.ugbObjetosTransporte.Controls.Add(this.ultraLabel6);
            this.ugbObjetosTransporte.Controls.Add(this.ultraLabel5);
            this.ugbObjetosTransporte.Controls.Add(this.ultraLabel4);
            this.ugbObjetosTransporte.Controls.Add(this.ultraLabel1);
            this.ugbObjetosTransporte.Controls.Add(this.ultraLabel25);
            this.ugbObjetosTransporte.Controls.Add(this.ckbPrimaMinima);
            this.ugbObjetosTransporte.Controls.Add(this.btnSubRubros);
            this.ugbObjetosTransporte.Controls.Add(this.ultraLabelMinimoPrima);
            this.ugbObjetosTransporte.Controls.Add(this.ultraButtonHistoriaTasas);
            this.ugbObjetosTransporte.Controls.Add(this.uneAplicacion);
            this.ugbObjetosTransporte.Controls.Add(this.uckeCalcularTasa);
            this.ugbObjetosTransporte.Controls.Add(this.ubtnModificar);
            this.ugbObjetosTransporte.Controls.Add(this.ubtnAgregar);
            this.ugbObjetosTransporte.Controls.Add(this.ubtnRemover);
            this.ugbObjetosTransporte.Controls.Add(this.uosIncluirPrima1);
            this.ugbObjetosTransporte.Controls.Add(this.uosIncluirMonto);
            this.ugbObjetosTransporte.Controls.Add(this.uceItems);
            this.ugbObjetosTransporte.Controls.Add(this.uneTasa);
            this.ugbObjetosTransporte.Controls.Add(this.unePrima);
            this.ugbObjetosTransporte.Controls.Add(this.uneMonto);
            this.ugbObjetosTransporte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbObjetosTransporte.Location = new System.Drawing.Point(3, 3);
            this.ugbObjetosTransporte.Name = "ugbObjetosTransporte";
            this.ugbObjetosTransporte.Size = new System.Drawing.Size(558, 201);
            this.ugbObjetosTransporte.TabIndex = 82;
            this.ugbObjetosTransporte.Text = "Información";
            // 
            // btnSubRubros
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BackColor2 = System.Drawing.Color.Transparent;
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance7.Image = global::MdlPolizasEmisionUI.Properties.Resources.file_aumentar;
            this.btnSubRubros.Appearance = appearance7;
            this.btnSubRubros.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
            this.btnSubRubros.Location = new System.Drawing.Point(530, 47);
            this.btnSubRubros.Margin = new System.Windows.Forms.Padding(0);
            this.btnSubRubros.Name = "btnSubRubros";
            this.btnSubRubros.Size = new System.Drawing.Size(24, 26);
            this.btnSubRubros.TabIndex = 93;
            this.btnSubRubros.Click += new System.EventHandler(this.btnSubRubros_Click);
            // 
            // ultraLabelMinimoPrima
            // 
            appearance8.ForeColor = System.Drawing.Color.Blue;
            this.ultraLabelMinimoPrima.Appearance = appearance8;
            this.ultraLabelMinimoPrima.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabelMinimoPrima.Location = new System.Drawing.Point(389, 162);
            this.ultraLabelMinimoPrima.Name = "ultraLabelMinimoPrima";
            this.ultraLabelMinimoPrima.Size = new System.Drawing.Size(138, 29);
            this.ultraLabelMinimoPrima.TabIndex = 87;
            // 
            // ultraButtonHistoriaTasas
            // 
            this.ultraButtonHistoriaTasas.Location = new System.Drawing.Point(525, 166);
            this.ultraButtonHistoriaTasas.Name = "ultraButtonHistoriaTasas";
            this.ultraButtonHistoriaTasas.Size = new System.Drawing.Size(27, 26);
            this.ultraButtonHistoriaTasas.TabIndex = 86;
            this.ultraButtonHistoriaTasas.Click += new System.EventHandler(this.ultraButtonHistoriaTasas_Click);
            // 
            // uneAplicacion
            // 
            this.uneAplicacion.Location = new System.Drawing.Point(92, 46);
            this.uneAplicacion.MaxLength = 5000;
            this.uneAplicacion.Multiline = true;
            this.uneAplicacion.Name = "uneAplicacion";
            this.uneAplicacion.Size = new System.Drawing.Size(435, 66);
            this.uneAplicacion.TabIndex = 2;
            this.uneAplicacion.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // uckeCalcularTasa
            // 
            this.uckeCalcularTasa.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.uckeCalcularTasa.Location = new System.Drawing.Point(191, 169);
            this.uckeCalcularTasa.Name = "uckeCalcularTasa";
            this.uckeCalcularTasa.Size = new System.Drawing.Size(14, 20);
            this.uckeCalcularTasa.TabIndex = 6;
            this.uckeCalcularTasa.CheckedChanged += new System.EventHandler(this.uckeCalcularTasa_CheckedChanged);
            // 
            // ubtnModificar
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance16.Image = resources.GetObject("appearance16.Image");
            this.ubtnModificar.Appearance = appearance16;
            this.ubtnModificar.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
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
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance17.Image = resources.GetObject("appearance17.Image");
            this.ubtnAgregar.Appearance = appearance17;
            this.ubtnAgregar.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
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
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance18.Image = resources.GetObject("appearance18.Image");
            this.ubtnRemover.Appearance = appearance18;
            this.ubtnRemover.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(18));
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
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.uosIncluirPrima1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosIncluirPrima1.Location = new System.Drawing.Point(302, 143);
            this.uosIncluirPrima1.Name = "uosIncluirPrima1";
            this.uosIncluirPrima1.Size = new System.Drawing.Size(67, 18);
            this.uosIncluirPrima1.TabIndex = 6;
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
            this.uosIncluirMonto.Location = new System.Drawing.Point(302, 118);
            this.uosIncluirMonto.Name = "uosIncluirMonto";
            this.uosIncluirMonto.Size = new System.Drawing.Size(67, 18);
            this.uosIncluirMonto.TabIndex = 3;
            this.uosIncluirMonto.Text = "Si";
            // 
            // uceItems
            // 
            this.uceItems.DropDownStyle = ((Infragistics.Win.DropDownStyle)(1));
            this.uceItems.Location = new System.Drawing.Point(92, 20);
            this.uceItems.Name = "uceItems";
            this.uceItems.Size = new System.Drawing.Size(271, 22);
            this.uceItems.TabIndex = 1;
            this.uceItems.ValueChanged += new System.EventHandler(this.uceItems_ValueChanged);
            // 
            // uneTasa
            // 
            this.uneTasa.Location = new System.Drawing.Point(92, 140);
            this.uneTasa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneTasa.MaskInput = "n,nnn.nnnn %";
            this.uneTasa.MaxValue = 100;
            this.uneTasa.MinValue = 0;
            this.uneTasa.Name = "uneTasa";
            this.uneTasa.Nullable = true;
            this.uneTasa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneTasa.PromptChar = ' ';
            this.uneTasa.Size = new System.Drawing.Size(93, 22);
            this.uneTasa.TabIndex = 4;
            this.uneTasa.ValueChanged += new System.EventHandler(this.uneTasa1_ValueChanged);
            this.uneTasa.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.uneTasa.Leave += new System.EventHandler(this.uneTasa1_Leave);
            // 
            // unePrima
            // 
            this.unePrima.FormatString = "";
            this.unePrima.Location = new System.Drawing.Point(92, 166);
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
            this.unePrima.Size = new System.Drawing.Size(93, 22);
            this.unePrima.TabIndex = 5;
            this.unePrima.ValueChanged += new System.EventHandler(this.unePrima1_ValueChanged);
            this.unePrima.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.unePrima.Leave += new System.EventHandler(this.unePrima1_Leave);
            // 
            // uneMonto
            // 
            this.uneMonto.FormatString = "";
            this.uneMonto.Location = new System.Drawing.Point(92, 115);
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
            this.uneMonto.Size = new System.Drawing.Size(93, 22);
            this.uneMonto.TabIndex = 3;
            this.uneMonto.ValueChanged += new System.EventHandler(this.uneMonto_ValueChanged);
            this.uneMonto.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 227);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(570, 123);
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
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(566, 97);
            // 
            // ckbPrimaMinima
            // 
            this.ckbPrimaMinima.Location = new System.Drawing.Point(302, 168);
            this.ckbPrimaMinima.Margin = new System.Windows.Forms.Padding(1);
            this.ckbPrimaMinima.Name = "ckbPrimaMinima";
            this.ckbPrimaMinima.Size = new System.Drawing.Size(92, 20);
            this.ckbPrimaMinima.TabIndex = 108;
            this.ckbPrimaMinima.Text = "Prima Mínima";
            // 
            // ultraLabel25
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance9;
            this.ultraLabel25.BorderStyleOuter = ((Infragistics.Win.UIElementBorderStyle)(9));
            this.ultraLabel25.Location = new System.Drawing.Point(3, 22);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel25.TabIndex = 109;
            this.ultraLabel25.Text = "Objetos";
            // 
            // ultraLabel1
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.BorderStyleOuter = ((Infragistics.Win.UIElementBorderStyle)(9));
            this.ultraLabel1.Location = new System.Drawing.Point(3, 46);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel1.TabIndex = 110;
            this.ultraLabel1.Text = "Detalle Objeto";
            // 
            // ultraLabel4
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance11;
            this.ultraLabel4.BorderStyleOuter = ((Infragistics.Win.UIElementBorderStyle)(9));
            this.ultraLabel4.Location = new System.Drawing.Point(3, 117);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel4.TabIndex = 111;
            this.ultraLabel4.Text = "Monto Máximo";
            // 
            // ultraLabel5
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance12;
            this.ultraLabel5.BorderStyleOuter = ((Infragistics.Win.UIElementBorderStyle)(9));
            this.ultraLabel5.Location = new System.Drawing.Point(3, 142);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel5.TabIndex = 112;
            this.ultraLabel5.Text = "Tasa";
            // 
            // ultraLabel6
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance13;
            this.ultraLabel6.BorderStyleOuter = ((Infragistics.Win.UIElementBorderStyle)(9));
            this.ultraLabel6.Location = new System.Drawing.Point(3, 169);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(88, 19);
            this.ultraLabel6.TabIndex = 113;
            this.ultraLabel6.Text = "Prima";
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.BorderStyleOuter = ((Infragistics.Win.UIElementBorderStyle)(9));
            this.ultraLabel2.Location = new System.Drawing.Point(375, 117);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(152, 19);
            this.ultraLabel2.TabIndex = 114;
            this.ultraLabel2.Text = "Suma Valor Asegurado";
            // 
            // ultraLabel7
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance15;
            this.ultraLabel7.BorderStyleOuter = ((Infragistics.Win.UIElementBorderStyle)(9));
            this.ultraLabel7.Location = new System.Drawing.Point(375, 142);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(152, 19);
            this.ultraLabel7.TabIndex = 115;
            this.ultraLabel7.Text = "Suma Prima";
            // 
            // UcObjetosTransporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraTabControl1);
            this.Controls.Add(this.ultraGroupBox3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UcObjetosTransporte";
            this.Size = new System.Drawing.Size(570, 350);
            this.Load += new System.EventHandler(this.UcObjetosTransporte_Load);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetos)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosAcum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbObjetosTransporte)).EndInit();
            this.ugbObjetosTransporte.ResumeLayout(false);
            this.ugbObjetosTransporte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneAplicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckeCalcularTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirPrima1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosIncluirMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ckbPrimaMinima)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetos;
        private System.Windows.Forms.Panel panel1;
        public Infragistics.Win.Misc.UltraButton ubtnModificar;
        public Infragistics.Win.Misc.UltraButton ubtnAgregar;
        public Infragistics.Win.Misc.UltraButton ubtnRemover;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosIncluirPrima1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosIncluirMonto;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceItems;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTasa;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneMonto;
        public Infragistics.Win.Misc.UltraGroupBox ugbObjetosTransporte;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeCalcularTasa;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetosAcum;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uneAplicacion;
        private Infragistics.Win.Misc.UltraButton ultraButtonHistoriaTasas;
        private Infragistics.Win.Misc.UltraLabel ultraLabelMinimoPrima;
        public Infragistics.Win.Misc.UltraButton btnSubRubros;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ckbPrimaMinima;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
    }
}
