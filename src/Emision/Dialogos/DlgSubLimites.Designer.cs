namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    partial class DlgSubLimites
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ulbCobertura = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtSubLimite = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubLimite)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ubtnAceptar);
            this.panel1.Controls.Add(this.ubtnCancelar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(471, 37);
            this.panel1.TabIndex = 1;
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnAceptar.Location = new System.Drawing.Point(146, 3);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
            this.ubtnAceptar.TabIndex = 0;
            this.ubtnAceptar.Text = "Aceptar";
            this.ubtnAceptar.Click += new System.EventHandler(this.ubtnAceptar_Click);
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ubtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancelar.Location = new System.Drawing.Point(227, 3);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancelar.TabIndex = 0;
            this.ubtnCancelar.Text = "Cancelar";
            this.ubtnCancelar.Click += new System.EventHandler(this.ubtnCancelar_Click);
            // 
            // ulbCobertura
            // 
            this.ulbCobertura.AutoSize = true;
            this.ulbCobertura.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulbCobertura.Location = new System.Drawing.Point(5, 5);
            this.ulbCobertura.Name = "ulbCobertura";
            this.ulbCobertura.Size = new System.Drawing.Size(461, 14);
            this.ulbCobertura.TabIndex = 2;
            this.ulbCobertura.Text = "ultraLabel1";
            // 
            // panel2
            // 
            this.panel2.AutoSize = true;
            this.panel2.Controls.Add(this.ulbCobertura);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(471, 24);
            this.panel2.TabIndex = 3;
            // 
            // txtSubLimite
            // 
            this.txtSubLimite.FormatString = "";
            this.txtSubLimite.Location = new System.Drawing.Point(167, 28);
            this.txtSubLimite.Margin = new System.Windows.Forms.Padding(1);
            this.txtSubLimite.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtSubLimite.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtSubLimite.MinValue = 0;
            this.txtSubLimite.Name = "txtSubLimite";
            this.txtSubLimite.Nullable = true;
            this.txtSubLimite.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSubLimite.PromptChar = ' ';
            this.txtSubLimite.Size = new System.Drawing.Size(115, 21);
            this.txtSubLimite.TabIndex = 4;
            // 
            // ultraLabel39
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance2;
            this.ultraLabel39.Location = new System.Drawing.Point(75, 29);
            this.ultraLabel39.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel39.TabIndex = 80;
            this.ultraLabel39.Text = "Sub-Límite";
            // 
            // DlgSubLimites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(471, 95);
            this.Controls.Add(this.ultraLabel39);
            this.Controls.Add(this.txtSubLimite);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgSubLimites";
            this.Text = "Sub Límites";
            this.Load += new System.EventHandler(this.DlgSubLimites_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubLimite)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private Infragistics.Win.Misc.UltraLabel ulbCobertura;
        private System.Windows.Forms.Panel panel2;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSubLimite;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
    }
}
