namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    partial class UcDirectoriosDelSistema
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
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.uteDirectorioDePlantillas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.ubtnDirectorioDePlantillas = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnDirectorioDePolizas = new Infragistics.Win.Misc.UltraButton();
            this.ubtnDirectorioDeTemporal = new Infragistics.Win.Misc.UltraButton();
            this.uteDirectorioDePolizas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDirectorioDeTemporales = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.uteDirectorioDePlantillas)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDirectorioDePolizas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDirectorioDeTemporales)).BeginInit();
            this.SuspendLayout();
            // 
            // uteDirectorioDePlantillas
            // 
            this.uteDirectorioDePlantillas.Location = new System.Drawing.Point(139, 26);
            this.uteDirectorioDePlantillas.MaxLength = 8000;
            this.uteDirectorioDePlantillas.Name = "uteDirectorioDePlantillas";
            this.uteDirectorioDePlantillas.Size = new System.Drawing.Size(318, 21);
            this.uteDirectorioDePlantillas.TabIndex = 16;
            this.uteDirectorioDePlantillas.Leave += new System.EventHandler(this.uteDirectorioDePlantillas_Leave);
            // 
            // ubtnDirectorioDePlantillas
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnDirectorioDePlantillas.Appearance = appearance9;
            this.ubtnDirectorioDePlantillas.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.ubtnDirectorioDePlantillas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnDirectorioDePlantillas.Location = new System.Drawing.Point(463, 25);
            this.ubtnDirectorioDePlantillas.Name = "ubtnDirectorioDePlantillas";
            this.ubtnDirectorioDePlantillas.ShapeImage = global::MdlPolizasEmisionUI.Properties.Resources.button_shape_02;
            this.ubtnDirectorioDePlantillas.ShowFocusRect = false;
            this.ubtnDirectorioDePlantillas.ShowOutline = false;
            this.ubtnDirectorioDePlantillas.Size = new System.Drawing.Size(24, 22);
            this.ubtnDirectorioDePlantillas.TabIndex = 17;
            this.ubtnDirectorioDePlantillas.Text = "...";
            this.ubtnDirectorioDePlantillas.Click += new System.EventHandler(this.ubtnDirectorioDePlantillas_Click);
            // 
            // ultraLabel30
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance10;
            this.ultraLabel30.Location = new System.Drawing.Point(13, 26);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(120, 21);
            this.ultraLabel30.TabIndex = 15;
            this.ultraLabel30.Text = "Directorio de Plantillas:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ultraLabel2);
            this.groupBox1.Controls.Add(this.ultraLabel1);
            this.groupBox1.Controls.Add(this.ultraLabel30);
            this.groupBox1.Controls.Add(this.ubtnDirectorioDePolizas);
            this.groupBox1.Controls.Add(this.ubtnDirectorioDeTemporal);
            this.groupBox1.Controls.Add(this.ubtnDirectorioDePlantillas);
            this.groupBox1.Controls.Add(this.uteDirectorioDePolizas);
            this.groupBox1.Controls.Add(this.uteDirectorioDeTemporales);
            this.groupBox1.Controls.Add(this.uteDirectorioDePlantillas);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(10);
            this.groupBox1.Size = new System.Drawing.Size(506, 143);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Directorios del Sistema";
            // 
            // ultraLabel2
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance11.TextHAlignAsString = "Left";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance11;
            this.ultraLabel2.Location = new System.Drawing.Point(13, 80);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(120, 21);
            this.ultraLabel2.TabIndex = 15;
            this.ultraLabel2.Text = "Directorio de Pólizas:";
            // 
            // ultraLabel1
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 53);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(120, 21);
            this.ultraLabel1.TabIndex = 15;
            this.ultraLabel1.Text = "Directorio Temporal:";
            // 
            // ubtnDirectorioDePolizas
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnDirectorioDePolizas.Appearance = appearance6;
            this.ubtnDirectorioDePolizas.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.ubtnDirectorioDePolizas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnDirectorioDePolizas.Location = new System.Drawing.Point(463, 79);
            this.ubtnDirectorioDePolizas.Name = "ubtnDirectorioDePolizas";
            this.ubtnDirectorioDePolizas.ShapeImage = global::MdlPolizasEmisionUI.Properties.Resources.button_shape_02;
            this.ubtnDirectorioDePolizas.ShowFocusRect = false;
            this.ubtnDirectorioDePolizas.ShowOutline = false;
            this.ubtnDirectorioDePolizas.Size = new System.Drawing.Size(24, 22);
            this.ubtnDirectorioDePolizas.TabIndex = 17;
            this.ubtnDirectorioDePolizas.Text = "...";
            this.ubtnDirectorioDePolizas.Click += new System.EventHandler(this.ubtnDirectorioDePolizas_Click);
            // 
            // ubtnDirectorioDeTemporal
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnDirectorioDeTemporal.Appearance = appearance7;
            this.ubtnDirectorioDeTemporal.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.ubtnDirectorioDeTemporal.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnDirectorioDeTemporal.Location = new System.Drawing.Point(463, 52);
            this.ubtnDirectorioDeTemporal.Name = "ubtnDirectorioDeTemporal";
            this.ubtnDirectorioDeTemporal.ShapeImage = global::MdlPolizasEmisionUI.Properties.Resources.button_shape_02;
            this.ubtnDirectorioDeTemporal.ShowFocusRect = false;
            this.ubtnDirectorioDeTemporal.ShowOutline = false;
            this.ubtnDirectorioDeTemporal.Size = new System.Drawing.Size(24, 22);
            this.ubtnDirectorioDeTemporal.TabIndex = 17;
            this.ubtnDirectorioDeTemporal.Text = "...";
            this.ubtnDirectorioDeTemporal.Click += new System.EventHandler(this.ubtnDirectorioDeTemporal_Click);
            // 
            // uteDirectorioDePolizas
            // 
            this.uteDirectorioDePolizas.Location = new System.Drawing.Point(139, 80);
            this.uteDirectorioDePolizas.MaxLength = 8000;
            this.uteDirectorioDePolizas.Name = "uteDirectorioDePolizas";
            this.uteDirectorioDePolizas.Size = new System.Drawing.Size(318, 21);
            this.uteDirectorioDePolizas.TabIndex = 16;
            this.uteDirectorioDePolizas.Leave += new System.EventHandler(this.uteDirectorioDePolizas_Leave);
            // 
            // uteDirectorioDeTemporales
            // 
            this.uteDirectorioDeTemporales.Location = new System.Drawing.Point(139, 53);
            this.uteDirectorioDeTemporales.MaxLength = 8000;
            this.uteDirectorioDeTemporales.Name = "uteDirectorioDeTemporales";
            this.uteDirectorioDeTemporales.Size = new System.Drawing.Size(318, 21);
            this.uteDirectorioDeTemporales.TabIndex = 16;
            this.uteDirectorioDeTemporales.Leave += new System.EventHandler(this.uteDirectorioDeTemporales_Leave);
            // 
            // UcDirectoriosDelSistema
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UcDirectoriosDelSistema";
            this.Size = new System.Drawing.Size(506, 143);
            this.Load += new System.EventHandler(this.UcDirectoriosDelSistema_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uteDirectorioDePlantillas)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDirectorioDePolizas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDirectorioDeTemporales)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDirectorioDePlantillas;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Infragistics.Win.Misc.UltraButton ubtnDirectorioDePlantillas;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private System.Windows.Forms.GroupBox groupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraButton ubtnDirectorioDeTemporal;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDirectorioDeTemporales;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton ubtnDirectorioDePolizas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDirectorioDePolizas;
    }
}
