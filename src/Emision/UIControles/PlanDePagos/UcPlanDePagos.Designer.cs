namespace MdlPolizasEmisionUI.Emision.UIControles.PlanDePagos
{
	internal partial class UcPlanDePagos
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
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			this.ugPPPagosDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.panel2 = new System.Windows.Forms.Panel();
			this.cmbTipoPago = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.uceFormaDePago = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.dtpFechaInicio = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.unePPValorPrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.txtDias = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.pnPPPagos = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.ckbIncluye = new System.Windows.Forms.CheckBox();
			this.ubtnPagosIguales = new Infragistics.Win.Misc.UltraButton();
			this.cmbFrecuencia = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtNoCuotas = new System.Windows.Forms.NumericUpDown();
			this.txtFinanciamiento = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.txtPagoInicial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.txtPorcFinan = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.txtPorcInicial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			((System.ComponentModel.ISupportInitialize)(this.ugPPPagosDetalle)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoPago)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uceFormaDePago)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.unePPValorPrima)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDias)).BeginInit();
			this.pnPPPagos.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFrecuencia)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoCuotas)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFinanciamiento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPagoInicial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPorcFinan)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPorcInicial)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ugPPPagosDetalle
			// 
			appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
			this.ugPPPagosDetalle.DisplayLayout.Override.RowAlternateAppearance = appearance1;
			appearance2.TextVAlignAsString = "Middle";
			this.ugPPPagosDetalle.DisplayLayout.Override.RowAppearance = appearance2;
			this.ugPPPagosDetalle.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugPPPagosDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugPPPagosDetalle.Location = new System.Drawing.Point(10, 3);
			this.ugPPPagosDetalle.Name = "ugPPPagosDetalle";
			this.ugPPPagosDetalle.Size = new System.Drawing.Size(557, 217);
			this.ugPPPagosDetalle.TabIndex = 11;
			this.ugPPPagosDetalle.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugPPPagosDetalle_InitializeLayout);
			this.ugPPPagosDetalle.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugPPPagosDetalle_InitializeRow);
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.ultraLabel11);
			this.panel2.Controls.Add(this.ultraLabel10);
			this.panel2.Controls.Add(this.ultraLabel9);
			this.panel2.Controls.Add(this.ultraLabel2);
			this.panel2.Controls.Add(this.ultraLabel3);
			this.panel2.Controls.Add(this.ultraLabel1);
			this.panel2.Controls.Add(this.cmbTipoPago);
			this.panel2.Controls.Add(this.uceFormaDePago);
			this.panel2.Controls.Add(this.dtpFechaInicio);
			this.panel2.Controls.Add(this.txtTotal);
			this.panel2.Controls.Add(this.unePPValorPrima);
			this.panel2.Controls.Add(this.txtDias);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Location = new System.Drawing.Point(3, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(577, 55);
			this.panel2.TabIndex = 0;
			// 
			// cmbTipoPago
			// 
			this.cmbTipoPago.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbTipoPago.Location = new System.Drawing.Point(462, 28);
			this.cmbTipoPago.Name = "cmbTipoPago";
			this.cmbTipoPago.Size = new System.Drawing.Size(106, 21);
			this.cmbTipoPago.TabIndex = 55;
			this.cmbTipoPago.TabStop = false;
			this.cmbTipoPago.Visible = false;
			this.cmbTipoPago.Leave += new System.EventHandler(this.cmbTipoPago_Leave);
			// 
			// uceFormaDePago
			// 
			this.uceFormaDePago.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.uceFormaDePago.Location = new System.Drawing.Point(279, 3);
			this.uceFormaDePago.Name = "uceFormaDePago";
			this.uceFormaDePago.Size = new System.Drawing.Size(106, 21);
			this.uceFormaDePago.TabIndex = 1;
			this.uceFormaDePago.ValueChanged += new System.EventHandler(this.uceFormaDePago_ValueChanged);
			// 
			// dtpFechaInicio
			// 
			this.dtpFechaInicio.DateTime = new System.DateTime(2008, 12, 16, 0, 0, 0, 0);
			this.dtpFechaInicio.Location = new System.Drawing.Point(91, 28);
			this.dtpFechaInicio.Name = "dtpFechaInicio";
			this.dtpFechaInicio.PromptChar = ' ';
			this.dtpFechaInicio.Size = new System.Drawing.Size(105, 21);
			this.dtpFechaInicio.TabIndex = 2;
			this.dtpFechaInicio.Value = new System.DateTime(2008, 12, 16, 0, 0, 0, 0);
			this.dtpFechaInicio.Leave += new System.EventHandler(this.dtpFechaInicio_Leave);
			// 
			// txtTotal
			// 
			this.txtTotal.FormatString = "";
			this.txtTotal.Location = new System.Drawing.Point(471, 3);
			this.txtTotal.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.txtTotal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
			this.txtTotal.Name = "txtTotal";
			this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtTotal.PromptChar = ' ';
			this.txtTotal.ReadOnly = true;
			this.txtTotal.Size = new System.Drawing.Size(97, 21);
			this.txtTotal.TabIndex = 10;
			this.txtTotal.TabStop = false;
			// 
			// unePPValorPrima
			// 
			this.unePPValorPrima.FormatString = "";
			this.unePPValorPrima.Location = new System.Drawing.Point(91, 3);
			this.unePPValorPrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.unePPValorPrima.MaskInput = "$ -n,nnn,nnn,nnn.nn";
			this.unePPValorPrima.Name = "unePPValorPrima";
			this.unePPValorPrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.unePPValorPrima.PromptChar = ' ';
			this.unePPValorPrima.ReadOnly = true;
			this.unePPValorPrima.Size = new System.Drawing.Size(105, 21);
			this.unePPValorPrima.TabIndex = 13;
			this.unePPValorPrima.TabStop = false;
			// 
			// txtDias
			// 
			this.txtDias.Location = new System.Drawing.Point(314, 28);
			this.txtDias.MaskInput = "nnn";
			this.txtDias.MaxValue = 999;
			this.txtDias.MinValue = 0;
			this.txtDias.Name = "txtDias";
			this.txtDias.PromptChar = ' ';
			this.txtDias.Size = new System.Drawing.Size(56, 21);
			this.txtDias.TabIndex = 3;
			this.txtDias.Leave += new System.EventHandler(this.txtDias_Leave);
			// 
			// pnPPPagos
			// 
			this.pnPPPagos.BackColor = System.Drawing.Color.Transparent;
			this.pnPPPagos.Controls.Add(this.panel3);
			this.pnPPPagos.Controls.Add(this.panel1);
			this.pnPPPagos.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnPPPagos.Location = new System.Drawing.Point(3, 71);
			this.pnPPPagos.Name = "pnPPPagos";
			this.pnPPPagos.Size = new System.Drawing.Size(577, 301);
			this.pnPPPagos.TabIndex = 75;
			this.pnPPPagos.Visible = false;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Transparent;
			this.panel3.Controls.Add(this.ugPPPagosDetalle);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 81);
			this.panel3.Name = "panel3";
			this.panel3.Padding = new System.Windows.Forms.Padding(10, 3, 10, 0);
			this.panel3.Size = new System.Drawing.Size(577, 220);
			this.panel3.TabIndex = 80;
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.Add(this.ultraLabel12);
			this.panel1.Controls.Add(this.ultraLabel8);
			this.panel1.Controls.Add(this.ultraLabel7);
			this.panel1.Controls.Add(this.ultraLabel6);
			this.panel1.Controls.Add(this.ultraLabel5);
			this.panel1.Controls.Add(this.ultraLabel4);
			this.panel1.Controls.Add(this.ckbIncluye);
			this.panel1.Controls.Add(this.ubtnPagosIguales);
			this.panel1.Controls.Add(this.cmbFrecuencia);
			this.panel1.Controls.Add(this.txtNoCuotas);
			this.panel1.Controls.Add(this.txtFinanciamiento);
			this.panel1.Controls.Add(this.txtPagoInicial);
			this.panel1.Controls.Add(this.txtPorcFinan);
			this.panel1.Controls.Add(this.txtPorcInicial);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(577, 81);
			this.panel1.TabIndex = 0;
			// 
			// ckbIncluye
			// 
			this.ckbIncluye.AutoSize = true;
			this.ckbIncluye.Checked = true;
			this.ckbIncluye.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ckbIncluye.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ckbIncluye.Location = new System.Drawing.Point(348, 4);
			this.ckbIncluye.Name = "ckbIncluye";
			this.ckbIncluye.Size = new System.Drawing.Size(184, 17);
			this.ckbIncluye.TabIndex = 50;
			this.ckbIncluye.Text = "Incluye Impuestos en Pago Inicial";
			this.ckbIncluye.UseVisualStyleBackColor = true;
			this.ckbIncluye.CheckedChanged += new System.EventHandler(this.ckbIncluye_CheckedChanged);
			// 
			// ubtnPagosIguales
			// 
			this.ubtnPagosIguales.Location = new System.Drawing.Point(457, 31);
			this.ubtnPagosIguales.Name = "ubtnPagosIguales";
			this.ubtnPagosIguales.Size = new System.Drawing.Size(58, 42);
			this.ubtnPagosIguales.TabIndex = 49;
			this.ubtnPagosIguales.Text = "Pagos Iguales";
			this.ubtnPagosIguales.Click += new System.EventHandler(this.ubtnPagosIguales_Click);
			// 
			// cmbFrecuencia
			// 
			this.cmbFrecuencia.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbFrecuencia.Location = new System.Drawing.Point(91, 3);
			this.cmbFrecuencia.Name = "cmbFrecuencia";
			this.cmbFrecuencia.Size = new System.Drawing.Size(106, 21);
			this.cmbFrecuencia.TabIndex = 4;
			this.cmbFrecuencia.Leave += new System.EventHandler(this.cmbFrecuencia_Leave);
			// 
			// txtNoCuotas
			// 
			this.txtNoCuotas.Location = new System.Drawing.Point(285, 3);
			this.txtNoCuotas.Maximum = new decimal(new int[] {
			24,
			0,
			0,
			0});
			this.txtNoCuotas.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.txtNoCuotas.Name = "txtNoCuotas";
			this.txtNoCuotas.Size = new System.Drawing.Size(55, 20);
			this.txtNoCuotas.TabIndex = 5;
			this.txtNoCuotas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtNoCuotas.Value = new decimal(new int[] {
			6,
			0,
			0,
			0});
			this.txtNoCuotas.Leave += new System.EventHandler(this.txtNoPagos_Leave);
			// 
			// txtFinanciamiento
			// 
			this.txtFinanciamiento.FormatString = "";
			this.txtFinanciamiento.Location = new System.Drawing.Point(348, 53);
			this.txtFinanciamiento.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.txtFinanciamiento.MaskInput = "$ -n,nnn,nnn,nnn.nn";
			this.txtFinanciamiento.Name = "txtFinanciamiento";
			this.txtFinanciamiento.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtFinanciamiento.PromptChar = ' ';
			this.txtFinanciamiento.Size = new System.Drawing.Size(105, 21);
			this.txtFinanciamiento.TabIndex = 9;
			this.txtFinanciamiento.ValueChanged += new System.EventHandler(this.txtFinanciamiento_ValueChanged);
			// 
			// txtPagoInicial
			// 
			this.txtPagoInicial.FormatString = "";
			this.txtPagoInicial.Location = new System.Drawing.Point(348, 28);
			this.txtPagoInicial.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.txtPagoInicial.MaskInput = "$ -n,nnn,nnn,nnn.nn";
			this.txtPagoInicial.Name = "txtPagoInicial";
			this.txtPagoInicial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtPagoInicial.PromptChar = ' ';
			this.txtPagoInicial.Size = new System.Drawing.Size(105, 21);
			this.txtPagoInicial.TabIndex = 7;
			this.txtPagoInicial.ValueChanged += new System.EventHandler(this.txtPagoInicial_ValueChanged);
			// 
			// txtPorcFinan
			// 
			this.txtPorcFinan.Location = new System.Drawing.Point(136, 52);
			this.txtPorcFinan.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.txtPorcFinan.MaskInput = "n,nnn.nn %";
			this.txtPorcFinan.MaxValue = 100;
			this.txtPorcFinan.MinValue = 0;
			this.txtPorcFinan.Name = "txtPorcFinan";
			this.txtPorcFinan.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtPorcFinan.PromptChar = ' ';
			this.txtPorcFinan.Size = new System.Drawing.Size(60, 21);
			this.txtPorcFinan.TabIndex = 8;
			this.txtPorcFinan.ValueChanged += new System.EventHandler(this.txtPorcFinan_ValueChanged);
			this.txtPorcFinan.Leave += new System.EventHandler(this.txtPorcFinan_Leave);
			// 
			// txtPorcInicial
			// 
			this.txtPorcInicial.Location = new System.Drawing.Point(136, 27);
			this.txtPorcInicial.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
			this.txtPorcInicial.MaskInput = "nnn.nn %";
			this.txtPorcInicial.MaxValue = 100;
			this.txtPorcInicial.MinValue = 0;
			this.txtPorcInicial.Name = "txtPorcInicial";
			this.txtPorcInicial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
			this.txtPorcInicial.PromptChar = ' ';
			this.txtPorcInicial.Size = new System.Drawing.Size(60, 21);
			this.txtPorcInicial.TabIndex = 6;
			this.txtPorcInicial.ValueChanged += new System.EventHandler(this.txtPorcInicial_ValueChanged);
			this.txtPorcInicial.Leave += new System.EventHandler(this.txtPorcInicial_Leave);
			// 
			// ultraGroupBox1
			// 
			appearance3.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance3.FontData.BoldAsString = "True";
			this.ultraGroupBox1.Appearance = appearance3;
			appearance4.BorderColor = System.Drawing.Color.Black;
			this.ultraGroupBox1.ContentAreaAppearance = appearance4;
			this.ultraGroupBox1.Controls.Add(this.pnPPPagos);
			this.ultraGroupBox1.Controls.Add(this.panel2);
			this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(583, 375);
			this.ultraGroupBox1.TabIndex = 80;
			this.ultraGroupBox1.Text = "Forma/Plan de Pago";
			// 
			// ultraLabel1
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance5.ForeColorDisabled = System.Drawing.Color.Black;
			appearance5.TextVAlignAsString = "Middle";
			this.ultraLabel1.Appearance = appearance5;
			this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel1.Location = new System.Drawing.Point(10, 6);
			this.ultraLabel1.Name = "ultraLabel1";
			this.ultraLabel1.Size = new System.Drawing.Size(70, 19);
			this.ultraLabel1.TabIndex = 99;
			this.ultraLabel1.Text = "Valor Prima";
			// 
			// ultraLabel3
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance6.ForeColorDisabled = System.Drawing.Color.Black;
			appearance6.TextVAlignAsString = "Middle";
			this.ultraLabel3.Appearance = appearance6;
			this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel3.Location = new System.Drawing.Point(10, 30);
			this.ultraLabel3.Name = "ultraLabel3";
			this.ultraLabel3.Size = new System.Drawing.Size(70, 19);
			this.ultraLabel3.TabIndex = 100;
			this.ultraLabel3.Text = "Fecha Inicio";
			// 
			// ultraLabel4
			// 
			appearance7.BackColor = System.Drawing.Color.Transparent;
			appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance7.ForeColorDisabled = System.Drawing.Color.Black;
			appearance7.TextVAlignAsString = "Middle";
			this.ultraLabel4.Appearance = appearance7;
			this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel4.Location = new System.Drawing.Point(10, 4);
			this.ultraLabel4.Name = "ultraLabel4";
			this.ultraLabel4.Size = new System.Drawing.Size(70, 19);
			this.ultraLabel4.TabIndex = 101;
			this.ultraLabel4.Text = "Frecuencia";
			// 
			// ultraLabel5
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance8.ForeColorDisabled = System.Drawing.Color.Black;
			appearance8.TextVAlignAsString = "Middle";
			this.ultraLabel5.Appearance = appearance8;
			this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel5.Location = new System.Drawing.Point(10, 29);
			this.ultraLabel5.Name = "ultraLabel5";
			this.ultraLabel5.Size = new System.Drawing.Size(120, 19);
			this.ultraLabel5.TabIndex = 102;
			this.ultraLabel5.Text = "Tasa Pago Inicial";
			// 
			// ultraLabel6
			// 
			appearance9.BackColor = System.Drawing.Color.Transparent;
			appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance9.ForeColorDisabled = System.Drawing.Color.Black;
			appearance9.TextVAlignAsString = "Middle";
			this.ultraLabel6.Appearance = appearance9;
			this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel6.Location = new System.Drawing.Point(10, 54);
			this.ultraLabel6.Name = "ultraLabel6";
			this.ultraLabel6.Size = new System.Drawing.Size(120, 19);
			this.ultraLabel6.TabIndex = 103;
			this.ultraLabel6.Text = "Tasa Financiamiento";
			// 
			// ultraLabel7
			// 
			appearance10.BackColor = System.Drawing.Color.Transparent;
			appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance10.ForeColorDisabled = System.Drawing.Color.Black;
			appearance10.TextVAlignAsString = "Middle";
			this.ultraLabel7.Appearance = appearance10;
			this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel7.Location = new System.Drawing.Point(202, 30);
			this.ultraLabel7.Name = "ultraLabel7";
			this.ultraLabel7.Size = new System.Drawing.Size(140, 19);
			this.ultraLabel7.TabIndex = 104;
			this.ultraLabel7.Text = "Pago Inicial";
			// 
			// ultraLabel8
			// 
			appearance11.BackColor = System.Drawing.Color.Transparent;
			appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance11.ForeColorDisabled = System.Drawing.Color.Black;
			appearance11.TextVAlignAsString = "Middle";
			this.ultraLabel8.Appearance = appearance11;
			this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel8.Location = new System.Drawing.Point(202, 54);
			this.ultraLabel8.Name = "ultraLabel8";
			this.ultraLabel8.Size = new System.Drawing.Size(140, 19);
			this.ultraLabel8.TabIndex = 105;
			this.ultraLabel8.Text = "Cargos por Financiación";
			// 
			// ultraLabel2
			// 
			appearance12.BackColor = System.Drawing.Color.Transparent;
			appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance12.ForeColorDisabled = System.Drawing.Color.Black;
			appearance12.TextVAlignAsString = "Middle";
			this.ultraLabel2.Appearance = appearance12;
			this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel2.Location = new System.Drawing.Point(388, 5);
			this.ultraLabel2.Name = "ultraLabel2";
			this.ultraLabel2.Size = new System.Drawing.Size(77, 19);
			this.ultraLabel2.TabIndex = 105;
			this.ultraLabel2.Text = "Total a Pagar";
			// 
			// ultraLabel9
			// 
			appearance13.BackColor = System.Drawing.Color.Transparent;
			appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance13.ForeColorDisabled = System.Drawing.Color.Black;
			appearance13.TextVAlignAsString = "Middle";
			this.ultraLabel9.Appearance = appearance13;
			this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel9.Location = new System.Drawing.Point(201, 5);
			this.ultraLabel9.Name = "ultraLabel9";
			this.ultraLabel9.Size = new System.Drawing.Size(75, 19);
			this.ultraLabel9.TabIndex = 106;
			this.ultraLabel9.Text = "Forma Pago";
			// 
			// ultraLabel10
			// 
			appearance14.BackColor = System.Drawing.Color.Transparent;
			appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance14.ForeColorDisabled = System.Drawing.Color.Black;
			appearance14.TextVAlignAsString = "Middle";
			this.ultraLabel10.Appearance = appearance14;
			this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel10.Location = new System.Drawing.Point(376, 30);
			this.ultraLabel10.Name = "ultraLabel10";
			this.ultraLabel10.Size = new System.Drawing.Size(80, 19);
			this.ultraLabel10.TabIndex = 107;
			this.ultraLabel10.Text = "Tipo de Pago";
			// 
			// ultraLabel11
			// 
			appearance15.BackColor = System.Drawing.Color.Transparent;
			appearance15.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance15.ForeColorDisabled = System.Drawing.Color.Black;
			appearance15.TextVAlignAsString = "Middle";
			this.ultraLabel11.Appearance = appearance15;
			this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel11.Location = new System.Drawing.Point(201, 30);
			this.ultraLabel11.Name = "ultraLabel11";
			this.ultraLabel11.Size = new System.Drawing.Size(86, 19);
			this.ultraLabel11.TabIndex = 106;
			this.ultraLabel11.Text = "Días 1er Pago";
			// 
			// ultraLabel12
			// 
			appearance16.BackColor = System.Drawing.Color.Transparent;
			appearance16.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
			appearance16.ForeColorDisabled = System.Drawing.Color.Black;
			appearance16.TextVAlignAsString = "Middle";
			this.ultraLabel12.Appearance = appearance16;
			this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
			this.ultraLabel12.Location = new System.Drawing.Point(205, 3);
			this.ultraLabel12.Name = "ultraLabel12";
			this.ultraLabel12.Size = new System.Drawing.Size(74, 19);
			this.ultraLabel12.TabIndex = 106;
			this.ultraLabel12.Text = "No. Cuotas";
			// 
			// UcPlanDePagos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.Controls.Add(this.ultraGroupBox1);
			this.Name = "UcPlanDePagos";
			this.Size = new System.Drawing.Size(583, 375);
			this.Load += new System.EventHandler(this.UcPlanDePagos_Load);
			((System.ComponentModel.ISupportInitialize)(this.ugPPPagosDetalle)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTipoPago)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uceFormaDePago)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicio)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.unePPValorPrima)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDias)).EndInit();
			this.pnPPPagos.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbFrecuencia)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNoCuotas)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFinanciamiento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPagoInicial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPorcFinan)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPorcInicial)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel pnPPPagos;
		public Infragistics.Win.UltraWinGrid.UltraGrid ugPPPagosDetalle;
		public System.Windows.Forms.NumericUpDown txtNoCuotas;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtFinanciamiento;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPagoInicial;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcInicial;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcFinan;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtDias;
		public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaInicio;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor unePPValorPrima;
		private System.Windows.Forms.Panel panel1;
		public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
		private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
		private System.Windows.Forms.Panel panel3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor uceFormaDePago;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoPago;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFrecuencia;
		private Infragistics.Win.Misc.UltraButton ubtnPagosIguales;
		private System.Windows.Forms.CheckBox ckbIncluye;
		private Infragistics.Win.Misc.UltraLabel ultraLabel11;
		private Infragistics.Win.Misc.UltraLabel ultraLabel10;
		private Infragistics.Win.Misc.UltraLabel ultraLabel9;
		private Infragistics.Win.Misc.UltraLabel ultraLabel2;
		private Infragistics.Win.Misc.UltraLabel ultraLabel3;
		private Infragistics.Win.Misc.UltraLabel ultraLabel1;
		private Infragistics.Win.Misc.UltraLabel ultraLabel12;
		private Infragistics.Win.Misc.UltraLabel ultraLabel8;
		private Infragistics.Win.Misc.UltraLabel ultraLabel7;
		private Infragistics.Win.Misc.UltraLabel ultraLabel6;
		private Infragistics.Win.Misc.UltraLabel ultraLabel5;
		private Infragistics.Win.Misc.UltraLabel ultraLabel4;
	}
}
