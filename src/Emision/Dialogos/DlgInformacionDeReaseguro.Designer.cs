namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    partial class DlgInformacionDeReaseguro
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DlgInformacionDeReaseguro));
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reaseguradora", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Participacion");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("% Comision 1");
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("% Comision 2");
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion1 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(728);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion2 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(738);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion3 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(791);
            Infragistics.Win.UltraWinGrid.ColScrollRegion colScrollRegion4 = new Infragistics.Win.UltraWinGrid.ColScrollRegion(-314);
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panelCoasegurosAceptados = new System.Windows.Forms.Panel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnListarCedentes = new Infragistics.Win.Misc.UltraButton();
            this.uneRentacomisionbroker = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneIvacomisionmanejo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneImpuestocomisionmanejo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.uneComisionBroker = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.uneComisionManejo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.uneParticipacion = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.uteNumeroAplicacion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteDocumento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.uteAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utePoliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteCedente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.uwgSecurity = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtParticipacionLider = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.utcPaneles = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.ultraTabPageControl3.SuspendLayout();
            this.panelCoasegurosAceptados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneRentacomisionbroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneIvacomisionmanejo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneImpuestocomisionmanejo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneComisionBroker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneComisionManejo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneParticipacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNumeroAplicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCedente)).BeginInit();
            this.ultraTabPageControl9.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uwgSecurity)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParticipacionLider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcPaneles)).BeginInit();
            this.utcPaneles.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.panelCoasegurosAceptados);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(736, 232);
            // 
            // panelCoasegurosAceptados
            // 
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel1);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel12);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel2);
            this.panelCoasegurosAceptados.Controls.Add(this.ubtnListarCedentes);
            this.panelCoasegurosAceptados.Controls.Add(this.uneRentacomisionbroker);
            this.panelCoasegurosAceptados.Controls.Add(this.uneIvacomisionmanejo);
            this.panelCoasegurosAceptados.Controls.Add(this.uneImpuestocomisionmanejo);
            this.panelCoasegurosAceptados.Controls.Add(this.uneComisionBroker);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel13);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel3);
            this.panelCoasegurosAceptados.Controls.Add(this.uneComisionManejo);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel4);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel10);
            this.panelCoasegurosAceptados.Controls.Add(this.uneParticipacion);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel9);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel5);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel8);
            this.panelCoasegurosAceptados.Controls.Add(this.uteNumeroAplicacion);
            this.panelCoasegurosAceptados.Controls.Add(this.uteDocumento);
            this.panelCoasegurosAceptados.Controls.Add(this.ultraLabel6);
            this.panelCoasegurosAceptados.Controls.Add(this.uteAnexo);
            this.panelCoasegurosAceptados.Controls.Add(this.utePoliza);
            this.panelCoasegurosAceptados.Controls.Add(this.uteCedente);
            this.panelCoasegurosAceptados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelCoasegurosAceptados.Location = new System.Drawing.Point(0, 0);
            this.panelCoasegurosAceptados.Name = "panelCoasegurosAceptados";
            this.panelCoasegurosAceptados.Size = new System.Drawing.Size(736, 232);
            this.panelCoasegurosAceptados.TabIndex = 0;
            // 
            // ultraLabel1
            // 
            appearance26.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance26.TextHAlignAsString = "Right";
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance26;
            this.ultraLabel1.Location = new System.Drawing.Point(83, 12);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Compañía Cedente:";
            // 
            // ultraLabel12
            // 
            appearance27.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance27.TextHAlignAsString = "Right";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance27;
            this.ultraLabel12.Location = new System.Drawing.Point(363, 37);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel12.TabIndex = 0;
            this.ultraLabel12.Text = "Anexo:";
            // 
            // ultraLabel2
            // 
            appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance51.TextHAlignAsString = "Right";
            appearance51.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance51;
            this.ultraLabel2.Location = new System.Drawing.Point(83, 37);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Póliza:";
            // 
            // ubtnListarCedentes
            // 
            appearance55.BackColor = System.Drawing.Color.Transparent;
            appearance55.BackColor2 = System.Drawing.Color.Transparent;
            appearance55.Image = ((object)(resources.GetObject("appearance8.Image")));
            this.ubtnListarCedentes.Appearance = appearance55;
            this.ubtnListarCedentes.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2013Button;
            this.ubtnListarCedentes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ubtnListarCedentes.Location = new System.Drawing.Point(582, 12);
            this.ubtnListarCedentes.Margin = new System.Windows.Forms.Padding(0);
            this.ubtnListarCedentes.Name = "ubtnListarCedentes";
            this.ubtnListarCedentes.Size = new System.Drawing.Size(24, 22);
            this.ubtnListarCedentes.TabIndex = 0;
            this.ubtnListarCedentes.Click += new System.EventHandler(this.ubtnListarCedentes_Click);
            // 
            // uneRentacomisionbroker
            // 
            this.uneRentacomisionbroker.Location = new System.Drawing.Point(201, 159);
            this.uneRentacomisionbroker.MaskInput = "nnn.nn%";
            this.uneRentacomisionbroker.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneRentacomisionbroker.Name = "uneRentacomisionbroker";
            this.uneRentacomisionbroker.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneRentacomisionbroker.Size = new System.Drawing.Size(78, 22);
            this.uneRentacomisionbroker.TabIndex = 12;
            this.uneRentacomisionbroker.Enter += new System.EventHandler(this.uneRentacomisionbroker_Enter);
            // 
            // uneIvacomisionmanejo
            // 
            this.uneIvacomisionmanejo.Location = new System.Drawing.Point(481, 133);
            this.uneIvacomisionmanejo.MaskInput = "nnn.nn%";
            this.uneIvacomisionmanejo.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneIvacomisionmanejo.Name = "uneIvacomisionmanejo";
            this.uneIvacomisionmanejo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneIvacomisionmanejo.Size = new System.Drawing.Size(78, 22);
            this.uneIvacomisionmanejo.TabIndex = 11;
            this.uneIvacomisionmanejo.Enter += new System.EventHandler(this.uneIvacomisionmanejo_Enter);
            // 
            // uneImpuestocomisionmanejo
            // 
            this.uneImpuestocomisionmanejo.Location = new System.Drawing.Point(201, 133);
            this.uneImpuestocomisionmanejo.MaskInput = "nnn.nn%";
            this.uneImpuestocomisionmanejo.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneImpuestocomisionmanejo.Name = "uneImpuestocomisionmanejo";
            this.uneImpuestocomisionmanejo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneImpuestocomisionmanejo.Size = new System.Drawing.Size(78, 22);
            this.uneImpuestocomisionmanejo.TabIndex = 10;
            this.uneImpuestocomisionmanejo.Enter += new System.EventHandler(this.uneImpuestocomisionmanejo_Enter);
            // 
            // uneComisionBroker
            // 
            this.uneComisionBroker.Location = new System.Drawing.Point(481, 110);
            this.uneComisionBroker.MaskInput = "nnn.nn%";
            this.uneComisionBroker.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneComisionBroker.Name = "uneComisionBroker";
            this.uneComisionBroker.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneComisionBroker.Size = new System.Drawing.Size(78, 22);
            this.uneComisionBroker.TabIndex = 9;
            this.uneComisionBroker.Enter += new System.EventHandler(this.uneComisionBroker_Enter);
            // 
            // ultraLabel13
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance2;
            this.ultraLabel13.Location = new System.Drawing.Point(363, 61);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel13.TabIndex = 0;
            this.ultraLabel13.Text = "Aplicación:";
            // 
            // ultraLabel3
            // 
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance38.TextHAlignAsString = "Right";
            appearance38.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance38;
            this.ultraLabel3.Location = new System.Drawing.Point(83, 61);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Documento:";
            // 
            // uneComisionManejo
            // 
            this.uneComisionManejo.Location = new System.Drawing.Point(201, 109);
            this.uneComisionManejo.MaskInput = "nnn.nn%";
            this.uneComisionManejo.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneComisionManejo.Name = "uneComisionManejo";
            this.uneComisionManejo.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneComisionManejo.Size = new System.Drawing.Size(78, 22);
            this.uneComisionManejo.TabIndex = 8;
            this.uneComisionManejo.Enter += new System.EventHandler(this.uneComisionManejo_Enter);
            // 
            // ultraLabel4
            // 
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance39.TextHAlignAsString = "Right";
            appearance39.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance39;
            this.ultraLabel4.Location = new System.Drawing.Point(83, 85);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Participación:";
            // 
            // ultraLabel10
            // 
            appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance44.TextHAlignAsString = "Right";
            appearance44.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance44;
            this.ultraLabel10.Location = new System.Drawing.Point(57, 159);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(138, 23);
            this.ultraLabel10.TabIndex = 0;
            this.ultraLabel10.Text = "Renta comisión de bróker:";
            // 
            // uneParticipacion
            // 
            this.uneParticipacion.Location = new System.Drawing.Point(201, 85);
            this.uneParticipacion.MaskInput = "nnn.nn%";
            this.uneParticipacion.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.uneParticipacion.Name = "uneParticipacion";
            this.uneParticipacion.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.uneParticipacion.Size = new System.Drawing.Size(78, 22);
            this.uneParticipacion.TabIndex = 7;
            this.uneParticipacion.Enter += new System.EventHandler(this.uneParticipacion_Enter);
            // 
            // ultraLabel9
            // 
            appearance45.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance45.TextHAlignAsString = "Right";
            appearance45.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance45;
            this.ultraLabel9.Location = new System.Drawing.Point(341, 133);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(134, 23);
            this.ultraLabel9.TabIndex = 0;
            this.ultraLabel9.Text = "Iva comisión de manejo:";
            // 
            // ultraLabel5
            // 
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance17;
            this.ultraLabel5.Location = new System.Drawing.Point(83, 109);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Comisión Manejo:";
            // 
            // ultraLabel8
            // 
            appearance42.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance42.TextHAlignAsString = "Right";
            appearance42.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance42;
            this.ultraLabel8.Location = new System.Drawing.Point(34, 133);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(161, 23);
            this.ultraLabel8.TabIndex = 0;
            this.ultraLabel8.Text = "Impuesto comisión de manejo:";
            // 
            // uteNumeroAplicacion
            // 
            this.uteNumeroAplicacion.Location = new System.Drawing.Point(481, 61);
            this.uteNumeroAplicacion.MaxLength = 20;
            this.uteNumeroAplicacion.Name = "uteNumeroAplicacion";
            this.uteNumeroAplicacion.Size = new System.Drawing.Size(125, 22);
            this.uteNumeroAplicacion.TabIndex = 6;
            this.uteNumeroAplicacion.Enter += new System.EventHandler(this.uteAplicacion_Enter);
            // 
            // uteDocumento
            // 
            this.uteDocumento.Location = new System.Drawing.Point(201, 61);
            this.uteDocumento.MaxLength = 20;
            this.uteDocumento.Name = "uteDocumento";
            this.uteDocumento.Size = new System.Drawing.Size(125, 22);
            this.uteDocumento.TabIndex = 5;
            this.uteDocumento.Enter += new System.EventHandler(this.uteDocumento_Enter);
            // 
            // ultraLabel6
            // 
            appearance46.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance46.TextHAlignAsString = "Right";
            appearance46.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance46;
            this.ultraLabel6.Location = new System.Drawing.Point(363, 110);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(112, 23);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Comisión Broker:";
            // 
            // uteAnexo
            // 
            this.uteAnexo.Location = new System.Drawing.Point(481, 37);
            this.uteAnexo.MaxLength = 20;
            this.uteAnexo.Name = "uteAnexo";
            this.uteAnexo.Size = new System.Drawing.Size(125, 22);
            this.uteAnexo.TabIndex = 4;
            this.uteAnexo.Enter += new System.EventHandler(this.uteAnexo_Enter);
            // 
            // utePoliza
            // 
            this.utePoliza.Location = new System.Drawing.Point(201, 37);
            this.utePoliza.MaxLength = 20;
            this.utePoliza.Name = "utePoliza";
            this.utePoliza.Size = new System.Drawing.Size(125, 22);
            this.utePoliza.TabIndex = 3;
            this.utePoliza.Enter += new System.EventHandler(this.utePoliza_Enter);
            // 
            // uteCedente
            // 
            this.uteCedente.Location = new System.Drawing.Point(201, 12);
            this.uteCedente.Name = "uteCedente";
            this.uteCedente.ReadOnly = true;
            this.uteCedente.Size = new System.Drawing.Size(378, 22);
            this.uteCedente.TabIndex = 1;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Controls.Add(this.groupBox1);
            this.ultraTabPageControl9.Controls.Add(this.panel1);
            this.ultraTabPageControl9.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(736, 232);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.uwgSecurity);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 39);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(736, 193);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // uwgSecurity
            // 
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.uwgSecurity.DisplayLayout.Appearance = appearance5;
            this.uwgSecurity.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ultraGridColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ultraGridColumn4.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            appearance74.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance75.ImageBackground")));
            ultraGridColumn4.CellButtonAppearance = appearance74;
            appearance3.FontData.Name = "Tahoma";
            ultraGridColumn4.Header.Appearance = appearance3;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.EditButton;
            ultraGridColumn4.Width = 394;
            ultraGridColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance22.FontData.Name = "Tahoma";
            ultraGridColumn5.Header.Appearance = appearance22;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.MaskInput = "{LOC}nnn.nn";
            ultraGridColumn5.Width = 119;
            ultraGridColumn1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance32.FontData.Name = "Tahoma";
            ultraGridColumn1.Header.Appearance = appearance32;
            ultraGridColumn1.Header.VisiblePosition = 2;
            ultraGridColumn1.MaskInput = "{LOC}nnn.nn";
            ultraGridColumn1.Width = 85;
            ultraGridColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            appearance15.FontData.Name = "Tahoma";
            ultraGridColumn2.Header.Appearance = appearance15;
            ultraGridColumn2.Header.VisiblePosition = 3;
            ultraGridColumn2.MaskInput = "{LOC}nnn.nn";
            ultraGridColumn2.Width = 111;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn1,
            ultraGridColumn2});
            this.uwgSecurity.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.uwgSecurity.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uwgSecurity.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.uwgSecurity.DisplayLayout.ColScrollRegions.Add(colScrollRegion1);
            this.uwgSecurity.DisplayLayout.ColScrollRegions.Add(colScrollRegion2);
            this.uwgSecurity.DisplayLayout.ColScrollRegions.Add(colScrollRegion3);
            this.uwgSecurity.DisplayLayout.ColScrollRegions.Add(colScrollRegion4);
            appearance6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance6.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgSecurity.DisplayLayout.GroupByBox.Appearance = appearance6;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgSecurity.DisplayLayout.GroupByBox.BandLabelAppearance = appearance7;
            this.uwgSecurity.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance8.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance8.BackColor2 = System.Drawing.SystemColors.Control;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.uwgSecurity.DisplayLayout.GroupByBox.PromptAppearance = appearance8;
            this.uwgSecurity.DisplayLayout.MaxColScrollRegions = 1;
            this.uwgSecurity.DisplayLayout.MaxRowScrollRegions = 1;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uwgSecurity.DisplayLayout.Override.ActiveCellAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.Highlight;
            appearance10.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.uwgSecurity.DisplayLayout.Override.ActiveRowAppearance = appearance10;
            this.uwgSecurity.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.FixedAddRowOnTop;
            this.uwgSecurity.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.True;
            this.uwgSecurity.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uwgSecurity.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            this.uwgSecurity.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance4.BorderColor = System.Drawing.Color.Silver;
            appearance4.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.uwgSecurity.DisplayLayout.Override.CellAppearance = appearance4;
            this.uwgSecurity.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.uwgSecurity.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.uwgSecurity.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.uwgSecurity.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.uwgSecurity.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.uwgSecurity.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.uwgSecurity.DisplayLayout.Override.RowAppearance = appearance14;
            this.uwgSecurity.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            appearance1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.uwgSecurity.DisplayLayout.Override.TemplateAddRowAppearance = appearance1;
            this.uwgSecurity.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uwgSecurity.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uwgSecurity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uwgSecurity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uwgSecurity.Location = new System.Drawing.Point(3, 17);
            this.uwgSecurity.Name = "uwgSecurity";
            this.uwgSecurity.Size = new System.Drawing.Size(730, 173);
            this.uwgSecurity.TabIndex = 54;
            this.uwgSecurity.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.uwgSecurity_InitializeLayout);
            this.uwgSecurity.BeforeRowUpdate += new Infragistics.Win.UltraWinGrid.CancelableRowEventHandler(this.uwgSecurity_BeforeRowUpdate);
            this.uwgSecurity.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uwgSecurity_ClickCellButton);
            this.uwgSecurity.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.uwgSecurity_Error);
            this.uwgSecurity.Leave += new System.EventHandler(this.uwgSecurity_Leave);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtParticipacionLider);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(736, 39);
            this.panel1.TabIndex = 0;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(11, 11);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 13);
            this.label8.TabIndex = 8;
            this.label8.Text = "Porcentaje del líder:";
            // 
            // txtParticipacionLider
            // 
            this.txtParticipacionLider.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParticipacionLider.Location = new System.Drawing.Point(137, 7);
            this.txtParticipacionLider.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtParticipacionLider.MaskInput = "% nnn.nn";
            this.txtParticipacionLider.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtParticipacionLider.MinValue = 0;
            this.txtParticipacionLider.Name = "txtParticipacionLider";
            this.txtParticipacionLider.Nullable = true;
            this.txtParticipacionLider.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
            this.txtParticipacionLider.PromptChar = ' ';
            this.txtParticipacionLider.ReadOnly = true;
            this.txtParticipacionLider.Size = new System.Drawing.Size(96, 22);
            this.txtParticipacionLider.TabIndex = 9;
            this.txtParticipacionLider.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // utcPaneles
            // 
            this.utcPaneles.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcPaneles.Controls.Add(this.ultraTabPageControl3);
            this.utcPaneles.Controls.Add(this.ultraTabPageControl9);
            this.utcPaneles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcPaneles.Location = new System.Drawing.Point(0, 0);
            this.utcPaneles.Name = "utcPaneles";
            this.utcPaneles.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcPaneles.Size = new System.Drawing.Size(736, 232);
            this.utcPaneles.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.utcPaneles.TabIndex = 3;
            ultraTab1.Key = "aceptado";
            ultraTab1.TabPage = this.ultraTabPageControl3;
            ultraTab1.Text = "aceptado";
            ultraTab2.Key = "cedido";
            ultraTab2.TabPage = this.ultraTabPageControl9;
            ultraTab2.Text = "cedido";
            this.utcPaneles.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(736, 232);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(675, 473);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(675, 473);
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(675, 473);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancelar);
            this.panel2.Controls.Add(this.btnAceptar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 199);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(736, 33);
            this.panel2.TabIndex = 4;
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.cancel;
            this.btnCancelar.Location = new System.Drawing.Point(351, 5);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(85, 23);
            this.btnCancelar.TabIndex = 14;
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.saveHS;
            this.btnAceptar.Location = new System.Drawing.Point(260, 5);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(85, 23);
            this.btnAceptar.TabIndex = 13;
            this.btnAceptar.Text = "ACEPTAR";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // DlgInformacionDeReaseguro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(736, 232);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.utcPaneles);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DlgInformacionDeReaseguro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DlgCoReAseguroAceptado";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DlgInformacionDeReaseguro_FormClosing);
            this.ultraTabPageControl3.ResumeLayout(false);
            this.panelCoasegurosAceptados.ResumeLayout(false);
            this.panelCoasegurosAceptados.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uneRentacomisionbroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneIvacomisionmanejo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneImpuestocomisionmanejo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneComisionBroker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneComisionManejo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneParticipacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteNumeroAplicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utePoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCedente)).EndInit();
            this.ultraTabPageControl9.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uwgSecurity)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtParticipacionLider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcPaneles)).EndInit();
            this.utcPaneles.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.UltraWinTabControl.UltraTabControl utcPaneles;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        public System.Windows.Forms.Panel panelCoasegurosAceptados;
        public Infragistics.Win.Misc.UltraLabel ultraLabel1;
        public Infragistics.Win.Misc.UltraLabel ultraLabel2;
        public Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraLabel ultraLabel4;
        public Infragistics.Win.Misc.UltraLabel ultraLabel5;
        public Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public Infragistics.Win.Misc.UltraButton ubtnListarCedentes;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteCedente;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor utePoliza;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteDocumento;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneParticipacion;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneComisionManejo;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneComisionBroker;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtParticipacionLider;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox1;
        public Infragistics.Win.UltraWinGrid.UltraGrid uwgSecurity;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneRentacomisionbroker;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneIvacomisionmanejo;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneImpuestocomisionmanejo;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteNumeroAplicacion;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor uteAnexo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private System.Windows.Forms.Panel panel2;
        public Infragistics.Win.Misc.UltraLabel ultraLabel12;
        public Infragistics.Win.Misc.UltraLabel ultraLabel13;
        public Infragistics.Win.Misc.UltraLabel ultraLabel10;
        public Infragistics.Win.Misc.UltraLabel ultraLabel9;
        public Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;

    }
}
