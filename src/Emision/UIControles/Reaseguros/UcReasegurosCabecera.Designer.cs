namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
    partial class UcReasegurosCabecera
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
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtVaPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrimaPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtVaDist = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrimaDist = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtVaPendiente = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrimaPendiente = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblRiesgo = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVaPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVaDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaDist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVaPendiente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaPendiente)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.lblRiesgo);
            this.ultraGroupBox1.Controls.Add(this.txtVaPoliza);
            this.ultraGroupBox1.Controls.Add(this.txtPrimaPoliza);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(306, 46);
            this.ultraGroupBox1.TabIndex = 100;
            this.ultraGroupBox1.Text = "Valores Poliza";
            // 
            // txtVaPoliza
            // 
            this.txtVaPoliza.Location = new System.Drawing.Point(69, 19);
            this.txtVaPoliza.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtVaPoliza.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtVaPoliza.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtVaPoliza.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtVaPoliza.Name = "txtVaPoliza";
            this.txtVaPoliza.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtVaPoliza.PromptChar = ' ';
            this.txtVaPoliza.ReadOnly = true;
            this.txtVaPoliza.Size = new System.Drawing.Size(97, 21);
            this.txtVaPoliza.TabIndex = 93;
            // 
            // txtPrimaPoliza
            // 
            this.txtPrimaPoliza.Location = new System.Drawing.Point(219, 19);
            this.txtPrimaPoliza.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaPoliza.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtPrimaPoliza.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrimaPoliza.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPrimaPoliza.Name = "txtPrimaPoliza";
            this.txtPrimaPoliza.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaPoliza.PromptChar = ' ';
            this.txtPrimaPoliza.ReadOnly = true;
            this.txtPrimaPoliza.Size = new System.Drawing.Size(85, 21);
            this.txtPrimaPoliza.TabIndex = 94;
            // 
            // ultraGroupBox2
            // 
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox2.Appearance = appearance3;
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance4.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance4;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.txtVaDist);
            this.ultraGroupBox2.Controls.Add(this.txtPrimaDist);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 46);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(306, 48);
            this.ultraGroupBox2.TabIndex = 101;
            this.ultraGroupBox2.Text = "Valores Distribuidos";
            // 
            // txtVaDist
            // 
            this.txtVaDist.Location = new System.Drawing.Point(69, 19);
            this.txtVaDist.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtVaDist.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtVaDist.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtVaDist.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtVaDist.Name = "txtVaDist";
            this.txtVaDist.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtVaDist.PromptChar = ' ';
            this.txtVaDist.ReadOnly = true;
            this.txtVaDist.Size = new System.Drawing.Size(97, 21);
            this.txtVaDist.TabIndex = 93;
            // 
            // txtPrimaDist
            // 
            this.txtPrimaDist.Location = new System.Drawing.Point(219, 18);
            this.txtPrimaDist.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaDist.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtPrimaDist.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrimaDist.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPrimaDist.Name = "txtPrimaDist";
            this.txtPrimaDist.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaDist.PromptChar = ' ';
            this.txtPrimaDist.ReadOnly = true;
            this.txtPrimaDist.Size = new System.Drawing.Size(85, 21);
            this.txtPrimaDist.TabIndex = 94;
            // 
            // ultraGroupBox3
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance5;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance6;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.txtVaPendiente);
            this.ultraGroupBox3.Controls.Add(this.txtPrimaPendiente);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 94);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(306, 51);
            this.ultraGroupBox3.TabIndex = 102;
            this.ultraGroupBox3.Text = "Valores Pendientes";
            // 
            // txtVaPendiente
            // 
            this.txtVaPendiente.Location = new System.Drawing.Point(69, 19);
            this.txtVaPendiente.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtVaPendiente.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtVaPendiente.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtVaPendiente.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtVaPendiente.Name = "txtVaPendiente";
            this.txtVaPendiente.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtVaPendiente.PromptChar = ' ';
            this.txtVaPendiente.ReadOnly = true;
            this.txtVaPendiente.Size = new System.Drawing.Size(97, 21);
            this.txtVaPendiente.TabIndex = 93;
            // 
            // txtPrimaPendiente
            // 
            this.txtPrimaPendiente.Location = new System.Drawing.Point(219, 18);
            this.txtPrimaPendiente.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaPendiente.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtPrimaPendiente.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrimaPendiente.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPrimaPendiente.Name = "txtPrimaPendiente";
            this.txtPrimaPendiente.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaPendiente.PromptChar = ' ';
            this.txtPrimaPendiente.ReadOnly = true;
            this.txtPrimaPendiente.Size = new System.Drawing.Size(85, 21);
            this.txtPrimaPendiente.TabIndex = 94;
            // 
            // lblRiesgo
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextVAlignAsString = "Middle";
            this.lblRiesgo.Appearance = appearance7;
            this.lblRiesgo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.lblRiesgo.Location = new System.Drawing.Point(168, 20);
            this.lblRiesgo.Name = "lblRiesgo";
            this.lblRiesgo.Size = new System.Drawing.Size(48, 19);
            this.lblRiesgo.TabIndex = 102;
            this.lblRiesgo.Text = "Prima";
            // 
            // ultraLabel2
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance8;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel2.Location = new System.Drawing.Point(168, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel2.TabIndex = 103;
            this.ultraLabel2.Text = "Prima";
            // 
            // ultraLabel4
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance9;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel4.Location = new System.Drawing.Point(168, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel4.TabIndex = 103;
            this.ultraLabel4.Text = "Prima";
            // 
            // ultraLabel5
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance10;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 20);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(60, 19);
            this.ultraLabel5.TabIndex = 103;
            this.ultraLabel5.Text = "Suma ";
            // 
            // ultraLabel1
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance11;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(60, 19);
            this.ultraLabel1.TabIndex = 104;
            this.ultraLabel1.Text = "Suma ";
            // 
            // ultraLabel3
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance12;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(60, 19);
            this.ultraLabel3.TabIndex = 104;
            this.ultraLabel3.Text = "Suma ";
            // 
            // UcReasegurosCabecera
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "UcReasegurosCabecera";
            this.Size = new System.Drawing.Size(306, 145);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVaPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVaDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaDist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVaPendiente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaPendiente)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtVaPoliza;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaPoliza;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtVaDist;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaDist;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtVaPendiente;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaPendiente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel lblRiesgo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    }
}
