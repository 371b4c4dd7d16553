namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    partial class UcContribucionDeAgentesParaSIB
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
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.unePersonaJuridica = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePersonaNatural = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePersonaJuridica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePersonaNatural)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.unePersonaJuridica);
            this.groupBox1.Controls.Add(this.unePersonaNatural);
            this.groupBox1.Controls.Add(this.ultraLabel3);
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(335, 143);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Tasa de Impuestos";
            // 
            // unePersonaJuridica
            // 
            this.unePersonaJuridica.Location = new System.Drawing.Point(115, 53);
            this.unePersonaJuridica.MaskInput = "nn.nnn";
            this.unePersonaJuridica.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.unePersonaJuridica.MinValue = 0;
            this.unePersonaJuridica.Name = "unePersonaJuridica";
            this.unePersonaJuridica.Nullable = true;
            this.unePersonaJuridica.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unePersonaJuridica.PromptChar = ' ';
            this.unePersonaJuridica.Size = new System.Drawing.Size(80, 21);
            this.unePersonaJuridica.TabIndex = 3;
            this.unePersonaJuridica.ValueChanged += new System.EventHandler(this.unePersonaJuridica_ValueChanged);
            // 
            // unePersonaNatural
            // 
            this.unePersonaNatural.Location = new System.Drawing.Point(115, 26);
            this.unePersonaNatural.MaskInput = "nn.nnn";
            this.unePersonaNatural.MaxValue = new decimal(new int[] { 9999999, 0, 0, 0 });
            this.unePersonaNatural.MinValue = 0;
            this.unePersonaNatural.Name = "unePersonaNatural";
            this.unePersonaNatural.Nullable = true;
            this.unePersonaNatural.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unePersonaNatural.PromptChar = ' ';
            this.unePersonaNatural.Size = new System.Drawing.Size(80, 21);
            this.unePersonaNatural.TabIndex = 3;
            this.unePersonaNatural.ValueChanged += new System.EventHandler(this.unePersonaNatural_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 53);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(96, 21);
            this.ultraLabel3.TabIndex = 15;
            this.ultraLabel3.Text = "Persona Jurídica:";
            // 
            // ultraLabel2
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 26);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(96, 21);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "Persona Natural:";
            // 
            // UcContribucionDeAgentesParaSIB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UcContribucionDeAgentesParaSIB";
            this.Size = new System.Drawing.Size(335, 143);
            this.Load += new System.EventHandler(this.UcDirectoriosDelSistema_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePersonaJuridica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePersonaNatural)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePersonaNatural;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePersonaJuridica;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
    }
}
