namespace MdlPolizasEmisionUI.Emision.UIControles.ContraGarantias
{
    internal partial class UcContragarantias
    {
        private System.ComponentModel.IContainer components = null;

        private Infragistics.Win.Misc.UltraGroupBox ugbContraGarantia;
        private UcContragarantiasDatos ucContragarantiasDatos1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAgregar;
        private System.Windows.Forms.ToolStripButton tsbRemover;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public Infragistics.Win.UltraWinGrid.UltraGrid ugContragarantias;
        private System.Windows.Forms.ToolStripButton tsbVer;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcContragarantias));
            this.ugbContraGarantia = new Infragistics.Win.Misc.UltraGroupBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ugContragarantias = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ucContragarantiasDatos1 = new UcContragarantiasDatos();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAgregar = new System.Windows.Forms.ToolStripButton();
            this.tsbRemover = new System.Windows.Forms.ToolStripButton();
            this.tsbVer = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ugbContraGarantia)).BeginInit();
            this.ugbContraGarantia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugContragarantias)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugbContraGarantia
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ugbContraGarantia.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ugbContraGarantia.ContentAreaAppearance = appearance2;
            this.ugbContraGarantia.Controls.Add(this.splitContainer1);
            this.ugbContraGarantia.Controls.Add(this.toolStrip1);
            this.ugbContraGarantia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbContraGarantia.Location = new System.Drawing.Point(0, 0);
            this.ugbContraGarantia.Name = "ugbContraGarantia";
            this.ugbContraGarantia.Size = new System.Drawing.Size(545, 369);
            this.ugbContraGarantia.TabIndex = 0;
            this.ugbContraGarantia.Text = "Información de Contragarantía";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 41);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.ugContragarantias);
            this.splitContainer1.Panel2.Controls.Add(this.ucContragarantiasDatos1);
            this.splitContainer1.Size = new System.Drawing.Size(539, 325);
            this.splitContainer1.SplitterDistance = 224;
            this.splitContainer1.TabIndex = 3;
            // 
            // ugContragarantias
            // 
            appearance3.BackColor = System.Drawing.SystemColors.Window;
            appearance3.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugContragarantias.DisplayLayout.Appearance = appearance3;
            this.ugContragarantias.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugContragarantias.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugContragarantias.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugContragarantias.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugContragarantias.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugContragarantias.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugContragarantias.DisplayLayout.MaxColScrollRegions = 1;
            this.ugContragarantias.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugContragarantias.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugContragarantias.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ugContragarantias.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugContragarantias.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugContragarantias.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugContragarantias.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugContragarantias.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ugContragarantias.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugContragarantias.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugContragarantias.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugContragarantias.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugContragarantias.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ugContragarantias.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ugContragarantias.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugContragarantias.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugContragarantias.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugContragarantias.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugContragarantias.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugContragarantias.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugContragarantias.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugContragarantias.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugContragarantias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugContragarantias.Location = new System.Drawing.Point(0, 0);
            this.ugContragarantias.Name = "ugContragarantias";
            this.ugContragarantias.Size = new System.Drawing.Size(539, 224);
            this.ugContragarantias.TabIndex = 0;
            this.ugContragarantias.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugContragarantias_InitializeLayout);
            this.ugContragarantias.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugContragarantias_InitializeRow);
            this.ugContragarantias.AfterRowActivate += new System.EventHandler(this.ugContragarantias_AfterRowActivate);
            // 
            // ucContragarantiasDatos1
            // 
            this.ucContragarantiasDatos1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucContragarantiasDatos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucContragarantiasDatos1.DrDatos = null;
            this.ucContragarantiasDatos1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Insertar;
            this.ucContragarantiasDatos1.Location = new System.Drawing.Point(0, 0);
            this.ucContragarantiasDatos1.Name = "ucContragarantiasDatos1";
            this.ucContragarantiasDatos1.Poliza = null;
            this.ucContragarantiasDatos1.Size = new System.Drawing.Size(539, 97);
            this.ucContragarantiasDatos1.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAgregar,
            this.tsbRemover,
            this.tsbVer});
            this.toolStrip1.Location = new System.Drawing.Point(3, 16);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(539, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAgregar
            // 
            this.tsbAgregar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAgregar.Image = ((System.Drawing.Image)(resources.GetObject("tsbAgregar.Image")));
            this.tsbAgregar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAgregar.Name = "tsbAgregar";
            this.tsbAgregar.Size = new System.Drawing.Size(23, 22);
            this.tsbAgregar.Text = "Agregar";
            this.tsbAgregar.Click += new System.EventHandler(this.tsbAgregar_Click);
            // 
            // tsbRemover
            // 
            this.tsbRemover.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRemover.Enabled = false;
            this.tsbRemover.Image = ((System.Drawing.Image)(resources.GetObject("tsbRemover.Image")));
            this.tsbRemover.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRemover.Name = "tsbRemover";
            this.tsbRemover.Size = new System.Drawing.Size(23, 22);
            this.tsbRemover.Text = "Quitar";
            this.tsbRemover.Click += new System.EventHandler(this.tsbRemover_Click);
            // 
            // tsbVer
            // 
            this.tsbVer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbVer.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.tsbVer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbVer.Name = "tsbVer";
            this.tsbVer.Size = new System.Drawing.Size(23, 22);
            this.tsbVer.Text = "toolStripButton1";
            this.tsbVer.ToolTipText = "Ver Contragarantías Disponibles";
            this.tsbVer.Click += new System.EventHandler(this.tsbVer_Click);
            // 
            // UcContragarantias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ugbContraGarantia);
            this.Name = "UcContragarantias";
            this.Size = new System.Drawing.Size(545, 369);
            this.Load += new System.EventHandler(this.UcContragarantias_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugbContraGarantia)).EndInit();
            this.ugbContraGarantia.ResumeLayout(false);
            this.ugbContraGarantia.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugContragarantias)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
