namespace MdlPolizasEmisionUI.Emision.UIControles.Items {
    partial class ItemsVida {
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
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
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabItemCoberturasBasicas = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabItemObjetos = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTabItemFuncional = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ItemsVida));
            this.ultraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucObjetosVida1 = new MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos.UcObjetosVida();
            this.ultraTabPageControl8 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ucCoberturasBasicas = new MdlPolizasEmisionUI.Emision.UIControles.Items.Coberturas.UcItemCoberturasBasicas();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.utcObjetos = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControlDetalleFuncional = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbDetalleFuncional = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtProfesion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.uneLimiteCatastrofico = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.dtpFechaNacimiento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabelPrima = new Infragistics.Win.Misc.UltraLabel();
            this.txtTipoTrabajo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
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
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.ubtnEliminar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ultraTabPageControl5.SuspendLayout();
            this.ultraTabPageControl8.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcObjetos)).BeginInit();
            this.utcObjetos.SuspendLayout();
            this.ultraTabPageControlDetalleFuncional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDetalleFuncional)).BeginInit();
            this.ugbDetalleFuncional.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfesion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLimiteCatastrofico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaNacimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoTrabajo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcItems)).BeginInit();
            this.utcItems.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl5
            // 
            this.ultraTabPageControl5.Controls.Add(this.ucObjetosVida1);
            this.ultraTabPageControl5.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl5.Name = "ultraTabPageControl5";
            this.ultraTabPageControl5.Size = new System.Drawing.Size(680, 470);
            // 
            // ucObjetosVida1
            // 
            this.ucObjetosVida1.AplicarPrimaMinima = false;
            this.ucObjetosVida1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucObjetosVida1.Diferencia = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucObjetosVida1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucObjetosVida1.DrDatosVida = null;
            this.ucObjetosVida1.DrItem = null;
            this.ucObjetosVida1.DtDatos = null;
            this.ucObjetosVida1.DtDatosAcumulados = null;
            this.ucObjetosVida1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Ninguna;
            this.ucObjetosVida1.Location = new System.Drawing.Point(0, 0);
            this.ucObjetosVida1.Name = "ucObjetosVida1";
            this.ucObjetosVida1.Poliza = null;
            this.ucObjetosVida1.PrimaMinima = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucObjetosVida1.Secuencia = 0;
            this.ucObjetosVida1.Size = new System.Drawing.Size(680, 470);
            this.ucObjetosVida1.TabIndex = 0;
            this.ucObjetosVida1.InformacionChanged += new System.EventHandler(this.ucObjetosVida1_InformacionChanged);
            // 
            // ultraTabPageControl8
            // 
            this.ultraTabPageControl8.Controls.Add(this.ucCoberturasBasicas);
            this.ultraTabPageControl8.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl8.Name = "ultraTabPageControl8";
            this.ultraTabPageControl8.Size = new System.Drawing.Size(680, 470);
            // 
            // ucCoberturasBasicas
            // 
            this.ucCoberturasBasicas.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucCoberturasBasicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCoberturasBasicas.DtDatosTmp = null;
            this.ucCoberturasBasicas.Estilo = Utilidad.Enumeradores.EstadosAcciones.Ninguna;
            this.ucCoberturasBasicas.Location = new System.Drawing.Point(0, 0);
            this.ucCoberturasBasicas.Name = "ucCoberturasBasicas";
            this.ucCoberturasBasicas.Poliza = null;
            this.ucCoberturasBasicas.ReferenciasHelp = null;
            this.ucCoberturasBasicas.Secuencia = 0;
            this.ucCoberturasBasicas.Size = new System.Drawing.Size(680, 470);
            this.ucCoberturasBasicas.TabIndex = 0;
            this.ucCoberturasBasicas.InformacionChanged += new System.EventHandler(this.UcItemCoberturasBasicas_InformacionChanged);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.utcObjetos);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(680, 470);
            // 
            // utcObjetos
            // 
            this.utcObjetos.Controls.Add(this.ultraTabSharedControlsPage2);
            this.utcObjetos.Controls.Add(this.ultraTabPageControl5);
            this.utcObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcObjetos.Location = new System.Drawing.Point(0, 0);
            this.utcObjetos.Name = "utcObjetos";
            this.utcObjetos.SharedControlsPage = this.ultraTabSharedControlsPage2;
            this.utcObjetos.Size = new System.Drawing.Size(680, 470);
            this.utcObjetos.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.utcObjetos.TabIndex = 0;
            ultraTab1.Key = "Vida";
            ultraTab1.TabPage = this.ultraTabPageControl5;
            ultraTab1.Text = "Vida";
            this.utcObjetos.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(680, 470);
            // 
            // ultraTabPageControlDetalleFuncional
            // 
            this.ultraTabPageControlDetalleFuncional.Controls.Add(this.ugbDetalleFuncional);
            this.ultraTabPageControlDetalleFuncional.Location = new System.Drawing.Point(122, 1);
            this.ultraTabPageControlDetalleFuncional.Name = "ultraTabPageControlDetalleFuncional";
            this.ultraTabPageControlDetalleFuncional.Size = new System.Drawing.Size(680, 470);
            // 
            // ugbDetalleFuncional
            // 
            appearance1.FontData.BoldAsString = "True";
            this.ugbDetalleFuncional.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ugbDetalleFuncional.ContentAreaAppearance = appearance2;
            this.ugbDetalleFuncional.Controls.Add(this.txtProfesion);
            this.ugbDetalleFuncional.Controls.Add(this.ultraLabel1);
            this.ugbDetalleFuncional.Controls.Add(this.ultraLabel8);
            this.ugbDetalleFuncional.Controls.Add(this.uneLimiteCatastrofico);
            this.ugbDetalleFuncional.Controls.Add(this.dtpFechaNacimiento);
            this.ugbDetalleFuncional.Controls.Add(this.ultraLabelPrima);
            this.ugbDetalleFuncional.Controls.Add(this.txtTipoTrabajo);
            this.ugbDetalleFuncional.Controls.Add(this.ultraLabel7);
            this.ugbDetalleFuncional.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbDetalleFuncional.Location = new System.Drawing.Point(0, 0);
            this.ugbDetalleFuncional.Name = "ugbDetalleFuncional";
            this.ugbDetalleFuncional.Size = new System.Drawing.Size(680, 470);
            this.ugbDetalleFuncional.TabIndex = 117;
            this.ugbDetalleFuncional.Text = "Ingreso de Beneficiarios";
            // 
            // txtProfesion
            // 
            this.txtProfesion.Location = new System.Drawing.Point(127, 53);
            this.txtProfesion.Margin = new System.Windows.Forms.Padding(1);
            this.txtProfesion.MaxLength = 70;
            this.txtProfesion.Name = "txtProfesion";
            this.txtProfesion.Size = new System.Drawing.Size(318, 22);
            this.txtProfesion.TabIndex = 115;
            // 
            // ultraLabel1
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.Location = new System.Drawing.Point(19, 28);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel1.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel1.TabIndex = 109;
            this.ultraLabel1.Text = "Fecha de Nac.";
            // 
            // ultraLabel8
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new System.Drawing.Point(19, 53);
            this.ultraLabel8.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel8.Size = new System.Drawing.Size(63, 21);
            this.ultraLabel8.TabIndex = 116;
            this.ultraLabel8.Text = "Profesión";
            // 
            // uneLimiteCatastrofico
            // 
            this.uneLimiteCatastrofico.FormatString = "";
            this.uneLimiteCatastrofico.Location = new System.Drawing.Point(127, 101);
            this.uneLimiteCatastrofico.Margin = new System.Windows.Forms.Padding(1);
            this.uneLimiteCatastrofico.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.uneLimiteCatastrofico.MaskInput = "n,nnn,nnn.nn";
            this.uneLimiteCatastrofico.MinValue = 0;
            this.uneLimiteCatastrofico.Name = "uneLimiteCatastrofico";
            this.uneLimiteCatastrofico.Nullable = true;
            this.uneLimiteCatastrofico.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneLimiteCatastrofico.PromptChar = ' ';
            this.uneLimiteCatastrofico.Size = new System.Drawing.Size(93, 22);
            this.uneLimiteCatastrofico.TabIndex = 103;
            // 
            // dtpFechaNacimiento
            // 
            this.dtpFechaNacimiento.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpFechaNacimiento.Location = new System.Drawing.Point(127, 27);
            this.dtpFechaNacimiento.Name = "dtpFechaNacimiento";
            this.dtpFechaNacimiento.Size = new System.Drawing.Size(113, 22);
            this.dtpFechaNacimiento.TabIndex = 114;
            // 
            // ultraLabelPrima
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabelPrima.Appearance = appearance5;
            this.ultraLabelPrima.Location = new System.Drawing.Point(19, 103);
            this.ultraLabelPrima.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabelPrima.Name = "ultraLabelPrima";
            this.ultraLabelPrima.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabelPrima.Size = new System.Drawing.Size(106, 20);
            this.ultraLabelPrima.TabIndex = 105;
            this.ultraLabelPrima.Text = "Limite Catastrofico";
            // 
            // txtTipoTrabajo
            // 
            this.txtTipoTrabajo.Location = new System.Drawing.Point(127, 77);
            this.txtTipoTrabajo.Margin = new System.Windows.Forms.Padding(1);
            this.txtTipoTrabajo.MaxLength = 70;
            this.txtTipoTrabajo.Name = "txtTipoTrabajo";
            this.txtTipoTrabajo.Size = new System.Drawing.Size(318, 22);
            this.txtTipoTrabajo.TabIndex = 99;
            // 
            // ultraLabel7
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextHAlignAsString = "Left";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Location = new System.Drawing.Point(19, 77);
            this.ultraLabel7.Margin = new System.Windows.Forms.Padding(1);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel7.Size = new System.Drawing.Size(92, 21);
            this.ultraLabel7.TabIndex = 112;
            this.ultraLabel7.Text = "Tipo de Trabajo";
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
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel54.Appearance = appearance7;
            this.ultraLabel54.Location = new System.Drawing.Point(520, 51);
            this.ultraLabel54.Name = "ultraLabel54";
            this.ultraLabel54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel54.Size = new System.Drawing.Size(21, 19);
            this.ultraLabel54.TabIndex = 56;
            this.ultraLabel54.Text = "%";
            // 
            // ultraLabel53
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel53.Appearance = appearance8;
            this.ultraLabel53.Location = new System.Drawing.Point(375, 50);
            this.ultraLabel53.Name = "ultraLabel53";
            this.ultraLabel53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel53.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel53.TabIndex = 57;
            this.ultraLabel53.Text = "Tasa Terremoto";
            // 
            // ultraLabel37
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel37.Appearance = appearance9;
            this.ultraLabel37.Location = new System.Drawing.Point(520, 27);
            this.ultraLabel37.Name = "ultraLabel37";
            this.ultraLabel37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel37.Size = new System.Drawing.Size(21, 19);
            this.ultraLabel37.TabIndex = 56;
            this.ultraLabel37.Text = "%";
            // 
            // ultraLabel49
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel49.Appearance = appearance10;
            this.ultraLabel49.Location = new System.Drawing.Point(210, 50);
            this.ultraLabel49.Name = "ultraLabel49";
            this.ultraLabel49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel49.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel49.TabIndex = 58;
            this.ultraLabel49.Text = "Prima Terremoto";
            // 
            // ultraLabel38
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel38.Appearance = appearance11;
            this.ultraLabel38.Location = new System.Drawing.Point(375, 26);
            this.ultraLabel38.Name = "ultraLabel38";
            this.ultraLabel38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel38.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel38.TabIndex = 57;
            this.ultraLabel38.Text = "Tasa Incendio";
            // 
            // ultraLabel39
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance12.TextHAlignAsString = "Right";
            appearance12.TextVAlignAsString = "Middle";
            this.ultraLabel39.Appearance = appearance12;
            this.ultraLabel39.Location = new System.Drawing.Point(210, 26);
            this.ultraLabel39.Name = "ultraLabel39";
            this.ultraLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel39.Size = new System.Drawing.Size(60, 21);
            this.ultraLabel39.TabIndex = 58;
            this.ultraLabel39.Text = "Prima Incendio";
            // 
            // ultraLabel40
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance13.TextHAlignAsString = "Right";
            appearance13.TextVAlignAsString = "Middle";
            this.ultraLabel40.Appearance = appearance13;
            this.ultraLabel40.Location = new System.Drawing.Point(25, 26);
            this.ultraLabel40.Name = "ultraLabel40";
            this.ultraLabel40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ultraLabel40.Size = new System.Drawing.Size(80, 21);
            this.ultraLabel40.TabIndex = 59;
            this.ultraLabel40.Text = "Monto Máximo";
            // 
            // ultraLabel47
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance14.TextHAlignAsString = "Right";
            this.ultraLabel47.Appearance = appearance14;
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
            appearance15.FontData.Name = "Tahoma";
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.utcItems.Appearance = appearance15;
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
            this.utcItems.Controls.Add(this.ultraTabPageControl8);
            this.utcItems.Controls.Add(this.ultraTabPageControlDetalleFuncional);
            this.utcItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcItems.Location = new System.Drawing.Point(3, 3);
            this.utcItems.Name = "utcItems";
            appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.utcItems.SelectedTabAppearance = appearance16;
            this.utcItems.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.utcItems.Size = new System.Drawing.Size(805, 474);
            this.utcItems.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.PropertyPage;
            appearance17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.utcItems.TabHeaderAreaAppearance = appearance17;
            this.utcItems.TabIndex = 1;
            this.utcItems.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTabItemCoberturasBasicas.Key = "ItemCoberturasBasicas";
            ultraTabItemCoberturasBasicas.TabPage = this.ultraTabPageControl8;
            ultraTabItemCoberturasBasicas.Text = "Coberturas Básicas";
            ultraTabItemObjetos.Key = "ItemObjetos";
            ultraTabItemObjetos.TabPage = this.ultraTabPageControl2;
            ultraTabItemObjetos.Text = "Objetos";
            ultraTabItemFuncional.Key = "InformaciónFuncional";
            ultraTabItemFuncional.TabPage = this.ultraTabPageControlDetalleFuncional;
            ultraTabItemFuncional.Text = "Información funcional";
            this.utcItems.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTabItemCoberturasBasicas,
            ultraTabItemObjetos,
            ultraTabItemFuncional,
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "ItemCoberturas", Visible = false },
            new Infragistics.Win.UltraWinTabControl.UltraTab { Key = "ItemValores", Visible = false }});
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
            // ItemsVida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CancelButton = this.ubtnCancelar;
            this.ClientSize = new System.Drawing.Size(811, 515);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.MinimumSize = new System.Drawing.Size(763, 460);
            this.Name = "ItemsVida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Información del Item";
            this.Load += new System.EventHandler(this.ItemInformation_Load);
            this.ultraTabPageControl5.ResumeLayout(false);
            this.ultraTabPageControl8.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcObjetos)).EndInit();
            this.utcObjetos.ResumeLayout(false);
            this.ultraTabPageControlDetalleFuncional.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDetalleFuncional)).EndInit();
            this.ugbDetalleFuncional.ResumeLayout(false);
            this.ugbDetalleFuncional.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfesion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneLimiteCatastrofico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaNacimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoTrabajo)).EndInit();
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
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl5;
        private Objetos.UcObjetosVida ucObjetosVida1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl6;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl8;
        private Coberturas.UcItemCoberturasBasicas ucCoberturasBasicas;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControlDetalleFuncional;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtProfesion;
        public Infragistics.Win.Misc.UltraLabel ultraLabel8;
        public Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaNacimiento;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtTipoTrabajo;
        public Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabelPrima;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor uneLimiteCatastrofico;
        private Infragistics.Win.Misc.UltraGroupBox ugbDetalleFuncional;
    }
}
