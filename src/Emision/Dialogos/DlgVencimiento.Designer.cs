namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    partial class DlgVencimiento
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.udteVigenteHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udteVigenteDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.uneDias = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ubtnContinuar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.udteVigenteHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteVigenteDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDias)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // udteVigenteHasta
            // 
            this.udteVigenteHasta.Location = new System.Drawing.Point(108, 5);
            this.udteVigenteHasta.Name = "udteVigenteHasta";
            this.udteVigenteHasta.Size = new System.Drawing.Size(91, 21);
            this.udteVigenteHasta.TabIndex = 36;
            this.udteVigenteHasta.ValueChanged += new System.EventHandler(this.udteVigenteHasta_ValueChanged);
            this.udteVigenteHasta.Leave += new System.EventHandler(this.udteVigenteHasta_Leave);
            // 
            // udteVigenteDesde
            // 
            this.udteVigenteDesde.AutoSize = false;
            this.udteVigenteDesde.Location = new System.Drawing.Point(108, 23);
            this.udteVigenteDesde.Name = "udteVigenteDesde";
            this.udteVigenteDesde.Size = new System.Drawing.Size(91, 20);
            this.udteVigenteDesde.TabIndex = 35;
            this.udteVigenteDesde.ValueChanged += new System.EventHandler(this.udteVigenteDesde_ValueChanged);
            this.udteVigenteDesde.Leave += new System.EventHandler(this.udteVigenteDesde_Leave);
            // 
            // uneDias
            // 
            this.uneDias.Location = new System.Drawing.Point(108, 6);
            this.uneDias.MaskInput = "nnnn";
            this.uneDias.Name = "uneDias";
            this.uneDias.Nullable = true;
            this.uneDias.PromptChar = ' ';
            this.uneDias.Size = new System.Drawing.Size(42, 21);
            this.uneDias.TabIndex = 37;
            this.uneDias.Value = null;
            this.uneDias.ValueChanged += new System.EventHandler(this.uneDias_ValueChanged);
            this.uneDias.Leave += new System.EventHandler(this.uneDias_Leave);
            // 
            // ubtnContinuar
            // 
            this.ubtnContinuar.Location = new System.Drawing.Point(36, 48);
            this.ubtnContinuar.Name = "ubtnContinuar";
            this.ubtnContinuar.Size = new System.Drawing.Size(75, 23);
            this.ubtnContinuar.TabIndex = 41;
            this.ubtnContinuar.Text = "Aceptar";
            this.ubtnContinuar.Click += new System.EventHandler(this.ubtnContinuar_Click);
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.Location = new System.Drawing.Point(117, 48);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancelar.TabIndex = 41;
            this.ubtnCancelar.Text = "Cancelar";
            this.ubtnCancelar.Click += new System.EventHandler(this.ubtnCancelar_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.udteVigenteDesde);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(231, 47);
            this.panel1.TabIndex = 43;
            // 
            // ultraLabel3
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance1;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(18, 23);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel3.TabIndex = 112;
            this.ultraLabel3.Text = "Vigente Desde";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.udteVigenteHasta);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 47);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(231, 31);
            this.panel2.TabIndex = 44;
            // 
            // ultraLabel2
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(18, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(84, 19);
            this.ultraLabel2.TabIndex = 113;
            this.ultraLabel2.Text = "Vigente Hasta";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraLabel4);
            this.panel3.Controls.Add(this.uneDias);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 78);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(231, 31);
            this.panel3.TabIndex = 45;
            // 
            // ultraLabel4
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance3;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(58, 8);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(44, 19);
            this.ultraLabel4.TabIndex = 112;
            this.ultraLabel4.Text = "Desde";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ubtnContinuar);
            this.panel4.Controls.Add(this.ubtnCancelar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 109);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(231, 77);
            this.panel4.TabIndex = 46;
            // 
            // DlgVencimiento
            // 
            this.AcceptButton = this.ubtnContinuar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(231, 186);
            this.ControlBox = false;
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgVencimiento";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vigencia del Documento";
            this.Load += new System.EventHandler(this.DlgVencimiento_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udteVigenteHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteVigenteDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDias)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraButton ubtnContinuar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteVigenteHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteVigenteDesde;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDias;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
