namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    partial class RamosObjetosOld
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RamosObjetos));
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            this.ugObjetosSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugObjetosGeneral = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ubtnQuitar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.uceDegloseRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ugDesgloseRamo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grupoRamo = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraExpandableGroupBoxObjetoRamo = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel2 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraExpandableGroupBox3 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel3 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.ultraButtonAgregarDesglose = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ultraButtonQuitarDesglose = new Infragistics.Win.Misc.UltraButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDegloseRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDesgloseRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoRamo)).BeginInit();
            this.grupoRamo.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxObjetoRamo)).BeginInit();
            this.ultraExpandableGroupBoxObjetoRamo.SuspendLayout();
            this.ultraExpandableGroupBoxPanel2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).BeginInit();
            this.ultraExpandableGroupBox3.SuspendLayout();
            this.ultraExpandableGroupBoxPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 433);
            this.stb_mensages.Size = new System.Drawing.Size(647, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 406);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(647, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 406);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(647, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 406);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(647, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraExpandableGroupBox3);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraExpandableGroupBoxObjetoRamo);
            this.frm_Base_Fill_Panel.Controls.Add(this.grupoRamo);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(647, 406);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // ugObjetosSucursal
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugObjetosSucursal.DisplayLayout.Appearance = appearance1;
            this.ugObjetosSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetosSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugObjetosSucursal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugObjetosSucursal.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugObjetosSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugObjetosSucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugObjetosSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugObjetosSucursal.DisplayLayout.MaxColScrollRegions = 1;
            this.ugObjetosSucursal.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugObjetosSucursal.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugObjetosSucursal.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugObjetosSucursal.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugObjetosSucursal.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetosSucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugObjetosSucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugObjetosSucursal.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugObjetosSucursal.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugObjetosSucursal.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugObjetosSucursal.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugObjetosSucursal.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugObjetosSucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugObjetosSucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugObjetosSucursal.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugObjetosSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugObjetosSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetosSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugObjetosSucursal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetosSucursal.Location = new System.Drawing.Point(3, 17);
            this.ugObjetosSucursal.Name = "ugObjetosSucursal";
            this.ugObjetosSucursal.Size = new System.Drawing.Size(310, 268);
            this.ugObjetosSucursal.TabIndex = 3;
            this.ugObjetosSucursal.Text = "ultraGrid1";
            this.ugObjetosSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetosSucursal_InitializeLayout);
            this.ugObjetosSucursal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugRamosSucursal_InitializeRow);
            this.ugObjetosSucursal.AfterRowActivate += new System.EventHandler(this.ugObjetosSucursal_AfterRowActivate);
            this.ugObjetosSucursal.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugObjetosSucursal_AfterSelectChange);
            this.ugObjetosSucursal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ugObjetosSucursal_KeyDown);
            // 
            // ugObjetosGeneral
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugObjetosGeneral.DisplayLayout.Appearance = appearance13;
            this.ugObjetosGeneral.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetosGeneral.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugObjetosGeneral.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugObjetosGeneral.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugObjetosGeneral.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugObjetosGeneral.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugObjetosGeneral.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugObjetosGeneral.DisplayLayout.MaxColScrollRegions = 1;
            this.ugObjetosGeneral.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugObjetosGeneral.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugObjetosGeneral.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugObjetosGeneral.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugObjetosGeneral.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugObjetosGeneral.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugObjetosGeneral.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugObjetosGeneral.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugObjetosGeneral.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugObjetosGeneral.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugObjetosGeneral.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugObjetosGeneral.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugObjetosGeneral.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugObjetosGeneral.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugObjetosGeneral.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugObjetosGeneral.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugObjetosGeneral.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetosGeneral.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugObjetosGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetosGeneral.Location = new System.Drawing.Point(3, 17);
            this.ugObjetosGeneral.Name = "ugObjetosGeneral";
            this.ugObjetosGeneral.Size = new System.Drawing.Size(258, 268);
            this.ugObjetosGeneral.TabIndex = 1;
            this.ugObjetosGeneral.Text = "ultraGrid1";
            this.ugObjetosGeneral.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosGeneral_InitializeLayout);
            // 
            // ubtnQuitar
            // 
            this.ubtnQuitar.Location = new System.Drawing.Point(6, 144);
            this.ubtnQuitar.Name = "ubtnQuitar";
            this.ubtnQuitar.Size = new System.Drawing.Size(32, 23);
            this.ubtnQuitar.TabIndex = 1;
            this.ubtnQuitar.Text = "<<";
            this.ubtnQuitar.Click += new System.EventHandler(this.Quitar_Click);
            // 
            // ubtnAgregar
            // 
            this.ubtnAgregar.Location = new System.Drawing.Point(6, 115);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(32, 23);
            this.ubtnAgregar.TabIndex = 0;
            this.ubtnAgregar.Text = ">>";
            this.ubtnAgregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // ugRamos
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRamos.DisplayLayout.Appearance = appearance25;
            this.ugRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRamos.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRamos.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugRamos.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugRamos.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugRamos.Location = new System.Drawing.Point(0, 0);
            this.ugRamos.Name = "ugRamos";
            this.ugRamos.Size = new System.Drawing.Size(641, 297);
            this.ugRamos.TabIndex = 3;
            this.ugRamos.Text = "ultraGrid1";
            this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
            this.ugRamos.AfterRowActivate += new System.EventHandler(this.ugRamos_AfterRowActivate);
            this.ugRamos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugRamos_AfterSelectChange);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(0, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 406);
            this.splitter2.TabIndex = 4;
            this.splitter2.TabStop = false;
            // 
            // uceDegloseRamo
            // 
            this.uceDegloseRamo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.uceDegloseRamo.Location = new System.Drawing.Point(1, 1);
            this.uceDegloseRamo.Margin = new System.Windows.Forms.Padding(1);
            this.uceDegloseRamo.Name = "uceDegloseRamo";
            this.uceDegloseRamo.Size = new System.Drawing.Size(374, 22);
            this.uceDegloseRamo.TabIndex = 67;
            // 
            // ugDesgloseRamo
            // 
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugDesgloseRamo.DisplayLayout.Appearance = appearance37;
            this.ugDesgloseRamo.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugDesgloseRamo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDesgloseRamo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDesgloseRamo.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDesgloseRamo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.ugDesgloseRamo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDesgloseRamo.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.ugDesgloseRamo.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDesgloseRamo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDesgloseRamo.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDesgloseRamo.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.ugDesgloseRamo.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugDesgloseRamo.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugDesgloseRamo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDesgloseRamo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.ugDesgloseRamo.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDesgloseRamo.DisplayLayout.Override.CellAppearance = appearance44;
            this.ugDesgloseRamo.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDesgloseRamo.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            appearance46.TextHAlignAsString = "Left";
            this.ugDesgloseRamo.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.ugDesgloseRamo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugDesgloseRamo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.ugDesgloseRamo.DisplayLayout.Override.RowAppearance = appearance47;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDesgloseRamo.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.ugDesgloseRamo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDesgloseRamo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDesgloseRamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDesgloseRamo.Location = new System.Drawing.Point(3, 38);
            this.ugDesgloseRamo.Name = "ugDesgloseRamo";
            this.ugDesgloseRamo.Size = new System.Drawing.Size(635, 218);
            this.ugDesgloseRamo.TabIndex = 3;
            this.ugDesgloseRamo.Text = "ultraGrid1";
            this.ugDesgloseRamo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDesgloseRamo_InitializeLayout);
            // 
            // grupoRamo
            // 
            appearance49.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance49.ForeColor = System.Drawing.Color.Blue;
            this.grupoRamo.Appearance = appearance49;
            this.grupoRamo.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.grupoRamo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grupoRamo.Expanded = false;
            this.grupoRamo.ExpandedSize = new System.Drawing.Size(647, 319);
            this.grupoRamo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grupoRamo.ForeColor = System.Drawing.Color.Blue;
            this.grupoRamo.Location = new System.Drawing.Point(0, 0);
            this.grupoRamo.Name = "grupoRamo";
            this.grupoRamo.Size = new System.Drawing.Size(647, 21);
            this.grupoRamo.TabIndex = 68;
            this.grupoRamo.Text = "Ramos";
            this.grupoRamo.DoubleClick += new System.EventHandler(this.grupoRamo_DoubleClick);
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ugRamos);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(641, 297);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // ultraExpandableGroupBoxObjetoRamo
            // 
            appearance50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.ultraExpandableGroupBoxObjetoRamo.Appearance = appearance50;
            this.ultraExpandableGroupBoxObjetoRamo.Controls.Add(this.ultraExpandableGroupBoxPanel2);
            this.ultraExpandableGroupBoxObjetoRamo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBoxObjetoRamo.Expanded = false;
            this.ultraExpandableGroupBoxObjetoRamo.ExpandedSize = new System.Drawing.Size(647, 316);
            this.ultraExpandableGroupBoxObjetoRamo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraExpandableGroupBoxObjetoRamo.Location = new System.Drawing.Point(0, 21);
            this.ultraExpandableGroupBoxObjetoRamo.Name = "ultraExpandableGroupBoxObjetoRamo";
            this.ultraExpandableGroupBoxObjetoRamo.Size = new System.Drawing.Size(647, 21);
            this.ultraExpandableGroupBoxObjetoRamo.TabIndex = 69;
            this.ultraExpandableGroupBoxObjetoRamo.Text = "Objetos del Ramo";
            // 
            // ultraExpandableGroupBoxPanel2
            // 
            this.ultraExpandableGroupBoxPanel2.Controls.Add(this.tableLayoutPanel1);
            this.ultraExpandableGroupBoxPanel2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel2.Name = "ultraExpandableGroupBoxPanel2";
            this.ultraExpandableGroupBoxPanel2.Size = new System.Drawing.Size(641, 294);
            this.ultraExpandableGroupBoxPanel2.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel2.Visible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.12169F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.644306F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50.23401F));
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.ultraGroupBox1, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(641, 294);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.ugObjetosSucursal);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox3.Location = new System.Drawing.Point(322, 3);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(316, 288);
            this.ultraGroupBox3.TabIndex = 2;
            this.ultraGroupBox3.Text = "Objetos del Ramo";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.ubtnQuitar);
            this.ultraGroupBox2.Controls.Add(this.ubtnAgregar);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(273, 3);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(43, 288);
            this.ultraGroupBox2.TabIndex = 1;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ugObjetosGeneral);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(264, 288);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Objetos";
            // 
            // ultraExpandableGroupBox3
            // 
            this.ultraExpandableGroupBox3.Controls.Add(this.ultraExpandableGroupBoxPanel3);
            this.ultraExpandableGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox3.ExpandedSize = new System.Drawing.Size(647, 281);
            this.ultraExpandableGroupBox3.Location = new System.Drawing.Point(0, 42);
            this.ultraExpandableGroupBox3.Name = "ultraExpandableGroupBox3";
            this.ultraExpandableGroupBox3.Size = new System.Drawing.Size(647, 281);
            this.ultraExpandableGroupBox3.TabIndex = 70;
            this.ultraExpandableGroupBox3.Text = "Deglose del Objeto";
            // 
            // ultraExpandableGroupBoxPanel3
            // 
            this.ultraExpandableGroupBoxPanel3.Controls.Add(this.tableLayoutPanel2);
            this.ultraExpandableGroupBoxPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel3.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel3.Name = "ultraExpandableGroupBoxPanel3";
            this.ultraExpandableGroupBoxPanel3.Size = new System.Drawing.Size(641, 259);
            this.ultraExpandableGroupBoxPanel3.TabIndex = 0;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ugDesgloseRamo, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.89961F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.10039F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(641, 259);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 3;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 84.37608F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.811959F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 7.811959F));
            this.tableLayoutPanel3.Controls.Add(this.uceDegloseRamo, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.ultraButtonAgregarDesglose, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.ultraButtonQuitarDesglose, 2, 0);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(452, 29);
            this.tableLayoutPanel3.TabIndex = 71;
            // 
            // ultraButtonAgregarDesglose
            // 
            appearance51.Image = "sign 2 add.png";
            this.ultraButtonAgregarDesglose.Appearance = appearance51;
            this.ultraButtonAgregarDesglose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButtonAgregarDesglose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraButtonAgregarDesglose.ImageList = this.imageList1;
            this.ultraButtonAgregarDesglose.Location = new System.Drawing.Point(384, 3);
            this.ultraButtonAgregarDesglose.Name = "ultraButtonAgregarDesglose";
            this.ultraButtonAgregarDesglose.Size = new System.Drawing.Size(29, 23);
            this.ultraButtonAgregarDesglose.TabIndex = 0;
            this.ultraButtonAgregarDesglose.Click += new System.EventHandler(this.ultraButtonAgregarDesglose_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "zoom.png");
            this.imageList1.Images.SetKeyName(1, "zoom_00.png");
            this.imageList1.Images.SetKeyName(2, "kontact_todo.png");
            this.imageList1.Images.SetKeyName(3, "sign 2 remove.png");
            this.imageList1.Images.SetKeyName(4, "sign 2 add.png");
            // 
            // ultraButtonQuitarDesglose
            // 
            appearance52.Image = "sign 2 remove.png";
            this.ultraButtonQuitarDesglose.Appearance = appearance52;
            this.ultraButtonQuitarDesglose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraButtonQuitarDesglose.ImageList = this.imageList1;
            this.ultraButtonQuitarDesglose.Location = new System.Drawing.Point(419, 3);
            this.ultraButtonQuitarDesglose.Name = "ultraButtonQuitarDesglose";
            this.ultraButtonQuitarDesglose.Size = new System.Drawing.Size(30, 23);
            this.ultraButtonQuitarDesglose.TabIndex = 0;
            this.ultraButtonQuitarDesglose.Click += new System.EventHandler(this.ultraButtonQuitarDesglose_Click);
            // 
            // RamosObjetosOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 454);
            this.Controls.Add(this.splitter2);
            this.Name = "RamosObjetosOld";
            this.Text = "Objetos con o sin desglose";
            this.Shown += new System.EventHandler(this.Ramos_Shown);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.splitter2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetosGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceDegloseRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugDesgloseRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grupoRamo)).EndInit();
            this.grupoRamo.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBoxObjetoRamo)).EndInit();
            this.ultraExpandableGroupBoxObjetoRamo.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox3)).EndInit();
            this.ultraExpandableGroupBox3.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetosGeneral;
        private Infragistics.Win.Misc.UltraButton ubtnQuitar;
        private Infragistics.Win.Misc.UltraButton ubtnAgregar;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRamos;
        private System.Windows.Forms.Splitter splitter2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugObjetosSucursal;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceDegloseRamo;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDesgloseRamo;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBoxObjetoRamo;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox grupoRamo;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox3;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Infragistics.Win.Misc.UltraButton ultraButtonAgregarDesglose;
        private Infragistics.Win.Misc.UltraButton ultraButtonQuitarDesglose;
    }
}
