namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    partial class ucItemVida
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

        #region Código generado por el Diseñador de componentes

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ugItemsVida = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAgregarVida = new System.Windows.Forms.ToolStripButton();
            this.tsbModificarVida = new System.Windows.Forms.ToolStripButton();
            this.tsbBorrarVida = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ugItemsVida)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ugItemsVida
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugItemsVida.DisplayLayout.Appearance = appearance1;
            this.ugItemsVida.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugItemsVida.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.Highlight;
            appearance2.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugItemsVida.DisplayLayout.Override.ActiveRowAppearance = appearance2;
            this.ugItemsVida.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugItemsVida.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance3.TextHAlignAsString = "Left";
            this.ugItemsVida.DisplayLayout.Override.HeaderAppearance = appearance3;
            this.ugItemsVida.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugItemsVida.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugItemsVida.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugItemsVida.Location = new System.Drawing.Point(0, 25);
            this.ugItemsVida.Name = "ugItemsVida";
            this.ugItemsVida.Size = new System.Drawing.Size(577, 271);
            this.ugItemsVida.TabIndex = 1;
            this.ugItemsVida.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugItemsVida_InitializeLayout);
            this.ugItemsVida.AfterRowActivate += new System.EventHandler(this.ugItemsVida_AfterRowActivate);
            this.ugItemsVida.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugItemsVida_DoubleClickRow);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAgregarVida,
            this.tsbModificarVida,
            this.tsbBorrarVida});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(577, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAgregarVida
            // 
            this.tsbAgregarVida.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbAgregarVida.Image = global::MdlPolizasEmisionUI.Properties.Resources.sheet_add;
            this.tsbAgregarVida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAgregarVida.Name = "tsbAgregarVida";
            this.tsbAgregarVida.Size = new System.Drawing.Size(23, 22);
            this.tsbAgregarVida.Text = "Agregar";
            this.tsbAgregarVida.Click += new System.EventHandler(this.tsbAgregarVida_Click);
            // 
            // tsbModificarVida
            // 
            this.tsbModificarVida.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbModificarVida.Enabled = false;
            this.tsbModificarVida.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.tsbModificarVida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbModificarVida.Name = "tsbModificarVida";
            this.tsbModificarVida.Size = new System.Drawing.Size(23, 22);
            this.tsbModificarVida.Text = "Modificar";
            this.tsbModificarVida.Click += new System.EventHandler(this.tsbModificarVida_Click);
            // 
            // tsbBorrarVida
            // 
            this.tsbBorrarVida.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.tsbBorrarVida.Enabled = false;
            this.tsbBorrarVida.Image = global::MdlPolizasEmisionUI.Properties.Resources.cancel;
            this.tsbBorrarVida.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBorrarVida.Name = "tsbBorrarVida";
            this.tsbBorrarVida.Size = new System.Drawing.Size(23, 22);
            this.tsbBorrarVida.Text = "Borrar";
            this.tsbBorrarVida.Click += new System.EventHandler(this.tsbBorrarVida_Click);
            // 
            // ucItemVida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ugItemsVida);
            this.Controls.Add(this.toolStrip1);
            this.Name = "ucItemVida";
            this.Size = new System.Drawing.Size(577, 296);
            ((System.ComponentModel.ISupportInitialize)(this.ugItemsVida)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Infragistics.Win.UltraWinGrid.UltraGrid ugItemsVida;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAgregarVida;
        private System.Windows.Forms.ToolStripButton tsbModificarVida;
        private System.Windows.Forms.ToolStripButton tsbBorrarVida;
    }
}
