namespace MdlPolizasEmisionUI.Emision.UIControles.Intervinientes
{
    partial class UcIntervinientesV2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcIntervinientesV2));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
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
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.flpnIntervinientes = new System.Windows.Forms.FlowLayoutPanel();
            this.pnSector = new System.Windows.Forms.Panel();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.uteSector = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnAsegurado = new System.Windows.Forms.Panel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.btnListaAsegurado = new Infragistics.Win.Misc.UltraButton();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.btnListarAsegurados = new Infragistics.Win.Misc.UltraButton();
            this.uosEnCalidadDe = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtAsegurado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnSolicitante = new System.Windows.Forms.Panel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.btnListarSolicitantes = new Infragistics.Win.Misc.UltraButton();
            this.txtSolicitante = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnBeneficiario = new System.Windows.Forms.Panel();
            this.btnEstabGE = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtBeneficiario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnListaBeneficiario = new Infragistics.Win.Misc.UltraButton();
            this.btnListarBeneficiarios = new Infragistics.Win.Misc.UltraButton();
            this.pnPagador = new System.Windows.Forms.Panel();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPagador = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnListarPagadores = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnSectorFianzas = new System.Windows.Forms.Panel();
            this.txtSectorFianzas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.btnListarAfianzadosFianzas = new Infragistics.Win.Misc.UltraButton();
            this.uosEnCalidadDeFianzas = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.txtAfianzadoFianzas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnEstabFI = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.txtAseguradoFianzas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnListarAseguradosFianzas = new Infragistics.Win.Misc.UltraButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.btnListarSolicitantesFianzas = new Infragistics.Win.Misc.UltraButton();
            this.txtSolicitanteFianzas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.panel5 = new System.Windows.Forms.Panel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.txtPagadorFianzas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnListarPagadoresFianzas = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ugbInformacionDelNegocio = new Infragistics.Win.Misc.UltraGroupBox();
            this.panelMotivoALR = new System.Windows.Forms.Panel();
            this.ultraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditorMotivoALR = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pnModalidad = new System.Windows.Forms.Panel();
            this.ultraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.btnViaDeTransporte = new Infragistics.Win.Misc.UltraButton();
            this.pnGiroDelNegocio = new System.Windows.Forms.Panel();
            this.ultraLabel46 = new Infragistics.Win.Misc.UltraLabel();
            this.txtNegocioTipo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel55 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel28 = new Infragistics.Win.Misc.UltraLabel();
            this.txtGiroDelNegocio = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnGiroNegocio = new Infragistics.Win.Misc.UltraButton();
            this.cmbNegocioNaturaleza = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.txtViaDeTransporte = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtModalidad = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolTip1 = new System.Windows.Forms.ToolTip();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnComercial = new Infragistics.Win.Misc.UltraButton();
            this.txtComercial = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabPageControl1.SuspendLayout();
            this.flpnIntervinientes.SuspendLayout();
            this.pnSector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteSector)).BeginInit();
            this.pnAsegurado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosEnCalidadDe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsegurado)).BeginInit();
            this.pnSolicitante.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).BeginInit();
            this.pnBeneficiario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiario)).BeginInit();
            this.pnPagador.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagador)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.pnSectorFianzas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectorFianzas)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosEnCalidadDeFianzas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfianzadoFianzas)).BeginInit();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAseguradoFianzas)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitanteFianzas)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagadorFianzas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionDelNegocio)).BeginInit();
            this.ugbInformacionDelNegocio.SuspendLayout();
            this.panelMotivoALR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorMotivoALR)).BeginInit();
            this.pnModalidad.SuspendLayout();
            this.pnGiroDelNegocio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNegocioTipo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiroDelNegocio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNegocioNaturaleza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViaDeTransporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModalidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComercial)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.flpnIntervinientes);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(464, 223);
            // 
            // flpnIntervinientes
            // 
            this.flpnIntervinientes.AutoSize = true;
            this.flpnIntervinientes.BackColor = System.Drawing.Color.Transparent;
            this.flpnIntervinientes.Controls.Add(this.pnSector);
            this.flpnIntervinientes.Controls.Add(this.pnAsegurado);
            this.flpnIntervinientes.Controls.Add(this.pnSolicitante);
            this.flpnIntervinientes.Controls.Add(this.pnBeneficiario);
            this.flpnIntervinientes.Controls.Add(this.pnPagador);
            this.flpnIntervinientes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpnIntervinientes.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpnIntervinientes.Location = new System.Drawing.Point(0, 0);
            this.flpnIntervinientes.Name = "flpnIntervinientes";
            this.flpnIntervinientes.Padding = new System.Windows.Forms.Padding(3);
            this.flpnIntervinientes.Size = new System.Drawing.Size(464, 223);
            this.flpnIntervinientes.TabIndex = 38;
            // 
            // pnSector
            // 
            this.pnSector.Controls.Add(this.ultraLabel12);
            this.pnSector.Controls.Add(this.uteSector);
            this.pnSector.Location = new System.Drawing.Point(6, 6);
            this.pnSector.Name = "pnSector";
            this.pnSector.Size = new System.Drawing.Size(225, 29);
            this.pnSector.TabIndex = 5;
            this.pnSector.Visible = false;
            // 
            // ultraLabel12
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance1.ForeColorDisabled = System.Drawing.Color.Black;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance1;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel12.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel12.TabIndex = 106;
            this.ultraLabel12.Text = "Sector";
            // 
            // uteSector
            // 
            this.uteSector.Location = new System.Drawing.Point(84, 3);
            this.uteSector.Name = "uteSector";
            this.uteSector.ReadOnly = true;
            this.uteSector.Size = new System.Drawing.Size(114, 21);
            this.uteSector.TabIndex = 34;
            this.uteSector.TabStop = false;
            // 
            // pnAsegurado
            // 
            this.pnAsegurado.Controls.Add(this.ultraLabel7);
            this.pnAsegurado.Controls.Add(this.ultraLabel8);
            this.pnAsegurado.Controls.Add(this.btnListaAsegurado);
            this.pnAsegurado.Controls.Add(this.btnListarAsegurados);
            this.pnAsegurado.Controls.Add(this.uosEnCalidadDe);
            this.pnAsegurado.Controls.Add(this.txtAsegurado);
            this.pnAsegurado.Location = new System.Drawing.Point(6, 41);
            this.pnAsegurado.Name = "pnAsegurado";
            this.pnAsegurado.Size = new System.Drawing.Size(444, 54);
            this.pnAsegurado.TabIndex = 1;
            // 
            // ultraLabel7
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance2.ForeColorDisabled = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance2;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(3, 30);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel7.TabIndex = 106;
            this.ultraLabel7.Text = "En calidad de";
            // 
            // ultraLabel8
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance3;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel8.TabIndex = 103;
            this.ultraLabel8.Text = "Asegurado";
            // 
            // btnListaAsegurado
            // 
            appearance4.Image = "kontact_todo.png";
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.TextHAlignAsString = "Center";
            this.btnListaAsegurado.Appearance = appearance4;
            this.btnListaAsegurado.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListaAsegurado.ImageList = this.imageList1;
            this.btnListaAsegurado.Location = new System.Drawing.Point(403, 3);
            this.btnListaAsegurado.Margin = new System.Windows.Forms.Padding(0);
            this.btnListaAsegurado.Name = "btnListaAsegurado";
            this.btnListaAsegurado.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListaAsegurado.ShapeImage")));
            this.btnListaAsegurado.ShowFocusRect = false;
            this.btnListaAsegurado.ShowOutline = false;
            this.btnListaAsegurado.Size = new System.Drawing.Size(24, 22);
            this.btnListaAsegurado.TabIndex = 24;
            this.toolTip1.SetToolTip(this.btnListaAsegurado, "Agregue lista de beneficiarios");
            this.btnListaAsegurado.Click += new System.EventHandler(this.btnListaAsegurado_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "zoom.png");
            this.imageList1.Images.SetKeyName(1, "zoom_00.png");
            this.imageList1.Images.SetKeyName(2, "kontact_todo.png");
            // 
            // btnListarAsegurados
            // 
            appearance5.Image = "zoom.png";
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.TextHAlignAsString = "Center";
            this.btnListarAsegurados.Appearance = appearance5;
            this.btnListarAsegurados.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListarAsegurados.ImageList = this.imageList1;
            this.btnListarAsegurados.Location = new System.Drawing.Point(377, 3);
            this.btnListarAsegurados.Margin = new System.Windows.Forms.Padding(0);
            this.btnListarAsegurados.Name = "btnListarAsegurados";
            this.btnListarAsegurados.ShapeImage = global::MdlPolizasEmisionUI.Properties.Resources.button_shape_02;
            this.btnListarAsegurados.ShowFocusRect = false;
            this.btnListarAsegurados.ShowOutline = false;
            this.btnListarAsegurados.Size = new System.Drawing.Size(24, 22);
            this.btnListarAsegurados.TabIndex = 20;
            this.btnListarAsegurados.Click += new System.EventHandler(this.ubtnListarAsegurados_Click);
            // 
            // uosEnCalidadDe
            // 
            appearance6.TextVAlignAsString = "Middle";
            this.uosEnCalidadDe.Appearance = appearance6;
            this.uosEnCalidadDe.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosEnCalidadDe.CheckedIndex = 0;
            valueListItem1.DataValue = "P";
            valueListItem1.DisplayText = "Asegurado";
            valueListItem2.DataValue = "T";
            valueListItem2.DisplayText = "Tomador";
            this.uosEnCalidadDe.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosEnCalidadDe.Location = new System.Drawing.Point(89, 32);
            this.uosEnCalidadDe.Name = "uosEnCalidadDe";
            this.uosEnCalidadDe.Size = new System.Drawing.Size(153, 19);
            this.uosEnCalidadDe.TabIndex = 21;
            this.uosEnCalidadDe.Text = "Asegurado";
            this.uosEnCalidadDe.ValueChanged += new System.EventHandler(this.uosEnCalidadDe_ValueChanged);
            // 
            // txtAsegurado
            // 
            this.txtAsegurado.Location = new System.Drawing.Point(84, 3);
            this.txtAsegurado.Name = "txtAsegurado";
            this.txtAsegurado.ReadOnly = true;
            this.txtAsegurado.Size = new System.Drawing.Size(290, 21);
            this.txtAsegurado.TabIndex = 0;
            this.txtAsegurado.TabStop = false;
            // 
            // pnSolicitante
            // 
            this.pnSolicitante.Controls.Add(this.ultraLabel9);
            this.pnSolicitante.Controls.Add(this.btnListarSolicitantes);
            this.pnSolicitante.Controls.Add(this.txtSolicitante);
            this.pnSolicitante.Location = new System.Drawing.Point(6, 101);
            this.pnSolicitante.Name = "pnSolicitante";
            this.pnSolicitante.Size = new System.Drawing.Size(444, 28);
            this.pnSolicitante.TabIndex = 2;
            // 
            // ultraLabel9
            // 
            appearance7.BackColor = System.Drawing.Color.Transparent;
            appearance7.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance7;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel9.TabIndex = 104;
            this.ultraLabel9.Text = "Solicitante";
            // 
            // btnListarSolicitantes
            // 
            appearance8.Image = "zoom.png";
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.TextHAlignAsString = "Center";
            this.btnListarSolicitantes.Appearance = appearance8;
            this.btnListarSolicitantes.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListarSolicitantes.ImageList = this.imageList1;
            this.btnListarSolicitantes.Location = new System.Drawing.Point(377, 3);
            this.btnListarSolicitantes.Margin = new System.Windows.Forms.Padding(0);
            this.btnListarSolicitantes.Name = "btnListarSolicitantes";
            this.btnListarSolicitantes.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListarSolicitantes.ShapeImage")));
            this.btnListarSolicitantes.ShowFocusRect = false;
            this.btnListarSolicitantes.ShowOutline = false;
            this.btnListarSolicitantes.Size = new System.Drawing.Size(24, 22);
            this.btnListarSolicitantes.TabIndex = 22;
            this.btnListarSolicitantes.Click += new System.EventHandler(this.ubtnListarSolicitantes_Click);
            // 
            // txtSolicitante
            // 
            this.txtSolicitante.Location = new System.Drawing.Point(84, 3);
            this.txtSolicitante.Name = "txtSolicitante";
            this.txtSolicitante.ReadOnly = true;
            this.txtSolicitante.Size = new System.Drawing.Size(290, 21);
            this.txtSolicitante.TabIndex = 0;
            this.txtSolicitante.TabStop = false;
            // 
            // pnBeneficiario
            // 
            this.pnBeneficiario.Controls.Add(this.btnEstabGE);
            this.pnBeneficiario.Controls.Add(this.ultraLabel10);
            this.pnBeneficiario.Controls.Add(this.txtBeneficiario);
            this.pnBeneficiario.Controls.Add(this.btnListaBeneficiario);
            this.pnBeneficiario.Controls.Add(this.btnListarBeneficiarios);
            this.pnBeneficiario.Location = new System.Drawing.Point(6, 135);
            this.pnBeneficiario.Name = "pnBeneficiario";
            this.pnBeneficiario.Size = new System.Drawing.Size(455, 27);
            this.pnBeneficiario.TabIndex = 3;
            // 
            // btnEstabGE
            // 
            appearance9.Image = global::MdlPolizasEmisionUI.Properties.Resources.FindHS;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnEstabGE.Appearance = appearance9;
            this.btnEstabGE.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnEstabGE.ImageList = this.imageList1;
            this.btnEstabGE.Location = new System.Drawing.Point(427, 2);
            this.btnEstabGE.Margin = new System.Windows.Forms.Padding(0);
            this.btnEstabGE.Name = "btnEstabGE";
            this.btnEstabGE.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnEstabGE.ShapeImage")));
            this.btnEstabGE.Size = new System.Drawing.Size(24, 22);
            this.btnEstabGE.TabIndex = 111;
            this.toolTip1.SetToolTip(this.btnEstabGE, "Seleccionar Establecimiento");
            this.btnEstabGE.Click += new System.EventHandler(this.btnEstabGE_Click);
            // 
            // ultraLabel10
            // 
            appearance10.BackColor = System.Drawing.Color.Transparent;
            appearance10.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance10;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel10.TabIndex = 105;
            this.ultraLabel10.Text = "Beneficiario";
            // 
            // txtBeneficiario
            // 
            this.txtBeneficiario.Location = new System.Drawing.Point(84, 2);
            this.txtBeneficiario.Name = "txtBeneficiario";
            this.txtBeneficiario.ReadOnly = true;
            this.txtBeneficiario.Size = new System.Drawing.Size(290, 21);
            this.txtBeneficiario.TabIndex = 0;
            this.txtBeneficiario.TabStop = false;
            // 
            // btnListaBeneficiario
            // 
            appearance11.Image = "kontact_todo.png";
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance11.TextHAlignAsString = "Center";
            this.btnListaBeneficiario.Appearance = appearance11;
            this.btnListaBeneficiario.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListaBeneficiario.ImageList = this.imageList1;
            this.btnListaBeneficiario.Location = new System.Drawing.Point(402, 2);
            this.btnListaBeneficiario.Margin = new System.Windows.Forms.Padding(0);
            this.btnListaBeneficiario.Name = "btnListaBeneficiario";
            this.btnListaBeneficiario.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListaBeneficiario.ShapeImage")));
            this.btnListaBeneficiario.ShowFocusRect = false;
            this.btnListaBeneficiario.ShowOutline = false;
            this.btnListaBeneficiario.Size = new System.Drawing.Size(24, 22);
            this.btnListaBeneficiario.TabIndex = 23;
            this.toolTip1.SetToolTip(this.btnListaBeneficiario, "Agregue lista de beneficiarios");
            this.btnListaBeneficiario.Click += new System.EventHandler(this.ultraButtonListaBeneficiario_Click);
            // 
            // btnListarBeneficiarios
            // 
            appearance12.Image = "zoom.png";
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance12.TextHAlignAsString = "Center";
            this.btnListarBeneficiarios.Appearance = appearance12;
            this.btnListarBeneficiarios.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListarBeneficiarios.ImageList = this.imageList1;
            this.btnListarBeneficiarios.Location = new System.Drawing.Point(377, 2);
            this.btnListarBeneficiarios.Margin = new System.Windows.Forms.Padding(0);
            this.btnListarBeneficiarios.Name = "btnListarBeneficiarios";
            this.btnListarBeneficiarios.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListarBeneficiarios.ShapeImage")));
            this.btnListarBeneficiarios.ShowFocusRect = false;
            this.btnListarBeneficiarios.ShowOutline = false;
            this.btnListarBeneficiarios.Size = new System.Drawing.Size(24, 22);
            this.btnListarBeneficiarios.TabIndex = 23;
            this.btnListarBeneficiarios.Click += new System.EventHandler(this.ubtnListarBeneficiarios_Click);
            // 
            // pnPagador
            // 
            this.pnPagador.Controls.Add(this.ultraLabel11);
            this.pnPagador.Controls.Add(this.txtPagador);
            this.pnPagador.Controls.Add(this.btnListarPagadores);
            this.pnPagador.Location = new System.Drawing.Point(6, 168);
            this.pnPagador.Name = "pnPagador";
            this.pnPagador.Size = new System.Drawing.Size(444, 26);
            this.pnPagador.TabIndex = 4;
            // 
            // ultraLabel11
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance13;
            this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel11.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel11.TabIndex = 105;
            this.ultraLabel11.Text = "Pagador";
            // 
            // txtPagador
            // 
            this.txtPagador.Location = new System.Drawing.Point(84, 2);
            this.txtPagador.Name = "txtPagador";
            this.txtPagador.ReadOnly = true;
            this.txtPagador.Size = new System.Drawing.Size(290, 21);
            this.txtPagador.TabIndex = 0;
            this.txtPagador.TabStop = false;
            // 
            // btnListarPagadores
            // 
            appearance14.Image = "zoom.png";
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance14.TextHAlignAsString = "Center";
            this.btnListarPagadores.Appearance = appearance14;
            this.btnListarPagadores.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListarPagadores.ImageList = this.imageList1;
            this.btnListarPagadores.Location = new System.Drawing.Point(377, 2);
            this.btnListarPagadores.Margin = new System.Windows.Forms.Padding(0);
            this.btnListarPagadores.Name = "btnListarPagadores";
            this.btnListarPagadores.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListarPagadores.ShapeImage")));
            this.btnListarPagadores.ShowFocusRect = false;
            this.btnListarPagadores.ShowOutline = false;
            this.btnListarPagadores.Size = new System.Drawing.Size(24, 22);
            this.btnListarPagadores.TabIndex = 24;
            this.btnListarPagadores.Click += new System.EventHandler(this.ubtnListarPagadores_Click);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.flowLayoutPanel3);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(464, 223);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.BackColor = System.Drawing.Color.Transparent;
            this.flowLayoutPanel3.Controls.Add(this.pnSectorFianzas);
            this.flowLayoutPanel3.Controls.Add(this.panel2);
            this.flowLayoutPanel3.Controls.Add(this.panel4);
            this.flowLayoutPanel3.Controls.Add(this.panel3);
            this.flowLayoutPanel3.Controls.Add(this.panel5);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Padding = new System.Windows.Forms.Padding(3);
            this.flowLayoutPanel3.Size = new System.Drawing.Size(464, 223);
            this.flowLayoutPanel3.TabIndex = 39;
            // 
            // pnSectorFianzas
            // 
            this.pnSectorFianzas.Controls.Add(this.txtSectorFianzas);
            this.pnSectorFianzas.Controls.Add(this.ultraLabel16);
            this.pnSectorFianzas.Location = new System.Drawing.Point(6, 6);
            this.pnSectorFianzas.Name = "pnSectorFianzas";
            this.pnSectorFianzas.Size = new System.Drawing.Size(225, 29);
            this.pnSectorFianzas.TabIndex = 1;
            // 
            // txtSectorFianzas
            // 
            this.txtSectorFianzas.Location = new System.Drawing.Point(84, 3);
            this.txtSectorFianzas.Name = "txtSectorFianzas";
            this.txtSectorFianzas.ReadOnly = true;
            this.txtSectorFianzas.Size = new System.Drawing.Size(114, 21);
            this.txtSectorFianzas.TabIndex = 34;
            this.txtSectorFianzas.TabStop = false;
            // 
            // ultraLabel16
            // 
            appearance15.BackColor = System.Drawing.Color.Transparent;
            appearance15.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel16.Appearance = appearance15;
            this.ultraLabel16.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel16.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel16.Name = "ultraLabel16";
            this.ultraLabel16.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel16.TabIndex = 106;
            this.ultraLabel16.Text = "Sector";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraLabel2);
            this.panel2.Controls.Add(this.ultraLabel1);
            this.panel2.Controls.Add(this.btnListarAfianzadosFianzas);
            this.panel2.Controls.Add(this.uosEnCalidadDeFianzas);
            this.panel2.Controls.Add(this.txtAfianzadoFianzas);
            this.panel2.Location = new System.Drawing.Point(6, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(422, 54);
            this.panel2.TabIndex = 2;
            // 
            // ultraLabel2
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            appearance16.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance16;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 29);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel2.TabIndex = 108;
            this.ultraLabel2.Text = "En calidad de";
            // 
            // ultraLabel1
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            appearance17.TextHAlignAsString = "Right";
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance17;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel1.TabIndex = 107;
            this.ultraLabel1.Text = "Afianzado";
            // 
            // btnListarAfianzadosFianzas
            // 
            appearance18.Image = "zoom.png";
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnListarAfianzadosFianzas.Appearance = appearance18;
            this.btnListarAfianzadosFianzas.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListarAfianzadosFianzas.ImageList = this.imageList1;
            this.btnListarAfianzadosFianzas.Location = new System.Drawing.Point(377, 3);
            this.btnListarAfianzadosFianzas.Margin = new System.Windows.Forms.Padding(0);
            this.btnListarAfianzadosFianzas.Name = "btnListarAfianzadosFianzas";
            this.btnListarAfianzadosFianzas.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListarAfianzadosFianzas.ShapeImage")));
            this.btnListarAfianzadosFianzas.Size = new System.Drawing.Size(24, 22);
            this.btnListarAfianzadosFianzas.TabIndex = 21;
            this.btnListarAfianzadosFianzas.Click += new System.EventHandler(this.ubtnListarAfianzadosFianzas_Click);
            // 
            // uosEnCalidadDeFianzas
            // 
            appearance19.TextVAlignAsString = "Middle";
            this.uosEnCalidadDeFianzas.Appearance = appearance19;
            this.uosEnCalidadDeFianzas.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosEnCalidadDeFianzas.CheckedIndex = 1;
            valueListItem3.DataValue = "P";
            valueListItem3.DisplayText = "Asegurado";
            valueListItem4.DataValue = "T";
            valueListItem4.DisplayText = "Tomador";
            this.uosEnCalidadDeFianzas.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem3,
            valueListItem4});
            this.uosEnCalidadDeFianzas.Location = new System.Drawing.Point(83, 32);
            this.uosEnCalidadDeFianzas.Name = "uosEnCalidadDeFianzas";
            this.uosEnCalidadDeFianzas.Size = new System.Drawing.Size(142, 19);
            this.uosEnCalidadDeFianzas.TabIndex = 22;
            this.uosEnCalidadDeFianzas.Text = "Tomador";
            this.uosEnCalidadDeFianzas.ValueChanged += new System.EventHandler(this.uosEnCalidadDeFianzas_ValueChanged);
            // 
            // txtAfianzadoFianzas
            // 
            this.txtAfianzadoFianzas.Location = new System.Drawing.Point(84, 3);
            this.txtAfianzadoFianzas.Name = "txtAfianzadoFianzas";
            this.txtAfianzadoFianzas.ReadOnly = true;
            this.txtAfianzadoFianzas.Size = new System.Drawing.Size(290, 21);
            this.txtAfianzadoFianzas.TabIndex = 0;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnEstabFI);
            this.panel4.Controls.Add(this.ultraLabel3);
            this.panel4.Controls.Add(this.txtAseguradoFianzas);
            this.panel4.Controls.Add(this.btnListarAseguradosFianzas);
            this.panel4.Location = new System.Drawing.Point(6, 101);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(439, 27);
            this.panel4.TabIndex = 3;
            // 
            // btnEstabFI
            // 
            appearance20.Image = global::MdlPolizasEmisionUI.Properties.Resources.FindHS;
            appearance20.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnEstabFI.Appearance = appearance20;
            this.btnEstabFI.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnEstabFI.ImageList = this.imageList1;
            this.btnEstabFI.Location = new System.Drawing.Point(406, 2);
            this.btnEstabFI.Margin = new System.Windows.Forms.Padding(0);
            this.btnEstabFI.Name = "btnEstabFI";
            this.btnEstabFI.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnEstabFI.ShapeImage")));
            this.btnEstabFI.Size = new System.Drawing.Size(24, 22);
            this.btnEstabFI.TabIndex = 110;
            this.toolTip1.SetToolTip(this.btnEstabFI, "Seleccionar Establecimiento");
            this.btnEstabFI.Click += new System.EventHandler(this.btnEstabFI_Click);
            // 
            // ultraLabel3
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance21;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel3.TabIndex = 109;
            this.ultraLabel3.Text = "Asegurado";
            // 
            // txtAseguradoFianzas
            // 
            this.txtAseguradoFianzas.Location = new System.Drawing.Point(84, 3);
            this.txtAseguradoFianzas.Name = "txtAseguradoFianzas";
            this.txtAseguradoFianzas.ReadOnly = true;
            this.txtAseguradoFianzas.Size = new System.Drawing.Size(290, 21);
            this.txtAseguradoFianzas.TabIndex = 0;
            // 
            // btnListarAseguradosFianzas
            // 
            appearance22.Image = "zoom.png";
            appearance22.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnListarAseguradosFianzas.Appearance = appearance22;
            this.btnListarAseguradosFianzas.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListarAseguradosFianzas.ImageList = this.imageList1;
            this.btnListarAseguradosFianzas.Location = new System.Drawing.Point(377, 2);
            this.btnListarAseguradosFianzas.Margin = new System.Windows.Forms.Padding(0);
            this.btnListarAseguradosFianzas.Name = "btnListarAseguradosFianzas";
            this.btnListarAseguradosFianzas.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListarAseguradosFianzas.ShapeImage")));
            this.btnListarAseguradosFianzas.Size = new System.Drawing.Size(24, 22);
            this.btnListarAseguradosFianzas.TabIndex = 23;
            this.btnListarAseguradosFianzas.Click += new System.EventHandler(this.ubtnListarAseguradosFianzas_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ultraLabel4);
            this.panel3.Controls.Add(this.btnListarSolicitantesFianzas);
            this.panel3.Controls.Add(this.txtSolicitanteFianzas);
            this.panel3.Location = new System.Drawing.Point(6, 134);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(422, 28);
            this.panel3.TabIndex = 4;
            // 
            // ultraLabel4
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextHAlignAsString = "Right";
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance23;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel4.TabIndex = 107;
            this.ultraLabel4.Text = "Solicitante";
            // 
            // btnListarSolicitantesFianzas
            // 
            appearance24.Image = "zoom.png";
            appearance24.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnListarSolicitantesFianzas.Appearance = appearance24;
            this.btnListarSolicitantesFianzas.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListarSolicitantesFianzas.ImageList = this.imageList1;
            this.btnListarSolicitantesFianzas.Location = new System.Drawing.Point(377, 3);
            this.btnListarSolicitantesFianzas.Margin = new System.Windows.Forms.Padding(0);
            this.btnListarSolicitantesFianzas.Name = "btnListarSolicitantesFianzas";
            this.btnListarSolicitantesFianzas.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListarSolicitantesFianzas.ShapeImage")));
            this.btnListarSolicitantesFianzas.Size = new System.Drawing.Size(24, 22);
            this.btnListarSolicitantesFianzas.TabIndex = 24;
            this.btnListarSolicitantesFianzas.Click += new System.EventHandler(this.ubtnListarSolicitantesFianzas_Click);
            // 
            // txtSolicitanteFianzas
            // 
            this.txtSolicitanteFianzas.Location = new System.Drawing.Point(84, 3);
            this.txtSolicitanteFianzas.Name = "txtSolicitanteFianzas";
            this.txtSolicitanteFianzas.ReadOnly = true;
            this.txtSolicitanteFianzas.Size = new System.Drawing.Size(290, 21);
            this.txtSolicitanteFianzas.TabIndex = 0;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.ultraLabel5);
            this.panel5.Controls.Add(this.txtPagadorFianzas);
            this.panel5.Controls.Add(this.btnListarPagadoresFianzas);
            this.panel5.Location = new System.Drawing.Point(6, 168);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(422, 26);
            this.panel5.TabIndex = 5;
            // 
            // ultraLabel5
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            appearance25.TextHAlignAsString = "Right";
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance25;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(3, 4);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(78, 19);
            this.ultraLabel5.TabIndex = 107;
            this.ultraLabel5.Text = "Pagador";
            // 
            // txtPagadorFianzas
            // 
            this.txtPagadorFianzas.Location = new System.Drawing.Point(84, 2);
            this.txtPagadorFianzas.Name = "txtPagadorFianzas";
            this.txtPagadorFianzas.ReadOnly = true;
            this.txtPagadorFianzas.Size = new System.Drawing.Size(290, 21);
            this.txtPagadorFianzas.TabIndex = 0;
            // 
            // btnListarPagadoresFianzas
            // 
            appearance26.Image = "zoom.png";
            appearance26.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnListarPagadoresFianzas.Appearance = appearance26;
            this.btnListarPagadoresFianzas.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnListarPagadoresFianzas.ImageList = this.imageList1;
            this.btnListarPagadoresFianzas.Location = new System.Drawing.Point(377, 2);
            this.btnListarPagadoresFianzas.Margin = new System.Windows.Forms.Padding(0);
            this.btnListarPagadoresFianzas.Name = "btnListarPagadoresFianzas";
            this.btnListarPagadoresFianzas.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnListarPagadoresFianzas.ShapeImage")));
            this.btnListarPagadoresFianzas.Size = new System.Drawing.Size(24, 22);
            this.btnListarPagadoresFianzas.TabIndex = 25;
            this.btnListarPagadoresFianzas.Click += new System.EventHandler(this.ubtnListarPagadoresFianzas_Click);
            // 
            // ultraGroupBox5
            // 
            appearance27.FontData.BoldAsString = "True";
            appearance27.TextVAlignAsString = "Middle";
            this.ultraGroupBox5.Appearance = appearance27;
            appearance28.BorderColor = System.Drawing.Color.Black;
            appearance28.FontData.BoldAsString = "True";
            this.ultraGroupBox5.ContentAreaAppearance = appearance28;
            this.ultraGroupBox5.Controls.Add(this.ultraTabControl1);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(470, 242);
            this.ultraGroupBox5.TabIndex = 28;
            this.ultraGroupBox5.Text = "Intervinientes";
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTabControl1.Location = new System.Drawing.Point(3, 16);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(464, 223);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.ultraTabControl1.TabIndex = 39;
            ultraTab1.Key = "Normal";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.Key = "Fianzas";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(464, 223);
            // 
            // ugbInformacionDelNegocio
            // 
            appearance29.FontData.BoldAsString = "True";
            this.ugbInformacionDelNegocio.Appearance = appearance29;
            appearance30.BorderColor = System.Drawing.Color.Black;
            appearance30.FontData.BoldAsString = "True";
            this.ugbInformacionDelNegocio.ContentAreaAppearance = appearance30;
            this.ugbInformacionDelNegocio.Controls.Add(this.panelMotivoALR);
            this.ugbInformacionDelNegocio.Controls.Add(this.pnModalidad);
            this.ugbInformacionDelNegocio.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugbInformacionDelNegocio.Location = new System.Drawing.Point(0, 304);
            this.ugbInformacionDelNegocio.Name = "ugbInformacionDelNegocio";
            this.ugbInformacionDelNegocio.Size = new System.Drawing.Size(470, 131);
            this.ugbInformacionDelNegocio.TabIndex = 30;
            this.ugbInformacionDelNegocio.Text = "Información del Negocio";
            // 
            // panelMotivoALR
            // 
            this.panelMotivoALR.BackColor = System.Drawing.Color.Transparent;
            this.panelMotivoALR.Controls.Add(this.ultraLabel15);
            this.panelMotivoALR.Controls.Add(this.ultraTextEditorMotivoALR);
            this.panelMotivoALR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMotivoALR.Location = new System.Drawing.Point(3, 73);
            this.panelMotivoALR.Name = "panelMotivoALR";
            this.panelMotivoALR.Size = new System.Drawing.Size(464, 55);
            this.panelMotivoALR.TabIndex = 5;
            this.panelMotivoALR.Visible = false;
            // 
            // ultraLabel15
            // 
            appearance31.BackColor = System.Drawing.Color.Transparent;
            appearance31.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance31.ForeColorDisabled = System.Drawing.Color.Black;
            appearance31.TextHAlignAsString = "Right";
            appearance31.TextVAlignAsString = "Middle";
            this.ultraLabel15.Appearance = appearance31;
            this.ultraLabel15.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel15.Location = new System.Drawing.Point(6, 6);
            this.ultraLabel15.Name = "ultraLabel15";
            this.ultraLabel15.Size = new System.Drawing.Size(56, 19);
            this.ultraLabel15.TabIndex = 106;
            this.ultraLabel15.Text = "Motivo";
            // 
            // ultraTextEditorMotivoALR
            // 
            this.ultraTextEditorMotivoALR.Location = new System.Drawing.Point(68, 5);
            this.ultraTextEditorMotivoALR.MaxLength = 500;
            this.ultraTextEditorMotivoALR.Multiline = true;
            this.ultraTextEditorMotivoALR.Name = "ultraTextEditorMotivoALR";
            this.ultraTextEditorMotivoALR.Size = new System.Drawing.Size(382, 35);
            this.ultraTextEditorMotivoALR.TabIndex = 23;
            this.ultraTextEditorMotivoALR.TabStop = false;
            this.ultraTextEditorMotivoALR.TextChanged += new System.EventHandler(this.ultraTextEditorMotivoALR_TextChanged);
            // 
            // pnModalidad
            // 
            this.pnModalidad.BackColor = System.Drawing.Color.Transparent;
            this.pnModalidad.Controls.Add(this.ultraLabel14);
            this.pnModalidad.Controls.Add(this.ultraLabel13);
            this.pnModalidad.Controls.Add(this.btnViaDeTransporte);
            this.pnModalidad.Controls.Add(this.pnGiroDelNegocio);
            this.pnModalidad.Controls.Add(this.txtViaDeTransporte);
            this.pnModalidad.Controls.Add(this.txtModalidad);
            this.pnModalidad.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnModalidad.Location = new System.Drawing.Point(3, 16);
            this.pnModalidad.Name = "pnModalidad";
            this.pnModalidad.Size = new System.Drawing.Size(464, 57);
            this.pnModalidad.TabIndex = 4;
            this.pnModalidad.Visible = false;
            // 
            // ultraLabel14
            // 
            appearance32.BackColor = System.Drawing.Color.Transparent;
            appearance32.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance32.ForeColorDisabled = System.Drawing.Color.Black;
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel14.Appearance = appearance32;
            this.ultraLabel14.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel14.Location = new System.Drawing.Point(17, 33);
            this.ultraLabel14.Name = "ultraLabel14";
            this.ultraLabel14.Size = new System.Drawing.Size(119, 19);
            this.ultraLabel14.TabIndex = 107;
            this.ultraLabel14.Text = "Vías de Transporte";
            // 
            // ultraLabel13
            // 
            appearance33.BackColor = System.Drawing.Color.Transparent;
            appearance33.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance33.ForeColorDisabled = System.Drawing.Color.Black;
            appearance33.TextHAlignAsString = "Right";
            appearance33.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance33;
            this.ultraLabel13.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel13.Location = new System.Drawing.Point(17, 7);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(119, 19);
            this.ultraLabel13.TabIndex = 106;
            this.ultraLabel13.Text = "Modalidad";
            // 
            // btnViaDeTransporte
            // 
            appearance34.Image = "zoom.png";
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnViaDeTransporte.Appearance = appearance34;
            this.btnViaDeTransporte.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnViaDeTransporte.ImageList = this.imageList1;
            this.btnViaDeTransporte.Location = new System.Drawing.Point(370, 32);
            this.btnViaDeTransporte.Margin = new System.Windows.Forms.Padding(0);
            this.btnViaDeTransporte.Name = "btnViaDeTransporte";
            this.btnViaDeTransporte.ShapeImage = global::MdlPolizasEmisionUI.Properties.Resources.button_shape_02;
            this.btnViaDeTransporte.ShowFocusRect = false;
            this.btnViaDeTransporte.ShowOutline = false;
            this.btnViaDeTransporte.Size = new System.Drawing.Size(24, 22);
            this.btnViaDeTransporte.TabIndex = 27;
            this.btnViaDeTransporte.Click += new System.EventHandler(this.ubtnViaDeTransporte_Click);
            // 
            // pnGiroDelNegocio
            // 
            this.pnGiroDelNegocio.BackColor = System.Drawing.Color.Transparent;
            this.pnGiroDelNegocio.Controls.Add(this.ultraLabel46);
            this.pnGiroDelNegocio.Controls.Add(this.txtNegocioTipo);
            this.pnGiroDelNegocio.Controls.Add(this.ultraLabel55);
            this.pnGiroDelNegocio.Controls.Add(this.ultraLabel28);
            this.pnGiroDelNegocio.Controls.Add(this.txtGiroDelNegocio);
            this.pnGiroDelNegocio.Controls.Add(this.btnGiroNegocio);
            this.pnGiroDelNegocio.Controls.Add(this.cmbNegocioNaturaleza);
            this.pnGiroDelNegocio.Location = new System.Drawing.Point(383, 5);
            this.pnGiroDelNegocio.Name = "pnGiroDelNegocio";
            this.pnGiroDelNegocio.Size = new System.Drawing.Size(71, 27);
            this.pnGiroDelNegocio.TabIndex = 2;
            this.pnGiroDelNegocio.Visible = false;
            // 
            // ultraLabel46
            // 
            appearance35.BackColor = System.Drawing.Color.Transparent;
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance35.TextHAlignAsString = "Right";
            appearance35.TextVAlignAsString = "Middle";
            this.ultraLabel46.Appearance = appearance35;
            this.ultraLabel46.Location = new System.Drawing.Point(34, 3);
            this.ultraLabel46.Name = "ultraLabel46";
            this.ultraLabel46.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel46.Size = new System.Drawing.Size(97, 23);
            this.ultraLabel46.TabIndex = 22;
            this.ultraLabel46.Text = "Tipo de Negocio";
            // 
            // txtNegocioTipo
            // 
            this.txtNegocioTipo.Location = new System.Drawing.Point(145, 5);
            this.txtNegocioTipo.Name = "txtNegocioTipo";
            this.txtNegocioTipo.ReadOnly = true;
            this.txtNegocioTipo.Size = new System.Drawing.Size(217, 21);
            this.txtNegocioTipo.TabIndex = 1;
            this.txtNegocioTipo.TabStop = false;
            // 
            // ultraLabel55
            // 
            appearance36.BackColor = System.Drawing.Color.Transparent;
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance36.TextHAlignAsString = "Right";
            appearance36.TextVAlignAsString = "Middle";
            this.ultraLabel55.Appearance = appearance36;
            this.ultraLabel55.Location = new System.Drawing.Point(35, 29);
            this.ultraLabel55.Name = "ultraLabel55";
            this.ultraLabel55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel55.Size = new System.Drawing.Size(96, 20);
            this.ultraLabel55.TabIndex = 26;
            this.ultraLabel55.Text = "Giro del negocio";
            // 
            // ultraLabel28
            // 
            appearance37.BackColor = System.Drawing.Color.Transparent;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance37.TextHAlignAsString = "Right";
            appearance37.TextVAlignAsString = "Middle";
            this.ultraLabel28.Appearance = appearance37;
            this.ultraLabel28.Location = new System.Drawing.Point(4, 54);
            this.ultraLabel28.Name = "ultraLabel28";
            this.ultraLabel28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel28.Size = new System.Drawing.Size(127, 21);
            this.ultraLabel28.TabIndex = 26;
            this.ultraLabel28.Text = "Naturaleza del negocio";
            // 
            // txtGiroDelNegocio
            // 
            this.txtGiroDelNegocio.Location = new System.Drawing.Point(145, 30);
            this.txtGiroDelNegocio.Name = "txtGiroDelNegocio";
            this.txtGiroDelNegocio.ReadOnly = true;
            this.txtGiroDelNegocio.Size = new System.Drawing.Size(263, 21);
            this.txtGiroDelNegocio.TabIndex = 4;
            this.txtGiroDelNegocio.TabStop = false;
            this.txtGiroDelNegocio.ValueChanged += new System.EventHandler(this.ucNegocioGiro_ValueChanged);
            // 
            // btnGiroNegocio
            // 
            appearance38.Image = "zoom.png";
            this.btnGiroNegocio.Appearance = appearance38;
            this.btnGiroNegocio.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)16;
            this.btnGiroNegocio.ImageList = this.imageList1;
            this.btnGiroNegocio.Location = new System.Drawing.Point(411, 30);
            this.btnGiroNegocio.Margin = new System.Windows.Forms.Padding(0);
            this.btnGiroNegocio.Name = "btnGiroNegocio";
            this.btnGiroNegocio.ShapeImage = global::MdlPolizasEmisionUI.Properties.Resources.button_shape_02;
            this.btnGiroNegocio.ShowFocusRect = false;
            this.btnGiroNegocio.ShowOutline = false;
            this.btnGiroNegocio.Size = new System.Drawing.Size(21, 21);
            this.btnGiroNegocio.TabIndex = 27;
            this.btnGiroNegocio.Click += new System.EventHandler(this.BuscarGiroDelNegocio_Click);
            // 
            // cmbNegocioNaturaleza
            // 
            this.cmbNegocioNaturaleza.DropDownStyle = (Infragistics.Win.DropDownStyle)1;
            valueListItem5.DataValue = "C";
            valueListItem5.DisplayText = "Comercial";
            valueListItem6.DataValue = "E";
            valueListItem6.DisplayText = "Estatal";
            valueListItem7.DataValue = "I";
            valueListItem7.DisplayText = "Industrial";
            valueListItem8.DataValue = "R";
            valueListItem8.DisplayText = "Residencial";
            this.cmbNegocioNaturaleza.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.cmbNegocioNaturaleza.Location = new System.Drawing.Point(145, 55);
            this.cmbNegocioNaturaleza.Name = "cmbNegocioNaturaleza";
            this.cmbNegocioNaturaleza.Size = new System.Drawing.Size(159, 21);
            this.cmbNegocioNaturaleza.TabIndex = 3;
            this.cmbNegocioNaturaleza.ValueChanged += new System.EventHandler(this.uceNegocioNaturaleza_ValueChanged);
            // 
            // txtViaDeTransporte
            // 
            this.txtViaDeTransporte.Location = new System.Drawing.Point(145, 32);
            this.txtViaDeTransporte.Name = "txtViaDeTransporte";
            this.txtViaDeTransporte.ReadOnly = true;
            this.txtViaDeTransporte.Size = new System.Drawing.Size(217, 21);
            this.txtViaDeTransporte.TabIndex = 1;
            this.txtViaDeTransporte.TabStop = false;
            // 
            // txtModalidad
            // 
            this.txtModalidad.Location = new System.Drawing.Point(145, 5);
            this.txtModalidad.Name = "txtModalidad";
            this.txtModalidad.ReadOnly = true;
            this.txtModalidad.Size = new System.Drawing.Size(217, 21);
            this.txtModalidad.TabIndex = 1;
            this.txtModalidad.TabStop = false;
            // 
            // ultraGroupBox1
            // 
            appearance39.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Black;
            appearance40.FontData.BoldAsString = "True";
            this.ultraGroupBox1.ContentAreaAppearance = appearance40;
            this.ultraGroupBox1.Controls.Add(this.panel6);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 242);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(470, 62);
            this.ultraGroupBox1.TabIndex = 31;
            this.ultraGroupBox1.Text = "Comercial";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Transparent;
            this.panel6.Controls.Add(this.btnComercial);
            this.panel6.Controls.Add(this.txtComercial);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(3, 16);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(464, 43);
            this.panel6.TabIndex = 4;
            // 
            // btnComercial
            // 
            appearance41.Image = "zoom.png";
            appearance41.ImageHAlign = Infragistics.Win.HAlign.Center;
            this.btnComercial.Appearance = appearance41;
            this.btnComercial.ButtonStyle = (Infragistics.Win.UIElementButtonStyle)26;
            this.btnComercial.ImageList = this.imageList1;
            this.btnComercial.Location = new System.Drawing.Point(424, 10);
            this.btnComercial.Margin = new System.Windows.Forms.Padding(0);
            this.btnComercial.Name = "btnComercial";
            this.btnComercial.ShapeImage = ((System.Drawing.Image)(resources.GetObject("btnComercial.ShapeImage")));
            this.btnComercial.ShowFocusRect = false;
            this.btnComercial.ShowOutline = false;
            this.btnComercial.Size = new System.Drawing.Size(24, 22);
            this.btnComercial.TabIndex = 25;
            this.btnComercial.Click += new System.EventHandler(this.btnComercial_Click);
            // 
            // txtComercial
            // 
            this.txtComercial.Location = new System.Drawing.Point(17, 10);
            this.txtComercial.Name = "txtComercial";
            this.txtComercial.ReadOnly = true;
            this.txtComercial.Size = new System.Drawing.Size(404, 21);
            this.txtComercial.TabIndex = 1;
            this.txtComercial.TabStop = false;
            // 
            // UcIntervinientesV2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ugbInformacionDelNegocio);
            this.Controls.Add(this.ultraGroupBox5);
            this.Name = "UcIntervinientes";
            this.Size = new System.Drawing.Size(470, 435);
            this.Load += new System.EventHandler(this.UcIntervinientes_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            this.flpnIntervinientes.ResumeLayout(false);
            this.pnSector.ResumeLayout(false);
            this.pnSector.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteSector)).EndInit();
            this.pnAsegurado.ResumeLayout(false);
            this.pnAsegurado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosEnCalidadDe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsegurado)).EndInit();
            this.pnSolicitante.ResumeLayout(false);
            this.pnSolicitante.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitante)).EndInit();
            this.pnBeneficiario.ResumeLayout(false);
            this.pnBeneficiario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeneficiario)).EndInit();
            this.pnPagador.ResumeLayout(false);
            this.pnPagador.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagador)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.pnSectorFianzas.ResumeLayout(false);
            this.pnSectorFianzas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSectorFianzas)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosEnCalidadDeFianzas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAfianzadoFianzas)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAseguradoFianzas)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSolicitanteFianzas)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPagadorFianzas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionDelNegocio)).EndInit();
            this.ugbInformacionDelNegocio.ResumeLayout(false);
            this.panelMotivoALR.ResumeLayout(false);
            this.panelMotivoALR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditorMotivoALR)).EndInit();
            this.pnModalidad.ResumeLayout(false);
            this.pnModalidad.PerformLayout();
            this.pnGiroDelNegocio.ResumeLayout(false);
            this.pnGiroDelNegocio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNegocioTipo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGiroDelNegocio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNegocioNaturaleza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtViaDeTransporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModalidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtComercial)).EndInit();
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private System.Windows.Forms.Panel pnPagador;
        private System.Windows.Forms.Panel pnBeneficiario;
        private System.Windows.Forms.FlowLayoutPanel flpnIntervinientes;
        private System.Windows.Forms.Panel pnAsegurado;
        private System.Windows.Forms.Panel pnSolicitante;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtPagador;
        public Infragistics.Win.Misc.UltraButton btnListarPagadores;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtBeneficiario;
        public Infragistics.Win.Misc.UltraButton btnListarBeneficiarios;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtSolicitante;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtAsegurado;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet uosEnCalidadDe;
        public Infragistics.Win.Misc.UltraButton btnListarSolicitantes;
        public Infragistics.Win.Misc.UltraButton btnListarAsegurados;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Panel pnSectorFianzas;
        private System.Windows.Forms.Panel panel2;
        public Infragistics.Win.Misc.UltraButton btnListarAfianzadosFianzas;
        public Infragistics.Win.UltraWinEditors.UltraOptionSet uosEnCalidadDeFianzas;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtAfianzadoFianzas;
        private System.Windows.Forms.Panel panel3;
        public Infragistics.Win.Misc.UltraButton btnListarSolicitantesFianzas;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtSolicitanteFianzas;
        private System.Windows.Forms.Panel panel4;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtAseguradoFianzas;
        public Infragistics.Win.Misc.UltraButton btnListarAseguradosFianzas;
        private System.Windows.Forms.Panel panel5;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtPagadorFianzas;
        public Infragistics.Win.Misc.UltraButton btnListarPagadoresFianzas;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSectorFianzas;
        private System.Windows.Forms.Panel pnSector;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteSector;
        private System.Windows.Forms.ImageList imageList1;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacionDelNegocio;
        public Infragistics.Win.UltraWinEditors.UltraComboEditor cmbNegocioNaturaleza;
        private Infragistics.Win.Misc.UltraLabel ultraLabel28;
        public System.Windows.Forms.Panel pnGiroDelNegocio;
        public Infragistics.Win.Misc.UltraButton btnGiroNegocio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel55;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtGiroDelNegocio;
        private Infragistics.Win.Misc.UltraLabel ultraLabel46;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtNegocioTipo;
        private System.Windows.Forms.Panel pnModalidad;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtModalidad;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtViaDeTransporte;
        public Infragistics.Win.Misc.UltraButton btnViaDeTransporte;
        private System.Windows.Forms.Panel panelMotivoALR;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditorMotivoALR;
        public Infragistics.Win.Misc.UltraButton btnListaBeneficiario;
        private System.Windows.Forms.ToolTip toolTip1;
        public Infragistics.Win.Misc.UltraButton btnListaAsegurado;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel panel6;
        public Infragistics.Win.Misc.UltraButton btnComercial;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtComercial;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel16;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel15;
        private Infragistics.Win.Misc.UltraLabel ultraLabel14;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        public Infragistics.Win.Misc.UltraButton btnEstabFI;
        public Infragistics.Win.Misc.UltraButton btnEstabGE;
    }
}
