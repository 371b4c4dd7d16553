/*
 * A form built on frm_Base that shows one policy endorsement (Poliza) in three parts: a policy
 * identification header, a left navigation bar (uebMain) and a right panel that hosts one editor
 * user control at a time. The constructor stores the policy and the action mode. Load then adds a
 * preview button, sets the base toolbar buttons for the mode, hides navigation entries for
 * document type 16 and opens the "intervinientes" editor. Choosing a bar item swaps the hosted
 * editor. Save and print are not done here: they are raised as GuardarClick and ImprimirClick,
 * each carrying the policy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinExplorerBar;
using Utilidad;
using Utilidad_Base;
using MdlPolizasProcesos;
using Infragistics.Win.Printing;
using MdlPolizasEmisionUI.Emision.UIControles.Intervinientes;
using MdlPolizasEmisionUI.UIControles;
using MdlPolizasEmisionUI.MenuMovimientos.Dialogos;

namespace MdlPolizasEmisionUI.Emision
{
    public sealed class FrmAnexoCambioBenef : frm_Base
    {
        /// <summary>
        /// Action mode fixed at construction. Nuevo hides the header refresh button and shows only
        /// print in the toolbar, and the mode is copied into every hosted control as Estilo.
        /// </summary>
        private readonly Enumeradores.EstadosAcciones _modo;
        public ButtonTool BtnVistaPrevia;
        private readonly Poliza _mPoliza;
        public Enumeradores.EstadosAcciones Estilo;
        private UIControles.UcIdentificacionPoliza ucIdentificacionPoliza1;
        private DevExpress.XtraEditors.PanelControl panel;
        private Infragistics.Win.Misc.UltraGroupBox ugbPanelItems;
        public UltraExplorerBar uebMain;
        private ImageList imageList1;
        public event PolizaHandler GuardarClick;
        public event PolizaHandler ImprimirClick;
        /// <summary>
        /// Key of the bar item whose editor is loaded, also used as that control's Name. It stays
        /// empty until the first load, which lets CargarUserControl skip ProcesarAcciones on the
        /// first call.
        /// </summary>
        private string _userControl = "";
        private IContainer components = null;

        /// <summary>
        /// Leaves _mPoliza null, so the Load handler returns early and only the designer layout is
        /// set up.
        /// </summary>
        public FrmAnexoCambioBenef()
        {
            InitializeComponent();

        }

        public FrmAnexoCambioBenef(Poliza poliza, Enumeradores.EstadosAcciones modo)
        {
            InitializeComponent();
            _mPoliza = poliza;
            _modo = modo;

            // A "P" status with a production start date appends that date to the title. A null
            // date leaves the title unchanged.
            if (_mPoliza.AnexoPrincipal.Status == "P")
            {
                if (_mPoliza.AnexoPrincipal.ComienzaProduccion != null)
                {
                    string estado = Convert.ToDateTime(_mPoliza.AnexoPrincipal.ComienzaProduccion).ToShortDateString();
                    Text = Text + " (En Produccion desde el " + estado + ")";
                }
            }

            ucIdentificacionPoliza1.Referencias = _mPoliza.Referencias;
            ucIdentificacionPoliza1.ParametrosGenerales = _mPoliza.ParametrosGenerales;
            ucIdentificacionPoliza1.PolizaDatos = _mPoliza;

            if (_modo == Enumeradores.EstadosAcciones.Nuevo)
                ucIdentificacionPoliza1.btnActualizar.Visible = false;
        }

        /// <summary>
        /// Only TipoDocumento 16 changes anything. It hides the Negocio and Valores groups, and in
        /// the Intervinientes and Condiciones groups it leaves only "intervinientes" and "texto6"
        /// visible. Other types keep the visibility set by the designer.
        /// </summary>
        private void ConfiguracionOpciones()
        {
            switch (_mPoliza.AnexoPrincipal.TipoDocumento)
            {
                case 16:
                    {
                        uebMain.Groups["Negocio"].Visible = false;
                        uebMain.Groups["Valores"].Visible = false;

                        foreach (UltraExplorerBarItem item in uebMain.Groups["Intervinientes"].Items)
                        {
                            if (item.Key == "intervinientes")
                                continue;
                            item.Visible = false;
                        }

                        foreach (UltraExplorerBarItem item in uebMain.Groups["Condiciones"].Items)
                        {
                            if (item.Key == "texto6")
                                continue;
                            item.Visible = false;
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// The type must derive from PropUserControls, or the cast throws; CargarUserControl's
        /// catch turns that into a warning. Each control gets the policy, mode, parameters and
        /// references before it is added to the panel.
        /// </summary>
        private void LoadUserControls(Type controlType)
        {
            var myUserControl = (PropUserControls)Activator.CreateInstance(controlType);

            myUserControl.Dock = DockStyle.Fill;
            myUserControl.MPoliza = _mPoliza;
            myUserControl.Estilo = _modo;
            myUserControl.Parametros = _mPoliza.ParametrosGenerales;
            myUserControl.Referencias = _mPoliza.Referencias;

            myUserControl.Name = _userControl;
            panel.Controls.Add(myUserControl);
            myUserControl.BringToFront();
        }

        private void CargarUserControl(string key)
        {
            try
            {
                // Removes any panel child named "uc". New controls are named by item key and
                // brought to the front, so the most recent one is the one shown.
                panel.Controls.RemoveByKey("uc");

                if (_userControl != "")
                    ProcesarAcciones();

                // Set before loading, so LoadUserControls names the new control after this key.
                _userControl = key;

                // Keys not listed here, such as "broker" or "valores", load no control but still
                // become the current key.
                switch (key)
                {
                    case "intervinientes":
                    {
                        LoadUserControls(typeof(UcIntervinientesV2));
                    }
                    break;

                    case "texto1":
                    case "texto2":
                    case "texto3":
                    case "texto4":
                    case "texto5":
                    case "texto6":
                    case "texto7":
                    case "riesgoAsegurado":
                    {
                        LoadUserControls(typeof(ucEditorTextoV2));
                    }
                    break;
                }
            }
            catch (Exception ex)
            {
                // Failures while creating or wiring the control are shown as a warning rather than
                // thrown; the splash is hidden first so the message is visible.
                OcultarSplash();
                MessageBox.Show(ex.Message, @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                BringToFront();
            }
        }

        /// <summary>
        /// Nuevo mode shows only print; any other mode shows only save.
        /// </summary>
        private void ConfiguracionBotonera()
        {
            if (_modo == Enumeradores.EstadosAcciones.Nuevo)
            {
                VerBtonNuevo = false;
                VerBtonGuardar = false;
                VerBtonModificar = false;
                VerBtonBuscar = false;
                VerBtonEliminar = false;
                VerBtonImprimir = true;
            }
            else
            {
                VerBtonNuevo = false;
                VerBtonGuardar = true;
                VerBtonModificar = false;
                VerBtonBuscar = false;
                VerBtonEliminar = false;
                VerBtonImprimir = false;
            }
        }

        private void InitializeToolbarComponent()
        {
            // Image index 16 is the entry keyed "file zoom.png" in imageList1.
            BtnVistaPrevia = new ButtonTool("Vista Previa")
            {
                SharedProps =
                {
                    AppearancesSmall =
                    {
                        Appearance = { Image = imageList1.Images[16] }
                    },
                    ToolTipText = @"Vista Previa"
                }
            };

            utbm_menu.Tools.Add(BtnVistaPrevia);
            // The tool must already be in the manager's Tools collection before InsertTool can
            // place it by key, here at position 5 of the first toolbar.
            utbm_menu.Toolbars[0].Tools.InsertTool(5, "Vista Previa");

            utbm_menu.Toolbars[0].Tools["btonImprimir"].SharedProps.Visible = false;
        }

        private void ProcesarAcciones()
        {
            switch (_userControl)
            {
                case "intervinientes":
                    {
                        DataTable oTablaImpuestos = _mPoliza.DatosDePoliza.Tables["Poliza"];
                        break;
                    }
            }
        }

        private void FrmAnexoCambioBenef_Load(object sender, EventArgs e)
        {
            if (_mPoliza == null)
                return;

            InitializeToolbarComponent();
            ConfiguracionBotonera();
            ConfiguracionOpciones();
            CargarUserControl("intervinientes");
        }

        private void uebMain_ActiveItemChanged(object sender, ItemEventArgs e)
        {
            // Navigation does nothing while the Poliza table has no rows.
            if (_mPoliza.DatosDePoliza.Tables["Poliza"].Rows.Count <= 0)
                return;

            CargarUserControl(e.Item.Key);
        }

        public override void metGuardarFormaBase()
        {
            const string cMensaje = "Esta seguro de guardar los datos?";

            // Answering No cancels. Yes raises GuardarClick, and with no subscriber nothing is
            // saved.
            if (MessageBox.Show(cMensaje, @"Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (GuardarClick != null) GuardarClick(this, new PolizaEventArgs(_mPoliza));
        }

        public override void metImprimirFormaBase()
        {
            // Printing asks for no confirmation; with no subscriber the call does nothing.
            if (ImprimirClick != null) ImprimirClick(this, new PolizaEventArgs(_mPoliza));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The group and item keys set here are the strings that ConfiguracionOpciones and
        /// CargarUserControl look up. Renaming a key means changing those lookups too.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            UltraExplorerBarGroup ultraExplorerBarGroup1 = new UltraExplorerBarGroup();
            UltraExplorerBarItem ultraExplorerBarItem1 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem2 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem3 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem4 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem5 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem6 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem7 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem8 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem9 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem10 = new UltraExplorerBarItem();
            UltraExplorerBarGroup ultraExplorerBarGroup2 = new UltraExplorerBarGroup();
            UltraExplorerBarItem ultraExplorerBarItem11 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem12 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem13 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem14 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem15 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem16 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem17 = new UltraExplorerBarItem();
            UltraExplorerBarGroup ultraExplorerBarGroup3 = new UltraExplorerBarGroup();
            UltraExplorerBarItem ultraExplorerBarItem18 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem19 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem20 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem21 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem22 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem23 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem24 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem25 = new UltraExplorerBarItem();
            UltraExplorerBarGroup ultraExplorerBarGroup4 = new UltraExplorerBarGroup();
            UltraExplorerBarItem ultraExplorerBarItem26 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem27 = new UltraExplorerBarItem();
            UltraExplorerBarItem ultraExplorerBarItem28 = new UltraExplorerBarItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmAnexoCambioBenef));
            ucIdentificacionPoliza1 = new UIControles.UcIdentificacionPoliza();
            ugbPanelItems = new Infragistics.Win.Misc.UltraGroupBox();
            uebMain = new UltraExplorerBar();
            panel = new DevExpress.XtraEditors.PanelControl();
            imageList1 = new ImageList(components);
            ((ISupportInitialize)(utbm_menu)).BeginInit();
            ((ISupportInitialize)(stb_mensages)).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((ISupportInitialize)(progressBar.Properties)).BeginInit();
            ((ISupportInitialize)(ugbPanelItems)).BeginInit();
            ugbPanelItems.SuspendLayout();
            ((ISupportInitialize)(uebMain)).BeginInit();
            ((ISupportInitialize)(panel)).BeginInit();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new Point(0, 559);
            stb_mensages.Size = new Size(764, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new Size(0, 532);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new Point(764, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new Size(0, 532);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new Size(764, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new Point(0, 532);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new Size(764, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(panel);
            frm_Base_Fill_Panel.Controls.Add(ugbPanelItems);
            frm_Base_Fill_Panel.Controls.Add(ucIdentificacionPoliza1);
            frm_Base_Fill_Panel.Size = new Size(764, 532);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ucIdentificacionPoliza1, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ugbPanelItems, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(panel, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            // 
            // progressBar
            // 
            progressBar.Location = new Point(247, 535);
            progressBar.Properties.LookAndFeel.SkinMaskColor = Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ucIdentificacionPoliza1
            // 
            ucIdentificacionPoliza1.BackColor = SystemColors.ActiveBorder;
            ucIdentificacionPoliza1.Dock = DockStyle.Top;
            ucIdentificacionPoliza1.Location = new Point(0, 0);
            ucIdentificacionPoliza1.Name = "ucIdentificacionPoliza1";
            ucIdentificacionPoliza1.ParametrosGenerales = null;
            ucIdentificacionPoliza1.PolizaDatos = null;
            ucIdentificacionPoliza1.Referencias = null;
            ucIdentificacionPoliza1.Size = new Size(764, 129);
            ucIdentificacionPoliza1.TabIndex = 1;
            // 
            // ugbPanelItems
            // 
            appearance1.BorderColor = Color.Black;
            ugbPanelItems.ContentAreaAppearance = appearance1;
            ugbPanelItems.Controls.Add(uebMain);
            ugbPanelItems.Dock = DockStyle.Left;
            ugbPanelItems.Location = new Point(0, 129);
            ugbPanelItems.Name = "ugbPanelItems";
            ugbPanelItems.Size = new Size(174, 403);
            ugbPanelItems.TabIndex = 32;
            // 
            // uebMain
            // 
            uebMain.AcceptsFocus = Infragistics.Win.DefaultableBoolean.True;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ActiveBorder;
            uebMain.Appearance = appearance2;
            uebMain.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            uebMain.Dock = DockStyle.Fill;
            ultraExplorerBarItem1.Key = "intervinientes";
            ultraExplorerBarItem1.Text = "Intervinientes";
            ultraExplorerBarItem2.Key = "coberturasBasicas";
            ultraExplorerBarItem2.Text = "Coberturas Básicas";
            ultraExplorerBarItem2.Visible = false;
            ultraExplorerBarItem3.Key = "coberturasAdicionales";
            ultraExplorerBarItem3.Text = "Coberturas Adicionales";
            ultraExplorerBarItem4.Key = "items";
            ultraExplorerBarItem4.Text = "Items";
            ultraExplorerBarItem5.Key = "broker";
            ultraExplorerBarItem5.Text = "Broker";
            ultraExplorerBarItem6.Key = "clausulas";
            ultraExplorerBarItem6.Text = "Cláusulas";
            ultraExplorerBarItem7.Key = "exclusiones";
            ultraExplorerBarItem7.Text = "Exclusiones";
            ultraExplorerBarItem8.Key = "deducibles";
            ultraExplorerBarItem8.Text = "Deducibles";
            ultraExplorerBarItem9.Key = "contragarantiasPersonales";
            ultraExplorerBarItem9.Text = "Contragarantías Personales";
            ultraExplorerBarItem9.Visible = false;
            ultraExplorerBarItem10.Key = "contragarantiasReales";
            ultraExplorerBarItem10.Text = "Contragarantías";
            ultraExplorerBarGroup1.Items.AddRange(new UltraExplorerBarItem[] {
                ultraExplorerBarItem1,
                ultraExplorerBarItem2,
                ultraExplorerBarItem3,
                ultraExplorerBarItem4,
                ultraExplorerBarItem5,
                ultraExplorerBarItem6,
                ultraExplorerBarItem7,
                ultraExplorerBarItem8,
                ultraExplorerBarItem9,
                ultraExplorerBarItem10});
            ultraExplorerBarGroup1.Key = "Intervinientes";
            ultraExplorerBarGroup1.Text = "Intervinientes / Items / Condiciones";
            ultraExplorerBarGroup1.ToolTipText = "Intervinientes / Items / Condiciones";
            ultraExplorerBarItem11.Key = "cuotaParte";
            ultraExplorerBarItem11.Text = "Cuota Parte";
            ultraExplorerBarItem11.Visible = false;
            ultraExplorerBarItem12.Key = "capacidadEspecial";
            ultraExplorerBarItem12.Text = "Capacidad Especial";
            ultraExplorerBarItem12.Visible = false;
            ultraExplorerBarItem13.Key = "coaseguroCedido";
            ultraExplorerBarItem13.Text = "Coaseguro Cedido";
            ultraExplorerBarItem13.Visible = false;
            ultraExplorerBarItem14.Key = "Información del Negocio";
            ultraExplorerBarItem14.Text = "Información del Negocio";
            ultraExplorerBarItem14.Visible = false;
            ultraExplorerBarItem15.Key = "Facultativo";
            ultraExplorerBarItem15.Text = "Facultativo";
            ultraExplorerBarItem16.Key = "coaseguroAceptado";
            ultraExplorerBarItem16.Text = "Coaseguro Aceptado";
            ultraExplorerBarItem16.Visible = false;
            ultraExplorerBarItem17.Key = "resumenReaseguro";
            ultraExplorerBarItem17.Text = "Resumen Reaseguro";
            ultraExplorerBarItem17.Visible = false;
            ultraExplorerBarGroup2.Items.AddRange(new UltraExplorerBarItem[] {
                ultraExplorerBarItem11,
                ultraExplorerBarItem12,
                ultraExplorerBarItem13,
                ultraExplorerBarItem14,
                ultraExplorerBarItem15,
                ultraExplorerBarItem16,
                ultraExplorerBarItem17});
            ultraExplorerBarGroup2.Key = "Negocio";
            ultraExplorerBarGroup2.Text = "Información del Reaseguro";
            ultraExplorerBarItem18.Key = "texto1";
            ultraExplorerBarItem18.Text = "Asegurado - Descripción";
            ultraExplorerBarItem19.Key = "texto2";
            ultraExplorerBarItem19.Text = "Condiciones de Riesgo";
            ultraExplorerBarItem20.Key = "texto3";
            ultraExplorerBarItem20.Text = "Aclaración de Coberturas";
            ultraExplorerBarItem21.Key = "texto4";
            ultraExplorerBarItem21.Text = "Espec. de condic. Adicionales";
            ultraExplorerBarItem22.Key = "texto5";
            ultraExplorerBarItem22.Text = "Condiciones Adicionales";
            ultraExplorerBarItem23.Key = "texto6";
            ultraExplorerBarItem23.Text = "Garantías";
            ultraExplorerBarItem24.Key = "texto7";
            ultraExplorerBarItem24.Text = "Exclusiones";
            ultraExplorerBarItem25.Key = "riesgoAsegurado";
            ultraExplorerBarItem25.Text = "Espacios";
            ultraExplorerBarGroup3.Items.AddRange(new UltraExplorerBarItem[] {
                ultraExplorerBarItem18,
                ultraExplorerBarItem19,
                ultraExplorerBarItem20,
                ultraExplorerBarItem21,
                ultraExplorerBarItem22,
                ultraExplorerBarItem23,
                ultraExplorerBarItem24,
                ultraExplorerBarItem25});
            ultraExplorerBarGroup3.Key = "Condiciones";
            ultraExplorerBarGroup3.Text = "Condiciones Particulares";
            ultraExplorerBarItem26.Key = "valores";
            ultraExplorerBarItem26.Text = "Valores";
            ultraExplorerBarItem27.Key = "planPagos";
            ultraExplorerBarItem27.Text = "Forma/Plan de Pago";
            ultraExplorerBarItem28.Key = "cxc";
            ultraExplorerBarItem28.Text = "Cuentas por Cobrar";
            ultraExplorerBarGroup4.Items.AddRange(new UltraExplorerBarItem[] {
                ultraExplorerBarItem26,
                ultraExplorerBarItem27,
                ultraExplorerBarItem28});
            ultraExplorerBarGroup4.Key = "Valores";
            ultraExplorerBarGroup4.Text = "Resumen Económico";
            uebMain.Groups.AddRange(new UltraExplorerBarGroup[] {
                ultraExplorerBarGroup1,
                ultraExplorerBarGroup2,
                ultraExplorerBarGroup3,
                ultraExplorerBarGroup4});
            uebMain.ImageSizeLarge = new Size(0, 0);
            uebMain.ImageSizeSmall = new Size(0, 0);
            appearance3.BackColor = SystemColors.ControlLight;
            uebMain.ItemSettings.AppearancesSmall.ActiveAppearance = appearance3;
            uebMain.Location = new Point(3, 3);
            uebMain.Name = "uebMain";
            uebMain.ShowDefaultContextMenu = false;
            uebMain.Size = new Size(168, 397);
            uebMain.Style = UltraExplorerBarStyle.OutlookNavigationPane;
            uebMain.TabIndex = 0;
            uebMain.ViewStyle = UltraExplorerBarViewStyle.Office2000;
            uebMain.ActiveItemChanged += new ActiveItemChangedEventHandler(uebMain_ActiveItemChanged);
            // 
            // panel
            // 
            panel.Appearance.BackColor = SystemColors.ActiveBorder;
            panel.Appearance.Options.UseBackColor = true;
            panel.Dock = DockStyle.Fill;
            panel.Location = new Point(174, 129);
            panel.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            panel.LookAndFeel.UseDefaultLookAndFeel = false;
            panel.Name = "panel";
            panel.Size = new Size(590, 403);
            panel.TabIndex = 33;
            // 
            // imageList1
            // 
            imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            imageList1.TransparentColor = Color.Transparent;
            imageList1.Images.SetKeyName(0, "project.png");
            imageList1.Images.SetKeyName(1, "saveHS.png");
            imageList1.Images.SetKeyName(2, "edit.png");
            imageList1.Images.SetKeyName(3, "DeleteHS.png");
            imageList1.Images.SetKeyName(4, "Edit_UndoHS.png");
            imageList1.Images.SetKeyName(5, "FindHS.png");
            imageList1.Images.SetKeyName(6, "file print2.png");
            imageList1.Images.SetKeyName(7, "help.gif");
            imageList1.Images.SetKeyName(8, "gohome.png");
            imageList1.Images.SetKeyName(9, "file open2.png");
            imageList1.Images.SetKeyName(10, "arrow-left-ini.PNG");
            imageList1.Images.SetKeyName(11, "arrow-left.PNG");
            imageList1.Images.SetKeyName(12, "arrow-right.PNG");
            imageList1.Images.SetKeyName(13, "arrow-right-end.PNG");
            imageList1.Images.SetKeyName(14, "window add.png");
            imageList1.Images.SetKeyName(15, "window.png");
            imageList1.Images.SetKeyName(16, "file zoom.png");
            // 
            // FrmAnexoCambioBenef
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(764, 580);
            Name = "FrmAnexoCambioBenef";
            Text = "FrmAnexoCambioBenef";
            Load += new EventHandler(FrmAnexoCambioBenef_Load);
            ((ISupportInitialize)(utbm_menu)).EndInit();
            ((ISupportInitialize)(stb_mensages)).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((ISupportInitialize)(progressBar.Properties)).EndInit();
            ((ISupportInitialize)(ugbPanelItems)).EndInit();
            ugbPanelItems.ResumeLayout(false);
            ((ISupportInitialize)(uebMain)).EndInit();
            ((ISupportInitialize)(panel)).EndInit();
            ResumeLayout(false);
        }
    }
}
