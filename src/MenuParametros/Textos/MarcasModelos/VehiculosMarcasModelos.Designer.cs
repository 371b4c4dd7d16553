namespace MdlPolizasEmisionUI.MenuParametros.Textos.MarcasModelos
{
    partial class VehiculosMarcasModelos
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

        #region Windows Form Designer generated code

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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.utpcMarcas = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugMarca = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteTituloMarca = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utpcModelos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugMarcas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugModelos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grpbTSubramo = new Infragistics.Win.Misc.UltraGroupBox();
            this.uceCarroceria = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uceClase = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.uneTonelaje = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel41 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel83 = new Infragistics.Win.Misc.UltraLabel();
            this.uteTituloModelo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.utpcMarcas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteTituloMarca)).BeginInit();
            this.utpcModelos.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugMarcas)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugModelos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbTSubramo)).BeginInit();
            this.grpbTSubramo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceCarroceria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceClase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTonelaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTituloModelo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 399);
            this.stb_mensages.Size = new System.Drawing.Size(733, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 347);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(733, 25);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 347);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(733, 25);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 372);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(733, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraTabControl1);
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(733, 347);
            // 
            // utpcMarcas
            // 
            this.utpcMarcas.Controls.Add(this.ugMarca);
            this.utpcMarcas.Controls.Add(this.ultraGroupBox1);
            this.utpcMarcas.Location = new System.Drawing.Point(2, 24);
            this.utpcMarcas.Name = "utpcMarcas";
            this.utpcMarcas.Size = new System.Drawing.Size(729, 321);
            // 
            // ugMarca
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugMarca.DisplayLayout.Appearance = appearance1;
            this.ugMarca.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugMarca.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMarca.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMarca.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMarca.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugMarca.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMarca.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugMarca.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMarca.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugMarca.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMarca.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugMarca.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugMarca.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugMarca.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugMarca.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMarca.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugMarca.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugMarca.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugMarca.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugMarca.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMarca.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugMarca.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugMarca.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugMarca.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugMarca.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugMarca.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugMarca.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugMarca.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugMarca.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugMarca.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMarca.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMarca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugMarca.Location = new System.Drawing.Point(0, 47);
            this.ugMarca.Name = "ugMarca";
            this.ugMarca.Size = new System.Drawing.Size(729, 274);
            this.ugMarca.TabIndex = 4;
            this.ugMarca.Text = "ultraGrid1";
            this.ugMarca.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugMarca_InitializeLayout);
            this.ugMarca.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugMarca_AfterSelectChange);
            this.ugMarca.AfterRowActivate += new System.EventHandler(this.ugMarca_AfterRowActivate);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.ContentPadding.Left = 10;
            this.ultraGroupBox1.ContentPadding.Right = 10;
            this.ultraGroupBox1.Controls.Add(this.uteTituloMarca);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(729, 47);
            this.ultraGroupBox1.TabIndex = 5;
            this.ultraGroupBox1.Text = "Marca";
            // 
            // uteTituloMarca
            // 
            this.uteTituloMarca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteTituloMarca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uteTituloMarca.Location = new System.Drawing.Point(13, 17);
            this.uteTituloMarca.MaxLength = 150;
            this.uteTituloMarca.Name = "uteTituloMarca";
            this.uteTituloMarca.Size = new System.Drawing.Size(703, 22);
            this.uteTituloMarca.TabIndex = 0;
            // 
            // utpcModelos
            // 
            this.utpcModelos.Controls.Add(this.splitContainer1);
            this.utpcModelos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcModelos.Name = "utpcModelos";
            this.utpcModelos.Size = new System.Drawing.Size(729, 321);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ultraGroupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel1);
            this.splitContainer1.Size = new System.Drawing.Size(729, 321);
            this.splitContainer1.SplitterDistance = 193;
            this.splitContainer1.TabIndex = 4;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ugMarcas);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(193, 321);
            this.ultraGroupBox2.TabIndex = 4;
            this.ultraGroupBox2.Text = "Marcas";
            // 
            // ugMarcas
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugMarcas.DisplayLayout.Appearance = appearance13;
            this.ugMarcas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugMarcas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugMarcas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMarcas.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMarcas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugMarcas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugMarcas.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugMarcas.DisplayLayout.MaxColScrollRegions = 1;
            this.ugMarcas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugMarcas.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugMarcas.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugMarcas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugMarcas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugMarcas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugMarcas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugMarcas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugMarcas.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugMarcas.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugMarcas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugMarcas.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugMarcas.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugMarcas.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugMarcas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugMarcas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugMarcas.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugMarcas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugMarcas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugMarcas.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugMarcas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugMarcas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugMarcas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugMarcas.Location = new System.Drawing.Point(3, 17);
            this.ugMarcas.Name = "ugMarcas";
            this.ugMarcas.Size = new System.Drawing.Size(187, 301);
            this.ugMarcas.TabIndex = 3;
            this.ugMarcas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugVehiculosMarcasModelos_InitializeLayout);
            this.ugMarcas.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugVehiculosMarcasModelos_AfterSelectChange);
            this.ugMarcas.AfterRowActivate += new System.EventHandler(this.ugVehiculosMarcasModelos_AfterRowActivate);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ugModelos);
            this.panel1.Controls.Add(this.grpbTSubramo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(300, 360);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(532, 360);
            this.panel1.TabIndex = 1;
            // 
            // ugModelos
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugModelos.DisplayLayout.Appearance = appearance25;
            this.ugModelos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugModelos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugModelos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugModelos.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugModelos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugModelos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugModelos.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugModelos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugModelos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugModelos.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugModelos.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugModelos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugModelos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugModelos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugModelos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugModelos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugModelos.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugModelos.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugModelos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugModelos.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugModelos.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugModelos.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugModelos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugModelos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugModelos.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugModelos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugModelos.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugModelos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugModelos.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugModelos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugModelos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugModelos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugModelos.Location = new System.Drawing.Point(5, 97);
            this.ugModelos.Name = "ugModelos";
            this.ugModelos.Size = new System.Drawing.Size(522, 258);
            this.ugModelos.TabIndex = 1;
            this.ugModelos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugVehiculosMarcasModelosGeneral_InitializeLayout);
            this.ugModelos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugSubVehiculosMarcasModelosGeneral_AfterSelectChange);
            this.ugModelos.AfterRowActivate += new System.EventHandler(this.ugSubVehiculosMarcasModelosGeneral_AfterRowActivate);
            // 
            // grpbTSubramo
            // 
            this.grpbTSubramo.ContentPadding.Left = 10;
            this.grpbTSubramo.ContentPadding.Right = 10;
            this.grpbTSubramo.Controls.Add(this.uceCarroceria);
            this.grpbTSubramo.Controls.Add(this.uceClase);
            this.grpbTSubramo.Controls.Add(this.uneTonelaje);
            this.grpbTSubramo.Controls.Add(this.ultraLabel2);
            this.grpbTSubramo.Controls.Add(this.ultraLabel1);
            this.grpbTSubramo.Controls.Add(this.ultraLabel41);
            this.grpbTSubramo.Controls.Add(this.ultraLabel83);
            this.grpbTSubramo.Controls.Add(this.uteTituloModelo);
            this.grpbTSubramo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpbTSubramo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpbTSubramo.Location = new System.Drawing.Point(5, 5);
            this.grpbTSubramo.Name = "grpbTSubramo";
            this.grpbTSubramo.Size = new System.Drawing.Size(522, 92);
            this.grpbTSubramo.TabIndex = 3;
            this.grpbTSubramo.Text = "Modelo";
            // 
            // uceCarroceria
            // 
            this.uceCarroceria.Location = new System.Drawing.Point(80, 66);
            this.uceCarroceria.Name = "uceCarroceria";
            this.uceCarroceria.Size = new System.Drawing.Size(207, 22);
            this.uceCarroceria.TabIndex = 27;
            // 
            // uceClase
            // 
            this.uceClase.Location = new System.Drawing.Point(80, 41);
            this.uceClase.Name = "uceClase";
            this.uceClase.Size = new System.Drawing.Size(207, 22);
            this.uceClase.TabIndex = 27;
            // 
            // uneTonelaje
            // 
            this.uneTonelaje.Location = new System.Drawing.Point(371, 41);
            this.uneTonelaje.Name = "uneTonelaje";
            this.uneTonelaje.Size = new System.Drawing.Size(100, 22);
            this.uneTonelaje.TabIndex = 26;
            // 
            // ultraLabel2
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance37;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 67);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(71, 19);
            this.ultraLabel2.TabIndex = 24;
            this.ultraLabel2.Text = "Carrocería";
            // 
            // ultraLabel1
            // 
            appearance38.BackColor = System.Drawing.Color.Transparent;
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance38;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(71, 19);
            this.ultraLabel1.TabIndex = 25;
            this.ultraLabel1.Text = "Título";
            // 
            // ultraLabel41
            // 
            appearance39.BackColor = System.Drawing.Color.Transparent;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel41.Appearance = appearance39;
            this.ultraLabel41.Location = new System.Drawing.Point(3, 42);
            this.ultraLabel41.Name = "ultraLabel41";
            this.ultraLabel41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel41.Size = new System.Drawing.Size(71, 19);
            this.ultraLabel41.TabIndex = 24;
            this.ultraLabel41.Text = "Clase";
            // 
            // ultraLabel83
            // 
            appearance40.BackColor = System.Drawing.Color.Transparent;
            appearance40.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance40.TextHAlignAsString = "Right";
            appearance40.TextVAlignAsString = "Middle";
            this.ultraLabel83.Appearance = appearance40;
            this.ultraLabel83.Location = new System.Drawing.Point(293, 42);
            this.ultraLabel83.Name = "ultraLabel83";
            this.ultraLabel83.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel83.Size = new System.Drawing.Size(72, 19);
            this.ultraLabel83.TabIndex = 23;
            this.ultraLabel83.Text = "Tonelaje";
            // 
            // uteTituloModelo
            // 
            this.uteTituloModelo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteTituloModelo.Location = new System.Drawing.Point(80, 17);
            this.uteTituloModelo.MaxLength = 150;
            this.uteTituloModelo.Name = "uteTituloModelo";
            this.uteTituloModelo.Size = new System.Drawing.Size(426, 22);
            this.uteTituloModelo.TabIndex = 0;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.utpcMarcas);
            this.ultraTabControl1.Controls.Add(this.utpcModelos);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(733, 347);
            this.ultraTabControl1.TabIndex = 7;
            ultraTab1.TabPage = this.utpcMarcas;
            ultraTab1.Text = "Marcas";
            ultraTab2.TabPage = this.utpcModelos;
            ultraTab2.Text = "Modelos";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(729, 321);
            // 
            // VehiculosMarcasModelos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(733, 420);
            this.Name = "VehiculosMarcasModelos";
            this.Text = "SubVehiculosMarcasModelos";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.utpcMarcas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteTituloMarca)).EndInit();
            this.utpcModelos.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugMarcas)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugModelos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpbTSubramo)).EndInit();
            this.grpbTSubramo.ResumeLayout(false);
            this.grpbTSubramo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceCarroceria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceClase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTonelaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTituloModelo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugModelos;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugMarcas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTituloModelo;
        private Infragistics.Win.Misc.UltraGroupBox grpbTSubramo;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcMarcas;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugMarca;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTituloMarca;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcModelos;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel41;
        private Infragistics.Win.Misc.UltraLabel ultraLabel83;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceClase;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTonelaje;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceCarroceria;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
