namespace MdlPolizasEmisionUI.Emision.UIControles
{
    partial class UcIdentificacionPoliza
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
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnFactura = new System.Windows.Forms.Panel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.utePolizaFactura = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnEmisionFechas = new System.Windows.Forms.Panel();
            this.btnActualizar = new System.Windows.Forms.Button();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.uteVigenteHasta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteVigenteDesde = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteFechaEmision = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel9 = new System.Windows.Forms.Panel();
            this.ultraLabelAprobacion = new Infragistics.Win.Misc.UltraLabel();
            this.pnReferencia = new System.Windows.Forms.Panel();
            this.lblReferencia = new Infragistics.Win.Misc.UltraLabel();
            this.uneReferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnAnexo = new System.Windows.Forms.Panel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uneAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnDocumento = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.uteDocumento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ulPolizaTemporal = new Infragistics.Win.Misc.UltraLabel();
            this.pnPoliza = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.unePoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.panel15 = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uteRamo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uneDias = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.pnlPolizaSiguiente = new System.Windows.Forms.Panel();
            this.txtPolizaSiguiente = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.toolTipCabecera = new System.Windows.Forms.ToolTip();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnFactura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utePolizaFactura)).BeginInit();
            this.pnEmisionFechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteVigenteHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVigenteDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFechaEmision)).BeginInit();
            this.panel9.SuspendLayout();
            this.pnReferencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneReferencia)).BeginInit();
            this.pnAnexo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnexo)).BeginInit();
            this.pnDocumento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDocumento)).BeginInit();
            this.panel8.SuspendLayout();
            this.pnPoliza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePoliza)).BeginInit();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDias)).BeginInit();
            this.pnlPolizaSiguiente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPolizaSiguiente)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox3
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox3.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance2;
            this.ultraGroupBox3.Controls.Add(this.panel7);
            this.ultraGroupBox3.Controls.Add(this.panel9);
            this.ultraGroupBox3.Controls.Add(this.panel8);
            this.ultraGroupBox3.Controls.Add(this.pnlPolizaSiguiente);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(785, 129);
            this.ultraGroupBox3.TabIndex = 7;
            this.ultraGroupBox3.Text = "Identificación del Documento";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.pnFactura);
            this.panel7.Controls.Add(this.pnEmisionFechas);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(3, 92);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(779, 30);
            this.panel7.TabIndex = 45;
            // 
            // pnFactura
            // 
            this.pnFactura.Controls.Add(this.ultraLabel11);
            this.pnFactura.Controls.Add(this.utePolizaFactura);
            this.pnFactura.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnFactura.Location = new System.Drawing.Point(505, 0);
            this.pnFactura.Name = "pnFactura";
            this.pnFactura.Size = new System.Drawing.Size(241, 30);
            this.pnFactura.TabIndex = 45;
            // 
            // ultraLabel11
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance3;
            this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel11.Location = new System.Drawing.Point(6, 5);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(61, 19);
            this.ultraLabel11.TabIndex = 104;
            this.ultraLabel11.Text = "No. Doc.";
            // 
            // utePolizaFactura
            // 
            this.utePolizaFactura.Location = new System.Drawing.Point(73, 4);
            this.utePolizaFactura.Name = "utePolizaFactura";
            this.utePolizaFactura.ReadOnly = true;
            this.utePolizaFactura.Size = new System.Drawing.Size(165, 21);
            this.utePolizaFactura.TabIndex = 12;
            this.utePolizaFactura.TabStop = false;
            // 
            // pnEmisionFechas
            // 
            this.pnEmisionFechas.Controls.Add(this.btnActualizar);
            this.pnEmisionFechas.Controls.Add(this.ultraLabel10);
            this.pnEmisionFechas.Controls.Add(this.ultraLabel9);
            this.pnEmisionFechas.Controls.Add(this.ultraLabel8);
            this.pnEmisionFechas.Controls.Add(this.uteVigenteHasta);
            this.pnEmisionFechas.Controls.Add(this.uteVigenteDesde);
            this.pnEmisionFechas.Controls.Add(this.uteFechaEmision);
            this.pnEmisionFechas.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnEmisionFechas.Location = new System.Drawing.Point(0, 0);
            this.pnEmisionFechas.Name = "pnEmisionFechas";
            this.pnEmisionFechas.Size = new System.Drawing.Size(505, 30);
            this.pnEmisionFechas.TabIndex = 43;
            // 
            // btnActualizar
            // 
            this.btnActualizar.AutoEllipsis = true;
            this.btnActualizar.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnActualizar.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.btnActualizar.Location = new System.Drawing.Point(449, 3);
            this.btnActualizar.Name = "btnActualizar";
            this.btnActualizar.Size = new System.Drawing.Size(36, 23);
            this.btnActualizar.TabIndex = 35;
            this.toolTipCabecera.SetToolTip(this.btnActualizar, "Actualizar Datos de Entrada");
            this.btnActualizar.UseVisualStyleBackColor = true;
            // 
            // ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(295, 4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(68, 19);
            this.ultraLabel10.TabIndex = 105;
            this.ultraLabel10.Text = "Vig. Hasta";
            // 
            // ultraLabel9
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance5;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Location = new System.Drawing.Point(154, 4);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(68, 19);
            this.ultraLabel9.TabIndex = 104;
            this.ultraLabel9.Text = "Vig Desde";
            // 
            // ultraLabel8
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance6;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(68, 19);
            this.ultraLabel8.TabIndex = 103;
            this.ultraLabel8.Text = "Emisión";
            // 
            // uteVigenteHasta
            // 
            this.uteVigenteHasta.Location = new System.Drawing.Point(366, 3);
            this.uteVigenteHasta.Name = "uteVigenteHasta";
            this.uteVigenteHasta.ReadOnly = true;
            this.uteVigenteHasta.Size = new System.Drawing.Size(77, 21);
            this.uteVigenteHasta.TabIndex = 11;
            this.uteVigenteHasta.TabStop = false;
            // 
            // uteVigenteDesde
            // 
            this.uteVigenteDesde.Location = new System.Drawing.Point(224, 3);
            this.uteVigenteDesde.Name = "uteVigenteDesde";
            this.uteVigenteDesde.ReadOnly = true;
            this.uteVigenteDesde.Size = new System.Drawing.Size(68, 21);
            this.uteVigenteDesde.TabIndex = 10;
            this.uteVigenteDesde.TabStop = false;
            // 
            // uteFechaEmision
            // 
            this.uteFechaEmision.Location = new System.Drawing.Point(73, 3);
            this.uteFechaEmision.Name = "uteFechaEmision";
            this.uteFechaEmision.ReadOnly = true;
            this.uteFechaEmision.Size = new System.Drawing.Size(77, 21);
            this.uteFechaEmision.TabIndex = 9;
            this.uteFechaEmision.TabStop = false;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.ultraLabelAprobacion);
            this.panel9.Controls.Add(this.pnReferencia);
            this.panel9.Controls.Add(this.pnAnexo);
            this.panel9.Controls.Add(this.pnDocumento);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(3, 66);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(779, 26);
            this.panel9.TabIndex = 43;
            // 
            // ultraLabelAprobacion
            // 
            appearance7.FontData.BoldAsString = "True";
            appearance7.FontData.SizeInPoints = 10F;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabelAprobacion.Appearance = appearance7;
            this.ultraLabelAprobacion.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraLabelAprobacion.Location = new System.Drawing.Point(689, 0);
            this.ultraLabelAprobacion.Name = "ultraLabelAprobacion";
            this.ultraLabelAprobacion.Size = new System.Drawing.Size(90, 26);
            this.ultraLabelAprobacion.TabIndex = 55;
            // 
            // pnReferencia
            // 
            this.pnReferencia.Controls.Add(this.lblReferencia);
            this.pnReferencia.Controls.Add(this.uneReferencia);
            this.pnReferencia.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnReferencia.Location = new System.Drawing.Point(477, 0);
            this.pnReferencia.Name = "pnReferencia";
            this.pnReferencia.Size = new System.Drawing.Size(156, 26);
            this.pnReferencia.TabIndex = 54;
            // 
            // lblReferencia
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.lblReferencia.Appearance = appearance8;
            this.lblReferencia.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.lblReferencia.Location = new System.Drawing.Point(3, 4);
            this.lblReferencia.Name = "lblReferencia";
            this.lblReferencia.Size = new System.Drawing.Size(64, 19);
            this.lblReferencia.TabIndex = 103;
            this.lblReferencia.Text = "Referencia";
            // 
            // uneReferencia
            // 
            this.uneReferencia.Location = new System.Drawing.Point(73, 3);
            this.uneReferencia.Name = "uneReferencia";
            this.uneReferencia.ReadOnly = true;
            this.uneReferencia.Size = new System.Drawing.Size(88, 21);
            this.uneReferencia.TabIndex = 25;
            this.uneReferencia.TabStop = false;
            this.uneReferencia.Visible = false;
            // 
            // pnAnexo
            // 
            this.pnAnexo.Controls.Add(this.ultraLabel6);
            this.pnAnexo.Controls.Add(this.uneAnexo);
            this.pnAnexo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnAnexo.Location = new System.Drawing.Point(328, 0);
            this.pnAnexo.Name = "pnAnexo";
            this.pnAnexo.Size = new System.Drawing.Size(149, 26);
            this.pnAnexo.TabIndex = 52;
            // 
            // ultraLabel6
            // 
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance9;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel6.TabIndex = 103;
            this.ultraLabel6.Text = "Anexo";
            // 
            // uneAnexo
            // 
            appearance10.TextHAlignAsString = "Right";
            this.uneAnexo.Appearance = appearance10;
            this.uneAnexo.Location = new System.Drawing.Point(52, 2);
            this.uneAnexo.Name = "uneAnexo";
            this.uneAnexo.ReadOnly = true;
            this.uneAnexo.Size = new System.Drawing.Size(91, 21);
            this.uneAnexo.TabIndex = 25;
            this.uneAnexo.TabStop = false;
            // 
            // pnDocumento
            // 
            this.pnDocumento.Controls.Add(this.ultraLabel5);
            this.pnDocumento.Controls.Add(this.uteDocumento);
            this.pnDocumento.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnDocumento.Location = new System.Drawing.Point(0, 0);
            this.pnDocumento.Name = "pnDocumento";
            this.pnDocumento.Size = new System.Drawing.Size(328, 26);
            this.pnDocumento.TabIndex = 53;
            // 
            // ultraLabel5
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            appearance11.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance11;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(68, 19);
            this.ultraLabel5.TabIndex = 103;
            this.ultraLabel5.Text = "Documento";
            // 
            // uteDocumento
            // 
            this.uteDocumento.Location = new System.Drawing.Point(73, 3);
            this.uteDocumento.Name = "uteDocumento";
            this.uteDocumento.ReadOnly = true;
            this.uteDocumento.Size = new System.Drawing.Size(247, 21);
            this.uteDocumento.TabIndex = 4;
            this.uteDocumento.TabStop = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.ultraLabel4);
            this.panel8.Controls.Add(this.ulPolizaTemporal);
            this.panel8.Controls.Add(this.pnPoliza);
            this.panel8.Controls.Add(this.panel15);
            this.panel8.Controls.Add(this.uneDias);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel8.Location = new System.Drawing.Point(3, 40);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(779, 26);
            this.panel8.TabIndex = 44;
            // 
            // ultraLabel4
            // 
            appearance12.BackColor = System.Drawing.Color.Transparent;
            appearance12.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance12;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(480, 4);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(64, 19);
            this.ultraLabel4.TabIndex = 103;
            this.ultraLabel4.Text = "Días";
            // 
            // ulPolizaTemporal
            // 
            appearance13.FontData.BoldAsString = "True";
            appearance13.FontData.SizeInPoints = 10F;
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextVAlignAsString = "Middle";
            this.ulPolizaTemporal.Appearance = appearance13;
            this.ulPolizaTemporal.Dock = System.Windows.Forms.DockStyle.Right;
            this.ulPolizaTemporal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulPolizaTemporal.Location = new System.Drawing.Point(658, 0);
            this.ulPolizaTemporal.Name = "ulPolizaTemporal";
            this.ulPolizaTemporal.Size = new System.Drawing.Size(121, 26);
            this.ulPolizaTemporal.TabIndex = 49;
            this.ulPolizaTemporal.Text = "TEMPORAL";
            // 
            // pnPoliza
            // 
            this.pnPoliza.Controls.Add(this.ultraLabel2);
            this.pnPoliza.Controls.Add(this.unePoliza);
            this.pnPoliza.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnPoliza.Location = new System.Drawing.Point(328, 0);
            this.pnPoliza.Name = "pnPoliza";
            this.pnPoliza.Size = new System.Drawing.Size(149, 26);
            this.pnPoliza.TabIndex = 53;
            // 
            // ultraLabel2
            // 
            appearance14.BackColor = System.Drawing.Color.Transparent;
            appearance14.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance14;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel2.TabIndex = 103;
            this.ultraLabel2.Text = "Póliza";
            // 
            // unePoliza
            // 
            appearance15.TextHAlignAsString = "Right";
            this.unePoliza.Appearance = appearance15;
            this.unePoliza.FormatString = "000000";
            this.unePoliza.Location = new System.Drawing.Point(52, 3);
            this.unePoliza.Name = "unePoliza";
            this.unePoliza.Nullable = true;
            this.unePoliza.PromptChar = ' ';
            this.unePoliza.ReadOnly = true;
            this.unePoliza.Size = new System.Drawing.Size(91, 21);
            this.unePoliza.TabIndex = 2;
            this.unePoliza.TabStop = false;
            this.unePoliza.Value = null;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.ultraLabel1);
            this.panel15.Controls.Add(this.uteRamo);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(328, 26);
            this.panel15.TabIndex = 54;
            // 
            // ultraLabel1
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance16;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(68, 19);
            this.ultraLabel1.TabIndex = 103;
            this.ultraLabel1.Text = "Ramo";
            // 
            // uteRamo
            // 
            this.uteRamo.Location = new System.Drawing.Point(73, 3);
            this.uteRamo.Name = "uteRamo";
            this.uteRamo.ReadOnly = true;
            this.uteRamo.Size = new System.Drawing.Size(247, 21);
            this.uteRamo.TabIndex = 1;
            this.uteRamo.TabStop = false;
            // 
            // uneDias
            // 
            this.uneDias.Location = new System.Drawing.Point(550, 3);
            this.uneDias.MaskInput = "nnnn";
            this.uneDias.Name = "uneDias";
            this.uneDias.Nullable = true;
            this.uneDias.PromptChar = ' ';
            this.uneDias.ReadOnly = true;
            this.uneDias.Size = new System.Drawing.Size(42, 21);
            this.uneDias.TabIndex = 3;
            this.uneDias.TabStop = false;
            this.uneDias.Value = null;
            // 
            // pnlPolizaSiguiente
            // 
            this.pnlPolizaSiguiente.Controls.Add(this.txtPolizaSiguiente);
            this.pnlPolizaSiguiente.Controls.Add(this.ultraLabel3);
            this.pnlPolizaSiguiente.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlPolizaSiguiente.Location = new System.Drawing.Point(3, 16);
            this.pnlPolizaSiguiente.Name = "pnlPolizaSiguiente";
            this.pnlPolizaSiguiente.Size = new System.Drawing.Size(779, 24);
            this.pnlPolizaSiguiente.TabIndex = 46;
            // 
            // txtPolizaSiguiente
            // 
            appearance17.TextHAlignAsString = "Right";
            this.txtPolizaSiguiente.Appearance = appearance17;
            this.txtPolizaSiguiente.FormatString = "000000";
            this.txtPolizaSiguiente.Location = new System.Drawing.Point(108, 1);
            this.txtPolizaSiguiente.Name = "txtPolizaSiguiente";
            this.txtPolizaSiguiente.Nullable = true;
            this.txtPolizaSiguiente.PromptChar = ' ';
            this.txtPolizaSiguiente.ReadOnly = true;
            this.txtPolizaSiguiente.Size = new System.Drawing.Size(91, 21);
            this.txtPolizaSiguiente.TabIndex = 103;
            this.txtPolizaSiguiente.TabStop = false;
            this.toolTipCabecera.SetToolTip(this.txtPolizaSiguiente, "Consecutivo de Póliza a Emitir");
            this.txtPolizaSiguiente.Value = null;
            // 
            // ultraLabel3
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance18;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(99, 19);
            this.ultraLabel3.TabIndex = 102;
            this.ultraLabel3.Text = "Póliza Siguiente";
            // 
            // UcIdentificacionPoliza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "UcIdentificacionPoliza";
            this.Size = new System.Drawing.Size(785, 129);
            this.Load += new System.EventHandler(this.UcIdentificacionPoliza_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.pnFactura.ResumeLayout(false);
            this.pnFactura.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utePolizaFactura)).EndInit();
            this.pnEmisionFechas.ResumeLayout(false);
            this.pnEmisionFechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteVigenteHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVigenteDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteFechaEmision)).EndInit();
            this.panel9.ResumeLayout(false);
            this.pnReferencia.ResumeLayout(false);
            this.pnReferencia.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneReferencia)).EndInit();
            this.pnAnexo.ResumeLayout(false);
            this.pnAnexo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneAnexo)).EndInit();
            this.pnDocumento.ResumeLayout(false);
            this.pnDocumento.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDocumento)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.pnPoliza.ResumeLayout(false);
            this.pnPoliza.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePoliza)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDias)).EndInit();
            this.pnlPolizaSiguiente.ResumeLayout(false);
            this.pnlPolizaSiguiente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPolizaSiguiente)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel pnEmisionFechas;
        private System.Windows.Forms.Panel pnFactura;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel pnReferencia;
        private System.Windows.Forms.Panel pnAnexo;
        private System.Windows.Forms.Panel pnDocumento;
        private System.Windows.Forms.Panel panel8;
        private Infragistics.Win.Misc.UltraLabel ulPolizaTemporal;
        private System.Windows.Forms.Panel pnPoliza;
        private System.Windows.Forms.Panel panel15;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDias;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor utePolizaFactura;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor unePoliza;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteRamo;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteFechaEmision;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteDocumento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteVigenteHasta;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteVigenteDesde;
        public System.Windows.Forms.Button btnActualizar;
        private System.Windows.Forms.ToolTip toolTipCabecera;
        private Infragistics.Win.Misc.UltraLabel ultraLabelAprobacion;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uneAnexo;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uneReferencia;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel lblReferencia;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.Panel pnlPolizaSiguiente;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPolizaSiguiente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
    }
}
