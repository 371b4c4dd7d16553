namespace MdlPolizasEmisionUI.Emision.EstimadoAnual
{
    partial class EstimadoAnual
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
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ulbPoliza = new Infragistics.Win.Misc.UltraLabel();
            this.ulbMonto = new Infragistics.Win.Misc.UltraLabel();
            this.ulbRamo = new Infragistics.Win.Misc.UltraLabel();
            this.ulbVigenciaDesde = new Infragistics.Win.Misc.UltraLabel();
            this.ulbVigenciaHasta = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugAnexos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel19 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnGenerar = new Infragistics.Win.Misc.UltraButton();
            this.uneTasa = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ubtnPoliza = new Infragistics.Win.Misc.UltraButton();
            this.uneEstimadoInicial = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.unePrimaEstimada = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDevengado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneDiferencia = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneACobrar = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugAnexos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEstimadoInicial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrimaEstimada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDevengado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDiferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneACobrar)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(15, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(37, 21);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Póliza";
            // 
            // ultraLabel2
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance2;
            this.ultraLabel2.Location = new System.Drawing.Point(15, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(37, 21);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Monto";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(171, 12);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(44, 21);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Ramo";
            // 
            // ultraLabel4
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance4;
            this.ultraLabel4.Location = new System.Drawing.Point(171, 39);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(44, 21);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Período";
            // 
            // ulbPoliza
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ulbPoliza.Appearance = appearance5;
            this.ulbPoliza.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ulbPoliza.Location = new System.Drawing.Point(58, 12);
            this.ulbPoliza.Name = "ulbPoliza";
            this.ulbPoliza.Size = new System.Drawing.Size(80, 21);
            this.ulbPoliza.TabIndex = 0;
            // 
            // ulbMonto
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ulbMonto.Appearance = appearance6;
            this.ulbMonto.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ulbMonto.Location = new System.Drawing.Point(58, 39);
            this.ulbMonto.Name = "ulbMonto";
            this.ulbMonto.Size = new System.Drawing.Size(80, 21);
            this.ulbMonto.TabIndex = 0;
            // 
            // ulbRamo
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ulbRamo.Appearance = appearance7;
            this.ulbRamo.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ulbRamo.Location = new System.Drawing.Point(221, 12);
            this.ulbRamo.Name = "ulbRamo";
            this.ulbRamo.Size = new System.Drawing.Size(166, 21);
            this.ulbRamo.TabIndex = 0;
            // 
            // ulbVigenciaDesde
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ulbVigenciaDesde.Appearance = appearance8;
            this.ulbVigenciaDesde.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ulbVigenciaDesde.Location = new System.Drawing.Point(221, 39);
            this.ulbVigenciaDesde.Name = "ulbVigenciaDesde";
            this.ulbVigenciaDesde.Size = new System.Drawing.Size(80, 21);
            this.ulbVigenciaDesde.TabIndex = 0;
            // 
            // ulbVigenciaHasta
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ulbVigenciaHasta.Appearance = appearance9;
            this.ulbVigenciaHasta.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ulbVigenciaHasta.Location = new System.Drawing.Point(307, 39);
            this.ulbVigenciaHasta.Name = "ulbVigenciaHasta";
            this.ulbVigenciaHasta.Size = new System.Drawing.Size(80, 21);
            this.ulbVigenciaHasta.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.ugAnexos);
            this.ultraGroupBox1.Location = new System.Drawing.Point(12, 66);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(415, 158);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Anexos";
            // 
            // ugAnexos
            // 
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            appearance10.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugAnexos.DisplayLayout.Appearance = appearance10;
            this.ugAnexos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugAnexos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAnexos.DisplayLayout.GroupByBox.Appearance = appearance11;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAnexos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance12;
            this.ugAnexos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance13.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance13.BackColor2 = System.Drawing.SystemColors.Control;
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance13.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugAnexos.DisplayLayout.GroupByBox.PromptAppearance = appearance13;
            this.ugAnexos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAnexos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugAnexos.DisplayLayout.Override.ActiveCellAppearance = appearance14;
            appearance15.BackColor = System.Drawing.SystemColors.Highlight;
            appearance15.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugAnexos.DisplayLayout.Override.ActiveRowAppearance = appearance15;
            this.ugAnexos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugAnexos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance16.BackColor = System.Drawing.SystemColors.Window;
            this.ugAnexos.DisplayLayout.Override.CardAreaAppearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Silver;
            appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugAnexos.DisplayLayout.Override.CellAppearance = appearance17;
            this.ugAnexos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugAnexos.DisplayLayout.Override.CellPadding = 0;
            appearance18.BackColor = System.Drawing.SystemColors.Control;
            appearance18.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance18.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance18.BorderColor = System.Drawing.SystemColors.Window;
            this.ugAnexos.DisplayLayout.Override.GroupByRowAppearance = appearance18;
            appearance19.TextHAlignAsString = "Left";
            this.ugAnexos.DisplayLayout.Override.HeaderAppearance = appearance19;
            this.ugAnexos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugAnexos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance20.BackColor = System.Drawing.SystemColors.Window;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            this.ugAnexos.DisplayLayout.Override.RowAppearance = appearance20;
            this.ugAnexos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance21.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugAnexos.DisplayLayout.Override.TemplateAddRowAppearance = appearance21;
            this.ugAnexos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugAnexos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugAnexos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugAnexos.Location = new System.Drawing.Point(3, 16);
            this.ugAnexos.Name = "ugAnexos";
            this.ugAnexos.Size = new System.Drawing.Size(409, 139);
            this.ugAnexos.TabIndex = 0;
            this.ugAnexos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugAnexos_InitializeLayout);
            // 
            // ultraLabel11
            // 
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance22;
            this.ultraLabel11.Location = new System.Drawing.Point(12, 230);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(86, 21);
            this.ultraLabel11.TabIndex = 0;
            this.ultraLabel11.Text = "Total";
            // 
            // ultraLabel13
            // 
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance23;
            this.ultraLabel13.Location = new System.Drawing.Point(220, 230);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(65, 21);
            this.ultraLabel13.TabIndex = 0;
            this.ultraLabel13.Text = "Prima";
            // 
            // ultraLabel15
            // 
            appearance24.TextHAlignAsString = "Right";
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance24;
            this.ultraLabel15.Location = new System.Drawing.Point(190, 293);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(95, 21);
            this.ultraLabel15.TabIndex = 0;
            this.ultraLabel15.Text = "70% devengado";
            // 
            // ultraLabel17
            // 
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel17.Appearance = appearance25;
            this.ultraLabel17.Location = new System.Drawing.Point(220, 320);
            this.ultraLabel17.Name = "ultraLabel17";
            this.ultraLabel17.Size = new System.Drawing.Size(65, 21);
            this.ultraLabel17.TabIndex = 0;
            this.ultraLabel17.Text = "Diferencia";
            // 
            // ultraLabel19
            // 
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel19.Appearance = appearance26;
            this.ultraLabel19.Location = new System.Drawing.Point(12, 257);
            this.ultraLabel19.Name = "ultraLabel19";
            this.ultraLabel19.Size = new System.Drawing.Size(86, 21);
            this.ultraLabel19.TabIndex = 0;
            this.ultraLabel19.Text = "Estimado Inicial";
            // 
            // ultraLabel21
            // 
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel21.Appearance = appearance27;
            this.ultraLabel21.Location = new System.Drawing.Point(220, 347);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(65, 21);
            this.ultraLabel21.TabIndex = 0;
            this.ultraLabel21.Text = "A cobrar";
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancelar.Location = new System.Drawing.Point(352, 392);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancelar.TabIndex = 2;
            this.ubtnCancelar.Text = "Cancelar";
            // 
            // ubtnGenerar
            // 
            this.ubtnGenerar.Location = new System.Drawing.Point(271, 392);
            this.ubtnGenerar.Name = "ubtnGenerar";
            this.ubtnGenerar.Size = new System.Drawing.Size(75, 23);
            this.ubtnGenerar.TabIndex = 2;
            this.ubtnGenerar.Text = "Generar";
            this.ubtnGenerar.Click += new System.EventHandler(this.ubtnGenerar_Click);
            // 
            // uneTasa
            // 
            this.uneTasa.Location = new System.Drawing.Point(220, 257);
            this.uneTasa.MaskInput = "nnn.nn%";
            this.uneTasa.MaxValue = 100;
            this.uneTasa.MinValue = 0;
            this.uneTasa.Name = "uneTasa";
            this.uneTasa.Nullable = true;
            this.uneTasa.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneTasa.Size = new System.Drawing.Size(65, 21);
            this.uneTasa.TabIndex = 3;
            this.uneTasa.ValueChanged += new System.EventHandler(this.uneTasa_ValueChanged);
            // 
            // ubtnPoliza
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BackColor2 = System.Drawing.Color.Transparent;
            appearance28.Image = global::MdlPolizasEmisionUI.Properties.Resources.zoom;
            this.ubtnPoliza.Appearance = appearance28;
            this.ubtnPoliza.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this.ubtnPoliza.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnPoliza.Location = new System.Drawing.Point(144, 12);
            this.ubtnPoliza.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnPoliza.Name = "ubtnPoliza";
            this.ubtnPoliza.ShowFocusRect = false;
            this.ubtnPoliza.ShowOutline = false;
            this.ubtnPoliza.Size = new System.Drawing.Size(21, 21);
            this.ubtnPoliza.TabIndex = 21;
            this.ubtnPoliza.Click += new System.EventHandler(this.ubtnListarAsegurados_Click);
            // 
            // uneEstimadoInicial
            // 
            this.uneEstimadoInicial.Location = new System.Drawing.Point(104, 256);
            this.uneEstimadoInicial.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.uneEstimadoInicial.MinValue = 0;
            this.uneEstimadoInicial.Name = "uneEstimadoInicial";
            this.uneEstimadoInicial.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneEstimadoInicial.ReadOnly = true;
            this.uneEstimadoInicial.Size = new System.Drawing.Size(98, 21);
            this.uneEstimadoInicial.TabIndex = 22;
            // 
            // uneTotal
            // 
            this.uneTotal.Location = new System.Drawing.Point(104, 230);
            this.uneTotal.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.uneTotal.MinValue = 0;
            this.uneTotal.Name = "uneTotal";
            this.uneTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneTotal.ReadOnly = true;
            this.uneTotal.Size = new System.Drawing.Size(98, 21);
            this.uneTotal.TabIndex = 22;
            // 
            // unePrima
            // 
            this.unePrima.Location = new System.Drawing.Point(291, 230);
            this.unePrima.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.unePrima.MinValue = 0;
            this.unePrima.Name = "unePrima";
            this.unePrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unePrima.ReadOnly = true;
            this.unePrima.Size = new System.Drawing.Size(98, 21);
            this.unePrima.TabIndex = 22;
            // 
            // unePrimaEstimada
            // 
            this.unePrimaEstimada.Location = new System.Drawing.Point(291, 257);
            this.unePrimaEstimada.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.unePrimaEstimada.MinValue = 0;
            this.unePrimaEstimada.Name = "unePrimaEstimada";
            this.unePrimaEstimada.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.unePrimaEstimada.ReadOnly = true;
            this.unePrimaEstimada.Size = new System.Drawing.Size(98, 21);
            this.unePrimaEstimada.TabIndex = 22;
            // 
            // uneDevengado
            // 
            this.uneDevengado.Location = new System.Drawing.Point(291, 292);
            this.uneDevengado.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.uneDevengado.MinValue = 0;
            this.uneDevengado.Name = "uneDevengado";
            this.uneDevengado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDevengado.ReadOnly = true;
            this.uneDevengado.Size = new System.Drawing.Size(98, 21);
            this.uneDevengado.TabIndex = 22;
            // 
            // uneDiferencia
            // 
            this.uneDiferencia.Location = new System.Drawing.Point(291, 319);
            this.uneDiferencia.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.uneDiferencia.MinValue = 0;
            this.uneDiferencia.Name = "uneDiferencia";
            this.uneDiferencia.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDiferencia.ReadOnly = true;
            this.uneDiferencia.Size = new System.Drawing.Size(98, 21);
            this.uneDiferencia.TabIndex = 22;
            // 
            // uneACobrar
            // 
            this.uneACobrar.Location = new System.Drawing.Point(291, 346);
            this.uneACobrar.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.uneACobrar.MinValue = 0;
            this.uneACobrar.Name = "uneACobrar";
            this.uneACobrar.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneACobrar.ReadOnly = true;
            this.uneACobrar.Size = new System.Drawing.Size(98, 21);
            this.uneACobrar.TabIndex = 22;
            // 
            // EstimadoAnual
            // 
            this.AcceptButton = this.ubtnGenerar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ubtnCancelar;
            this.ClientSize = new System.Drawing.Size(443, 430);
            this.Controls.Add(this.uneACobrar);
            this.Controls.Add(this.uneDiferencia);
            this.Controls.Add(this.uneDevengado);
            this.Controls.Add(this.unePrimaEstimada);
            this.Controls.Add(this.unePrima);
            this.Controls.Add(this.uneTotal);
            this.Controls.Add(this.uneEstimadoInicial);
            this.Controls.Add(this.ubtnPoliza);
            this.Controls.Add(this.uneTasa);
            this.Controls.Add(this.ubtnGenerar);
            this.Controls.Add(this.ubtnCancelar);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraLabel13);
            this.Controls.Add(this.ultraLabel21);
            this.Controls.Add(this.ultraLabel17);
            this.Controls.Add(this.ultraLabel15);
            this.Controls.Add(this.ultraLabel19);
            this.Controls.Add(this.ultraLabel11);
            this.Controls.Add(this.ultraLabel2);
            this.Controls.Add(this.ultraLabel4);
            this.Controls.Add(this.ultraLabel3);
            this.Controls.Add(this.ulbVigenciaHasta);
            this.Controls.Add(this.ulbVigenciaDesde);
            this.Controls.Add(this.ulbRamo);
            this.Controls.Add(this.ulbMonto);
            this.Controls.Add(this.ulbPoliza);
            this.Controls.Add(this.ultraLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EstimadoAnual";
            this.Text = "Estimado Anual";
            this.Load += new System.EventHandler(this.EstimadoAnual_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugAnexos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTasa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneEstimadoInicial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unePrimaEstimada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDevengado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDiferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneACobrar)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ulbPoliza;
        private Infragistics.Win.Misc.UltraLabel ulbMonto;
        private Infragistics.Win.Misc.UltraLabel ulbRamo;
        private Infragistics.Win.Misc.UltraLabel ulbVigenciaDesde;
        private Infragistics.Win.Misc.UltraLabel ulbVigenciaHasta;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugAnexos;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel17;
        private Infragistics.Win.Misc.UltraLabel ultraLabel19;
        private Infragistics.Win.Misc.UltraLabel ultraLabel21;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private Infragistics.Win.Misc.UltraButton ubtnGenerar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTasa;
        public Infragistics.Win.Misc.UltraButton ubtnPoliza;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneEstimadoInicial;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneTotal;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrima;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePrimaEstimada;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDevengado;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDiferencia;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneACobrar;
    }
}
