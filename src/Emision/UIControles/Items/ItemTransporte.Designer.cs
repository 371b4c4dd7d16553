namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    partial class ItemTransporte
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemTransporte));
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucObjeto = new MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos.UcObjetosTransporte();
            this.ultraTabPageControl13 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucDetalle = new MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem.UcDetalleTransporte();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcObjetos = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControlDetalleFuncional = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcInformacionAdicional = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl25 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl26 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl27 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcItemConductor = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl29 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcItemAccesorio = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utpcItemObjetos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraLabel54 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel53 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel37 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel49 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel38 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel39 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel40 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel47 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.utcItems = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage6 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage7 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage8 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage9 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage10 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage11 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage19 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ubtnEliminar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl13.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcObjetos)).BeginInit();
            this.utcObjetos.SuspendLayout();
            this.ultraTabPageControlDetalleFuncional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcInformacionAdicional)).BeginInit();
            this.utcInformacionAdicional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcItems)).BeginInit();
            this.utcItems.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ucObjeto);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(680, 470);
            // 
            // ucObjeto
            // 
            this.ucObjeto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucObjeto.DrDatosTransporte = null;
            this.ucObjeto.DrItem = null;
            this.ucObjeto.Estilo = default(Utilidad.Enumeradores.EstadosAcciones);
            this.ucObjeto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucObjeto.Location = new System.Drawing.Point(0, 0);
            this.ucObjeto.Name = "ucObjeto";
            this.ucObjeto.Poliza = null;
            this.ucObjeto.Secuencia = 0;
            this.ucObjeto.Size = new System.Drawing.Size(680, 470);
            this.ucObjeto.TabIndex = 0;
            this.ucObjeto.Tipo = TipoAccion.Accion.Consulta;
            this.ucObjeto.InformacionChanged += new System.EventHandler(this.ucObjetosTransporte1_InformacionChanged);
            this.ucObjeto.ValidaLimite += new System.EventHandler(this.ucObjeto_ValidaLimite);
            // 
            // ultraTabPageControl13
            // 
            this.ultraTabPageControl13.Controls.Add(this.ucDetalle);
            this.ultraTabPageControl13.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl13.Name = "ultraTabPageControl13";
            this.ultraTabPageControl13.Size = new System.Drawing.Size(680, 470);
            // 
            // ucDetalle
            // 
            this.ucDetalle.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucDetalle.Estilo = default(Utilidad.Enumeradores.EstadosAcciones);
            this.ucDetalle.Location = new System.Drawing.Point(0, 0);
            this.ucDetalle.Name = "ucDetalle";
            this.ucDetalle.Poliza = null;
            this.ucDetalle.Size = new System.Drawing.Size(680, 470);
            this.ucDetalle.TabIndex = 0;
            this.ucDetalle.TasaMadre = 0M;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.utcObjetos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(122, 1);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(680, 470);
            // 
            // utcObjetos
            // 
            this.utcObjetos.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcObjetos.Controls.Add(this.ultraTabPageControl1);
            this.utcObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcObjetos.Location = new System.Drawing.Point(0, 0);
            this.utcObjetos.Name = "utcObjetos";
            this.utcObjetos.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcObjetos.Size = new System.Drawing.Size(680, 470);
            this.utcObjetos.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.utcObjetos.TabIndex = 0;
            ultraTab1.Key = "Transporte";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Transporte";
            this.utcObjetos.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Incendio", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Desglose", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Vida", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Normal", Visible = false }});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(680, 470);
            // 
            // ultraTabPageControlDetalleFuncional
            // 
            this.ultraTabPageControlDetalleFuncional.Controls.Add(this.utcInformacionAdicional);
            this.ultraTabPageControlDetalleFuncional.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlDetalleFuncional.Name = "ultraTabPageControlDetalleFuncional";
            this.ultraTabPageControlDetalleFuncional.Size = new System.Drawing.Size(680, 470);
            // 
            // utcInformacionAdicional
            // 
            this.utcInformacionAdicional.Controls.Add(this.ultraTabSharedControlsPage4);
            this.utcInformacionAdicional.Controls.Add(this.ultraTabPageControl13);
            this.utcInformacionAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcInformacionAdicional.Location = new System.Drawing.Point(0, 0);
            this.utcInformacionAdicional.Name = "utcInformacionAdicional";
            this.utcInformacionAdicional.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.utcInformacionAdicional.Size = new System.Drawing.Size(680, 470);
            this.utcInformacionAdicional.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.utcInformacionAdicional.TabIndex = 2;
            this.utcInformacionAdicional.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab2.Key = "tabTransporte";
            ultraTab2.TabPage = this.ultraTabPageControl13;
            ultraTab2.Text = "tab2";
            this.utcInformacionAdicional.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab2,
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "tabRobo", Visible = false }});
            this.utcInformacionAdicional.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(680, 470);
            // 
            // ultraTabPageControl6
            // 
            this.ultraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl6.Name = "ultraTabPageControl6";
            this.ultraTabPageControl6.Size = new System.Drawing.Size(670, 473);
            // 
            // ultraTabPageControl25
            // 
            this.ultraTabPageControl25.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl25.Name = "ultraTabPageControl25";
            this.ultraTabPageControl25.Size = new System.Drawing.Size(523, 112);
            // 
            // ultraTabPageControl26
            // 
            this.ultraTabPageControl26.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl26.Name = "ultraTabPageControl26";
            this.ultraTabPageControl26.Size = new System.Drawing.Size(523, 112);
            // 
            // ultraTabPageControl27
            // 
            this.ultraTabPageControl27.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl27.Name = "ultraTabPageControl27";
            this.ultraTabPageControl27.Size = new System.Drawing.Size(523, 112);
            // 
            // utpcItemConductor
            // 
            this.utpcItemConductor.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcItemConductor.Name = "utpcItemConductor";
            this.utpcItemConductor.Size = new System.Drawing.Size(757, 333);
            // 
            // ultraTabPageControl29
            // 
            this.ultraTabPageControl29.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl29.Name = "ultraTabPageControl29";
            this.ultraTabPageControl29.Size = new System.Drawing.Size(834, 195);
            // 
            // utpcItemAccesorio
            // 
            this.utpcItemAccesorio.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcItemAccesorio.Name = "utpcItemAccesorio";
            this.utpcItemAccesorio.Size = new System.Drawing.Size(633, 230);
            // 
            // utpcItemObjetos
            // 
            this.utpcItemObjetos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcItemObjetos.Name = "utpcItemObjetos";
            this.utpcItemObjetos.Size = new System.Drawing.Size(633, 230);
            // 
            // ultraLabel54
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel54.Appearance = appearance1;
            this.ultraLabel54.Location = new System.Drawing.Point(520, 51);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel54.Size = new System.Drawing.Size(21, 19);
            this.ultraLabel54.TabIndex = 56;
            this.ultraLabel54.Text = "%";
            // 
            // ultraLabel53
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel53.Appearance = appearance2;
            this.ultraLabel53.Location = new System.Drawing.Point(375, 50);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel53.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel53.TabIndex = 57;
            this.ultraLabel53.Text = "Tasa Terremoto";
            // 
            // ultraLabel37
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel37.Appearance = appearance3;
            this.ultraLabel37.Location = new System.Drawing.Point(520, 27);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel37.Size = new System.Drawing.Size(21, 19);
            this.ultraLabel37.TabIndex = 56;
            this.ultraLabel37.Text = "%";
            // 
            // ultraLabel49
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel49.Appearance = appearance4;
            this.ultraLabel49.Location = new System.Drawing.Point(210, 50);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel49.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel49.TabIndex = 58;
            this.ultraLabel49.Text = "Prima Terremoto";
            // 
            // ultraLabel38
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel38.Appearance = appearance5;
            this.ultraLabel38.Location = new System.Drawing.Point(375, 26);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel38.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel38.TabIndex = 57;
            this.ultraLabel38.Text = "Tasa Incendio";
            // 
            // ultraLabel39
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance6;
            this.ultraLabel39.Location = new System.Drawing.Point(210, 26);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel39.TabIndex = 58;
            this.ultraLabel39.Text = "Prima Incendio";
            // 
            // ultraLabel40
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel40.Appearance = appearance7;
            this.ultraLabel40.Location = new System.Drawing.Point(25, 26);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel40.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel40.TabIndex = 59;
            this.ultraLabel40.Text = "Monto Máximo";
            // 
            // ultraLabel47
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance = appearance8;
            this.ultraLabel47.Location = new System.Drawing.Point(30, 3);
            this.ultraLabel47.Name = "ultraLabel47";
            this.ultraLabel47.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel47.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel47.TabIndex = 52;
            this.ultraLabel47.Text = "Cobertura";
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.utcItems);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(811, 480);
            this.ultraGroupBox2.TabIndex = 10;
            // 
            // utcItems
            // 
            appearance9.FontData.Name = "Tahoma";
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.utcItems.Appearance = appearance9;
            this.utcItems.BackColorInternal = System.Drawing.Color.Transparent;
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage6);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage7);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage8);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage9);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage10);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage11);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage19);
            this.utcItems.Controls.Add(this.ultraTabPageControl2);
            this.utcItems.Controls.Add(this.ultraTabPageControlDetalleFuncional);
            this.utcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcItems.Location = new System.Drawing.Point(3, 3);
            this.utcItems.Name = "utcItems";
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.utcItems.SelectedTabAppearance = appearance10;
            this.utcItems.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcItems.Size = new System.Drawing.Size(805, 474);
            this.utcItems.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            appearance11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.utcItems.TabHeaderAreaAppearance = appearance11;
            this.utcItems.TabIndex = 1;
            this.utcItems.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab3.Key = "ItemObjetos";
            ultraTab3.TabPage = this.ultraTabPageControl2;
            ultraTab3.Text = "Objetos";
            ultraTab4.Key = "InformaciónFuncional";
            ultraTab4.TabPage = this.ultraTabPageControlDetalleFuncional;
            ultraTab4.Text = "Información funcional";
            this.utcItems.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "ItemCoberturasBasicas", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "ItemCoberturas", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "ItemVehiculo", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Accesorios", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "ItemUbicacion", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "DetalleBeneficiarios", Visible = false }});
            this.utcItems.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(680, 470);
            // 
            // ultraTabSharedControlsPage6
            // 
            this.ultraTabSharedControlsPage6.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage6.Name = "ultraTabSharedControlsPage6";
            this.ultraTabSharedControlsPage6.Size = new System.Drawing.Size(528, 187);
            // 
            // ultraTabSharedControlsPage7
            // 
            this.ultraTabSharedControlsPage7.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage7.Name = "ultraTabSharedControlsPage7";
            this.ultraTabSharedControlsPage7.Size = new System.Drawing.Size(503, 92);
            // 
            // ultraTabSharedControlsPage8
            // 
            this.ultraTabSharedControlsPage8.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage8.Name = "ultraTabSharedControlsPage8";
            this.ultraTabSharedControlsPage8.Size = new System.Drawing.Size(752, 228);
            // 
            // ultraTabSharedControlsPage9
            // 
            this.ultraTabSharedControlsPage9.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage9.Name = "ultraTabSharedControlsPage9";
            this.ultraTabSharedControlsPage9.Size = new System.Drawing.Size(752, 228);
            // 
            // ultraTabSharedControlsPage10
            // 
            this.ultraTabSharedControlsPage10.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage10.Name = "ultraTabSharedControlsPage10";
            this.ultraTabSharedControlsPage10.Size = new System.Drawing.Size(752, 228);
            // 
            // ultraTabSharedControlsPage11
            // 
            this.ultraTabSharedControlsPage11.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage11.Name = "ultraTabSharedControlsPage11";
            this.ultraTabSharedControlsPage11.Size = new System.Drawing.Size(752, 228);
            // 
            // ultraTabSharedControlsPage19
            // 
            this.ultraTabSharedControlsPage19.Location = new System.Drawing.Point(-10000, -9286);
            this.ultraTabSharedControlsPage19.Name = "ultraTabSharedControlsPage19";
            this.ultraTabSharedControlsPage19.Size = new System.Drawing.Size(768, 132);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "arrow-left-ini.PNG");
            this.imageList1.Images.SetKeyName(1, "arrow-left.PNG");
            this.imageList1.Images.SetKeyName(2, "arrow-right.PNG");
            this.imageList1.Images.SetKeyName(3, "arrow-right-end.PNG");
            this.imageList1.Images.SetKeyName(4, "sign 3 add.PNG");
            this.imageList1.Images.SetKeyName(5, "delete.PNG");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.ultraGroupBox2);
            this.panel1.Controls.Add(this.panel4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(811, 515);
            this.panel1.TabIndex = 15;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ubtnEliminar);
            this.panel4.Controls.Add(this.ubtnAceptar);
            this.panel4.Controls.Add(this.ubtnCancelar);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 480);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(811, 35);
            this.panel4.TabIndex = 11;
            // 
            // ubtnEliminar
            // 
            this.ubtnEliminar.Location = new System.Drawing.Point(22, 6);
            this.ubtnEliminar.Name = "ubtnEliminar";
            this.ubtnEliminar.Size = new System.Drawing.Size(75, 23);
            this.ubtnEliminar.TabIndex = 52;
            this.ubtnEliminar.Text = "Eliminar";
            this.ubtnEliminar.Visible = false;
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.Location = new System.Drawing.Point(377, 6);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
            this.ubtnAceptar.TabIndex = 51;
            this.ubtnAceptar.Text = "Aceptar";
            this.ubtnAceptar.Click += new System.EventHandler(this.ubtnAceptar_Click);
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancelar.Location = new System.Drawing.Point(458, 6);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancelar.TabIndex = 50;
            this.ubtnCancelar.Text = "Cancelar";
            this.ubtnCancelar.Click += new System.EventHandler(this.ubtnCancelar_Click);
            // 
            // ItemTransporte
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CancelButton = this.ubtnCancelar;
            this.ClientSize = new System.Drawing.Size(811, 515);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(763, 460);
            this.Name = "ItemTransporte";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Información del Item";
            this.Load += new System.EventHandler(this.ItemInformation_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl13.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcObjetos)).EndInit();
            this.utcObjetos.ResumeLayout(false);
            this.ultraTabPageControlDetalleFuncional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcInformacionAdicional)).EndInit();
            this.utcInformacionAdicional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcItems)).EndInit();
            this.utcItems.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcItems;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage6;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage7;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage8;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage9;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage10;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage11;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemObjetos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl27;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemAccesorio;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl29;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemConductor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private Infragistics.Win.Misc.UltraButton ubtnEliminar;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcObjetos;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos.UcObjetosTransporte ucObjeto;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDetalleFuncional;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcInformacionAdicional;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl13;
        private MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem.UcDetalleTransporte ucDetalle;
    }
}
