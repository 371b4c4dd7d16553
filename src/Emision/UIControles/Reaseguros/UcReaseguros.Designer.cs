namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros
{
    partial class UcReaseguros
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
            components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            this.ugbMovimientoDeReaseguro = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtComFa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSaFa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPnFa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtComBroker = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.txtComCC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSaCc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPnCc = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.txtSaCpR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPnCpR = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPnCpT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtSaCpT = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPnCpC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtSaCpC = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtEjercicio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugbMovimientoDeReaseguro)).BeginInit();
            this.ugbMovimientoDeReaseguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComFa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaFa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnFa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComCC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaCc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnCc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaCpR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnCpR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
            this.ultraGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnCpT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaCpT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnCpC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaCpC)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEjercicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbMovimientoDeReaseguro
            // 
            appearance11.BorderColor = System.Drawing.Color.Black;
            this.ugbMovimientoDeReaseguro.ContentAreaAppearance = appearance11;
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraGroupBox2);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraGroupBox3);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.ultraGroupBox4);
            this.ugbMovimientoDeReaseguro.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance18.FontData.BoldAsString = "True";
            this.ugbMovimientoDeReaseguro.HeaderAppearance = appearance18;
            this.ugbMovimientoDeReaseguro.Location = new System.Drawing.Point(0, 0);
            this.ugbMovimientoDeReaseguro.Name = "ugbMovimientoDeReaseguro";
            this.ugbMovimientoDeReaseguro.Size = new System.Drawing.Size(724, 294);
            this.ugbMovimientoDeReaseguro.TabIndex = 2;
            this.ugbMovimientoDeReaseguro.Text = "Resumen de Reaseguro";
            // 
            // ultraGroupBox2
            // 
            appearance19.FontData.BoldAsString = "True";
            this.ultraGroupBox2.Appearance = appearance19;
            appearance29.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance29;
            this.ultraGroupBox2.Controls.Add(this.txtComFa);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel15);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel16);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel17);
            this.ultraGroupBox2.Controls.Add(this.txtSaFa);
            this.ultraGroupBox2.Controls.Add(this.txtPnFa);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(3, 211);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(718, 80);
            this.ultraGroupBox2.TabIndex = 110;
            this.ultraGroupBox2.Text = "Facultativo";
            // 
            // txtComFa
            // 
            this.txtComFa.Enabled = false;
            this.txtComFa.Location = new System.Drawing.Point(296, 42);
            this.txtComFa.Margin = new System.Windows.Forms.Padding(1);
            this.txtComFa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtComFa.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtComFa.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtComFa.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtComFa.Name = "txtComFa";
            this.txtComFa.Nullable = true;
            this.txtComFa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtComFa.PromptChar = ' ';
            this.txtComFa.ReadOnly = true;
            this.txtComFa.Size = new System.Drawing.Size(112, 21);
            this.txtComFa.TabIndex = 130;
            // 
            // ultraLabel15
            // 
            appearance30.BackColor = System.Drawing.Color.Transparent;
            appearance30.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance30.ForeColorDisabled = System.Drawing.Color.Black;
            appearance30.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance30;
            this.ultraLabel15.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel15.Location = new System.Drawing.Point(227, 42);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(65, 19);
            this.ultraLabel15.TabIndex = 129;
            this.ultraLabel15.Text = "Comision";
            // 
            // ultraLabel16
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance31;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel16.Location = new System.Drawing.Point(9, 19);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel16.TabIndex = 125;
            this.ultraLabel16.Text = "Suma Asegurada";
            // 
            // ultraLabel17
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance32;
            this.ultraLabel17.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel17.Location = new System.Drawing.Point(9, 42);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel17.TabIndex = 126;
            this.ultraLabel17.Text = "Prima Neta";
            // 
            // txtSaFa
            // 
            this.txtSaFa.Enabled = false;
            this.txtSaFa.Location = new System.Drawing.Point(111, 17);
            this.txtSaFa.Margin = new System.Windows.Forms.Padding(1);
            this.txtSaFa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtSaFa.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtSaFa.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtSaFa.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtSaFa.Name = "txtSaFa";
            this.txtSaFa.Nullable = true;
            this.txtSaFa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSaFa.PromptChar = ' ';
            this.txtSaFa.ReadOnly = true;
            this.txtSaFa.Size = new System.Drawing.Size(112, 21);
            this.txtSaFa.TabIndex = 127;
            // 
            // txtPnFa
            // 
            this.txtPnFa.Enabled = false;
            this.txtPnFa.Location = new System.Drawing.Point(111, 42);
            this.txtPnFa.Margin = new System.Windows.Forms.Padding(1);
            this.txtPnFa.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtPnFa.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtPnFa.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtPnFa.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPnFa.Name = "txtPnFa";
            this.txtPnFa.Nullable = true;
            this.txtPnFa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPnFa.PromptChar = ' ';
            this.txtPnFa.ReadOnly = true;
            this.txtPnFa.Size = new System.Drawing.Size(112, 21);
            this.txtPnFa.TabIndex = 128;
            // 
            // ultraGroupBox3
            // 
            appearance82.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance82;
            appearance83.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance83;
            this.ultraGroupBox3.Controls.Add(this.txtComBroker);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Controls.Add(this.txtComCC);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel12);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Controls.Add(this.txtSaCc);
            this.ultraGroupBox3.Controls.Add(this.txtPnCc);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 139);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(718, 72);
            this.ultraGroupBox3.TabIndex = 107;
            this.ultraGroupBox3.Text = "Coaseguro Cedido";
            // 
            // txtComBroker
            // 
            this.txtComBroker.Enabled = false;
            this.txtComBroker.Location = new System.Drawing.Point(514, 42);
            this.txtComBroker.Margin = new System.Windows.Forms.Padding(1);
            this.txtComBroker.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtComBroker.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtComBroker.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtComBroker.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtComBroker.Name = "txtComBroker";
            this.txtComBroker.Nullable = true;
            this.txtComBroker.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtComBroker.PromptChar = ' ';
            this.txtComBroker.ReadOnly = true;
            this.txtComBroker.Size = new System.Drawing.Size(112, 21);
            this.txtComBroker.TabIndex = 124;
            // 
            // ultraLabel6
            // 
            appearance84.BackColor = System.Drawing.Color.Transparent;
            appearance84.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance84.ForeColorDisabled = System.Drawing.Color.Black;
            appearance84.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance84;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel6.Location = new System.Drawing.Point(412, 42);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(98, 19);
            this.ultraLabel6.TabIndex = 123;
            this.ultraLabel6.Text = "Comision Bróker";
            // 
            // txtComCC
            // 
            this.txtComCC.Enabled = false;
            this.txtComCC.Location = new System.Drawing.Point(296, 42);
            this.txtComCC.Margin = new System.Windows.Forms.Padding(1);
            this.txtComCC.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtComCC.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtComCC.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtComCC.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtComCC.Name = "txtComCC";
            this.txtComCC.Nullable = true;
            this.txtComCC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtComCC.PromptChar = ' ';
            this.txtComCC.ReadOnly = true;
            this.txtComCC.Size = new System.Drawing.Size(112, 21);
            this.txtComCC.TabIndex = 122;
            // 
            // ultraLabel12
            // 
            appearance85.BackColor = System.Drawing.Color.Transparent;
            appearance85.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance85.ForeColorDisabled = System.Drawing.Color.Black;
            appearance85.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance85;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel12.Location = new System.Drawing.Point(227, 42);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(65, 19);
            this.ultraLabel12.TabIndex = 121;
            this.ultraLabel12.Text = "Comision";
            // 
            // ultraLabel1
            // 
            appearance86.BackColor = System.Drawing.Color.Transparent;
            appearance86.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance86.ForeColorDisabled = System.Drawing.Color.Black;
            appearance86.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance86;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel1.Location = new System.Drawing.Point(9, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel1.TabIndex = 117;
            this.ultraLabel1.Text = "Suma Asegurada";
            // 
            // ultraLabel3
            // 
            appearance87.BackColor = System.Drawing.Color.Transparent;
            appearance87.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance87.ForeColorDisabled = System.Drawing.Color.Black;
            appearance87.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance87;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel3.Location = new System.Drawing.Point(9, 42);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel3.TabIndex = 118;
            this.ultraLabel3.Text = "Prima Neta";
            // 
            // txtSaCc
            // 
            this.txtSaCc.Enabled = false;
            this.txtSaCc.Location = new System.Drawing.Point(111, 17);
            this.txtSaCc.Margin = new System.Windows.Forms.Padding(1);
            this.txtSaCc.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtSaCc.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtSaCc.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtSaCc.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtSaCc.Name = "txtSaCc";
            this.txtSaCc.Nullable = true;
            this.txtSaCc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSaCc.PromptChar = ' ';
            this.txtSaCc.ReadOnly = true;
            this.txtSaCc.Size = new System.Drawing.Size(112, 21);
            this.txtSaCc.TabIndex = 119;
            // 
            // txtPnCc
            // 
            this.txtPnCc.Enabled = false;
            this.txtPnCc.Location = new System.Drawing.Point(111, 42);
            this.txtPnCc.Margin = new System.Windows.Forms.Padding(1);
            this.txtPnCc.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtPnCc.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtPnCc.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtPnCc.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPnCc.Name = "txtPnCc";
            this.txtPnCc.Nullable = true;
            this.txtPnCc.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPnCc.PromptChar = ' ';
            this.txtPnCc.ReadOnly = true;
            this.txtPnCc.Size = new System.Drawing.Size(112, 21);
            this.txtPnCc.TabIndex = 120;
            // 
            // ultraGroupBox4
            // 
            appearance56.FontData.BoldAsString = "True";
            this.ultraGroupBox4.Appearance = appearance56;
            appearance57.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox4.ContentAreaAppearance = appearance57;
            this.ultraGroupBox4.Controls.Add(this.ultraGroupBox1);
            this.ultraGroupBox4.Controls.Add(this.ultraGroupBox6);
            this.ultraGroupBox4.Controls.Add(this.ultraGroupBox5);
            this.ultraGroupBox4.Controls.Add(this.panel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(3, 16);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(718, 123);
            this.ultraGroupBox4.TabIndex = 111;
            this.ultraGroupBox4.Text = "Cuota Parte";
            // 
            // ultraGroupBox1
            // 
            appearance58.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance58;
            appearance59.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance59;
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.txtSaCpR);
            this.ultraGroupBox1.Controls.Add(this.txtPnCpR);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(242, 44);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(239, 76);
            this.ultraGroupBox1.TabIndex = 115;
            this.ultraGroupBox1.Text = "Retención";
            // 
            // ultraLabel4
            // 
            appearance60.BackColor = System.Drawing.Color.Transparent;
            appearance60.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance60.ForeColorDisabled = System.Drawing.Color.Black;
            appearance60.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance60;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel4.TabIndex = 113;
            this.ultraLabel4.Text = "Suma Asegurada";
            // 
            // ultraLabel7
            // 
            appearance88.BackColor = System.Drawing.Color.Transparent;
            appearance88.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance88.ForeColorDisabled = System.Drawing.Color.Black;
            appearance88.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance88;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 44);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel7.TabIndex = 114;
            this.ultraLabel7.Text = "Prima Neta";
            // 
            // txtSaCpR
            // 
            this.txtSaCpR.Enabled = false;
            this.txtSaCpR.Location = new System.Drawing.Point(108, 17);
            this.txtSaCpR.Margin = new System.Windows.Forms.Padding(1);
            this.txtSaCpR.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtSaCpR.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtSaCpR.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtSaCpR.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtSaCpR.Name = "txtSaCpR";
            this.txtSaCpR.Nullable = true;
            this.txtSaCpR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSaCpR.PromptChar = ' ';
            this.txtSaCpR.ReadOnly = true;
            this.txtSaCpR.Size = new System.Drawing.Size(112, 21);
            this.txtSaCpR.TabIndex = 115;
            // 
            // txtPnCpR
            // 
            this.txtPnCpR.Enabled = false;
            this.txtPnCpR.Location = new System.Drawing.Point(108, 42);
            this.txtPnCpR.Margin = new System.Windows.Forms.Padding(1);
            this.txtPnCpR.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtPnCpR.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtPnCpR.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtPnCpR.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPnCpR.Name = "txtPnCpR";
            this.txtPnCpR.Nullable = true;
            this.txtPnCpR.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPnCpR.PromptChar = ' ';
            this.txtPnCpR.ReadOnly = true;
            this.txtPnCpR.Size = new System.Drawing.Size(112, 21);
            this.txtPnCpR.TabIndex = 116;
            // 
            // ultraGroupBox6
            // 
            appearance63.FontData.BoldAsString = "True";
            this.ultraGroupBox6.Appearance = appearance63;
            appearance64.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox6.ContentAreaAppearance = appearance64;
            this.ultraGroupBox6.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox6.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox6.Controls.Add(this.txtPnCpT);
            this.ultraGroupBox6.Controls.Add(this.txtSaCpT);
            this.ultraGroupBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox6.Location = new System.Drawing.Point(3, 44);
            this.ultraGroupBox6.Name = "ultraGroupBox6";
            this.ultraGroupBox6.Size = new System.Drawing.Size(239, 76);
            this.ultraGroupBox6.TabIndex = 116;
            this.ultraGroupBox6.Text = "Total Cuota Parte";
            // 
            // ultraLabel10
            // 
            appearance65.BackColor = System.Drawing.Color.Transparent;
            appearance65.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance65.ForeColorDisabled = System.Drawing.Color.Black;
            appearance65.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance65;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel10.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel10.TabIndex = 113;
            this.ultraLabel10.Text = "Suma Asegurada";
            // 
            // ultraLabel11
            // 
            appearance66.BackColor = System.Drawing.Color.Transparent;
            appearance66.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance66.ForeColorDisabled = System.Drawing.Color.Black;
            appearance66.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance66;
            this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 44);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel11.TabIndex = 114;
            this.ultraLabel11.Text = "Prima Neta";
            // 
            // txtPnCpT
            // 
            this.txtPnCpT.Enabled = false;
            this.txtPnCpT.Location = new System.Drawing.Point(108, 42);
            this.txtPnCpT.Margin = new System.Windows.Forms.Padding(1);
            this.txtPnCpT.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtPnCpT.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtPnCpT.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtPnCpT.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPnCpT.Name = "txtPnCpT";
            this.txtPnCpT.Nullable = true;
            this.txtPnCpT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPnCpT.PromptChar = ' ';
            this.txtPnCpT.ReadOnly = true;
            this.txtPnCpT.Size = new System.Drawing.Size(112, 21);
            this.txtPnCpT.TabIndex = 116;
            // 
            // txtSaCpT
            // 
            this.txtSaCpT.Enabled = false;
            this.txtSaCpT.Location = new System.Drawing.Point(108, 17);
            this.txtSaCpT.Margin = new System.Windows.Forms.Padding(1);
            this.txtSaCpT.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtSaCpT.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtSaCpT.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtSaCpT.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtSaCpT.Name = "txtSaCpT";
            this.txtSaCpT.Nullable = true;
            this.txtSaCpT.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSaCpT.PromptChar = ' ';
            this.txtSaCpT.ReadOnly = true;
            this.txtSaCpT.Size = new System.Drawing.Size(112, 21);
            this.txtSaCpT.TabIndex = 115;
            // 
            // ultraGroupBox5
            // 
            appearance67.FontData.BoldAsString = "True";
            this.ultraGroupBox5.Appearance = appearance67;
            appearance68.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox5.ContentAreaAppearance = appearance68;
            this.ultraGroupBox5.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox5.Controls.Add(this.txtPnCpC);
            this.ultraGroupBox5.Controls.Add(this.txtSaCpC);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraGroupBox5.Location = new System.Drawing.Point(481, 44);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(234, 76);
            this.ultraGroupBox5.TabIndex = 116;
            this.ultraGroupBox5.Text = "Cesión";
            // 
            // ultraLabel8
            // 
            appearance69.BackColor = System.Drawing.Color.Transparent;
            appearance69.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance69.ForeColorDisabled = System.Drawing.Color.Black;
            appearance69.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance69;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 19);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel8.TabIndex = 117;
            this.ultraLabel8.Text = "Suma Asegurada";
            // 
            // ultraLabel9
            // 
            appearance70.BackColor = System.Drawing.Color.Transparent;
            appearance70.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance70.ForeColorDisabled = System.Drawing.Color.Black;
            appearance70.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance70;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 44);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(96, 19);
            this.ultraLabel9.TabIndex = 118;
            this.ultraLabel9.Text = "Prima Neta";
            // 
            // txtPnCpC
            // 
            this.txtPnCpC.Enabled = false;
            this.txtPnCpC.Location = new System.Drawing.Point(108, 42);
            this.txtPnCpC.Margin = new System.Windows.Forms.Padding(1);
            this.txtPnCpC.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtPnCpC.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtPnCpC.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtPnCpC.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtPnCpC.Name = "txtPnCpC";
            this.txtPnCpC.Nullable = true;
            this.txtPnCpC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPnCpC.PromptChar = ' ';
            this.txtPnCpC.ReadOnly = true;
            this.txtPnCpC.Size = new System.Drawing.Size(112, 21);
            this.txtPnCpC.TabIndex = 120;
            // 
            // txtSaCpC
            // 
            this.txtSaCpC.Enabled = false;
            this.txtSaCpC.Location = new System.Drawing.Point(108, 17);
            this.txtSaCpC.Margin = new System.Windows.Forms.Padding(1);
            this.txtSaCpC.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.IncludeLiterals;
            this.txtSaCpC.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtSaCpC.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtSaCpC.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtSaCpC.Name = "txtSaCpC";
            this.txtSaCpC.Nullable = true;
            this.txtSaCpC.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtSaCpC.PromptChar = ' ';
            this.txtSaCpC.ReadOnly = true;
            this.txtSaCpC.Size = new System.Drawing.Size(112, 21);
            this.txtSaCpC.TabIndex = 119;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraLabel5);
            this.panel1.Controls.Add(this.ultraLabel18);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.dtpHasta);
            this.panel1.Controls.Add(this.dtpDesde);
            this.panel1.Controls.Add(this.txtEjercicio);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 16);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(712, 28);
            this.panel1.TabIndex = 113;
            // 
            // ultraLabel5
            // 
            appearance71.BackColor = System.Drawing.Color.Transparent;
            appearance71.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance71.ForeColorDisabled = System.Drawing.Color.Black;
            appearance71.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance71;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel5.Location = new System.Drawing.Point(347, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(59, 19);
            this.ultraLabel5.TabIndex = 110;
            this.ultraLabel5.Text = "Hasta";
            // 
            // ultraLabel18
            // 
            appearance72.BackColor = System.Drawing.Color.Transparent;
            appearance72.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance72.ForeColorDisabled = System.Drawing.Color.Black;
            appearance72.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance72;
            this.ultraLabel18.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel18.Location = new System.Drawing.Point(186, 4);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(59, 19);
            this.ultraLabel18.TabIndex = 109;
            this.ultraLabel18.Text = "Desde";
            // 
            // ultraLabel2
            // 
            appearance73.BackColor = System.Drawing.Color.Transparent;
            appearance73.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance73.ForeColorDisabled = System.Drawing.Color.Black;
            appearance73.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance73;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.ultraLabel2.Location = new System.Drawing.Point(16, 3);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(59, 19);
            this.ultraLabel2.TabIndex = 108;
            this.ultraLabel2.Text = "Ejercicio";
            // 
            // dtpHasta
            // 
            this.dtpHasta.Enabled = false;
            this.dtpHasta.Location = new System.Drawing.Point(412, 4);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.ReadOnly = true;
            this.dtpHasta.Size = new System.Drawing.Size(95, 21);
            this.dtpHasta.TabIndex = 96;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Enabled = false;
            this.dtpDesde.Location = new System.Drawing.Point(247, 3);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.ReadOnly = true;
            this.dtpDesde.Size = new System.Drawing.Size(94, 21);
            this.dtpDesde.TabIndex = 94;
            // 
            // txtEjercicio
            // 
            this.txtEjercicio.Enabled = false;
            this.txtEjercicio.Location = new System.Drawing.Point(81, 2);
            this.txtEjercicio.Name = "txtEjercicio";
            this.txtEjercicio.ReadOnly = true;
            this.txtEjercicio.Size = new System.Drawing.Size(99, 21);
            this.txtEjercicio.TabIndex = 90;
            // 
            // UcReaseguros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ugbMovimientoDeReaseguro);
            this.Name = "UcReaseguros";
            this.Size = new System.Drawing.Size(724, 294);
            this.Load += new System.EventHandler(this.UcMovimientoDeReaseguro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugbMovimientoDeReaseguro)).EndInit();
            this.ugbMovimientoDeReaseguro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComFa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaFa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnFa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtComCC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaCc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnCc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaCpR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnCpR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
            this.ultraGroupBox6.ResumeLayout(false);
            this.ultraGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnCpT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaCpT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPnCpC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaCpC)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEjercicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ugbMovimientoDeReaseguro;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEjercicio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtComCC;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSaCc;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPnCc;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSaCpR;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPnCpR;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPnCpT;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSaCpT;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPnCpC;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSaCpC;
        private System.Windows.Forms.Panel panel1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtComFa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtSaFa;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPnFa;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtComBroker;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;

    }
}
