namespace MdlPolizasEmisionUI.Emision.UIControles.Exclusiones
{
    partial class UcExclusiones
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
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugExclusionesAnexo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugExclusiones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.utcClausula = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugbInformacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.ubtnRemover = new DevExpress.XtraEditors.SimpleButton();
            this.ubtnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.ubtnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.txtExclusiones = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.uckeCalcularTasa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uosSumaPrima = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosSumaValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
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
            ((System.ComponentModel.ISupportInitialize)(this.ugExclusionesAnexo)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugExclusiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcClausula)).BeginInit();
            this.utcClausula.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).BeginInit();
            this.ugbInformacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExclusiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ugExclusionesAnexo);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(522, 177);
            // 
            // ugExclusionesAnexo
            // 
            this.ugExclusionesAnexo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugExclusionesAnexo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugExclusionesAnexo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugExclusionesAnexo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugExclusionesAnexo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugExclusionesAnexo.DisplayLayout.Override.RowAlternateAppearance = appearance1;
            this.ugExclusionesAnexo.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugExclusionesAnexo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugExclusionesAnexo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugExclusionesAnexo.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugExclusionesAnexo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugExclusionesAnexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugExclusionesAnexo.Location = new System.Drawing.Point(0, 0);
            this.ugExclusionesAnexo.Name = "ugExclusionesAnexo";
            this.ugExclusionesAnexo.Size = new System.Drawing.Size(522, 177);
            this.ugExclusionesAnexo.TabIndex = 11;
            this.ugExclusionesAnexo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugexclusiones_InitializeLayout);
            this.ugExclusionesAnexo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugexclusiones_InitializeRow);
            this.ugExclusionesAnexo.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugExclusiones_AfterSelectChange);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ugExclusiones);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(522, 177);
            // 
            // ugExclusiones
            // 
            this.ugExclusiones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugExclusiones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugExclusiones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugExclusiones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugExclusiones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugExclusiones.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugExclusiones.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugExclusiones.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugExclusiones.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugExclusiones.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.BottomFixed;
            this.ugExclusiones.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugExclusiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugExclusiones.Location = new System.Drawing.Point(0, 0);
            this.ugExclusiones.Name = "ugExclusiones";
            this.ugExclusiones.Size = new System.Drawing.Size(522, 177);
            this.ugExclusiones.TabIndex = 10;
            this.ugExclusiones.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugexclusiones_InitializeLayout);
            this.ugExclusiones.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugexclusiones_InitializeRow);
            this.ugExclusiones.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugExclusiones_AfterSelectChange);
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
            this.ultraGroupBox3.Size = new System.Drawing.Size(532, 379);
            this.ultraGroupBox3.TabIndex = 67;
            this.ultraGroupBox3.Text = "Información de Exclusiones";
            // 
            // utcClausula
            // 
            this.utcClausula.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcClausula.Controls.Add(this.ultraTabPageControl1);
            this.utcClausula.Controls.Add(this.ultraTabPageControl2);
            this.utcClausula.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcClausula.Location = new System.Drawing.Point(3, 173);
            this.utcClausula.Name = "utcClausula";
            this.utcClausula.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcClausula.Size = new System.Drawing.Size(526, 203);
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
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(522, 177);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ugbInformacion);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(3);
            this.panel1.Size = new System.Drawing.Size(526, 157);
            this.panel1.TabIndex = 84;
            // 
            // ugbInformacion
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ugbInformacion.Appearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ugbInformacion.ContentAreaAppearance = appearance6;
            this.ugbInformacion.Controls.Add(this.ubtnRemover);
            this.ugbInformacion.Controls.Add(this.ubtnModificar);
            this.ugbInformacion.Controls.Add(this.ubtnAgregar);
            this.ugbInformacion.Controls.Add(this.btnAgregar);
            this.ugbInformacion.Controls.Add(this.txtExclusiones);
            this.ugbInformacion.Controls.Add(this.uteDescripcion);
            this.ugbInformacion.Controls.Add(this.ultraLabel4);
            this.ugbInformacion.Controls.Add(this.uckeCalcularTasa);
            this.ugbInformacion.Controls.Add(this.uosSumaPrima);
            this.ugbInformacion.Controls.Add(this.uosSumaValorAsegurado);
            this.ugbInformacion.Controls.Add(this.ultraLabel3);
            this.ugbInformacion.Controls.Add(this.ultraLabel1);
            this.ugbInformacion.Controls.Add(this.ultraLabel2);
            this.ugbInformacion.Controls.Add(this.ultraLabel39);
            this.ugbInformacion.Controls.Add(this.ultraLabelPrima);
            this.ugbInformacion.Controls.Add(this.ultraLabelTasa);
            this.ugbInformacion.Controls.Add(this.uneTasa);
            this.ugbInformacion.Controls.Add(this.unePrima);
            this.ugbInformacion.Controls.Add(this.uneMonto);
            this.ugbInformacion.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbInformacion.Location = new System.Drawing.Point(3, 3);
            this.ugbInformacion.Name = "ugbInformacion";
            this.ugbInformacion.Size = new System.Drawing.Size(520, 148);
            this.ugbInformacion.TabIndex = 82;
            this.ugbInformacion.Text = "Información";
            // 
            // ubtnRemover
            // 
            this.ubtnRemover.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            this.ubtnRemover.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ubtnRemover.Location = new System.Drawing.Point(490, 18);
            this.ubtnRemover.LookAndFeel.SkinName = "Office 2010 Silver";
            this.ubtnRemover.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ubtnRemover.Name = "ubtnRemover";
            this.ubtnRemover.Size = new System.Drawing.Size(24, 23);
            this.ubtnRemover.TabIndex = 95;
            this.ubtnRemover.Click += new System.EventHandler(this.ubtnRemover_Click);
            // 
            // ubtnModificar
            // 
            this.ubtnModificar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.ubtnModificar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ubtnModificar.Location = new System.Drawing.Point(464, 18);
            this.ubtnModificar.LookAndFeel.SkinName = "Office 2010 Silver";
            this.ubtnModificar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ubtnModificar.Name = "ubtnModificar";
            this.ubtnModificar.Size = new System.Drawing.Size(24, 23);
            this.ubtnModificar.TabIndex = 94;
            this.ubtnModificar.Click += new System.EventHandler(this.ubtnModificar_Click);
            // 
            // ubtnAgregar
            // 
            this.ubtnAgregar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            this.ubtnAgregar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.ubtnAgregar.Location = new System.Drawing.Point(463, 18);
            this.ubtnAgregar.LookAndFeel.SkinName = "Office 2010 Silver";
            this.ubtnAgregar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(24, 23);
            this.ubtnAgregar.TabIndex = 93;
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.btnAgregar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregar.Location = new System.Drawing.Point(438, 18);
            this.btnAgregar.LookAndFeel.SkinName = "Office 2010 Silver";
            this.btnAgregar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(24, 23);
            this.btnAgregar.TabIndex = 92;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // txtExclusiones
            // 
            this.txtExclusiones.Location = new System.Drawing.Point(92, 19);
            this.txtExclusiones.Margin = new System.Windows.Forms.Padding(1);
            this.txtExclusiones.MaxLength = 70;
            this.txtExclusiones.Name = "txtExclusiones";
            this.txtExclusiones.Size = new System.Drawing.Size(343, 21);
            this.txtExclusiones.TabIndex = 91;
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Location = new System.Drawing.Point(92, 43);
            this.uteDescripcion.Margin = new System.Windows.Forms.Padding(1);
            this.uteDescripcion.MaxLength = 70;
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(417, 21);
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
            this.uckeCalcularTasa.Location = new System.Drawing.Point(191, 113);
            this.uckeCalcularTasa.Margin = new System.Windows.Forms.Padding(1);
            this.uckeCalcularTasa.Name = "uckeCalcularTasa";
            this.uckeCalcularTasa.Size = new System.Drawing.Size(14, 20);
            this.uckeCalcularTasa.TabIndex = 83;
            this.uckeCalcularTasa.CheckedChanged += new System.EventHandler(this.uckeCalcularTasa_CheckedChanged);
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
            this.uosSumaPrima.Location = new System.Drawing.Point(322, 115);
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
            this.uosSumaValorAsegurado.Location = new System.Drawing.Point(324, 68);
            this.uosSumaValorAsegurado.Margin = new System.Windows.Forms.Padding(1);
            this.uosSumaValorAsegurado.Name = "uosSumaValorAsegurado";
            this.uosSumaValorAsegurado.Size = new System.Drawing.Size(75, 18);
            this.uosSumaValorAsegurado.TabIndex = 3;
            // 
            // ultraLabel3
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance8;
            this.ultraLabel3.Location = new System.Drawing.Point(200, 111);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(80, 24);
            this.ultraLabel3.TabIndex = 79;
            this.ultraLabel3.Text = "Suma Prima";
            // 
            // ultraLabel1
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance9;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel1.TabIndex = 79;
            this.ultraLabel1.Text = "Exclusión";
            // 
            // ultraLabel2
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance10;
            this.ultraLabel2.Location = new System.Drawing.Point(191, 65);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(131, 24);
            this.ultraLabel2.TabIndex = 79;
            this.ultraLabel2.Text = "Suma Valor Asegurado";
            // 
            // ultraLabel39
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance11;
            this.ultraLabel39.Location = new System.Drawing.Point(6, 67);
            this.ultraLabel39.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel39.TabIndex = 79;
            this.ultraLabel39.Text = "Monto Máximo";
            // 
            // ultraLabelPrima
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabelPrima.Appearance = appearance12;
            this.ultraLabelPrima.Location = new System.Drawing.Point(43, 114);
            this.ultraLabelPrima.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabelPrima.Name = "ultraLabelPrima";
            this.ultraLabelPrima.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabelPrima.Size = new System.Drawing.Size(43, 19);
            this.ultraLabelPrima.TabIndex = 78;
            this.ultraLabelPrima.Text = "Prima";
            // 
            // ultraLabelTasa
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabelTasa.Appearance = appearance13;
            this.ultraLabelTasa.Location = new System.Drawing.Point(48, 91);
            this.ultraLabelTasa.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabelTasa.Name = "ultraLabelTasa";
            this.ultraLabelTasa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabelTasa.Size = new System.Drawing.Size(38, 19);
            this.ultraLabelTasa.TabIndex = 76;
            this.ultraLabelTasa.Text = "Tasa";
            // 
            // uneTasa
            // 
            this.uneTasa.Location = new System.Drawing.Point(92, 90);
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
            this.unePrima.Location = new System.Drawing.Point(92, 113);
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
            this.uneMonto.Location = new System.Drawing.Point(92, 67);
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
            this.uneMonto.ValueChanged += new System.EventHandler(this.uneMonto_ValueChanged);
            this.uneMonto.AfterEnterEditMode += new System.EventHandler(this.uneSelectAll_AfterEnterEditMode);
            this.uneMonto.Leave += new System.EventHandler(this.uneMonto_Leave);
            // 
            // UcExclusiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcExclusiones";
            this.Size = new System.Drawing.Size(532, 379);
            this.Load += new System.EventHandler(this.UcExclusiones_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugExclusionesAnexo)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugExclusiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcClausula)).EndInit();
            this.utcClausula.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacion)).EndInit();
            this.ugbInformacion.ResumeLayout(false);
            this.ugbInformacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtExclusiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaPrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSumaValorAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneMonto)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugExclusiones;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacion;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaPrima;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSumaValorAsegurado;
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
        private Infragistics.Win.UltraWinGrid.UltraGrid ugExclusionesAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtExclusiones;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.SimpleButton ubtnRemover;
        private DevExpress.XtraEditors.SimpleButton ubtnModificar;
        private DevExpress.XtraEditors.SimpleButton ubtnAgregar;
    }
}
