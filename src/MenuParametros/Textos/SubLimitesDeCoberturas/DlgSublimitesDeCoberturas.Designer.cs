using System;
using System.Data;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.SubLimitesDeCoberturas
{
    public class DlgSublimitesDeCoberturas : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DlgSublimitesDeCoberturas(Common.ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            this.TraerFiltrado = connectionInformation.TraerFiltrado;
            this.Transaction = connectionInformation.Transaction;

            this.CiaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            this.Sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;

            AccionesBloqueo(null, AccionEnum.BLOQUEAR);
        }

        private void btnModificar_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(uceSubLimite.Text.Trim()))
                mensaje("Debe ingresar el nombre del SubLimite.");

            else
            {
                System.Data.DataSet dsInformacion = (System.Data.DataSet)this.ugSubLimitesDeCobertura.DataSource;

                System.Data.DataRow[] dtRow = dsInformacion.Tables[0].Select("titulo='" + uceSubLimite.Text.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
                if (dtRow.Length > 0)
                    dtRow[0]["proporcionDefault"] = uneDefault.Value;
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            System.Data.DataSet dsInformacion = (System.Data.DataSet)this.ugSubLimitesDeCobertura.DataSource;

            System.Data.DataRow[] dtRow = dsInformacion.Tables[0].Select("titulo='" + uceSubLimite.Text.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
            if (dtRow.Length > 0)
            {
                dtRow[0].Delete();
                uceSubLimite_ValueChanged(this.btnEliminar, EventArgs.Empty);
            }
        }

        private void btnNuevo_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(uceSubLimite.Text.Trim()))
                mensaje("Debe ingresar el nombre del SubLimite.");
            else
            {
                System.Data.DataSet dsInformacion = (System.Data.DataSet)this.ugSubLimitesDeCobertura.DataSource;
                if (uceSubLimite.Value is string)
                {
                    dsInformacion.Tables[0].Rows.Add(0, uceSubLimite.Text, uneDefault.Value);
                    if( !uceSubLimite.IsItemInList(uceSubLimite.Text))
                        uceSubLimite.Items.Add(0, uceSubLimite.Text).Tag = uneDefault.Value;
                }
                else
                {
                    dsInformacion.Tables[0].Rows.Add(uceSubLimite.Value, uceSubLimite.Text, uneDefault.Value);
                }

                uceSubLimite.Text = null;
                uneDefault.Value = 0;
            }
        }
             

        #region Eventos

        public event Common.Traer_FiltradoHandler TraerFiltrado;

        public event Common.TransactionHandler Transaction;

        #endregion

        #region Propiedades

        public string CiaId { get; set; }

        public long Sucursal { get; set; }

        #endregion

        #region Metodos

        private void ReadOnly(bool readOnly = true)
        {
            uceRamo.ReadOnly = !readOnly;
            uceCobertura.ReadOnly = !readOnly;

            uceSubLimite.ReadOnly = readOnly;
            uneDefault.ReadOnly = readOnly;

            btnNuevo.Enabled = !readOnly;
            btnEliminar.Enabled = !readOnly;
            btnModificar.Enabled = !readOnly;

        }

        private void CargarSubLimitesDeCoberturas()
        {
            try
            {
                if (uceCobertura.Value == null)
                {
                    uceSubLimite.Items.Clear();
                    ugSubLimitesDeCobertura.DataSource = null;
                }
                else
                {
                    System.Data.DataSet dsSubLimites = TraerFiltrado("SOL_SEGURO_REF_SUBLIMITES_DE_COBERTURAS_C");
                    uceSubLimite.Items.Clear();

                    foreach (System.Data.DataRow drSubLimite in dsSubLimites.Tables[0].Rows)
                        uceSubLimite.Items.Add(drSubLimite["id"], System.Convert.ToString(drSubLimite["titulo"]));
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");

                mensaje(ex.Message);
            }
        }

        private void CargarRamos()
        {
            try
            {
                System.Data.DataSet dsRamos = TraerFiltrado("SOL_SEGURO_RAMOS_DESCRIPCION_C", CiaId, Sucursal);
                foreach (System.Data.DataRow drSubLimite in dsRamos.Tables[0].Rows)
                    uceRamo.Items.Add(drSubLimite["id"], System.Convert.ToString(drSubLimite["titulo"]));

                if (uceRamo.Items.Count > 0)
                    uceRamo.SelectedItem = uceRamo.Items[0];
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");

                mensaje(ex.Message);
            }
        }

        private void CargarCoberturas()
        {
            try
            {
                int ramo = (int)uceRamo.Value;
                System.Data.DataSet dsCoberturas = TraerFiltrado("SOL_SEGURO_RAMOS_COBERTURAS_DESCRIPCION_C", CiaId, Sucursal, ramo);
                uceCobertura.Items.Clear();
                foreach (System.Data.DataRow drSubLimite in dsCoberturas.Tables[0].Rows)
                    uceCobertura.Items.Add(drSubLimite["id"], System.Convert.ToString(drSubLimite["descripcion"]));

                if (uceCobertura.Items.Count > 0)
                    uceCobertura.SelectedItem = uceCobertura.Items[0];
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");

                mensaje(ex.Message);
            }
        }

        private void CargarRamoSubLimitesDeCoberturas()
        {
            try
            {
                if (uceCobertura.Value == null)
                {
                    ugSubLimitesDeCobertura.DataSource = null;
                }
                else
                {
                    int ramo = (int)uceRamo.Value;
                    int cobertura = (int)uceCobertura.Value;

                    System.Data.DataSet dsSubLimites = TraerFiltrado("SOL_SEGURO_RAMOS_SUBLIMITES_DE_COBERTURAS_DESCRIPCION_C", CiaId, Sucursal, ramo, cobertura);
                    ugSubLimitesDeCobertura.DataSource = dsSubLimites;
                }
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");

                mensaje(ex.Message);
            }
        }
        #endregion

        #region frm_Base

        public override void AccionesBloqueo(System.Windows.Forms.Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.MODIFICAR:

                        BloquearBotones(true, block_nuevo: false, block_modificar: false, block_eliminar: true, block_guardar: true, block_cancelar: true, block_imprimir: true);
                        break;

                    case AccionEnum.NUEVO:
                        break;


                    default:

                        BloquearBotones(true, block_nuevo: true, block_modificar: true, block_eliminar: true, block_guardar: false, block_cancelar: true, block_imprimir: true);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                System.Data.DataTable dtChanges = ((System.Data.DataSet)this.ugSubLimitesDeCobertura.DataSource).Tables[0];
                System.Data.DataTable dtCriteria = new System.Data.DataTable();

                dtCriteria.Columns.Add("ciaId", typeof(string), "'" + CiaId + "'");
                dtCriteria.Columns.Add("sucursal", typeof(long), Sucursal.ToString());
                dtCriteria.Columns.Add("ramo", typeof(int), uceRamo.Value.ToString() );
                dtCriteria.Columns.Add("cobertura", typeof(int), uceCobertura.Value.ToString());


                System.Data.DataTable dtEliminar = dtCriteria.Clone(); dtEliminar.TableName = "SOL_SEGURO_RAMOS_SUBLIMITES_DE_COBERTURAS_E";
                System.Data.DataTable dtInsertar = dtCriteria.Clone(); dtInsertar.TableName = "SOL_SEGURO_RAMOS_SUBLIMITES_DE_COBERTURAS_A";
                System.Data.DataTable dtActilizar = dtCriteria.Clone(); dtActilizar.TableName = "SOL_SEGURO_RAMOS_SUBLIMITES_DE_COBERTURAS_M";

                DataView dataView = new DataView(dtChanges);
                
                dataView.RowStateFilter = DataViewRowState.Deleted;
                dtEliminar.Merge(dataView.ToTable(true, "id"));

                dataView.RowStateFilter = DataViewRowState.Added;
                dtInsertar.Merge(dataView.ToTable(true, "titulo", "proporcionDefault"));

                dataView.RowStateFilter = DataViewRowState.ModifiedCurrent;
                dtActilizar.Merge(dataView.ToTable(true, "id", "proporcionDefault"));

                System.Data.DataSet dsChanges = new System.Data.DataSet();
                if (dtEliminar.Rows.Count > 0)
                    dsChanges.Tables.Add(dtEliminar);

                if (dtInsertar.Rows.Count > 0)
                    dsChanges.Tables.Add(dtInsertar);

                if (dtActilizar.Rows.Count > 0)
                    dsChanges.Tables.Add(dtActilizar);
                              
                if (dsChanges.Tables.Count > 0)
                {
                    dsChanges = Transaction(dsChanges);
                    AccionesBloqueo(null, AccionEnum.CANCELAR);
                    mensaje("Guardado con éxito.");

                    if (dsChanges.Tables.Count > 0)
                    {
                        CargarSubLimitesDeCoberturas();
                        CargarRamoSubLimitesDeCoberturas();
                    }
                }
                else
                {
                    mensaje("No hay cambios que guardar.");
                }

                ReadOnly(true);
            }
            catch (Exception ex)
            {
                mensaje(ex.Message.Contains("Connection Timeout.") ? "Connection Timeout." : ex.Message);
            }
        }

        public override void metModificarFormaBase()
        {
            ReadOnly(false);
            uceSubLimite_ValueChanged(null, EventArgs.Empty);
            AccionesBloqueo(null, AccionEnum.MODIFICAR);
        }

        public override void metLimpiarFormaBase()
        {
            ReadOnly(true);
            CargarSubLimitesDeCoberturas();
            CargarRamoSubLimitesDeCoberturas();
            AccionesBloqueo(null, AccionEnum.LIMPIAR);
        }
        #endregion

        #region Manejador de eventos
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void DlgSublimitesDeCoberturas_Shown(object sender, EventArgs e)
        {
            CargarRamos();

            CargarSubLimitesDeCoberturas();

            ReadOnly(true);

            uceRamo.Focus();
        }

        private void uceRamo_ValueChanged(object sender, EventArgs e)
        {
            CargarCoberturas();
        }

        private void uceCobertura_ValueChanged(object sender, EventArgs e)
        {
            CargarRamoSubLimitesDeCoberturas();
        }

        private void uceSubLimite_ValueChanged(object sender, EventArgs e)
        {
            if (uceSubLimite.SelectedItem == null)
            {
                if (!uceSubLimite.ReadOnly)
                {
                    if (String.IsNullOrEmpty(uceSubLimite.Text.Trim()))
                    {
                        btnNuevo.Visible = true;
                        btnEliminar.Enabled = false;
                        btnModificar.Visible = false;
                    }
                    else
                    {
                        btnNuevo.Visible = true;
                        btnModificar.Visible = false;
                        btnEliminar.Enabled = true;
                    }
                }
            }
            else
            {
                System.Data.DataSet dsInformacion = (System.Data.DataSet)this.ugSubLimitesDeCobertura.DataSource;

                System.Data.DataRow[] dtRow = dsInformacion.Tables[0].Select("titulo='" + uceSubLimite.SelectedItem.DisplayText.Replace("'", "''") + "'", "", DataViewRowState.CurrentRows);
                if (dtRow.Length == 0)
                {
                    uneDefault.Value = 0;
                    if (!uceSubLimite.ReadOnly)
                    {
                        btnNuevo.Visible = true;
                        btnNuevo.Enabled = true;
                        btnEliminar.Enabled = false;
                        btnModificar.Visible = false;
                    }
                }
                else
                {
                    uneDefault.Value = dtRow[0]["proporcionDefault"];

                    if (!uceSubLimite.ReadOnly)
                    {
                        btnNuevo.Visible = false;
                        btnModificar.Visible = true;
                        btnModificar.Enabled = true;
                        btnEliminar.Enabled = true;
                    }
                }
            }
        }

        private void uneDefault_ValueChanged(object sender, EventArgs e)
        {
            if (Common.Common.DBNullToNull(uneDefault.Value) == null)
                uneDefault.Value = 0;
        }

        private void ugSubLimitesDeCobertura_BeforeSelectChange(object sender, Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventArgs e)
        {
            if (e.NewSelections.Rows.Count > 0)
            {
                uceSubLimite.Text = e.NewSelections.Rows[0].Cells["titulo"].Text;
                uneDefault.Value = e.NewSelections.Rows[0].Cells["proporcionDefault"].Value;
                e.Cancel = true;
            }
        }

        private void ugSubLimitesDeCobertura_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinCalcManager.UltraCalcManager calcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.Container);
            e.Layout.Grid.CalcManager = calcManager;

            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
            Infragistics.Win.UltraWinGrid.ColumnsCollection cols = band.Columns;

            cols["id"].Hidden = true;
            cols["proporcionDefault"].Hidden = true;
            

            if (!cols.Exists("default"))
            {
                cols.Add("default", "Default").DataType = typeof(decimal);
                cols["default"].Formula = "[proporcionDefault]/100";
            }
            
            cols["titulo"].Header.Caption = "SubLímite";
            cols["default"].Header.Caption = "Default";

            cols["default"].Format = "##0.00%";
            cols["default"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            
        }

        #endregion

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            this.uceRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulbRamo = new Infragistics.Win.Misc.UltraLabel();
            this.uceCobertura = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulbCobertura = new Infragistics.Win.Misc.UltraLabel();
            this.uceSubLimite = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ulbSubLimite = new Infragistics.Win.Misc.UltraLabel();
            this.ulbDefault = new Infragistics.Win.Misc.UltraLabel();
            this.uneDefault = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ugSubLimitesDeCobertura = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbInformacionDeSubLimites = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnInformaciónDeSubLimites = new System.Windows.Forms.Panel();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificar = new DevExpress.XtraEditors.SimpleButton();
            this.btnNuevo = new DevExpress.XtraEditors.SimpleButton();
            this.ugbInformacionCobertura = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnInformacionDeCobertura = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCobertura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSubLimite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSubLimitesDeCobertura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionDeSubLimites)).BeginInit();
            this.ugbInformacionDeSubLimites.SuspendLayout();
            this.pnInformaciónDeSubLimites.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionCobertura)).BeginInit();
            this.ugbInformacionCobertura.SuspendLayout();
            this.pnInformacionDeCobertura.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            // 
            // utbm_menu.MenuSettings
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            // 
            // utbm_menu.ToolbarSettings
            // 
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 312);
            this.stb_mensages.Size = new System.Drawing.Size(551, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 285);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(551, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 285);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(551, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 285);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(551, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbInformacionDeSubLimites);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbInformacionCobertura);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(551, 285);
            // 
            // progressBar.Properties
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // uceRamo
            // 
            this.uceRamo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uceRamo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceRamo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceRamo.Location = new System.Drawing.Point(74, 1);
            this.uceRamo.Margin = new System.Windows.Forms.Padding(1);
            this.uceRamo.Name = "uceRamo";
            this.uceRamo.Size = new System.Drawing.Size(464, 22);
            this.uceRamo.TabIndex = 1;
            this.uceRamo.ValueChanged += new System.EventHandler(this.uceRamo_ValueChanged);
            // 
            // ulbRamo
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ulbRamo.Appearance = appearance1;
            this.ulbRamo.Location = new System.Drawing.Point(7, 1);
            this.ulbRamo.Margin = new System.Windows.Forms.Padding(1);
            this.ulbRamo.Name = "ulbRamo";
            this.ulbRamo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulbRamo.Size = new System.Drawing.Size(65, 21);
            this.ulbRamo.TabIndex = 80;
            this.ulbRamo.Text = "Ramo";
            // 
            // uceCobertura
            // 
            this.uceCobertura.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uceCobertura.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceCobertura.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceCobertura.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.uceCobertura.Location = new System.Drawing.Point(74, 25);
            this.uceCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.uceCobertura.Name = "uceCobertura";
            this.uceCobertura.Size = new System.Drawing.Size(464, 22);
            this.uceCobertura.TabIndex = 2;
            this.uceCobertura.ValueChanged += new System.EventHandler(this.uceCobertura_ValueChanged);
            // 
            // ulbCobertura
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ulbCobertura.Appearance = appearance2;
            this.ulbCobertura.Location = new System.Drawing.Point(7, 25);
            this.ulbCobertura.Margin = new System.Windows.Forms.Padding(1);
            this.ulbCobertura.Name = "ulbCobertura";
            this.ulbCobertura.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulbCobertura.Size = new System.Drawing.Size(65, 21);
            this.ulbCobertura.TabIndex = 80;
            this.ulbCobertura.Text = "Cobertura";
            // 
            // uceSubLimite
            // 
            this.uceSubLimite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uceSubLimite.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.uceSubLimite.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uceSubLimite.Location = new System.Drawing.Point(74, 1);
            this.uceSubLimite.Margin = new System.Windows.Forms.Padding(1);
            this.uceSubLimite.MaxLength = 300;
            this.uceSubLimite.Name = "uceSubLimite";
            this.uceSubLimite.Size = new System.Drawing.Size(367, 22);
            this.uceSubLimite.TabIndex = 1;
            this.uceSubLimite.ValueChanged += new System.EventHandler(this.uceSubLimite_ValueChanged);
            // 
            // ulbSubLimite
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ulbSubLimite.Appearance = appearance3;
            this.ulbSubLimite.Location = new System.Drawing.Point(7, 1);
            this.ulbSubLimite.Margin = new System.Windows.Forms.Padding(1);
            this.ulbSubLimite.Name = "ulbSubLimite";
            this.ulbSubLimite.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulbSubLimite.Size = new System.Drawing.Size(65, 21);
            this.ulbSubLimite.TabIndex = 80;
            this.ulbSubLimite.Text = "SubLimite";
            // 
            // ulbDefault
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ulbDefault.Appearance = appearance4;
            this.ulbDefault.Location = new System.Drawing.Point(7, 24);
            this.ulbDefault.Margin = new System.Windows.Forms.Padding(1);
            this.ulbDefault.Name = "ulbDefault";
            this.ulbDefault.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.ulbDefault.Size = new System.Drawing.Size(65, 21);
            this.ulbDefault.TabIndex = 80;
            this.ulbDefault.Text = "Default";
            // 
            // uneDefault
            // 
            this.uneDefault.Location = new System.Drawing.Point(74, 24);
            this.uneDefault.MaskInput = "nnn.nn %";
            this.uneDefault.MaxValue = ((object)(100));
            this.uneDefault.MinValue = ((object)(0));
            this.uneDefault.Name = "uneDefault";
            this.uneDefault.Nullable = true;
            this.uneDefault.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.uneDefault.PromptChar = ' ';
            this.uneDefault.Size = new System.Drawing.Size(63, 22);
            this.uneDefault.TabIndex = 2;
            this.uneDefault.ValueChanged += new System.EventHandler(this.uneDefault_ValueChanged);
            // 
            // ugSubLimitesDeCobertura
            // 
            appearance58.BackColor = System.Drawing.SystemColors.Window;
            appearance58.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSubLimitesDeCobertura.DisplayLayout.Appearance = appearance58;
            this.ugSubLimitesDeCobertura.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugSubLimitesDeCobertura.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance47.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSubLimitesDeCobertura.DisplayLayout.GroupByBox.Appearance = appearance47;
            appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSubLimitesDeCobertura.DisplayLayout.GroupByBox.BandLabelAppearance = appearance48;
            this.ugSubLimitesDeCobertura.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance49.BackColor2 = System.Drawing.SystemColors.Control;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSubLimitesDeCobertura.DisplayLayout.GroupByBox.PromptAppearance = appearance49;
            this.ugSubLimitesDeCobertura.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSubLimitesDeCobertura.DisplayLayout.MaxRowScrollRegions = 1;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.ActiveCellAppearance = appearance50;
            appearance51.BackColor = System.Drawing.SystemColors.Highlight;
            appearance51.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.ActiveRowAppearance = appearance51;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.Yes;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.CardAreaAppearance = appearance52;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.CellAppearance = appearance53;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.CellPadding = 0;
            appearance54.BackColor = System.Drawing.SystemColors.Control;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.GroupByRowAppearance = appearance54;
            appearance55.TextHAlignAsString = "Left";
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.RowAppearance = appearance56;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSubLimitesDeCobertura.DisplayLayout.Override.TemplateAddRowAppearance = appearance57;
            this.ugSubLimitesDeCobertura.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSubLimitesDeCobertura.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSubLimitesDeCobertura.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugSubLimitesDeCobertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSubLimitesDeCobertura.Location = new System.Drawing.Point(3, 67);
            this.ugSubLimitesDeCobertura.Name = "ugSubLimitesDeCobertura";
            this.ugSubLimitesDeCobertura.Size = new System.Drawing.Size(545, 144);
            this.ugSubLimitesDeCobertura.TabIndex = 1;
            this.ugSubLimitesDeCobertura.Text = "ultraGrid1";
            this.ugSubLimitesDeCobertura.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSubLimitesDeCobertura_InitializeLayout);
            this.ugSubLimitesDeCobertura.BeforeSelectChange += new Infragistics.Win.UltraWinGrid.BeforeSelectChangeEventHandler(this.ugSubLimitesDeCobertura_BeforeSelectChange);
            // 
            // ugbInformacionDeSubLimites
            // 
            appearance59.FontData.BoldAsString = "True";
            this.ugbInformacionDeSubLimites.Appearance = appearance59;
            appearance60.FontData.BoldAsString = "True";
            this.ugbInformacionDeSubLimites.ContentAreaAppearance = appearance60;
            this.ugbInformacionDeSubLimites.Controls.Add(this.ugSubLimitesDeCobertura);
            this.ugbInformacionDeSubLimites.Controls.Add(this.pnInformaciónDeSubLimites);
            this.ugbInformacionDeSubLimites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbInformacionDeSubLimites.Location = new System.Drawing.Point(0, 71);
            this.ugbInformacionDeSubLimites.Name = "ugbInformacionDeSubLimites";
            this.ugbInformacionDeSubLimites.Size = new System.Drawing.Size(551, 214);
            this.ugbInformacionDeSubLimites.TabIndex = 1;
            this.ugbInformacionDeSubLimites.Text = "Información de sublimites";
            // 
            // pnInformaciónDeSubLimites
            // 
            this.pnInformaciónDeSubLimites.Controls.Add(this.btnEliminar);
            this.pnInformaciónDeSubLimites.Controls.Add(this.btnModificar);
            this.pnInformaciónDeSubLimites.Controls.Add(this.btnNuevo);
            this.pnInformaciónDeSubLimites.Controls.Add(this.ulbSubLimite);
            this.pnInformaciónDeSubLimites.Controls.Add(this.uceSubLimite);
            this.pnInformaciónDeSubLimites.Controls.Add(this.ulbDefault);
            this.pnInformaciónDeSubLimites.Controls.Add(this.uneDefault);
            this.pnInformaciónDeSubLimites.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnInformaciónDeSubLimites.Location = new System.Drawing.Point(3, 17);
            this.pnInformaciónDeSubLimites.MaximumSize = new System.Drawing.Size(600, 50);
            this.pnInformaciónDeSubLimites.Name = "pnInformaciónDeSubLimites";
            this.pnInformaciónDeSubLimites.Size = new System.Drawing.Size(545, 50);
            this.pnInformaciónDeSubLimites.TabIndex = 0;
            // 
            // btnEliminar
            // 
            this.btnEliminar.Appearance.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            this.btnEliminar.Appearance.Options.UseImage = true;
            this.btnEliminar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnEliminar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            this.btnEliminar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEliminar.Location = new System.Drawing.Point(511, 1);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(27, 23);
            this.btnEliminar.TabIndex = 84;
            this.btnEliminar.ToolTip = "Quitar Limite";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // btnModificar
            // 
            this.btnModificar.Appearance.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            this.btnModificar.Appearance.Options.UseImage = true;
            this.btnModificar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnModificar.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.btnModificar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnModificar.Location = new System.Drawing.Point(478, 1);
            this.btnModificar.Name = "btnModificar";
            this.btnModificar.Size = new System.Drawing.Size(27, 23);
            this.btnModificar.TabIndex = 83;
            this.btnModificar.ToolTip = "Modificar Limite";
            this.btnModificar.Click += new System.EventHandler(this.btnModificar_Click);
            // 
            // btnNuevo
            // 
            this.btnNuevo.Appearance.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            this.btnNuevo.Appearance.Options.UseImage = true;
            this.btnNuevo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.btnNuevo.ImageOptions.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            this.btnNuevo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnNuevo.Location = new System.Drawing.Point(445, 1);
            this.btnNuevo.Name = "btnNuevo";
            this.btnNuevo.Size = new System.Drawing.Size(27, 23);
            this.btnNuevo.TabIndex = 82;
            this.btnNuevo.ToolTip = "Agregar Nuevo Limite";
            this.btnNuevo.Click += new System.EventHandler(this.btnNuevo_Click);
            // 
            // ugbInformacionCobertura
            // 
            appearance61.FontData.BoldAsString = "True";
            this.ugbInformacionCobertura.Appearance = appearance61;
            appearance62.BorderColor = System.Drawing.Color.Black;
            appearance62.FontData.BoldAsString = "True";
            this.ugbInformacionCobertura.ContentAreaAppearance = appearance62;
            this.ugbInformacionCobertura.Controls.Add(this.pnInformacionDeCobertura);
            this.ugbInformacionCobertura.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbInformacionCobertura.Location = new System.Drawing.Point(0, 0);
            this.ugbInformacionCobertura.Name = "ugbInformacionCobertura";
            this.ugbInformacionCobertura.Size = new System.Drawing.Size(551, 71);
            this.ugbInformacionCobertura.TabIndex = 0;
            this.ugbInformacionCobertura.Text = "Información de cobertura";
            // 
            // pnInformacionDeCobertura
            // 
            this.pnInformacionDeCobertura.Controls.Add(this.ulbRamo);
            this.pnInformacionDeCobertura.Controls.Add(this.uceCobertura);
            this.pnInformacionDeCobertura.Controls.Add(this.uceRamo);
            this.pnInformacionDeCobertura.Controls.Add(this.ulbCobertura);
            this.pnInformacionDeCobertura.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnInformacionDeCobertura.Location = new System.Drawing.Point(3, 17);
            this.pnInformacionDeCobertura.MaximumSize = new System.Drawing.Size(600, 51);
            this.pnInformacionDeCobertura.Name = "pnInformacionDeCobertura";
            this.pnInformacionDeCobertura.Size = new System.Drawing.Size(545, 51);
            this.pnInformacionDeCobertura.TabIndex = 0;
            // 
            // DlgSublimitesDeCoberturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(551, 333);
            this.MaximumSize = new System.Drawing.Size(600, 600);
            this.MinimumSize = new System.Drawing.Size(450, 360);
            this.Name = "DlgSublimitesDeCoberturas";
            this.Text = "SubLimites de Coberturas";
            this.Shown += new System.EventHandler(this.DlgSublimitesDeCoberturas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceCobertura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceSubLimite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uneDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSubLimitesDeCobertura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionDeSubLimites)).EndInit();
            this.ugbInformacionDeSubLimites.ResumeLayout(false);
            this.pnInformaciónDeSubLimites.ResumeLayout(false);
            this.pnInformaciónDeSubLimites.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbInformacionCobertura)).EndInit();
            this.ugbInformacionCobertura.ResumeLayout(false);
            this.pnInformacionDeCobertura.ResumeLayout(false);
            this.pnInformacionDeCobertura.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceRamo;
        private Infragistics.Win.Misc.UltraLabel ulbRamo;
        private Infragistics.Win.Misc.UltraLabel ulbCobertura;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceCobertura;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor uneDefault;
        private Infragistics.Win.Misc.UltraLabel ulbDefault;
        private Infragistics.Win.Misc.UltraLabel ulbSubLimite;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor uceSubLimite;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSubLimitesDeCobertura;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacionDeSubLimites;
        private System.Windows.Forms.Panel pnInformaciónDeSubLimites;
        private Infragistics.Win.Misc.UltraGroupBox ugbInformacionCobertura;
        private System.Windows.Forms.Panel pnInformacionDeCobertura;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnModificar;
        private DevExpress.XtraEditors.SimpleButton btnNuevo;
    }
}
