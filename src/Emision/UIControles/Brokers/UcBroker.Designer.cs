namespace MdlPolizasEmisionUI.Emision.UIControles.Brokers
{
    internal partial class UcBroker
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab18 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab20 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab21 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.btnBroker = new DevExpress.XtraEditors.SimpleButton();
            this.txtBroker = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uceAgente = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel42 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTotalIT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtComisionTerr = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtComisionIncendio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtTotalNormal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtComision = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utcComisionPoliza = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ckbLimpiarBroker = new System.Windows.Forms.CheckBox();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAgente)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComisionTerr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComisionIncendio)).BeginInit();
            this.ultraTabPageControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNormal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcComisionPoliza)).BeginInit();
            this.utcComisionPoliza.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ckbLimpiarBroker);
            this.ultraTabPageControl1.Controls.Add(this.btnBroker);
            this.ultraTabPageControl1.Controls.Add(this.txtBroker);
            this.ultraTabPageControl1.Controls.Add(this.uceAgente);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel7);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel42);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(549, 219);
            // 
            // btnBroker
            // 
            this.btnBroker.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.btnBroker.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnBroker.Location = new System.Drawing.Point(467, -1);
            this.btnBroker.LookAndFeel.SkinName = "VS2010";
            this.btnBroker.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnBroker.Name = "btnBroker";
            this.btnBroker.Size = new System.Drawing.Size(21, 21);
            this.btnBroker.TabIndex = 30;
            this.btnBroker.Click += new System.EventHandler(this.BuscarBroker2_Click);
            // 
            // txtBroker
            // 
            this.txtBroker.Location = new System.Drawing.Point(69, -1);
            this.txtBroker.Name = "txtBroker";
            this.txtBroker.ReadOnly = true;
            this.txtBroker.Size = new System.Drawing.Size(392, 21);
            this.txtBroker.TabIndex = 28;
            this.txtBroker.TabStop = false;
            this.txtBroker.ValueChanged += new System.EventHandler(this.uceBroker2_ValueChanged);
            // 
            // uceAgente
            // 
            this.uceAgente.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceAgente.Location = new System.Drawing.Point(69, 24);
            this.uceAgente.Name = "uceAgente";
            this.uceAgente.NullText = "Sin Vendedor";
            this.uceAgente.Size = new System.Drawing.Size(320, 21);
            this.uceAgente.TabIndex = 23;
            this.uceAgente.ValueChanged += new System.EventHandler(this.uceAgente_ValueChanged);
            // 
            // ultraLabel7
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance1;
            this.ultraLabel7.Location = new System.Drawing.Point(23, 24);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel7.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel7.TabIndex = 24;
            this.ultraLabel7.Text = "Agente";
            // 
            // ultraLabel42
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel42.Appearance = appearance2;
            this.ultraLabel42.Location = new System.Drawing.Point(23, -1);
            this.ultraLabel42.Name = "ultraLabel42";
            this.ultraLabel42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel42.Size = new System.Drawing.Size(40, 21);
            this.ultraLabel42.TabIndex = 22;
            this.ultraLabel42.Text = "Broker";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(549, 219);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl3.Controls.Add(this.txtTotalIT);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel3);
            this.ultraTabPageControl3.Controls.Add(this.txtComisionTerr);
            this.ultraTabPageControl3.Controls.Add(this.txtComisionIncendio);
            this.ultraTabPageControl3.Controls.Add(this.ultraLabel2);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(549, 36);
            // 
            // ultraLabel1
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(98, 15);
            this.ultraLabel1.TabIndex = 29;
            this.ultraLabel1.Text = "Comisión Incendio";
            // 
            // txtTotalIT
            // 
            this.txtTotalIT.Location = new System.Drawing.Point(393, 10);
            this.txtTotalIT.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.txtTotalIT.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtTotalIT.MaxValue = ((long)(9999999999));
            this.txtTotalIT.MinValue = ((long)(-9999999999));
            this.txtTotalIT.Name = "txtTotalIT";
            this.txtTotalIT.Nullable = true;
            this.txtTotalIT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalIT.PromptChar = ' ';
            this.txtTotalIT.ReadOnly = true;
            this.txtTotalIT.Size = new System.Drawing.Size(95, 21);
            this.txtTotalIT.TabIndex = 12;
            this.txtTotalIT.TabStop = false;
            // 
            // ultraLabel3
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(169, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel3.Size = new System.Drawing.Size(112, 21);
            this.ultraLabel3.TabIndex = 27;
            this.ultraLabel3.Text = "Comisión Terremoto";
            // 
            // txtComisionTerr
            // 
            this.txtComisionTerr.Location = new System.Drawing.Point(287, 10);
            this.txtComisionTerr.MaskInput = "{LOC}nnn.nn %";
            this.txtComisionTerr.MaxValue = 100;
            this.txtComisionTerr.MinValue = 0;
            this.txtComisionTerr.Name = "txtComisionTerr";
            this.txtComisionTerr.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtComisionTerr.PromptChar = ' ';
            this.txtComisionTerr.Size = new System.Drawing.Size(60, 21);
            this.txtComisionTerr.TabIndex = 11;
            this.txtComisionTerr.ValueChanged += new System.EventHandler(this.txtComisionTerr_ValueChanged);
            // 
            // txtComisionIncendio
            // 
            this.txtComisionIncendio.Location = new System.Drawing.Point(107, 10);
            this.txtComisionIncendio.MaskInput = "{LOC}nnn.nn %";
            this.txtComisionIncendio.MaxValue = 100;
            this.txtComisionIncendio.MinValue = 0;
            this.txtComisionIncendio.Name = "txtComisionIncendio";
            this.txtComisionIncendio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtComisionIncendio.PromptChar = ' ';
            this.txtComisionIncendio.Size = new System.Drawing.Size(60, 21);
            this.txtComisionIncendio.TabIndex = 10;
            this.txtComisionIncendio.ValueChanged += new System.EventHandler(this.txtComisionIncendio_ValueChanged);
            // 
            // ultraLabel2
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(352, 10);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel2.Size = new System.Drawing.Size(35, 21);
            this.ultraLabel2.TabIndex = 27;
            this.ultraLabel2.Text = "Total";
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel5);
            this.ultraTabPageControl4.Controls.Add(this.txtTotalNormal);
            this.ultraTabPageControl4.Controls.Add(this.txtComision);
            this.ultraTabPageControl4.Controls.Add(this.ultraLabel6);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(549, 36);
            // 
            // ultraLabel5
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance6;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 9);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel5.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel5.TabIndex = 33;
            this.ultraLabel5.Text = "Comisión";
            // 
            // txtTotalNormal
            // 
            this.txtTotalNormal.Location = new System.Drawing.Point(183, 9);
            this.txtTotalNormal.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeBoth;
            this.txtTotalNormal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtTotalNormal.MaxValue = ((long)(9999999999));
            this.txtTotalNormal.MinValue = ((long)(-9999999999));
            this.txtTotalNormal.Name = "txtTotalNormal";
            this.txtTotalNormal.Nullable = true;
            this.txtTotalNormal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtTotalNormal.PromptChar = ' ';
            this.txtTotalNormal.ReadOnly = true;
            this.txtTotalNormal.Size = new System.Drawing.Size(95, 21);
            this.txtTotalNormal.TabIndex = 11;
            // 
            // txtComision
            // 
            this.txtComision.Location = new System.Drawing.Point(69, 9);
            this.txtComision.MaskInput = "{LOC}nnn.nn %";
            this.txtComision.MaxValue = 100;
            this.txtComision.MinValue = 0;
            this.txtComision.Name = "txtComision";
            this.txtComision.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtComision.PromptChar = ' ';
            this.txtComision.ReadOnly = true;
            this.txtComision.Size = new System.Drawing.Size(60, 21);
            this.txtComision.TabIndex = 10;
            this.txtComision.ValueChanged += new System.EventHandler(this.txtComision_ValueChanged);
            // 
            // ultraLabel6
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(135, 9);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel6.Size = new System.Drawing.Size(42, 21);
            this.ultraLabel6.TabIndex = 32;
            this.ultraLabel6.Text = "Total";
            // 
            // ultraGroupBox4
            // 
            appearance8.FontData.BoldAsString = "True";
            this.ultraGroupBox4.Appearance = appearance8;
            appearance9.BorderColor = System.Drawing.Color.Black;
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox4.ContentAreaAppearance = appearance9;
            this.ultraGroupBox4.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox4.Controls.Add(this.utcComisionPoliza);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(555, 274);
            this.ultraGroupBox4.TabIndex = 30;
            this.ultraGroupBox4.Text = "Información de Broker";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 52);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(549, 219);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.ultraTabControl1.TabIndex = 31;
            ultraTab18.TabPage = this.ultraTabPageControl1;
            ultraTab18.Text = "tab1";
            ultraTab19.TabPage = this.ultraTabPageControl2;
            ultraTab19.Text = "tab2";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab18,
            ultraTab19});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(549, 219);
            // 
            // utcComisionPoliza
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            this.utcComisionPoliza.Appearance = appearance10;
            this.utcComisionPoliza.Controls.Add(this.ultraTabPageControl3);
            this.utcComisionPoliza.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcComisionPoliza.Controls.Add(this.ultraTabPageControl4);
            this.utcComisionPoliza.Dock = System.Windows.Forms.DockStyle.Top;
            this.utcComisionPoliza.Location = new System.Drawing.Point(3, 16);
            this.utcComisionPoliza.Name = "utcComisionPoliza";
            this.utcComisionPoliza.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcComisionPoliza.Size = new System.Drawing.Size(549, 36);
            this.utcComisionPoliza.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.utcComisionPoliza.TabIndex = 3;
            ultraTab20.TabPage = this.ultraTabPageControl3;
            ultraTab20.Text = "tab1";
            ultraTab21.TabPage = this.ultraTabPageControl4;
            ultraTab21.Text = "tab2";
            this.utcComisionPoliza.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab20,
            ultraTab21});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(549, 36);
            // 
            // ckbLimpiarBroker
            // 
            this.ckbLimpiarBroker.AutoSize = true;
            this.ckbLimpiarBroker.Location = new System.Drawing.Point(393, 27);
            this.ckbLimpiarBroker.Name = "ckbLimpiarBroker";
            this.ckbLimpiarBroker.Size = new System.Drawing.Size(93, 17);
            this.ckbLimpiarBroker.TabIndex = 31;
            this.ckbLimpiarBroker.Text = "Limpiar Bróker";
            this.ckbLimpiarBroker.UseVisualStyleBackColor = true;
            this.ckbLimpiarBroker.CheckedChanged += new System.EventHandler(this.ckbLimpiarBroker_CheckedChanged);
            // 
            // UcBroker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox4);
            this.Name = "UcBroker";
            this.Size = new System.Drawing.Size(555, 274);
            this.Load += new System.EventHandler(this.UcBroker_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceAgente)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComisionTerr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComisionIncendio)).EndInit();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalNormal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcComisionPoliza)).EndInit();
            this.utcComisionPoliza.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel42;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtComisionTerr;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtComisionIncendio;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalIT;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcComisionPoliza;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotalNormal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtComision;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private DevExpress.XtraEditors.SimpleButton btnBroker;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceAgente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtBroker;
        private System.Windows.Forms.CheckBox ckbLimpiarBroker;
    }
}
