namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    partial class UcGenerales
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
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uneDecimales = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uneSecuenciaSIB = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneVAFianzas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDerEmisionGenerales = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtDerEmisionFianzas = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDecimales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSecuenciaSIB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneVAFianzas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerEmisionGenerales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerEmisionFianzas)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel30
            // 
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance24.TextHAlignAsString = "Left";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance24;
            this.ultraLabel30.Location = new System.Drawing.Point(13, 26);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(152, 21);
            this.ultraLabel30.TabIndex = 15;
            this.ultraLabel30.Text = "Decimales:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDerEmisionFianzas);
            this.groupBox1.Controls.Add(this.ultraLabel4);
            this.groupBox1.Controls.Add(this.txtDerEmisionGenerales);
            this.groupBox1.Controls.Add(this.uneVAFianzas);
            this.groupBox1.Controls.Add(this.uneSecuenciaSIB);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.uneDecimales);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel30);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(398, 170);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tasa de Impuestos";
            // 
            // uneDecimales
            // 
            this.uneDecimales.Location = new System.Drawing.Point(272, 25);
            this.uneDecimales.MaskInput = "nn";
            this.uneDecimales.MaxValue = 9999999;
            this.uneDecimales.MinValue = 0;
            this.uneDecimales.Name = "uneDecimales";
            this.uneDecimales.Nullable = true;
            this.uneDecimales.PromptChar = ' ';
            this.uneDecimales.Size = new System.Drawing.Size(80, 21);
            this.uneDecimales.TabIndex = 1;
            this.uneDecimales.ValueChanged += new System.EventHandler(this.uneDecimales_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(253, 21);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "Valor Asegurado Máximo en Pólizas de Fianzas:";
            // 
            // ultraLabel1
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 53);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(163, 21);
            this.ultraLabel1.TabIndex = 15;
            this.ultraLabel1.Text = "Secuencia Del SIB (Reserva):";
            // 
            // uneSecuenciaSIB
            // 
            this.uneSecuenciaSIB.Location = new System.Drawing.Point(272, 53);
            this.uneSecuenciaSIB.MaskInput = "nn";
            this.uneSecuenciaSIB.MaxValue = 9999999;
            this.uneSecuenciaSIB.MinValue = 0;
            this.uneSecuenciaSIB.Name = "uneSecuenciaSIB";
            this.uneSecuenciaSIB.Nullable = true;
            this.uneSecuenciaSIB.PromptChar = ' ';
            this.uneSecuenciaSIB.Size = new System.Drawing.Size(80, 21);
            this.uneSecuenciaSIB.TabIndex = 2;
            this.uneSecuenciaSIB.ValueChanged += new System.EventHandler(this.uneSecuenciaSIB_ValueChanged);
            // 
            // uneVAFianzas
            // 
            this.uneVAFianzas.Location = new System.Drawing.Point(272, 80);
            this.uneVAFianzas.MaskInput = "n,nnn,nnn.nn";
            this.uneVAFianzas.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.uneVAFianzas.MinValue = 0;
            this.uneVAFianzas.Name = "uneVAFianzas";
            this.uneVAFianzas.Nullable = true;
            this.uneVAFianzas.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneVAFianzas.PromptChar = ' ';
            this.uneVAFianzas.Size = new System.Drawing.Size(80, 21);
            this.uneVAFianzas.TabIndex = 3;
            this.uneVAFianzas.ValueChanged += new System.EventHandler(this.uneVAFianzas_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextHAlignAsString = "Left";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance9;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 107);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(253, 21);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "Derechos de Emisión para Anexos (Generales):";
            // 
            // txtDerEmisionGenerales
            // 
            this.txtDerEmisionGenerales.Location = new System.Drawing.Point(272, 107);
            this.txtDerEmisionGenerales.MaskInput = "n,nnn.nn";
            this.txtDerEmisionGenerales.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtDerEmisionGenerales.MinValue = 0;
            this.txtDerEmisionGenerales.Name = "txtDerEmisionGenerales";
            this.txtDerEmisionGenerales.Nullable = true;
            this.txtDerEmisionGenerales.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtDerEmisionGenerales.PromptChar = ' ';
            this.txtDerEmisionGenerales.Size = new System.Drawing.Size(80, 21);
            this.txtDerEmisionGenerales.TabIndex = 3;
            this.txtDerEmisionGenerales.ValueChanged += new System.EventHandler(this.txtDerEmisionGenerales_ValueChanged);
            // 
            // ultraLabel4
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Left";
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance14;
            this.ultraLabel4.Location = new System.Drawing.Point(13, 134);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(253, 21);
            this.ultraLabel4.TabIndex = 17;
            this.ultraLabel4.Text = "Derechos de Emisión para Anexos (Fianzas):";
            // 
            // txtDerEmisionFianzas
            // 
            this.txtDerEmisionFianzas.Location = new System.Drawing.Point(272, 134);
            this.txtDerEmisionFianzas.MaskInput = "n,nnn.nn";
            this.txtDerEmisionFianzas.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.txtDerEmisionFianzas.MinValue = 0;
            this.txtDerEmisionFianzas.Name = "txtDerEmisionFianzas";
            this.txtDerEmisionFianzas.Nullable = true;
            this.txtDerEmisionFianzas.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtDerEmisionFianzas.PromptChar = ' ';
            this.txtDerEmisionFianzas.Size = new System.Drawing.Size(80, 21);
            this.txtDerEmisionFianzas.TabIndex = 16;
            this.txtDerEmisionFianzas.ValueChanged += new System.EventHandler(this.txtDerEmisionFianzas_ValueChanged);
            // 
            // UcGenerales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UcGenerales";
            this.Size = new System.Drawing.Size(398, 170);
            this.Load += new System.EventHandler(this.UcDirectoriosDelSistema_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneDecimales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneSecuenciaSIB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneVAFianzas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerEmisionGenerales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDerEmisionFianzas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneVAFianzas;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneSecuenciaSIB;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDecimales;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDerEmisionGenerales;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDerEmisionFianzas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
