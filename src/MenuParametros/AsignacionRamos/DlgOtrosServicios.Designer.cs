namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    partial class DlgOtrosServicios
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
            this.uteTitulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosAplicaImpuestos = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ugOtrosServiciosEnRamo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ugOtrosServiciosLibres = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ubtnQuitar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosAplicaImpuestos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugOtrosServiciosEnRamo)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugOtrosServiciosLibres)).BeginInit();
            this.panel3.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 492);
            this.stb_mensages.Size = new System.Drawing.Size(732, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 440);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(732, 25);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 440);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(732, 25);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 465);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(732, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(732, 440);
            // 
            // uteTitulo
            // 
            this.uteTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteTitulo.Location = new System.Drawing.Point(13, 17);
            this.uteTitulo.MaxLength = 70;
            this.uteTitulo.Multiline = true;
            this.uteTitulo.Name = "uteTitulo";
            this.uteTitulo.ReadOnly = true;
            this.uteTitulo.Size = new System.Drawing.Size(207, 48);
            this.uteTitulo.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.ContentPadding.Left = 10;
            this.ultraGroupBox1.ContentPadding.Right = 10;
            this.ultraGroupBox1.Controls.Add(this.uosAplicaImpuestos);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.uteTitulo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(233, 109);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Información del Servicio";
            // 
            // uosAplicaImpuestos
            // 
            this.uosAplicaImpuestos.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            this.uosAplicaImpuestos.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosAplicaImpuestos.ItemSpacingHorizontal = 20;
            this.uosAplicaImpuestos.ItemSpacingVertical = 15;
            this.uosAplicaImpuestos.Location = new System.Drawing.Point(95, 71);
            this.uosAplicaImpuestos.Name = "uosAplicaImpuestos";
            this.uosAplicaImpuestos.Size = new System.Drawing.Size(116, 32);
            this.uosAplicaImpuestos.TabIndex = 27;
            this.uosAplicaImpuestos.ValueChanged += new System.EventHandler(this.uosAplicaImpuestos_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 71);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(76, 32);
            this.ultraLabel2.TabIndex = 26;
            this.ultraLabel2.Text = "Aplica Impuesos:";
            // 
            // ugOtrosServiciosEnRamo
            // 
            appearance2.BackColor = System.Drawing.SystemColors.Window;
            appearance2.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Appearance = appearance2;
            this.ugOtrosServiciosEnRamo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugOtrosServiciosEnRamo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugOtrosServiciosEnRamo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance3.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOtrosServiciosEnRamo.DisplayLayout.GroupByBox.Appearance = appearance3;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOtrosServiciosEnRamo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance4;
            this.ugOtrosServiciosEnRamo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance5.BackColor2 = System.Drawing.SystemColors.Control;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOtrosServiciosEnRamo.DisplayLayout.GroupByBox.PromptAppearance = appearance5;
            this.ugOtrosServiciosEnRamo.DisplayLayout.MaxColScrollRegions = 1;
            this.ugOtrosServiciosEnRamo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance6.BackColor = System.Drawing.SystemColors.Window;
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.ActiveCellAppearance = appearance6;
            appearance7.BackColor = System.Drawing.SystemColors.Highlight;
            appearance7.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.ActiveRowAppearance = appearance7;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.CardAreaAppearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Silver;
            appearance9.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.CellAppearance = appearance9;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.CellPadding = 0;
            appearance10.BackColor = System.Drawing.SystemColors.Control;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.GroupByRowAppearance = appearance10;
            appearance11.TextHAlignAsString = "Left";
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.HeaderAppearance = appearance11;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            appearance12.BorderColor = System.Drawing.Color.Silver;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.RowAppearance = appearance12;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugOtrosServiciosEnRamo.DisplayLayout.Override.TemplateAddRowAppearance = appearance13;
            this.ugOtrosServiciosEnRamo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugOtrosServiciosEnRamo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugOtrosServiciosEnRamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugOtrosServiciosEnRamo.Location = new System.Drawing.Point(0, 109);
            this.ugOtrosServiciosEnRamo.Name = "ugOtrosServiciosEnRamo";
            this.ugOtrosServiciosEnRamo.Size = new System.Drawing.Size(233, 321);
            this.ugOtrosServiciosEnRamo.TabIndex = 3;
            this.ugOtrosServiciosEnRamo.AfterRowsDeleted += new System.EventHandler(this.ugOtrosServiciosEnRamo_AfterRowsDeleted);
            this.ugOtrosServiciosEnRamo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugOtrosServiciosEnRamo_InitializeLayout);
            this.ugOtrosServiciosEnRamo.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugOtrosServiciosEnRamo_AfterSelectChange);
            this.ugOtrosServiciosEnRamo.AfterRowActivate += new System.EventHandler(this.ugOtrosServiciosEnRamo_AfterRowActivate);
            this.ugOtrosServiciosEnRamo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugOtrosServiciosEnRamo_InitializeRow);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ugRamos);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.splitContainer1.Size = new System.Drawing.Size(732, 440);
            this.splitContainer1.SplitterDistance = 201;
            this.splitContainer1.TabIndex = 7;
            // 
            // ugRamos
            // 
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRamos.DisplayLayout.Appearance = appearance14;
            this.ugRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.GroupByBox.Appearance = appearance15;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
            this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance17.BackColor2 = System.Drawing.SystemColors.Control;
            appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            this.ugRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Window;
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRamos.DisplayLayout.Override.ActiveCellAppearance = appearance18;
            appearance19.BackColor = System.Drawing.SystemColors.Highlight;
            appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance19;
            this.ugRamos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugRamos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Silver;
            appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRamos.DisplayLayout.Override.CellAppearance = appearance21;
            this.ugRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugRamos.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = System.Drawing.SystemColors.Control;
            appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance22;
            appearance23.TextHAlignAsString = "Left";
            this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance23;
            this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = System.Drawing.SystemColors.Window;
            appearance24.BorderColor = System.Drawing.Color.Silver;
            this.ugRamos.DisplayLayout.Override.RowAppearance = appearance24;
            this.ugRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugRamos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
            this.ugRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugRamos.Location = new System.Drawing.Point(0, 0);
            this.ugRamos.Name = "ugRamos";
            this.ugRamos.Size = new System.Drawing.Size(201, 440);
            this.ugRamos.TabIndex = 4;
            this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
            this.ugRamos.AfterRowActivate += new System.EventHandler(this.ugRamos_AfterRowActivate);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(5, 5);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ugOtrosServiciosLibres);
            this.splitContainer2.Panel1.Controls.Add(this.panel3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.ugOtrosServiciosEnRamo);
            this.splitContainer2.Panel2.Controls.Add(this.ultraGroupBox1);
            this.splitContainer2.Size = new System.Drawing.Size(517, 430);
            this.splitContainer2.SplitterDistance = 280;
            this.splitContainer2.TabIndex = 7;
            // 
            // ugOtrosServiciosLibres
            // 
            appearance26.BackColor = System.Drawing.SystemColors.Window;
            appearance26.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugOtrosServiciosLibres.DisplayLayout.Appearance = appearance26;
            this.ugOtrosServiciosLibres.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugOtrosServiciosLibres.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugOtrosServiciosLibres.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance27.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOtrosServiciosLibres.DisplayLayout.GroupByBox.Appearance = appearance27;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOtrosServiciosLibres.DisplayLayout.GroupByBox.BandLabelAppearance = appearance28;
            this.ugOtrosServiciosLibres.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance29.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance29.BackColor2 = System.Drawing.SystemColors.Control;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance29.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugOtrosServiciosLibres.DisplayLayout.GroupByBox.PromptAppearance = appearance29;
            this.ugOtrosServiciosLibres.DisplayLayout.MaxColScrollRegions = 1;
            this.ugOtrosServiciosLibres.DisplayLayout.MaxRowScrollRegions = 1;
            appearance30.BackColor = System.Drawing.SystemColors.Window;
            appearance30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.ActiveCellAppearance = appearance30;
            appearance31.BackColor = System.Drawing.SystemColors.Highlight;
            appearance31.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.ActiveRowAppearance = appearance31;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance32.BackColor = System.Drawing.SystemColors.Window;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.CardAreaAppearance = appearance32;
            appearance33.BorderColor = System.Drawing.Color.Silver;
            appearance33.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.CellAppearance = appearance33;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.CellPadding = 0;
            appearance34.BackColor = System.Drawing.SystemColors.Control;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.GroupByRowAppearance = appearance34;
            appearance35.TextHAlignAsString = "Left";
            this.ugOtrosServiciosLibres.DisplayLayout.Override.HeaderAppearance = appearance35;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance36.BackColor = System.Drawing.SystemColors.Window;
            appearance36.BorderColor = System.Drawing.Color.Silver;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.RowAppearance = appearance36;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance37.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugOtrosServiciosLibres.DisplayLayout.Override.TemplateAddRowAppearance = appearance37;
            this.ugOtrosServiciosLibres.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugOtrosServiciosLibres.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugOtrosServiciosLibres.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugOtrosServiciosLibres.Location = new System.Drawing.Point(0, 0);
            this.ugOtrosServiciosLibres.Name = "ugOtrosServiciosLibres";
            this.ugOtrosServiciosLibres.Size = new System.Drawing.Size(225, 430);
            this.ugOtrosServiciosLibres.TabIndex = 5;
            this.ugOtrosServiciosLibres.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugOtrosServiciosLibres_InitializeLayout);
            this.ugOtrosServiciosLibres.AfterRowActivate += new System.EventHandler(this.ugOtrosServiciosLibres_AfterRowActivate);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ubtnQuitar);
            this.panel3.Controls.Add(this.ubtnAgregar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(225, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(55, 430);
            this.panel3.TabIndex = 3;
            // 
            // ubtnQuitar
            // 
            this.ubtnQuitar.Location = new System.Drawing.Point(11, 186);
            this.ubtnQuitar.Name = "ubtnQuitar";
            this.ubtnQuitar.Size = new System.Drawing.Size(32, 23);
            this.ubtnQuitar.TabIndex = 1;
            this.ubtnQuitar.Text = "<<";
            this.ubtnQuitar.Click += new System.EventHandler(this.ubtnQuitar_Click);
            // 
            // ubtnAgregar
            // 
            this.ubtnAgregar.Location = new System.Drawing.Point(12, 138);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(32, 23);
            this.ubtnAgregar.TabIndex = 0;
            this.ubtnAgregar.Text = ">>";
            this.ubtnAgregar.Click += new System.EventHandler(this.ubtnAgregar_Click);
            // 
            // DlgOtrosServicios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(732, 513);
            this.MinimumSize = new System.Drawing.Size(330, 391);
            this.Name = "DlgOtrosServicios";
            this.Text = "Otros Servicios";
            this.Load += new System.EventHandler(this.DlgOtrosServicios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosAplicaImpuestos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugOtrosServiciosEnRamo)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugOtrosServiciosLibres)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTitulo;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugOtrosServiciosEnRamo;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosAplicaImpuestos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRamos;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton ubtnQuitar;
        private Infragistics.Win.Misc.UltraButton ubtnAgregar;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugOtrosServiciosLibres;


    }
}
