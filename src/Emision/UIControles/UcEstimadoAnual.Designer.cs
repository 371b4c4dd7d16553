namespace MdlPolizasEmisionUI.Emision.UIControles
{
    partial class UcEstimadoAnual
    {
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneEstimadoAnual;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckeComentario;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteEstimadoAnual;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;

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
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteEstimadoAnual = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uneEstimadoAnual = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uckeComentario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteEstimadoAnual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEstimadoAnual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.uteEstimadoAnual);
            this.ultraGroupBox1.Controls.Add(this.ultraNumericEditor1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.uneEstimadoAnual);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.uckeComentario);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(476, 439);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Estimado Anual";
            // 
            // uteEstimadoAnual
            // 
            this.uteEstimadoAnual.Location = new System.Drawing.Point(42, 110);
            this.uteEstimadoAnual.Multiline = true;
            this.uteEstimadoAnual.Name = "uteEstimadoAnual";
            this.uteEstimadoAnual.ReadOnly = true;
            this.uteEstimadoAnual.Size = new System.Drawing.Size(381, 46);
            this.uteEstimadoAnual.TabIndex = 3;
            this.uteEstimadoAnual.ValueChanged += new System.EventHandler(this.uteEstimadoAnual_ValueChanged);
            // 
            // uneEstimadoAnual
            // 
            this.uneEstimadoAnual.Location = new System.Drawing.Point(125, 55);
            this.uneEstimadoAnual.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.uneEstimadoAnual.MinValue = 0;
            this.uneEstimadoAnual.Name = "uneEstimadoAnual";
            this.uneEstimadoAnual.Nullable = true;
            this.uneEstimadoAnual.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneEstimadoAnual.ReadOnly = true;
            this.uneEstimadoAnual.Size = new System.Drawing.Size(106, 21);
            this.uneEstimadoAnual.TabIndex = 2;
            this.uneEstimadoAnual.ValueChanged += new System.EventHandler(this.uneEstimadoAnual_ValueChanged);
            // 
            // ultraLabel1
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(33, 55);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(86, 21);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Estimado anual";
            // 
            // uckeComentario
            // 
            this.uckeComentario.Location = new System.Drawing.Point(26, 29);
            this.uckeComentario.Name = "uckeComentario";
            this.uckeComentario.Size = new System.Drawing.Size(428, 20);
            this.uckeComentario.TabIndex = 0;
            this.uckeComentario.Text = "Esta póliza trabaja con un estimado anual.";
            this.uckeComentario.CheckedChanged += new System.EventHandler(this.uckeComentario_CheckedChanged);
            // 
            // ultraLabel2
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(33, 82);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(86, 21);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "Tasa";
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Location = new System.Drawing.Point(125, 82);
            this.ultraNumericEditor1.MaskInput = "nnn.nn%";
            this.ultraNumericEditor1.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.ultraNumericEditor1.MinValue = 0;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Nullable = true;
            this.ultraNumericEditor1.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.ultraNumericEditor1.ReadOnly = true;
            this.ultraNumericEditor1.Size = new System.Drawing.Size(61, 21);
            this.ultraNumericEditor1.TabIndex = 2;
            this.ultraNumericEditor1.ValueChanged += new System.EventHandler(this.uneEstimadoAnual_ValueChanged);
            // 
            // UcEstimadoAnual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "UcEstimadoAnual";
            this.Size = new System.Drawing.Size(476, 439);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteEstimadoAnual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEstimadoAnual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
