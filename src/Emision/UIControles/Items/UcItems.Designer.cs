namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    partial class UcItems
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcItems));
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab7 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugItemsAcumulado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugItemsAnexo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbHistoriaTasa = new System.Windows.Forms.ToolStripButton();
            this.tsbModificar = new System.Windows.Forms.ToolStripButton();
            this.tsbAgregar = new System.Windows.Forms.ToolStripButton();
            this.tsbIncrementar = new System.Windows.Forms.ToolStripButton();
            this.tsbReducir = new System.Windows.Forms.ToolStripButton();
            this.tsbExcluir = new System.Windows.Forms.ToolStripButton();
            this.tsbDeshacer = new System.Windows.Forms.ToolStripButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucItemFianzas1 = new MdlPolizasEmisionUI.Emision.UIControles.Items.UcItemFianzas();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucItemFidelidad1 = new MdlPolizasEmisionUI.Emision.UIControles.Items.UcItemFidelidad();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucItemVida1 = new MdlPolizasEmisionUI.Emision.UIControles.Items.ucItemVida();
            this.ultraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.utcItems = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.alertControl1 = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugItemsAcumulado)).BeginInit();
            this.ultraTabPageControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugItemsAnexo)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.ultraTabPageControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcItems)).BeginInit();
            this.utcItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ugItemsAcumulado);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(573, 245);
            // 
            // ugItemsAcumulado
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugItemsAcumulado.DisplayLayout.Appearance = appearance1;
            this.ugItemsAcumulado.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugItemsAcumulado.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugItemsAcumulado.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugItemsAcumulado.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugItemsAcumulado.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugItemsAcumulado.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugItemsAcumulado.DisplayLayout.MaxColScrollRegions = 1;
            this.ugItemsAcumulado.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugItemsAcumulado.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance11.BackColor = System.Drawing.SystemColors.Highlight;
            appearance11.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugItemsAcumulado.DisplayLayout.Override.ActiveRowAppearance = appearance11;
            this.ugItemsAcumulado.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugItemsAcumulado.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance12.BackColor = System.Drawing.SystemColors.Window;
            this.ugItemsAcumulado.DisplayLayout.Override.CardAreaAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            appearance13.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugItemsAcumulado.DisplayLayout.Override.CellAppearance = appearance13;
            this.ugItemsAcumulado.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugItemsAcumulado.DisplayLayout.Override.CellPadding = 0;
            appearance14.BackColor = System.Drawing.SystemColors.Control;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugItemsAcumulado.DisplayLayout.Override.GroupByRowAppearance = appearance14;
            appearance15.TextHAlignAsString = "Left";
            this.ugItemsAcumulado.DisplayLayout.Override.HeaderAppearance = appearance15;
            this.ugItemsAcumulado.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugItemsAcumulado.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugItemsAcumulado.DisplayLayout.Override.RowAlternateAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            this.ugItemsAcumulado.DisplayLayout.Override.RowAppearance = appearance17;
            this.ugItemsAcumulado.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance18.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugItemsAcumulado.DisplayLayout.Override.TemplateAddRowAppearance = appearance18;
            this.ugItemsAcumulado.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugItemsAcumulado.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugItemsAcumulado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugItemsAcumulado.Location = new System.Drawing.Point(0, 0);
            this.ugItemsAcumulado.Name = "ugItemsAcumulado";
            this.ugItemsAcumulado.Size = new System.Drawing.Size(573, 245);
            this.ugItemsAcumulado.TabIndex = 1;
            this.ugItemsAcumulado.Text = "ultraGrid1";
            this.ugItemsAcumulado.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugItemsAcumulado_InitializeLayout);
            this.ugItemsAcumulado.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugItems_InitializeRow);
            this.ugItemsAcumulado.AfterRowActivate += new System.EventHandler(this.ugItemsAcumulado_AfterRowActivate);
            this.ugItemsAcumulado.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugItems_AfterSelectChange);
            this.ugItemsAcumulado.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugItemsAcumulado_DoubleClickRow);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ugItemsAnexo);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(573, 245);
            // 
            // ugItemsAnexo
            // 
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugItemsAnexo.DisplayLayout.Appearance = appearance19;
            this.ugItemsAnexo.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugItemsAnexo.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugItemsAnexo.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugItemsAnexo.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ugItemsAnexo.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance26.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance26.BackColor2 = System.Drawing.SystemColors.Control;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugItemsAnexo.DisplayLayout.GroupByBox.PromptAppearance = appearance26;
            this.ugItemsAnexo.DisplayLayout.MaxColScrollRegions = 1;
            this.ugItemsAnexo.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugItemsAnexo.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugItemsAnexo.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ugItemsAnexo.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugItemsAnexo.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ugItemsAnexo.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance6.BorderColor = System.Drawing.Color.Silver;
            appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugItemsAnexo.DisplayLayout.Override.CellAppearance = appearance6;
            this.ugItemsAnexo.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugItemsAnexo.DisplayLayout.Override.CellPadding = 0;
            appearance7.BackColor = System.Drawing.SystemColors.Control;
            appearance7.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance7.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.BorderColor = System.Drawing.SystemColors.Window;
            this.ugItemsAnexo.DisplayLayout.Override.GroupByRowAppearance = appearance7;
            appearance8.TextHAlignAsString = "Left";
            this.ugItemsAnexo.DisplayLayout.Override.HeaderAppearance = appearance8;
            this.ugItemsAnexo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugItemsAnexo.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugItemsAnexo.DisplayLayout.Override.RowAlternateAppearance = appearance9;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.Color.Silver;
            this.ugItemsAnexo.DisplayLayout.Override.RowAppearance = appearance25;
            this.ugItemsAnexo.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugItemsAnexo.DisplayLayout.Override.TemplateAddRowAppearance = appearance22;
            this.ugItemsAnexo.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugItemsAnexo.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugItemsAnexo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugItemsAnexo.Location = new System.Drawing.Point(0, 0);
            this.ugItemsAnexo.Name = "ugItemsAnexo";
            this.ugItemsAnexo.Size = new System.Drawing.Size(573, 245);
            this.ugItemsAnexo.TabIndex = 2;
            this.ugItemsAnexo.Text = "ultraGrid1";
            this.ugItemsAnexo.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugItems_InitializeLayout);
            this.ugItemsAnexo.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugItems_InitializeRow);
            this.ugItemsAnexo.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugItems_AfterSelectChange);
            this.ugItemsAnexo.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugItems_DoubleClickRow);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraTabControl1);
            this.ultraTabPageControl1.Controls.Add(this.toolStrip1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(577, 296);
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl4);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl5);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 25);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.ultraTabControl1.Size = new System.Drawing.Size(577, 271);
            this.ultraTabControl1.TabIndex = 2;
            ultraTab1.Key = "0";
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "Acumulado";
            ultraTab2.Key = "1";
            ultraTab2.TabPage = this.ultraTabPageControl5;
            ultraTab2.Text = "Anexo";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(573, 245);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbHistoriaTasa,
            this.tsbModificar,
            this.tsbAgregar,
            this.tsbIncrementar,
            this.tsbReducir,
            this.tsbExcluir,
            this.tsbDeshacer});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(577, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbHistoriaTasa
            // 
            this.tsbHistoriaTasa.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHistoriaTasa.Image = global::MdlPolizasEmisionUI.Properties.Resources.Historia_Icono_Black;
            this.tsbHistoriaTasa.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHistoriaTasa.Name = "tsbHistoriaTasa";
            this.tsbHistoriaTasa.Size = new System.Drawing.Size(23, 22);
            this.tsbHistoriaTasa.Text = "Historia Tasa";
            this.tsbHistoriaTasa.ToolTipText = "Historia Tasa";
            this.tsbHistoriaTasa.Click += new System.EventHandler(this.toolStripButtonHistoriaTasa_Click);
            // 
            // tsbModificar
            // 
            this.tsbModificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbModificar.Enabled = false;
            this.tsbModificar.Image = ((System.Drawing.Image)(resources.GetObject("tsbModificar.Image")));
            this.tsbModificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbModificar.Name = "tsbModificar";
            this.tsbModificar.Size = new System.Drawing.Size(23, 22);
            this.tsbModificar.Text = "Modificar";
            this.tsbModificar.Click += new System.EventHandler(this.tsbModificar_Click);
            // 
            // tsbAgregar
            // 
            this.tsbAgregar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAgregar.Enabled = false;
            this.tsbAgregar.Image = global::MdlPolizasEmisionUI.Properties.Resources.sheet_add;
            this.tsbAgregar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAgregar.Name = "tsbAgregar";
            this.tsbAgregar.Size = new System.Drawing.Size(23, 22);
            this.tsbAgregar.Text = "Agregar";
            this.tsbAgregar.Visible = false;
            this.tsbAgregar.Click += new System.EventHandler(this.tsbAgregar_Click);
            // 
            // tsbIncrementar
            // 
            this.tsbIncrementar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbIncrementar.Enabled = false;
            this.tsbIncrementar.Image = global::MdlPolizasEmisionUI.Properties.Resources.file_aumentar;
            this.tsbIncrementar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbIncrementar.Name = "tsbIncrementar";
            this.tsbIncrementar.Size = new System.Drawing.Size(23, 22);
            this.tsbIncrementar.Text = "Incrementar";
            this.tsbIncrementar.Visible = false;
            this.tsbIncrementar.Click += new System.EventHandler(this.tsbIncrementar_Click);
            // 
            // tsbReducir
            // 
            this.tsbReducir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReducir.Enabled = false;
            this.tsbReducir.Image = global::MdlPolizasEmisionUI.Properties.Resources.file_reducir;
            this.tsbReducir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReducir.Name = "tsbReducir";
            this.tsbReducir.Size = new System.Drawing.Size(23, 22);
            this.tsbReducir.Text = "Reducir";
            this.tsbReducir.Visible = false;
            this.tsbReducir.Click += new System.EventHandler(this.tsbReducir_Click);
            // 
            // tsbExcluir
            // 
            this.tsbExcluir.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbExcluir.Enabled = false;
            this.tsbExcluir.Image = global::MdlPolizasEmisionUI.Properties.Resources.sheet_sub;
            this.tsbExcluir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbExcluir.Name = "tsbExcluir";
            this.tsbExcluir.Size = new System.Drawing.Size(23, 22);
            this.tsbExcluir.Text = "Excluir";
            this.tsbExcluir.Visible = false;
            this.tsbExcluir.Click += new System.EventHandler(this.tsbRemover_Click);
            // 
            // tsbDeshacer
            // 
            this.tsbDeshacer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeshacer.Enabled = false;
            this.tsbDeshacer.Image = global::MdlPolizasEmisionUI.Properties.Resources.cancel;
            this.tsbDeshacer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeshacer.Name = "tsbDeshacer";
            this.tsbDeshacer.Size = new System.Drawing.Size(23, 22);
            this.tsbDeshacer.Text = "Borrar";
            this.tsbDeshacer.Click += new System.EventHandler(this.tsbCancelar_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.ucItemFianzas1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(577, 296);
            // 
            // ucItemFianzas1
            // 
            this.ucItemFianzas1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucItemFianzas1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucItemFianzas1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Incrementar;
            this.ucItemFianzas1.Location = new System.Drawing.Point(0, 0);
            this.ucItemFianzas1.Name = "ucItemFianzas1";
            this.ucItemFianzas1.PolizaDatos = null;
            this.ucItemFianzas1.Size = new System.Drawing.Size(577, 296);
            this.ucItemFianzas1.TabIndex = 0;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ucItemFidelidad1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(577, 296);
            // 
            // ucItemFidelidad1
            // 
            this.ucItemFidelidad1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucItemFidelidad1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucItemFidelidad1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Buscar;
            this.ucItemFidelidad1.Location = new System.Drawing.Point(0, 0);
            this.ucItemFidelidad1.Name = "ucItemFidelidad1";
            this.ucItemFidelidad1.PolizaDatos = null;
            this.ucItemFidelidad1.Size = new System.Drawing.Size(577, 296);
            this.ucItemFidelidad1.TabIndex = 0;
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Controls.Add(this.ucItemVida1);
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(577, 296);
            // 
            // ucItemVida1
            // 
            this.ucItemVida1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucItemVida1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Buscar;
            this.ucItemVida1.Location = new System.Drawing.Point(0, 0);
            this.ucItemVida1.Name = "ucItemVida1";
            this.ucItemVida1.PolizaDatos = null;
            this.ucItemVida1.Size = new System.Drawing.Size(577, 296);
            this.ucItemVida1.TabIndex = 0;
            // 
            // ultraTabPageControl7
            // 
            this.ultraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl7.Name = "ultraTabPageControl7";
            this.ultraTabPageControl7.Size = new System.Drawing.Size(577, 296);
            // 
            // ultraGroupBox1
            // 
            appearance27.BorderColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance28;
            this.ultraGroupBox1.Controls.Add(this.utcItems);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(583, 315);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Items";
            // 
            // utcItems
            // 
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcItems.Controls.Add(this.ultraTabPageControl1);
            this.utcItems.Controls.Add(this.ultraTabPageControl2);
            this.utcItems.Controls.Add(this.ultraTabPageControl3);
            this.utcItems.Controls.Add(this.ultraTabPageControl6);
            this.utcItems.Controls.Add(this.ultraTabPageControl7);
            this.utcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcItems.Location = new System.Drawing.Point(3, 16);
            this.utcItems.Name = "utcItems";
            this.utcItems.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcItems.Size = new System.Drawing.Size(577, 296);
            this.utcItems.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.utcItems.TabIndex = 0;
            ultraTab3.Key = "Items";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "tab1";
            ultraTab4.Key = "Fianzas";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "tab2";
            ultraTab5.Key = "Fidelidad";
            ultraTab5.TabPage = this.ultraTabPageControl3;
            ultraTab5.Text = "tab3";
            ultraTab6.Key = "Vida";
            ultraTab6.TabPage = this.ultraTabPageControl6;
            ultraTab6.Text = "tab4";
            ultraTab7.TabPage = this.ultraTabPageControl7;
            ultraTab7.Text = "tab5";
            this.utcItems.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6,
            ultraTab7});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(577, 296);
            // 
            // alertControl1
            // 
            this.alertControl1.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.alertControl1_BeforeFormShow);
            // 
            // UcItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "UcItems";
            this.Size = new System.Drawing.Size(583, 315);
            this.Load += new System.EventHandler(this.UcItems_Load);
            this.ultraTabPageControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugItemsAcumulado)).EndInit();
            this.ultraTabPageControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugItemsAnexo)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcItems)).EndInit();
            this.utcItems.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcItems;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugItemsAcumulado;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAgregar;
        private System.Windows.Forms.ToolStripButton tsbExcluir;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.ToolStripButton tsbModificar;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.ToolStripButton tsbDeshacer;
        private System.Windows.Forms.ToolStripButton tsbIncrementar;
        private System.Windows.Forms.ToolStripButton tsbReducir;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugItemsAnexo;
        private System.Windows.Forms.ToolStripButton tsbHistoriaTasa;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private UcItemFidelidad ucItemFidelidad1;
        public UcItemFianzas ucItemFianzas1;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl1;
        private ucItemVida ucItemVida1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl7;
    }
}
