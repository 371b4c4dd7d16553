namespace MdlPolizasEmisionUI.UIControles
{
    partial class UcConsultaCumulosIncendioTerremoto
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
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcConsultaCumulosIncendioTerremoto));
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugCiudad = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uceLocacionGeografica = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulCiudad = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ucbeSucursal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnCleanBroker = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCleanAfianzado = new Infragistics.Win.Misc.UltraButton();
            this.ubtnListarAsegurados = new Infragistics.Win.Misc.UltraButton();
            this.uddbCiudad = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uppccCiudad = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.uddbRamo = new Infragistics.Win.Misc.UltraDropDownButton();
            this.uppccRamo = new Infragistics.Win.Misc.UltraPopupControlContainer(this.components);
            this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnConsultar = new Infragistics.Win.Misc.UltraButton();
            this.uteBroker = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteAsegurado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.udteFechaCorte = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ugInformation = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.uceAmparo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCiudad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLocacionGeografica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaCorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAmparo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ugRamos);
            this.panel1.Controls.Add(this.ugCiudad);
            this.panel1.Controls.Add(this.uceAmparo);
            this.panel1.Controls.Add(this.uceLocacionGeografica);
            this.panel1.Controls.Add(this.ultraLabel7);
            this.panel1.Controls.Add(this.ulCiudad);
            this.panel1.Controls.Add(this.ultraLabel6);
            this.panel1.Controls.Add(this.ucbeSucursal);
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ubtnCleanBroker);
            this.panel1.Controls.Add(this.ultraButton1);
            this.panel1.Controls.Add(this.ubtnCleanAfianzado);
            this.panel1.Controls.Add(this.ubtnListarAsegurados);
            this.panel1.Controls.Add(this.uddbCiudad);
            this.panel1.Controls.Add(this.uddbRamo);
            this.panel1.Controls.Add(this.ubtnConsultar);
            this.panel1.Controls.Add(this.uteBroker);
            this.panel1.Controls.Add(this.uteAsegurado);
            this.panel1.Controls.Add(this.udteFechaCorte);
            this.panel1.Controls.Add(this.ultraLabel4);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(536, 175);
            this.panel1.TabIndex = 0;
            // 
            // ugCiudad
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCiudad.DisplayLayout.Appearance = appearance1;
            this.ugCiudad.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCiudad.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCiudad.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCiudad.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugCiudad.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCiudad.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugCiudad.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCiudad.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCiudad.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCiudad.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugCiudad.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCiudad.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugCiudad.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCiudad.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugCiudad.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugCiudad.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCiudad.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugCiudad.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugCiudad.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCiudad.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugCiudad.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugCiudad.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCiudad.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCiudad.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugCiudad.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCiudad.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCiudad.Location = new System.Drawing.Point(370, 3);
            this.ugCiudad.Name = "ugCiudad";
            this.ugCiudad.Size = new System.Drawing.Size(110, 21);
            this.ugCiudad.TabIndex = 5;
            this.ugCiudad.Text = "ugRamos";
            this.ugCiudad.Visible = false;
            this.ugCiudad.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCiudad_InitializeLayout);
            // 
            // uceLocacionGeografica
            // 
            valueListItem1.DataValue = "P";
            valueListItem1.DisplayText = "PICHINCHA";
            valueListItem2.DataValue = "G";
            valueListItem2.DisplayText = "GUAYAS";
            valueListItem3.DataValue = "R";
            valueListItem3.DisplayText = "RESTO DEL PAIS";
            valueListItem4.DataValue = "T";
            valueListItem4.DisplayText = "TODO EL PAIS";
            this.uceLocacionGeografica.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4});
            this.uceLocacionGeografica.Location = new System.Drawing.Point(105, 27);
            this.uceLocacionGeografica.Name = "uceLocacionGeografica";
            this.uceLocacionGeografica.Size = new System.Drawing.Size(158, 21);
            this.uceLocacionGeografica.TabIndex = 21;
            this.uceLocacionGeografica.ValueChanged += new System.EventHandler(this.ultraComboEditor1_ValueChanged);
            // 
            // ulCiudad
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ulCiudad.Appearance = appearance13;
            this.ulCiudad.Location = new System.Drawing.Point(269, 27);
            this.ulCiudad.Name = "ulCiudad";
            this.ulCiudad.Size = new System.Drawing.Size(49, 18);
            this.ulCiudad.TabIndex = 20;
            this.ulCiudad.Text = "Ciudad";
            this.ulCiudad.Visible = false;
            // 
            // ultraLabel6
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance14;
            this.ultraLabel6.Location = new System.Drawing.Point(13, 27);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(86, 24);
            this.ultraLabel6.TabIndex = 20;
            this.ultraLabel6.Text = "Locación Geográfica";
            // 
            // ucbeSucursal
            // 
            this.ucbeSucursal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.ucbeSucursal.Location = new System.Drawing.Point(105, 3);
            this.ucbeSucursal.Name = "ucbeSucursal";
            this.ucbeSucursal.Size = new System.Drawing.Size(250, 21);
            this.ucbeSucursal.TabIndex = 21;
            // 
            // ultraLabel5
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance15;
            this.ultraLabel5.Location = new System.Drawing.Point(13, 3);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel5.TabIndex = 20;
            this.ultraLabel5.Text = "Sucursal";
            // 
            // ubtnCleanBroker
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BackColor2 = System.Drawing.Color.Transparent;
            appearance16.Image = resources.GetObject("appearance79.Image");
            this.ubtnCleanBroker.Appearance = appearance16;
            this.ubtnCleanBroker.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnCleanBroker.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnCleanBroker.Location = new System.Drawing.Point(382, 101);
            this.ubtnCleanBroker.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnCleanBroker.Name = "ubtnCleanBroker";
            this.ubtnCleanBroker.Size = new System.Drawing.Size(24, 22);
            this.ubtnCleanBroker.TabIndex = 18;
            this.ubtnCleanBroker.Click += new System.EventHandler(this.ubtnCleanBroker_Click);
            // 
            // ultraButton1
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BackColor2 = System.Drawing.Color.Transparent;
            appearance17.Image = resources.GetObject("appearance20.Image");
            this.ultraButton1.Appearance = appearance17;
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ultraButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ultraButton1.Location = new System.Drawing.Point(358, 101);
            this.ultraButton1.Margin = new System.Windows.Forms.Padding(0);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(24, 22);
            this.ultraButton1.TabIndex = 19;
            this.ultraButton1.Click += new System.EventHandler(this.uteBrkBuscar_Click);
            // 
            // ubtnCleanAfianzado
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BackColor2 = System.Drawing.Color.Transparent;
            appearance18.Image = resources.GetObject("appearance19.Image");
            this.ubtnCleanAfianzado.Appearance = appearance18;
            this.ubtnCleanAfianzado.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnCleanAfianzado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnCleanAfianzado.Location = new System.Drawing.Point(382, 76);
            this.ubtnCleanAfianzado.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnCleanAfianzado.Name = "ubtnCleanAfianzado";
            this.ubtnCleanAfianzado.Size = new System.Drawing.Size(24, 22);
            this.ubtnCleanAfianzado.TabIndex = 16;
            this.ubtnCleanAfianzado.Click += new System.EventHandler(this.ubtnCleanAfianzado_Click);
            // 
            // ubtnListarAsegurados
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BackColor2 = System.Drawing.Color.Transparent;
            appearance19.Image = resources.GetObject("appearance21.Image");
            this.ubtnListarAsegurados.Appearance = appearance19;
            this.ubtnListarAsegurados.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnListarAsegurados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnListarAsegurados.Location = new System.Drawing.Point(358, 76);
            this.ubtnListarAsegurados.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnListarAsegurados.Name = "ubtnListarAsegurados";
            this.ubtnListarAsegurados.Size = new System.Drawing.Size(24, 22);
            this.ubtnListarAsegurados.TabIndex = 17;
            this.ubtnListarAsegurados.Click += new System.EventHandler(this.ubtnListarAsegurados_Click);
            // 
            // uddbCiudad
            // 
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uddbCiudad.Appearance = appearance20;
            this.uddbCiudad.Location = new System.Drawing.Point(324, 27);
            this.uddbCiudad.Name = "uddbCiudad";
            this.uddbCiudad.PopupItemKey = "ugCiudad";
            this.uddbCiudad.PopupItemProvider = this.uppccCiudad;
            this.uddbCiudad.Size = new System.Drawing.Size(31, 21);
            this.uddbCiudad.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uddbCiudad.TabIndex = 5;
            this.uddbCiudad.Visible = false;
            // 
            // uppccCiudad
            // 
            this.uppccCiudad.PopupControl = this.ugCiudad;
            // 
            // uddbRamo
            // 
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uddbRamo.Appearance = appearance21;
            this.uddbRamo.Location = new System.Drawing.Point(105, 126);
            this.uddbRamo.Name = "uddbRamo";
            this.uddbRamo.PopupItemKey = "ugRamos";
            this.uddbRamo.PopupItemProvider = this.uppccRamo;
            this.uddbRamo.Size = new System.Drawing.Size(250, 21);
            this.uddbRamo.Style = Infragistics.Win.Misc.SplitButtonDisplayStyle.DropDownButtonOnly;
            this.uddbRamo.TabIndex = 5;
            // 
            // uppccRamo
            // 
            this.uppccRamo.PopupControl = this.ugRamos;
            // 
            // ugRamos
            // 
            appearance22.BackColor = System.Drawing.SystemColors.Window;
            appearance22.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRamos.DisplayLayout.Appearance = appearance22;
            this.ugRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance23.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance23.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.GroupByBox.Appearance = appearance23;
            appearance24.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance24;
            this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance25.BackColor2 = System.Drawing.SystemColors.Control;
            appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance25;
            this.ugRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRamos.DisplayLayout.Override.ActiveCellAppearance = appearance26;
            appearance27.BackColor = System.Drawing.SystemColors.Highlight;
            appearance27.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance27;
            this.ugRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance28;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            appearance29.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRamos.DisplayLayout.Override.CellAppearance = appearance29;
            this.ugRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugRamos.DisplayLayout.Override.CellPadding = 0;
            appearance30.BackColor = System.Drawing.SystemColors.Control;
            appearance30.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance30.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance30.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance30.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance30;
            appearance31.TextHAlignAsString = "Left";
            this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance31;
            this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            this.ugRamos.DisplayLayout.Override.RowAppearance = appearance32;
            this.ugRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.ugRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamos.Location = new System.Drawing.Point(370, 30);
            this.ugRamos.Name = "ugRamos";
            this.ugRamos.Size = new System.Drawing.Size(110, 23);
            this.ugRamos.TabIndex = 5;
            this.ugRamos.Text = "ugRamos";
            this.ugRamos.Visible = false;
            this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
            this.ugRamos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugRamos_CellChange);
            // 
            // ubtnConsultar
            // 
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnConsultar.Appearance = appearance34;
            this.ubtnConsultar.Location = new System.Drawing.Point(370, 126);
            this.ubtnConsultar.Name = "ubtnConsultar";
            this.ubtnConsultar.Size = new System.Drawing.Size(75, 23);
            this.ubtnConsultar.TabIndex = 4;
            this.ubtnConsultar.Text = "Consultar";
            this.ubtnConsultar.Click += new System.EventHandler(this.ubtnConsultar_Click);
            // 
            // uteBroker
            // 
            this.uteBroker.Location = new System.Drawing.Point(105, 101);
            this.uteBroker.Name = "uteBroker";
            this.uteBroker.ReadOnly = true;
            this.uteBroker.Size = new System.Drawing.Size(250, 21);
            this.uteBroker.TabIndex = 2;
            // 
            // uteAsegurado
            // 
            this.uteAsegurado.Location = new System.Drawing.Point(105, 76);
            this.uteAsegurado.Name = "uteAsegurado";
            this.uteAsegurado.ReadOnly = true;
            this.uteAsegurado.Size = new System.Drawing.Size(250, 21);
            this.uteAsegurado.TabIndex = 2;
            // 
            // udteFechaCorte
            // 
            this.udteFechaCorte.Location = new System.Drawing.Point(105, 52);
            this.udteFechaCorte.Name = "udteFechaCorte";
            this.udteFechaCorte.Size = new System.Drawing.Size(90, 21);
            this.udteFechaCorte.TabIndex = 1;
            // 
            // ultraLabel4
            // 
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance35;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 126);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Ramo";
            // 
            // ultraLabel3
            // 
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance36;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 101);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Broker";
            // 
            // ultraLabel2
            // 
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance37;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 76);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Asegurado";
            // 
            // ultraLabel1
            // 
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance38;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 53);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(86, 18);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Fecha de Corte";
            // 
            // ugInformation
            // 
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugInformation.DisplayLayout.Appearance = appearance39;
            this.ugInformation.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugInformation.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance40.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance40.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance40.BorderColor = System.Drawing.SystemColors.Window;
            this.ugInformation.DisplayLayout.GroupByBox.Appearance = appearance40;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugInformation.DisplayLayout.GroupByBox.BandLabelAppearance = appearance41;
            this.ugInformation.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance42.BackColor2 = System.Drawing.SystemColors.Control;
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugInformation.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
            this.ugInformation.DisplayLayout.MaxColScrollRegions = 1;
            this.ugInformation.DisplayLayout.MaxRowScrollRegions = 1;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugInformation.DisplayLayout.Override.ActiveCellAppearance = appearance43;
            appearance44.BackColor = System.Drawing.SystemColors.Highlight;
            appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugInformation.DisplayLayout.Override.ActiveRowAppearance = appearance44;
            this.ugInformation.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugInformation.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            this.ugInformation.DisplayLayout.Override.CardAreaAppearance = appearance45;
            appearance46.BorderColor = System.Drawing.Color.Silver;
            appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugInformation.DisplayLayout.Override.CellAppearance = appearance46;
            this.ugInformation.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugInformation.DisplayLayout.Override.CellPadding = 0;
            appearance47.BackColor = System.Drawing.SystemColors.Control;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugInformation.DisplayLayout.Override.GroupByRowAppearance = appearance47;
            appearance48.TextHAlignAsString = "Left";
            this.ugInformation.DisplayLayout.Override.HeaderAppearance = appearance48;
            this.ugInformation.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugInformation.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugInformation.DisplayLayout.Override.RowAlternateAppearance = appearance49;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.BorderColor = System.Drawing.Color.Silver;
            this.ugInformation.DisplayLayout.Override.RowAppearance = appearance50;
            this.ugInformation.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugInformation.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
            this.ugInformation.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugInformation.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugInformation.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugInformation.Location = new System.Drawing.Point(0, 175);
            this.ugInformation.Name = "ugInformation";
            this.ugInformation.Size = new System.Drawing.Size(536, 254);
            this.ugInformation.TabIndex = 1;
            this.ugInformation.Text = "ultraGrid1";
            this.ugInformation.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugInformation_InitializeLayout);
            // 
            // ultraLabel7
            // 
            appearance52.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance52.TextHAlignAsString = "Right";
            appearance52.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance52;
            this.ultraLabel7.Location = new System.Drawing.Point(13, 150);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(86, 24);
            this.ultraLabel7.TabIndex = 20;
            this.ultraLabel7.Text = "Amparo";
            // 
            // uceAmparo
            // 
            valueListItem5.DataValue = "T";
            valueListItem5.DisplayText = "TODOS";
            valueListItem6.DataValue = "";
            valueListItem6.DisplayText = "EDIFICIOS Y CONTENIDO";
            valueListItem7.DataValue = "E";
            valueListItem7.DisplayText = "EDIFICIOS";
            valueListItem8.DataValue = "C";
            valueListItem8.DisplayText = "CONTENIDO";
            this.uceAmparo.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.uceAmparo.Location = new System.Drawing.Point(105, 150);
            this.uceAmparo.Name = "uceAmparo";
            this.uceAmparo.Size = new System.Drawing.Size(158, 21);
            this.uceAmparo.TabIndex = 21;
            this.uceAmparo.ValueChanged += new System.EventHandler(this.ultraComboEditor1_ValueChanged);
            // 
            // UcConsultaCumulosIncendioTerremoto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ugInformation);
            this.Controls.Add(this.panel1);
            this.Name = "UcConsultaCumulosIncendioTerremoto";
            this.Size = new System.Drawing.Size(536, 429);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCiudad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceLocacionGeografica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ucbeSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteFechaCorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAmparo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugInformation;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteAsegurado;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteFechaCorte;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteBroker;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraButton ubtnConsultar;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRamos;
        private Infragistics.Win.Misc.UltraDropDownButton uddbRamo;
        private Infragistics.Win.Misc.UltraPopupControlContainer uppccRamo;
        private Infragistics.Win.Misc.UltraButton ubtnCleanBroker;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private Infragistics.Win.Misc.UltraButton ubtnCleanAfianzado;
        private Infragistics.Win.Misc.UltraButton ubtnListarAsegurados;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ucbeSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceLocacionGeografica;
        private Infragistics.Win.Misc.UltraLabel ulCiudad;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraDropDownButton uddbCiudad;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugCiudad;
        private Infragistics.Win.Misc.UltraPopupControlContainer uppccCiudad;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAmparo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
    }
}
