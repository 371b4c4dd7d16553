namespace MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem
{
    partial class UcDetalleIncendio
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.ultraGroupBoxContenido = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPrimaMinima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrimaDeposito = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uceItemsCategoriaRiesgo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.uceItemsOcupacion = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContenido)).BeginInit();
            this.ultraGroupBoxContenido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaMinima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaDeposito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItemsCategoriaRiesgo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItemsOcupacion)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBoxContenido
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBoxContenido.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBoxContenido.ContentAreaAppearance = appearance2;
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel6);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel5);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel4);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel3);
            this.ultraGroupBoxContenido.Controls.Add(this.txtPrimaMinima);
            this.ultraGroupBoxContenido.Controls.Add(this.txtPrimaDeposito);
            this.ultraGroupBoxContenido.Controls.Add(this.uceItemsCategoriaRiesgo);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel2);
            this.ultraGroupBoxContenido.Controls.Add(this.uceItemsOcupacion);
            this.ultraGroupBoxContenido.Controls.Add(this.ultraLabel1);
            this.ultraGroupBoxContenido.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBoxContenido.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBoxContenido.Name = "ultraGroupBoxContenido";
            this.ultraGroupBoxContenido.Size = new System.Drawing.Size(516, 125);
            this.ultraGroupBoxContenido.TabIndex = 82;
            this.ultraGroupBoxContenido.Text = "Información";
            // 
            // ultraLabel6
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel6.Location = new System.Drawing.Point(209, 89);
            this.ultraLabel6.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel6.Size = new System.Drawing.Size(16, 24);
            this.ultraLabel6.TabIndex = 85;
            this.ultraLabel6.Text = "%";
            // 
            // ultraLabel5
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance4;
            this.ultraLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel5.Location = new System.Drawing.Point(209, 67);
            this.ultraLabel5.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel5.Size = new System.Drawing.Size(16, 24);
            this.ultraLabel5.TabIndex = 84;
            this.ultraLabel5.Text = "%";
            // 
            // ultraLabel4
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance5;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 89);
            this.ultraLabel4.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel4.Size = new System.Drawing.Size(107, 24);
            this.ultraLabel4.TabIndex = 83;
            this.ultraLabel4.Text = "Prima Mínima";
            // 
            // ultraLabel3
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 66);
            this.ultraLabel3.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(107, 24);
            this.ultraLabel3.TabIndex = 82;
            this.ultraLabel3.Text = "Prima en Deposito";
            // 
            // txtPrimaMinima
            // 
            this.txtPrimaMinima.Location = new System.Drawing.Point(123, 90);
            this.txtPrimaMinima.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrimaMinima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaMinima.MaskInput = "nnn,nnn.nnnn";
            this.txtPrimaMinima.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtPrimaMinima.MinValue = 0;
            this.txtPrimaMinima.Name = "txtPrimaMinima";
            this.txtPrimaMinima.Nullable = true;
            this.txtPrimaMinima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaMinima.PromptChar = ' ';
            this.txtPrimaMinima.ReadOnly = true;
            this.txtPrimaMinima.Size = new System.Drawing.Size(83, 21);
            this.txtPrimaMinima.TabIndex = 81;
            // 
            // txtPrimaDeposito
            // 
            this.txtPrimaDeposito.Location = new System.Drawing.Point(123, 67);
            this.txtPrimaDeposito.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrimaDeposito.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaDeposito.MaskInput = "n,nnn.nnnn";
            this.txtPrimaDeposito.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtPrimaDeposito.MinValue = 0;
            this.txtPrimaDeposito.Name = "txtPrimaDeposito";
            this.txtPrimaDeposito.Nullable = true;
            this.txtPrimaDeposito.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaDeposito.PromptChar = ' ';
            this.txtPrimaDeposito.ReadOnly = true;
            this.txtPrimaDeposito.Size = new System.Drawing.Size(83, 21);
            this.txtPrimaDeposito.TabIndex = 80;
            // 
            // uceItemsCategoriaRiesgo
            // 
            this.uceItemsCategoriaRiesgo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceItemsCategoriaRiesgo.Location = new System.Drawing.Point(123, 43);
            this.uceItemsCategoriaRiesgo.Margin = new System.Windows.Forms.Padding(1);
            this.uceItemsCategoriaRiesgo.Name = "uceItemsCategoriaRiesgo";
            this.uceItemsCategoriaRiesgo.Size = new System.Drawing.Size(271, 21);
            this.uceItemsCategoriaRiesgo.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance7;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 39);
            this.ultraLabel2.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(107, 24);
            this.ultraLabel2.TabIndex = 79;
            this.ultraLabel2.Text = "Categoría del riesgo";
            // 
            // uceItemsOcupacion
            // 
            this.uceItemsOcupacion.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceItemsOcupacion.Location = new System.Drawing.Point(123, 20);
            this.uceItemsOcupacion.Margin = new System.Windows.Forms.Padding(1);
            this.uceItemsOcupacion.Name = "uceItemsOcupacion";
            this.uceItemsOcupacion.Size = new System.Drawing.Size(271, 21);
            this.uceItemsOcupacion.TabIndex = 1;
            // 
            // ultraLabel1
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance8;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(107, 27);
            this.ultraLabel1.TabIndex = 79;
            this.ultraLabel1.Text = "Ocupación";
            // 
            // UcDetalleIncendio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBoxContenido);
            this.Name = "UcDetalleIncendio";
            this.Size = new System.Drawing.Size(516, 125);
            this.Load += new System.EventHandler(this.UcDetalleIncendio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBoxContenido)).EndInit();
            this.ultraGroupBoxContenido.ResumeLayout(false);
            this.ultraGroupBoxContenido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaMinima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaDeposito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItemsCategoriaRiesgo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceItemsOcupacion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBoxContenido;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceItemsOcupacion;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor uceItemsCategoriaRiesgo;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaMinima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaDeposito;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
