namespace MdlPolizasEmisionUI.Emision.UIControles.Items {
    partial class ItemsGeneral {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemsGeneral));
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab19 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucObjetos1 = new MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos.UcObjetos();
            this.ultraTabPageControl9 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl12 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbInformacionFuncional = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucDetalleRobo = new MdlPolizasEmisionUI.Emision.UIControles.Items.DetalleDelItem.UcDetalleRobo();
            this.utpcItemUbicacion = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucUbicacion1 = new MdlPolizasEmisionUI.Emision.UIControles.Items.UcUbicacion();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcObjetos = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControlDetalleFuncional = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcInformacionAdicional = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage4 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ubtnEliminar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl4.SuspendLayout();
            this.ultraTabPageControl12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionFuncional)).BeginInit();
            this.ugbInformacionFuncional.SuspendLayout();
            this.utpcItemUbicacion.SuspendLayout();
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
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.ucObjetos1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(675, 470);
            // 
            // ucObjetos1
            // 
            this.ucObjetos1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucObjetos1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucObjetos1.DtObjetos = null;
            this.ucObjetos1.DtObjetosAcum = null;
            this.ucObjetos1.DtObjetosSubRubros = null;
            this.ucObjetos1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
            this.ucObjetos1.Location = new System.Drawing.Point(0, 0);
            this.ucObjetos1.Name = "ucObjetos1";
            this.ucObjetos1.Poliza = null;
            this.ucObjetos1.Secuencia = 0;
            this.ucObjetos1.Size = new System.Drawing.Size(675, 470);
            this.ucObjetos1.TabIndex = 0;
            this.ucObjetos1.Tipo = MdlPolizasEmisionUI.Emision.UIControles.Items.TipoAccion.Accion.Consulta;
            // 
            // ultraTabPageControl9
            // 
            this.ultraTabPageControl9.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl9.Name = "ultraTabPageControl9";
            this.ultraTabPageControl9.Size = new System.Drawing.Size(675, 470);
            // 
            // ultraTabPageControl12
            // 
            this.ultraTabPageControl12.Controls.Add(this.ugbInformacionFuncional);
            this.ultraTabPageControl12.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl12.Name = "ultraTabPageControl12";
            this.ultraTabPageControl12.Size = new System.Drawing.Size(675, 470);
            // 
            // ugbInformacionFuncional
            // 
            appearance5.FontData.BoldAsString = "True";
            this.ugbInformacionFuncional.Appearance = appearance5;
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.FontData.BoldAsString = "True";
            this.ugbInformacionFuncional.ContentAreaAppearance = appearance1;
            this.ugbInformacionFuncional.Controls.Add(this.ucDetalleRobo);
            this.ugbInformacionFuncional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbInformacionFuncional.Location = new System.Drawing.Point(0, 0);
            this.ugbInformacionFuncional.Name = "ugbInformacionFuncional";
            this.ugbInformacionFuncional.Size = new System.Drawing.Size(675, 470);
            this.ugbInformacionFuncional.TabIndex = 32;
            this.ugbInformacionFuncional.Text = "Poliza Incendio";
            // 
            // ucDetalleRobo
            // 
            this.ucDetalleRobo.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucDetalleRobo.Dock = System.Windows.Forms.DockStyle.Top;
            this.ucDetalleRobo.DrItem = null;
            this.ucDetalleRobo.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
            this.ucDetalleRobo.Location = new System.Drawing.Point(3, 17);
            this.ucDetalleRobo.Name = "ucDetalleRobo";
            this.ucDetalleRobo.Poliza = null;
            this.ucDetalleRobo.Size = new System.Drawing.Size(669, 68);
            this.ucDetalleRobo.TabIndex = 0;
            // 
            // utpcItemUbicacion
            // 
            this.utpcItemUbicacion.Controls.Add(this.ucUbicacion1);
            this.utpcItemUbicacion.Location = new System.Drawing.Point(122, 1);
            this.utpcItemUbicacion.Name = "utpcItemUbicacion";
            this.utpcItemUbicacion.Size = new System.Drawing.Size(680, 470);
            // 
            // ucUbicacion1
            // 
            this.ucUbicacion1.Direccion = null;
            this.ucUbicacion1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucUbicacion1.DrItem = null;
            this.ucUbicacion1.DtUbicaciones = null;
            this.ucUbicacion1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Consultar;
            this.ucUbicacion1.Location = new System.Drawing.Point(0, 0);
            this.ucUbicacion1.Name = "ucUbicacion1";
            this.ucUbicacion1.Poliza = null;
            this.ucUbicacion1.Referencias = null;
            this.ucUbicacion1.Secuencia = 0;
            this.ucUbicacion1.Size = new System.Drawing.Size(680, 470);
            this.ucUbicacion1.TabIndex = 0;
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.utcObjetos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(675, 470);
            // 
            // utcObjetos
            // 
            this.utcObjetos.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcObjetos.Controls.Add(this.ultraTabPageControl4);
            this.utcObjetos.Controls.Add(this.ultraTabPageControl9);
            this.utcObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcObjetos.Location = new System.Drawing.Point(0, 0);
            this.utcObjetos.Name = "utcObjetos";
            this.utcObjetos.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcObjetos.Size = new System.Drawing.Size(675, 470);
            this.utcObjetos.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.utcObjetos.TabIndex = 0;
            ultraTab1.Key = "Normal";
            ultraTab1.TabPage = this.ultraTabPageControl4;
            ultraTab1.Text = "Normal";
            ultraTab2.Key = "Desglose";
            ultraTab2.TabPage = this.ultraTabPageControl9;
            ultraTab2.Text = "Desglose";
            this.utcObjetos.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Incendio", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Transporte", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Vida", Visible = false }});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(675, 470);
            // 
            // ultraTabPageControlDetalleFuncional
            // 
            this.ultraTabPageControlDetalleFuncional.Controls.Add(this.utcInformacionAdicional);
            this.ultraTabPageControlDetalleFuncional.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControlDetalleFuncional.Name = "ultraTabPageControlDetalleFuncional";
            this.ultraTabPageControlDetalleFuncional.Size = new System.Drawing.Size(675, 470);
            // 
            // utcInformacionAdicional
            // 
            this.utcInformacionAdicional.Controls.Add(this.ultraTabSharedControlsPage4);
            this.utcInformacionAdicional.Controls.Add(this.ultraTabPageControl12);
            this.utcInformacionAdicional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcInformacionAdicional.Location = new System.Drawing.Point(0, 0);
            this.utcInformacionAdicional.Name = "utcInformacionAdicional";
            this.utcInformacionAdicional.SharedControlsPage = this.ultraTabSharedControlsPage4;
            this.utcInformacionAdicional.Size = new System.Drawing.Size(675, 470);
            this.utcInformacionAdicional.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.utcInformacionAdicional.TabIndex = 2;
            this.utcInformacionAdicional.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab19.Key = "tabRobo";
            ultraTab19.TabPage = this.ultraTabPageControl12;
            ultraTab19.Text = "tab1";
            this.utcInformacionAdicional.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab19});
            this.utcInformacionAdicional.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.Horizontal;
            // 
            // ultraTabSharedControlsPage4
            // 
            this.ultraTabSharedControlsPage4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage4.Name = "ultraTabSharedControlsPage4";
            this.ultraTabSharedControlsPage4.Size = new System.Drawing.Size(675, 470);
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
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel54.Appearance = appearance8;
            this.ultraLabel54.Location = new System.Drawing.Point(520, 51);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel54.Size = new System.Drawing.Size(21, 19);
            this.ultraLabel54.TabIndex = 56;
            this.ultraLabel54.Text = "%";
            // 
            // ultraLabel53
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel53.Appearance = appearance12;
            this.ultraLabel53.Location = new System.Drawing.Point(375, 50);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel53.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel53.TabIndex = 57;
            this.ultraLabel53.Text = "Tasa Terremoto";
            // 
            // ultraLabel37
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel37.Appearance = appearance13;
            this.ultraLabel37.Location = new System.Drawing.Point(520, 27);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel37.Size = new System.Drawing.Size(21, 19);
            this.ultraLabel37.TabIndex = 56;
            this.ultraLabel37.Text = "%";
            // 
            // ultraLabel49
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance15.TextHAlignAsString = "Right";
            appearance15.TextVAlignAsString = "Middle";
            this.ultraLabel49.Appearance = appearance15;
            this.ultraLabel49.Location = new System.Drawing.Point(210, 50);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel49.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel49.TabIndex = 58;
            this.ultraLabel49.Text = "Prima Terremoto";
            // 
            // ultraLabel38
            // 
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance19.TextHAlignAsString = "Right";
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel38.Appearance = appearance19;
            this.ultraLabel38.Location = new System.Drawing.Point(375, 26);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel38.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel38.TabIndex = 57;
            this.ultraLabel38.Text = "Tasa Incendio";
            // 
            // ultraLabel39
            // 
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance20.TextHAlignAsString = "Right";
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance20;
            this.ultraLabel39.Location = new System.Drawing.Point(210, 26);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel39.TabIndex = 58;
            this.ultraLabel39.Text = "Prima Incendio";
            // 
            // ultraLabel40
            // 
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance32.TextHAlignAsString = "Right";
            appearance32.TextVAlignAsString = "Middle";
            this.ultraLabel40.Appearance = appearance32;
            this.ultraLabel40.Location = new System.Drawing.Point(25, 26);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel40.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel40.TabIndex = 59;
            this.ultraLabel40.Text = "Monto Máximo";
            // 
            // ultraLabel47
            // 
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance36.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance = appearance36;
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
            appearance37.FontData.Name = "Tahoma";
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.utcItems.Appearance = appearance37;
            this.utcItems.BackColorInternal = System.Drawing.Color.Transparent;
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage1);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage6);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage7);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage8);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage9);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage10);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage11);
            this.utcItems.Controls.Add(this.ultraTabSharedControlsPage19);
            this.utcItems.Controls.Add(this.utpcItemUbicacion);
            this.utcItems.Controls.Add(this.ultraTabPageControl2);
            this.utcItems.Controls.Add(this.ultraTabPageControlDetalleFuncional);
            this.utcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcItems.Location = new System.Drawing.Point(3, 3);
            this.utcItems.Name = "utcItems";
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.utcItems.SelectedTabAppearance = appearance39;
            this.utcItems.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcItems.Size = new System.Drawing.Size(805, 474);
            this.utcItems.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Excel;
            appearance4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.utcItems.TabHeaderAreaAppearance = appearance4;
            this.utcItems.TabIndex = 1;
            this.utcItems.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab3.Key = "ItemUbicacion";
            ultraTab3.TabPage = this.utpcItemUbicacion;
            ultraTab3.Text = "Ubicación";
            ultraTab3.Visible = false;
            ultraTab4.Key = "ItemObjetos";
            ultraTab4.TabPage = this.ultraTabPageControl2;
            ultraTab4.Text = "Objetos";
            ultraTab5.Key = "InformaciónFuncional";
            ultraTab5.TabPage = this.ultraTabPageControlDetalleFuncional;
            ultraTab5.Text = "Información funcional";
            this.utcItems.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab3,
            ultraTab4,
            ultraTab5,
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "ItemVehiculo", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "Accesorios", Visible = false },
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
            // ItemsGeneral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CancelButton = this.ubtnCancelar;
            this.ClientSize = new System.Drawing.Size(811, 515);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(763, 460);
            this.Name = "ItemsGeneral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Información del Item";
            this.Load += new System.EventHandler(this.ItemInformation_Load);
            this.ultraTabPageControl4.ResumeLayout(false);
            this.ultraTabPageControl12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionFuncional)).EndInit();
            this.ugbInformacionFuncional.ResumeLayout(false);
            this.utpcItemUbicacion.ResumeLayout(false);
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

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.Panel panel4;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcItems;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage6;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage7;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage8;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage9;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage10;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage11;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage19;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemUbicacion;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl25;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl26;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl27;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemAccesorio;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl29;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemConductor;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcItemObjetos;
        private UcUbicacion ucUbicacion1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel37;
        private Infragistics.Win.Misc.UltraLabel ultraLabel38;
        private Infragistics.Win.Misc.UltraLabel ultraLabel39;
        private Infragistics.Win.Misc.UltraLabel ultraLabel40;
        private Infragistics.Win.Misc.UltraLabel ultraLabel47;
        private Infragistics.Win.Misc.UltraLabel ultraLabel54;
        private Infragistics.Win.Misc.UltraLabel ultraLabel53;
        private Infragistics.Win.Misc.UltraLabel ultraLabel49;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcObjetos;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl4;
        private Objetos.UcObjetos ucObjetos1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDetalleFuncional;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl9;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcInformacionAdicional;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl12;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacionFuncional;
        private DetalleDelItem.UcDetalleRobo ucDetalleRobo;
        private Infragistics.Win.Misc.UltraButton ubtnEliminar;
    }
}
