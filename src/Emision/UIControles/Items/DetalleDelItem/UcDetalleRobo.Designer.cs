namespace MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem
{
    partial class UcDetalleRobo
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDetalleIncendio));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxContenido = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnPolizaIncendio = new Infragistics.Win.Misc.UltraButton();
            this.txtPolizaIncendio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContenido)).BeginInit();
            this.ultraGroupBoxContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPolizaIncendio)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxContenido
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBoxContenido.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBoxContenido.ContentAreaAppearance = appearance2;
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxContenido.Controls.Add(this.btnPolizaIncendio);
            this.ultraGroupBoxContenido.Controls.Add(this.txtPolizaIncendio);
            this.ultraGroupBoxContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxContenido.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxContenido.Name = "ultraGroupBoxContenido";
            this.ultraGroupBoxContenido.Size = new System.Drawing.Size(516, 125);
            this.ultraGroupBoxContenido.TabIndex = 82;
            this.ultraGroupBoxContenido.Text = "Información";
            // 
            // btnPolizaIncendio
            // 
            appearance10.Image = resources.GetObject("appearance10.Image");
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.btnPolizaIncendio.Appearance = appearance10;
            this.btnPolizaIncendio.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.btnPolizaIncendio.Location = new System.Drawing.Point(304, 27);
            this.btnPolizaIncendio.Margin = new System.Windows.Forms.Padding(0);
            this.btnPolizaIncendio.Name = "btnPolizaIncendio";
            this.btnPolizaIncendio.ShapeImage = global::MdlPolizasEmisionUI.Properties.Resources.button_shape_02;
            this.btnPolizaIncendio.ShowFocusRect = false;
            this.btnPolizaIncendio.ShowOutline = false;
            this.btnPolizaIncendio.Size = new System.Drawing.Size(28, 21);
            this.btnPolizaIncendio.TabIndex = 27;
            this.btnPolizaIncendio.Click += new System.EventHandler(this.btnPolizaIncendio_Click);
            // 
            // txtPolizaIncendio
            // 
            this.txtPolizaIncendio.Location = new System.Drawing.Point(103, 27);
            this.txtPolizaIncendio.Name = "txtPolizaIncendio";
            this.txtPolizaIncendio.ReadOnly = true;
            this.txtPolizaIncendio.Size = new System.Drawing.Size(198, 21);
            this.txtPolizaIncendio.TabIndex = 26;
            this.txtPolizaIncendio.TabStop = false;
            // 
            // ultraLabel2
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 27);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(86, 24);
            this.ultraLabel2.TabIndex = 80;
            this.ultraLabel2.Text = "Poliza Incendio";
            // 
            // UcDetalleRobo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBoxContenido);
            this.Name = "UcDetalleRobo";
            this.Size = new System.Drawing.Size(516, 125);
            this.Load += new System.EventHandler(this.UcDetalleRobo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContenido)).EndInit();
            this.ultraGroupBoxContenido.ResumeLayout(false);
            this.ultraGroupBoxContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPolizaIncendio)).EndInit();
            this.ResumeLayout(false);
        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxContenido;
        public Infragistics.Win.Misc.UltraButton btnPolizaIncendio;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtPolizaIncendio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    }
}
