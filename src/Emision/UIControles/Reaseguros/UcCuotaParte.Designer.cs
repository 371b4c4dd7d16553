namespace MdlPolizasEmisionUI.Emision.UIControles.Reaseguros {
    partial class UcCuotaParte {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCuotaParte));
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
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("reasegurador");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("idReasegurador");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("porcParticipacion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("participacion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("impuestos");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gastos");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tasaPrima");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn101 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("reasegurador");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn111 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("idReasegurador");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn121 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sumaAsegurada");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn131 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("primaNeta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn141 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn151 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("comision2");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn161 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("impuestos");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn171 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("gastos");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn181 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("total");
            this.ugbMovimientoDeReaseguro = new Infragistics.Win.Misc.UltraGroupBox();
            this.gcCuotaParte = new DevExpress.XtraGrid.GridControl();
            this.gvCuotaParte = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.reasegurador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.prima_neta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Part_tasa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.suma_asegurada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_prima_neta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_comision1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_comision2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_impuestos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.valor_gastos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.total = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnFac = new DevExpress.XtraEditors.SimpleButton();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.lblRiesgo = new Infragistics.Win.Misc.UltraLabel();
            this.txtEjercicio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.udteHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.udteDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtAjustePrima = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPorcAplicado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtValorAplicado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucReasegurosCabecera = new MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcReasegurosCabecera();
            this.dsSecurityCEsp = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.dsDistribucionCEsp = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ugbMovimientoDeReaseguro)).BeginInit();
            this.ugbMovimientoDeReaseguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCuotaParte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCuotaParte)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEjercicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAjustePrima)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcAplicado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAplicado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsSecurityCEsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDistribucionCEsp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugbMovimientoDeReaseguro
            // 
            appearance8.BorderColor = System.Drawing.Color.Black;
            this.ugbMovimientoDeReaseguro.ContentAreaAppearance = appearance8;
            this.ugbMovimientoDeReaseguro.Controls.Add(this.gcCuotaParte);
            this.ugbMovimientoDeReaseguro.Controls.Add(this.panel2);
            this.ugbMovimientoDeReaseguro.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance9.FontData.BoldAsString = "True";
            this.ugbMovimientoDeReaseguro.HeaderAppearance = appearance9;
            this.ugbMovimientoDeReaseguro.Location = new System.Drawing.Point(0, 0);
            this.ugbMovimientoDeReaseguro.Name = "ugbMovimientoDeReaseguro";
            this.ugbMovimientoDeReaseguro.Size = new System.Drawing.Size(793, 367);
            this.ugbMovimientoDeReaseguro.TabIndex = 2;
            this.ugbMovimientoDeReaseguro.Text = "Movimiento de Reaseguro";
            // 
            // gcCuotaParte
            // 
            this.gcCuotaParte.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcCuotaParte.Location = new System.Drawing.Point(3, 163);
            this.gcCuotaParte.LookAndFeel.SkinName = "Office 2010 Silver";
            this.gcCuotaParte.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.gcCuotaParte.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcCuotaParte.MainView = this.gvCuotaParte;
            this.gcCuotaParte.Name = "gcCuotaParte";
            this.gcCuotaParte.Size = new System.Drawing.Size(787, 201);
            this.gcCuotaParte.TabIndex = 3;
            this.gcCuotaParte.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCuotaParte});
            // 
            // gvCuotaParte
            // 
            this.gvCuotaParte.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.reasegurador,
            this.prima_neta,
            this.Part_tasa,
            this.suma_asegurada,
            this.valor_prima_neta,
            this.valor_comision1,
            this.valor_comision2,
            this.valor_impuestos,
            this.valor_gastos,
            this.total,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14});
            this.gvCuotaParte.GridControl = this.gcCuotaParte;
            this.gvCuotaParte.GroupCount = 1;
            this.gvCuotaParte.Name = "gvCuotaParte";
            this.gvCuotaParte.OptionsView.ColumnAutoWidth = false;
            this.gvCuotaParte.OptionsView.ShowFooter = true;
            this.gvCuotaParte.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumn14, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvCuotaParte.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCuotaParte_CellValueChanged);
            // 
            // reasegurador
            // 
            this.reasegurador.Caption = "Reaseguradora";
            this.reasegurador.FieldName = "reasegurador";
            this.reasegurador.Name = "reasegurador";
            this.reasegurador.OptionsColumn.AllowEdit = false;
            this.reasegurador.Visible = true;
            this.reasegurador.VisibleIndex = 0;
            this.reasegurador.Width = 231;
            // 
            // prima_neta
            // 
            this.prima_neta.Caption = "Prima Neta";
            this.prima_neta.FieldName = "prima_neta";
            this.prima_neta.Name = "prima_neta";
            this.prima_neta.OptionsColumn.AllowEdit = false;
            this.prima_neta.Width = 72;
            // 
            // Part_tasa
            // 
            this.Part_tasa.Caption = "% Part.";
            this.Part_tasa.DisplayFormat.FormatString = "N2";
            this.Part_tasa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Part_tasa.FieldName = "Part_tasa";
            this.Part_tasa.Name = "Part_tasa";
            this.Part_tasa.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Part_tasa", "{0:N2}")});
            this.Part_tasa.Visible = true;
            this.Part_tasa.VisibleIndex = 1;
            this.Part_tasa.Width = 90;
            // 
            // suma_asegurada
            // 
            this.suma_asegurada.Caption = "Valor";
            this.suma_asegurada.DisplayFormat.FormatString = "C2";
            this.suma_asegurada.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.suma_asegurada.FieldName = "suma_asegurada";
            this.suma_asegurada.Name = "suma_asegurada";
            this.suma_asegurada.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "suma_asegurada", "{0:C2}")});
            this.suma_asegurada.Visible = true;
            this.suma_asegurada.VisibleIndex = 2;
            this.suma_asegurada.Width = 100;
            // 
            // valor_prima_neta
            // 
            this.valor_prima_neta.Caption = "$ Prima";
            this.valor_prima_neta.DisplayFormat.FormatString = "C2";
            this.valor_prima_neta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.valor_prima_neta.FieldName = "valor_prima_neta";
            this.valor_prima_neta.Name = "valor_prima_neta";
            this.valor_prima_neta.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_prima_neta", "{0:C2}")});
            this.valor_prima_neta.Visible = true;
            this.valor_prima_neta.VisibleIndex = 3;
            this.valor_prima_neta.Width = 100;
            // 
            // valor_comision1
            // 
            this.valor_comision1.Caption = "$ Comision";
            this.valor_comision1.DisplayFormat.FormatString = "C2";
            this.valor_comision1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.valor_comision1.FieldName = "valor_comision1";
            this.valor_comision1.Name = "valor_comision1";
            this.valor_comision1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_comision1", "{0:C2}")});
            this.valor_comision1.Visible = true;
            this.valor_comision1.VisibleIndex = 4;
            this.valor_comision1.Width = 100;
            // 
            // valor_comision2
            // 
            this.valor_comision2.Caption = "$ Comision";
            this.valor_comision2.DisplayFormat.FormatString = "C2";
            this.valor_comision2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.valor_comision2.FieldName = "valor_comision2";
            this.valor_comision2.Name = "valor_comision2";
            this.valor_comision2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_comision2", "{0:C2}")});
            this.valor_comision2.Visible = true;
            this.valor_comision2.VisibleIndex = 5;
            this.valor_comision2.Width = 100;
            // 
            // valor_impuestos
            // 
            this.valor_impuestos.Caption = "$ Impuestos";
            this.valor_impuestos.DisplayFormat.FormatString = "C2";
            this.valor_impuestos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.valor_impuestos.FieldName = "valor_impuestos";
            this.valor_impuestos.Name = "valor_impuestos";
            this.valor_impuestos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_impuestos", "{0:C2}")});
            this.valor_impuestos.Visible = true;
            this.valor_impuestos.VisibleIndex = 6;
            this.valor_impuestos.Width = 100;
            // 
            // valor_gastos
            // 
            this.valor_gastos.Caption = "$ Gastos";
            this.valor_gastos.DisplayFormat.FormatString = "C2";
            this.valor_gastos.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.valor_gastos.FieldName = "valor_gastos";
            this.valor_gastos.Name = "valor_gastos";
            this.valor_gastos.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor_gastos", "{0:C2}")});
            this.valor_gastos.Visible = true;
            this.valor_gastos.VisibleIndex = 7;
            this.valor_gastos.Width = 100;
            // 
            // total
            // 
            this.total.Caption = "Total";
            this.total.DisplayFormat.FormatString = "C2";
            this.total.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.total.FieldName = "total";
            this.total.Name = "total";
            this.total.OptionsColumn.AllowEdit = false;
            this.total.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "total", "{0:C2}")});
            this.total.Visible = true;
            this.total.VisibleIndex = 8;
            this.total.Width = 100;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "gridColumn11";
            this.gridColumn11.FieldName = "id_movimiento";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "gridColumn12";
            this.gridColumn12.FieldName = "ejercicio_reaseguro";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "gridColumn13";
            this.gridColumn13.FieldName = "tipo_registro";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Riesgo";
            this.gridColumn14.FieldName = "secuencia";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnFac);
            this.panel2.Controls.Add(this.ultraLabel11);
            this.panel2.Controls.Add(this.ultraGroupBox3);
            this.panel2.Controls.Add(this.txtAjustePrima);
            this.panel2.Controls.Add(this.ultraGroupBox2);
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(787, 147);
            this.panel2.TabIndex = 102;
            // 
            // btnFac
            // 
            this.btnFac.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnFac.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFac.ImageOptions.Image")));
            this.btnFac.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFac.Location = new System.Drawing.Point(553, 110);
            this.btnFac.Name = "btnFac";
            this.btnFac.Size = new System.Drawing.Size(143, 23);
            this.btnFac.TabIndex = 105;
            this.btnFac.Text = "Agregar Facultativo";
            this.btnFac.Visible = false;
            this.btnFac.Click += new System.EventHandler(this.btnFac_Click);
            // 
            // ultraLabel11
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Left";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance10;
            this.ultraLabel11.Location = new System.Drawing.Point(318, 112);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel11.Size = new System.Drawing.Size(88, 21);
            this.ultraLabel11.TabIndex = 97;
            this.ultraLabel11.Text = "Ajuste de Prima";
            // 
            // ultraGroupBox3
            // 
            appearance11.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance11;
            this.ultraGroupBox3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Rectangular3D;
            appearance12.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance12;
            this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox3.Controls.Add(this.lblRiesgo);
            this.ultraGroupBox3.Controls.Add(this.txtEjercicio);
            this.ultraGroupBox3.Controls.Add(this.udteHasta);
            this.ultraGroupBox3.Controls.Add(this.udteDesde);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox3.Location = new System.Drawing.Point(311, 40);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(476, 56);
            this.ultraGroupBox3.TabIndex = 104;
            this.ultraGroupBox3.Text = "Datos Contrato";
            // 
            // ultraLabel2
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance13;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel2.Location = new System.Drawing.Point(323, 25);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 19);
            this.ultraLabel2.TabIndex = 106;
            this.ultraLabel2.Text = "Hasta";
            // 
            // ultraLabel1
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance14;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel1.Location = new System.Drawing.Point(170, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(47, 19);
            this.ultraLabel1.TabIndex = 105;
            this.ultraLabel1.Text = "Desde";
            // 
            // lblRiesgo
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            appearance15.TextVAlignAsString = "Middle";
            this.lblRiesgo.Appearance = appearance15;
            this.lblRiesgo.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.lblRiesgo.Location = new System.Drawing.Point(4, 25);
            this.lblRiesgo.Name = "lblRiesgo";
            this.lblRiesgo.Size = new System.Drawing.Size(58, 19);
            this.lblRiesgo.TabIndex = 105;
            this.lblRiesgo.Text = "Ejercicio";
            // 
            // txtEjercicio
            // 
            this.txtEjercicio.Location = new System.Drawing.Point(65, 24);
            this.txtEjercicio.Name = "txtEjercicio";
            this.txtEjercicio.ReadOnly = true;
            this.txtEjercicio.Size = new System.Drawing.Size(99, 21);
            this.txtEjercicio.TabIndex = 90;
            // 
            // udteHasta
            // 
            this.udteHasta.Location = new System.Drawing.Point(377, 24);
            this.udteHasta.Name = "udteHasta";
            this.udteHasta.ReadOnly = true;
            this.udteHasta.Size = new System.Drawing.Size(87, 21);
            this.udteHasta.TabIndex = 96;
            // 
            // udteDesde
            // 
            this.udteDesde.Location = new System.Drawing.Point(223, 23);
            this.udteDesde.Name = "udteDesde";
            this.udteDesde.ReadOnly = true;
            this.udteDesde.Size = new System.Drawing.Size(94, 21);
            this.udteDesde.TabIndex = 94;
            // 
            // txtAjustePrima
            // 
            this.txtAjustePrima.Location = new System.Drawing.Point(410, 112);
            this.txtAjustePrima.Margin = new System.Windows.Forms.Padding(1);
            this.txtAjustePrima.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtAjustePrima.MaskInput = "$n,nnn,nnn.nn";
            this.txtAjustePrima.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtAjustePrima.MinValue = 0;
            this.txtAjustePrima.Name = "txtAjustePrima";
            this.txtAjustePrima.Nullable = true;
            this.txtAjustePrima.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtAjustePrima.PromptChar = ' ';
            this.txtAjustePrima.Size = new System.Drawing.Size(112, 21);
            this.txtAjustePrima.TabIndex = 98;
            // 
            // ultraGroupBox2
            // 
            appearance16.FontData.BoldAsString = "True";
            this.ultraGroupBox2.Appearance = appearance16;
            appearance17.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance17;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.txtPorcAplicado);
            this.ultraGroupBox2.Controls.Add(this.txtValorAplicado);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox2.Location = new System.Drawing.Point(311, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(476, 40);
            this.ultraGroupBox2.TabIndex = 103;
            // 
            // ultraLabel3
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel3.Location = new System.Drawing.Point(148, 9);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel3.TabIndex = 106;
            this.ultraLabel3.Text = "$ Aplicado";
            // 
            // ultraLabel4
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance19;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel4.Location = new System.Drawing.Point(7, 9);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel4.TabIndex = 105;
            this.ultraLabel4.Text = "% Aplicado";
            // 
            // txtPorcAplicado
            // 
            this.txtPorcAplicado.Location = new System.Drawing.Point(81, 7);
            this.txtPorcAplicado.Margin = new System.Windows.Forms.Padding(1);
            this.txtPorcAplicado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPorcAplicado.MaskInput = "%nnn.nn";
            this.txtPorcAplicado.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtPorcAplicado.MinValue = 0;
            this.txtPorcAplicado.Name = "txtPorcAplicado";
            this.txtPorcAplicado.Nullable = true;
            this.txtPorcAplicado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPorcAplicado.PromptChar = ' ';
            this.txtPorcAplicado.Size = new System.Drawing.Size(63, 21);
            this.txtPorcAplicado.TabIndex = 88;
            this.txtPorcAplicado.Leave += new System.EventHandler(this.txtPorcAplicado_Leave);
            // 
            // txtValorAplicado
            // 
            this.txtValorAplicado.Location = new System.Drawing.Point(222, 7);
            this.txtValorAplicado.Margin = new System.Windows.Forms.Padding(1);
            this.txtValorAplicado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtValorAplicado.MaskInput = "$n,nnn,nnn,nnn.nn";
            this.txtValorAplicado.MaxValue = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.txtValorAplicado.MinValue = new decimal(new int[] {
            999999999,
            0,
            0,
            -2147483648});
            this.txtValorAplicado.Name = "txtValorAplicado";
            this.txtValorAplicado.Nullable = true;
            this.txtValorAplicado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorAplicado.PromptChar = ' ';
            this.txtValorAplicado.Size = new System.Drawing.Size(112, 21);
            this.txtValorAplicado.TabIndex = 100;
            this.txtValorAplicado.Leave += new System.EventHandler(this.txtValorAplicado_Leave);
            // 
            // ultraGroupBox1
            // 
            appearance20.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance20;
            appearance21.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance21;
            this.ultraGroupBox1.Controls.Add(this.ucReasegurosCabecera);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(311, 147);
            this.ultraGroupBox1.TabIndex = 101;
            // 
            // ucReasegurosCabecera
            // 
            this.ucReasegurosCabecera.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucReasegurosCabecera.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucReasegurosCabecera.Location = new System.Drawing.Point(3, 3);
            this.ucReasegurosCabecera.Name = "ucReasegurosCabecera";
            this.ucReasegurosCabecera.Size = new System.Drawing.Size(305, 141);
            this.ucReasegurosCabecera.TabIndex = 4;
            // 
            // dsSecurityCEsp
            // 
            ultraDataColumn3.DataType = typeof(double);
            ultraDataColumn4.DataType = typeof(double);
            ultraDataColumn5.DataType = typeof(double);
            ultraDataColumn6.DataType = typeof(double);
            ultraDataColumn7.DataType = typeof(double);
            ultraDataColumn8.DataType = typeof(double);
            ultraDataColumn9.DataType = typeof(double);
            this.dsSecurityCEsp.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // dsDistribucionCEsp
            // 
            ultraDataColumn121.DataType = typeof(double);
            ultraDataColumn131.DataType = typeof(double);
            ultraDataColumn141.DataType = typeof(double);
            ultraDataColumn151.DataType = typeof(double);
            ultraDataColumn161.DataType = typeof(double);
            ultraDataColumn171.DataType = typeof(double);
            ultraDataColumn181.DataType = typeof(double);
            this.dsDistribucionCEsp.Band.Columns.AddRange(new object[] {
            ultraDataColumn101,
            ultraDataColumn111,
            ultraDataColumn121,
            ultraDataColumn131,
            ultraDataColumn141,
            ultraDataColumn151,
            ultraDataColumn161,
            ultraDataColumn171,
            ultraDataColumn181});
            // 
            // UcCuotaParte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ugbMovimientoDeReaseguro);
            this.Name = "UcCuotaParte";
            this.Size = new System.Drawing.Size(793, 367);
            this.Load += new System.EventHandler(this.UcMovimientoDeReaseguro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ugbMovimientoDeReaseguro)).EndInit();
            this.ugbMovimientoDeReaseguro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcCuotaParte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCuotaParte)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEjercicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udteDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAjustePrima)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcAplicado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAplicado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsSecurityCEsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDistribucionCEsp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Utilidad.Enumeradores.EstadosAcciones _estilo;
        private Infragistics.Win.Misc.UltraGroupBox ugbMovimientoDeReaseguro;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPorcAplicado;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEjercicio;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteDesde;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udteHasta;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsSecurityCEsp;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtAjustePrima;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsDistribucionCEsp;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorAplicado;
        private DevExpress.XtraGrid.GridControl gcCuotaParte;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCuotaParte;
        private DevExpress.XtraGrid.Columns.GridColumn reasegurador;
        private DevExpress.XtraGrid.Columns.GridColumn prima_neta;
        private DevExpress.XtraGrid.Columns.GridColumn Part_tasa;
        private DevExpress.XtraGrid.Columns.GridColumn suma_asegurada;
        private DevExpress.XtraGrid.Columns.GridColumn valor_prima_neta;
        private DevExpress.XtraGrid.Columns.GridColumn valor_comision1;
        private DevExpress.XtraGrid.Columns.GridColumn valor_comision2;
        private DevExpress.XtraGrid.Columns.GridColumn valor_impuestos;
        private DevExpress.XtraGrid.Columns.GridColumn valor_gastos;
        private DevExpress.XtraGrid.Columns.GridColumn total;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel panel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        public MdlPolizasEmisionUI.Emision.UIControles.Reaseguros.UcReasegurosCabecera ucReasegurosCabecera;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel lblRiesgo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private DevExpress.XtraEditors.SimpleButton btnFac;
    }
}
