namespace MdlPolizasEmisionUI.MenuMovimientos
{
    partial class FrmAdjuntosPolizas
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
            this.components = new System.ComponentModel.Container();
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
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAdjuntosPolizas));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnBuscar = new System.Windows.Forms.Button();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpPoliza = new DevExpress.XtraTab.XtraTabPage();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dtpFechaLiberacion = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel13 = new Infragistics.Win.Misc.UltraLabel();
            this.txtEstado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAnexoReferencia = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAnexo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtPoliza = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtTipoDocumento = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtRamo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.txtAsegurado = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.dtpVigHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpVigDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpFechaEmision = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.txtTotal = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtPrimaNeta = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.txtValorAsegurado = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this.tpAdjuntos = new DevExpress.XtraTab.XtraTabPage();
            this.gcDocumentos = new DevExpress.XtraGrid.GridControl();
            this.archivosEMIBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsuc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExtension = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colarchivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAgregar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnVer = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tpPoliza.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaLiberacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexoReferencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsegurado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaNeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAsegurado)).BeginInit();
            this.tpAdjuntos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.archivosEMIBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVer)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 287);
            this.stb_mensages.Size = new System.Drawing.Size(800, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 260);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 260);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 260);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.tabControl);
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 49);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(800, 211);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.tabControl, 0);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox4
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance1.FontData.BoldAsString = "True";
            this.ultraGroupBox4.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox4.ContentAreaAppearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.btnBuscar);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(800, 49);
            this.ultraGroupBox4.TabIndex = 86;
            this.ultraGroupBox4.Text = "Filtro de Busqueda - Fecha Emisión";
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBuscar.BackgroundImage")));
            this.btnBuscar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnBuscar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnBuscar.ImageIndex = 1;
            this.btnBuscar.Location = new System.Drawing.Point(12, 19);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(153, 23);
            this.btnBuscar.TabIndex = 82;
            this.btnBuscar.Text = "Seleccionar Póliza";
            this.btnBuscar.UseVisualStyleBackColor = true;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tpPoliza;
            this.tabControl.Size = new System.Drawing.Size(800, 211);
            this.tabControl.TabIndex = 88;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPoliza,
            this.tpAdjuntos});
            // 
            // tpPoliza
            // 
            this.tpPoliza.Controls.Add(this.ultraGroupBox1);
            this.tpPoliza.Name = "tpPoliza";
            this.tpPoliza.Size = new System.Drawing.Size(794, 183);
            this.tpPoliza.Text = "Póliza";
            // 
            // ultraGroupBox1
            // 
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox1.Appearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.Black;
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox1.ContentAreaAppearance = appearance4;
            this.ultraGroupBox1.Controls.Add(this.dtpFechaLiberacion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel13);
            this.ultraGroupBox1.Controls.Add(this.txtEstado);
            this.ultraGroupBox1.Controls.Add(this.txtAnexoReferencia);
            this.ultraGroupBox1.Controls.Add(this.txtAnexo);
            this.ultraGroupBox1.Controls.Add(this.txtPoliza);
            this.ultraGroupBox1.Controls.Add(this.txtTipoDocumento);
            this.ultraGroupBox1.Controls.Add(this.txtRamo);
            this.ultraGroupBox1.Controls.Add(this.txtAsegurado);
            this.ultraGroupBox1.Controls.Add(this.dtpVigHasta);
            this.ultraGroupBox1.Controls.Add(this.dtpVigDesde);
            this.ultraGroupBox1.Controls.Add(this.dtpFechaEmision);
            this.ultraGroupBox1.Controls.Add(this.txtTotal);
            this.ultraGroupBox1.Controls.Add(this.txtPrimaNeta);
            this.ultraGroupBox1.Controls.Add(this.txtValorAsegurado);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel11);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel9);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel8);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel25);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel18);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(794, 183);
            this.ultraGroupBox1.TabIndex = 86;
            this.ultraGroupBox1.Text = "Detalle de Póliza";
            // 
            // dtpFechaLiberacion
            // 
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Right";
            this.dtpFechaLiberacion.Appearance = appearance5;
            this.dtpFechaLiberacion.FormatProvider = new System.Globalization.CultureInfo("es-EC");
            this.dtpFechaLiberacion.FormatString = "";
            this.dtpFechaLiberacion.Location = new System.Drawing.Point(130, 145);
            this.dtpFechaLiberacion.MaskInput = "";
            this.dtpFechaLiberacion.MaximumSize = new System.Drawing.Size(120, 19);
            this.dtpFechaLiberacion.Name = "dtpFechaLiberacion";
            this.dtpFechaLiberacion.Size = new System.Drawing.Size(92, 21);
            this.dtpFechaLiberacion.TabIndex = 144;
            // 
            // ultraLabel13
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance6.ForeColorDisabled = System.Drawing.Color.Black;
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel13.Appearance = appearance6;
            this.ultraLabel13.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel13.Location = new System.Drawing.Point(21, 146);
            this.ultraLabel13.Name = "ultraLabel13";
            this.ultraLabel13.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel13.TabIndex = 143;
            this.ultraLabel13.Text = "Fecha de Emisión";
            // 
            // txtEstado
            // 
            appearance7.BackColorDisabled = System.Drawing.Color.White;
            appearance7.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtEstado.Appearance = appearance7;
            this.txtEstado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEstado.Location = new System.Drawing.Point(638, 24);
            this.txtEstado.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtEstado.Name = "txtEstado";
            this.txtEstado.ReadOnly = true;
            this.txtEstado.Size = new System.Drawing.Size(106, 21);
            this.txtEstado.TabIndex = 141;
            // 
            // txtAnexoReferencia
            // 
            appearance8.BackColorDisabled = System.Drawing.Color.White;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAnexoReferencia.Appearance = appearance8;
            this.txtAnexoReferencia.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnexoReferencia.Location = new System.Drawing.Point(476, 24);
            this.txtAnexoReferencia.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtAnexoReferencia.Name = "txtAnexoReferencia";
            this.txtAnexoReferencia.ReadOnly = true;
            this.txtAnexoReferencia.Size = new System.Drawing.Size(97, 21);
            this.txtAnexoReferencia.TabIndex = 140;
            // 
            // txtAnexo
            // 
            appearance9.BackColorDisabled = System.Drawing.Color.White;
            appearance9.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAnexo.Appearance = appearance9;
            this.txtAnexo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAnexo.Location = new System.Drawing.Point(251, 24);
            this.txtAnexo.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.ReadOnly = true;
            this.txtAnexo.Size = new System.Drawing.Size(95, 21);
            this.txtAnexo.TabIndex = 139;
            // 
            // txtPoliza
            // 
            appearance10.BackColorDisabled = System.Drawing.Color.White;
            appearance10.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtPoliza.Appearance = appearance10;
            this.txtPoliza.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPoliza.Location = new System.Drawing.Point(70, 24);
            this.txtPoliza.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtPoliza.Name = "txtPoliza";
            this.txtPoliza.ReadOnly = true;
            this.txtPoliza.Size = new System.Drawing.Size(128, 21);
            this.txtPoliza.TabIndex = 138;
            // 
            // txtTipoDocumento
            // 
            appearance11.BackColorDisabled = System.Drawing.Color.White;
            appearance11.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtTipoDocumento.Appearance = appearance11;
            this.txtTipoDocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTipoDocumento.Location = new System.Drawing.Point(490, 46);
            this.txtTipoDocumento.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtTipoDocumento.Name = "txtTipoDocumento";
            this.txtTipoDocumento.ReadOnly = true;
            this.txtTipoDocumento.Size = new System.Drawing.Size(254, 21);
            this.txtTipoDocumento.TabIndex = 137;
            // 
            // txtRamo
            // 
            appearance12.BackColorDisabled = System.Drawing.Color.White;
            appearance12.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtRamo.Appearance = appearance12;
            this.txtRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRamo.Location = new System.Drawing.Point(70, 46);
            this.txtRamo.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtRamo.Name = "txtRamo";
            this.txtRamo.ReadOnly = true;
            this.txtRamo.Size = new System.Drawing.Size(290, 21);
            this.txtRamo.TabIndex = 136;
            // 
            // txtAsegurado
            // 
            appearance13.BackColorDisabled = System.Drawing.Color.White;
            appearance13.ForeColorDisabled = System.Drawing.Color.Black;
            this.txtAsegurado.Appearance = appearance13;
            this.txtAsegurado.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtAsegurado.Location = new System.Drawing.Point(97, 96);
            this.txtAsegurado.MaximumSize = new System.Drawing.Size(10000, 19);
            this.txtAsegurado.Name = "txtAsegurado";
            this.txtAsegurado.ReadOnly = true;
            this.txtAsegurado.Size = new System.Drawing.Size(647, 21);
            this.txtAsegurado.TabIndex = 135;
            // 
            // dtpVigHasta
            // 
            appearance14.ForeColorDisabled = System.Drawing.Color.Black;
            appearance14.TextHAlignAsString = "Right";
            this.dtpVigHasta.Appearance = appearance14;
            this.dtpVigHasta.FormatProvider = new System.Globalization.CultureInfo("es-EC");
            this.dtpVigHasta.FormatString = "";
            this.dtpVigHasta.Location = new System.Drawing.Point(514, 71);
            this.dtpVigHasta.MaskInput = "";
            this.dtpVigHasta.MaximumSize = new System.Drawing.Size(120, 19);
            this.dtpVigHasta.Name = "dtpVigHasta";
            this.dtpVigHasta.Size = new System.Drawing.Size(92, 21);
            this.dtpVigHasta.TabIndex = 134;
            // 
            // dtpVigDesde
            // 
            appearance15.ForeColorDisabled = System.Drawing.Color.Black;
            appearance15.TextHAlignAsString = "Right";
            this.dtpVigDesde.Appearance = appearance15;
            this.dtpVigDesde.FormatProvider = new System.Globalization.CultureInfo("es-EC");
            this.dtpVigDesde.FormatString = "";
            this.dtpVigDesde.Location = new System.Drawing.Point(318, 71);
            this.dtpVigDesde.MaskInput = "";
            this.dtpVigDesde.MaximumSize = new System.Drawing.Size(120, 19);
            this.dtpVigDesde.Name = "dtpVigDesde";
            this.dtpVigDesde.Size = new System.Drawing.Size(92, 21);
            this.dtpVigDesde.TabIndex = 133;
            // 
            // dtpFechaEmision
            // 
            appearance16.ForeColorDisabled = System.Drawing.Color.Black;
            appearance16.TextHAlignAsString = "Right";
            this.dtpFechaEmision.Appearance = appearance16;
            this.dtpFechaEmision.FormatProvider = new System.Globalization.CultureInfo("es-EC");
            this.dtpFechaEmision.FormatString = "";
            this.dtpFechaEmision.Location = new System.Drawing.Point(128, 71);
            this.dtpFechaEmision.MaskInput = "";
            this.dtpFechaEmision.MaximumSize = new System.Drawing.Size(120, 19);
            this.dtpFechaEmision.Name = "dtpFechaEmision";
            this.dtpFechaEmision.Size = new System.Drawing.Size(92, 21);
            this.dtpFechaEmision.TabIndex = 132;
            // 
            // txtTotal
            // 
            this.txtTotal.FormatString = "";
            this.txtTotal.Location = new System.Drawing.Point(573, 121);
            this.txtTotal.Margin = new System.Windows.Forms.Padding(1);
            this.txtTotal.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtTotal.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtTotal.MinValue = 0;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.Nullable = true;
            this.txtTotal.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtTotal.PromptChar = ' ';
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(117, 21);
            this.txtTotal.TabIndex = 131;
            // 
            // txtPrimaNeta
            // 
            this.txtPrimaNeta.FormatString = "";
            this.txtPrimaNeta.Location = new System.Drawing.Point(356, 121);
            this.txtPrimaNeta.Margin = new System.Windows.Forms.Padding(1);
            this.txtPrimaNeta.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtPrimaNeta.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtPrimaNeta.MinValue = 0;
            this.txtPrimaNeta.Name = "txtPrimaNeta";
            this.txtPrimaNeta.Nullable = true;
            this.txtPrimaNeta.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtPrimaNeta.PromptChar = ' ';
            this.txtPrimaNeta.ReadOnly = true;
            this.txtPrimaNeta.Size = new System.Drawing.Size(117, 21);
            this.txtPrimaNeta.TabIndex = 130;
            // 
            // txtValorAsegurado
            // 
            this.txtValorAsegurado.FormatString = "";
            this.txtValorAsegurado.Location = new System.Drawing.Point(128, 121);
            this.txtValorAsegurado.Margin = new System.Windows.Forms.Padding(1);
            this.txtValorAsegurado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            this.txtValorAsegurado.MaskInput = "$ -n,nnn,nnn,nnn.nn";
            this.txtValorAsegurado.MinValue = 0;
            this.txtValorAsegurado.Name = "txtValorAsegurado";
            this.txtValorAsegurado.Nullable = true;
            this.txtValorAsegurado.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtValorAsegurado.PromptChar = ' ';
            this.txtValorAsegurado.ReadOnly = true;
            this.txtValorAsegurado.Size = new System.Drawing.Size(117, 21);
            this.txtValorAsegurado.TabIndex = 129;
            // 
            // ultraLabel11
            // 
            appearance17.BackColor = System.Drawing.Color.Transparent;
            appearance17.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance17.ForeColorDisabled = System.Drawing.Color.Black;
            appearance17.TextVAlignAsString = "Middle";
            this.ultraLabel11.Appearance = appearance17;
            this.ultraLabel11.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel11.Location = new System.Drawing.Point(579, 24);
            this.ultraLabel11.Name = "ultraLabel11";
            this.ultraLabel11.Size = new System.Drawing.Size(53, 19);
            this.ultraLabel11.TabIndex = 124;
            this.ultraLabel11.Text = "Estado";
            // 
            // ultraLabel10
            // 
            appearance18.BackColor = System.Drawing.Color.Transparent;
            appearance18.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance18.ForeColorDisabled = System.Drawing.Color.Black;
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance18;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(477, 121);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel10.TabIndex = 123;
            this.ultraLabel10.Text = "Total Facturado";
            // 
            // ultraLabel9
            // 
            appearance19.BackColor = System.Drawing.Color.Transparent;
            appearance19.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance19.ForeColorDisabled = System.Drawing.Color.Black;
            appearance19.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance19;
            this.ultraLabel9.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel9.Location = new System.Drawing.Point(249, 123);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel9.TabIndex = 122;
            this.ultraLabel9.Text = "Prima Neta";
            // 
            // ultraLabel8
            // 
            appearance20.BackColor = System.Drawing.Color.Transparent;
            appearance20.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance20.ForeColorDisabled = System.Drawing.Color.Black;
            appearance20.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance20;
            this.ultraLabel8.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel8.Location = new System.Drawing.Point(21, 121);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel8.TabIndex = 121;
            this.ultraLabel8.Text = "Suma Asegurada";
            // 
            // ultraLabel7
            // 
            appearance21.BackColor = System.Drawing.Color.Transparent;
            appearance21.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance21.ForeColorDisabled = System.Drawing.Color.Black;
            appearance21.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance21;
            this.ultraLabel7.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel7.Location = new System.Drawing.Point(21, 96);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(70, 19);
            this.ultraLabel7.TabIndex = 120;
            this.ultraLabel7.Text = "Asegurado";
            // 
            // ultraLabel6
            // 
            appearance22.BackColor = System.Drawing.Color.Transparent;
            appearance22.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance22.ForeColorDisabled = System.Drawing.Color.Black;
            appearance22.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance22;
            this.ultraLabel6.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel6.Location = new System.Drawing.Point(416, 71);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(92, 19);
            this.ultraLabel6.TabIndex = 119;
            this.ultraLabel6.Text = "Vigente Hasta";
            // 
            // ultraLabel5
            // 
            appearance23.BackColor = System.Drawing.Color.Transparent;
            appearance23.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance23.ForeColorDisabled = System.Drawing.Color.Black;
            appearance23.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance23;
            this.ultraLabel5.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel5.Location = new System.Drawing.Point(226, 71);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(86, 19);
            this.ultraLabel5.TabIndex = 118;
            this.ultraLabel5.Text = "Vigente Desde";
            // 
            // ultraLabel4
            // 
            appearance24.BackColor = System.Drawing.Color.Transparent;
            appearance24.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance24.ForeColorDisabled = System.Drawing.Color.Black;
            appearance24.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance24;
            this.ultraLabel4.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel4.Location = new System.Drawing.Point(21, 71);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(103, 19);
            this.ultraLabel4.TabIndex = 117;
            this.ultraLabel4.Text = "Fecha de Emisión";
            // 
            // ultraLabel3
            // 
            appearance25.BackColor = System.Drawing.Color.Transparent;
            appearance25.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance25.ForeColorDisabled = System.Drawing.Color.Black;
            appearance25.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance25;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(366, 46);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(118, 19);
            this.ultraLabel3.TabIndex = 116;
            this.ultraLabel3.Text = "Tipo de Documento";
            // 
            // ultraLabel2
            // 
            appearance26.BackColor = System.Drawing.Color.Transparent;
            appearance26.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance26.ForeColorDisabled = System.Drawing.Color.Black;
            appearance26.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance26;
            this.ultraLabel2.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel2.Location = new System.Drawing.Point(352, 24);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(118, 19);
            this.ultraLabel2.TabIndex = 115;
            this.ultraLabel2.Text = "Anexo de Referencia";
            // 
            // ultraLabel1
            // 
            appearance27.BackColor = System.Drawing.Color.Transparent;
            appearance27.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance27.ForeColorDisabled = System.Drawing.Color.Black;
            appearance27.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance27;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(202, 24);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel1.TabIndex = 114;
            this.ultraLabel1.Text = "Anexo";
            // 
            // ultraLabel25
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance28.ForeColorDisabled = System.Drawing.Color.Black;
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel25.Appearance = appearance28;
            this.ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel25.Location = new System.Drawing.Point(21, 24);
            this.ultraLabel25.Name = "ultraLabel25";
            this.ultraLabel25.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel25.TabIndex = 112;
            this.ultraLabel25.Text = "Póliza";
            // 
            // ultraLabel18
            // 
            appearance29.BackColor = System.Drawing.Color.Transparent;
            appearance29.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance29.ForeColorDisabled = System.Drawing.Color.Black;
            appearance29.TextVAlignAsString = "Middle";
            this.ultraLabel18.Appearance = appearance29;
            this.ultraLabel18.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel18.Location = new System.Drawing.Point(21, 46);
            this.ultraLabel18.Name = "ultraLabel18";
            this.ultraLabel18.Size = new System.Drawing.Size(43, 19);
            this.ultraLabel18.TabIndex = 113;
            this.ultraLabel18.Text = "Ramo";
            // 
            // tpAdjuntos
            // 
            this.tpAdjuntos.Controls.Add(this.gcDocumentos);
            this.tpAdjuntos.Name = "tpAdjuntos";
            this.tpAdjuntos.Size = new System.Drawing.Size(794, 183);
            this.tpAdjuntos.Text = "Archivos Adjuntos";
            // 
            // gcDocumentos
            // 
            this.gcDocumentos.DataSource = this.archivosEMIBindingSource;
            this.gcDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDocumentos.Location = new System.Drawing.Point(0, 0);
            this.gcDocumentos.MainView = this.gvDocumentos;
            this.gcDocumentos.Name = "gcDocumentos";
            this.gcDocumentos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnAgregar,
            this.btnEliminar,
            this.btnVer});
            this.gcDocumentos.Size = new System.Drawing.Size(794, 183);
            this.gcDocumentos.TabIndex = 0;
            this.gcDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
            // 
            // archivosEMIBindingSource
            // 
            this.archivosEMIBindingSource.DataSource = typeof(ModeloDeDatos.Archivos_EMI);
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colid,
            this.colcia,
            this.colsuc,
            this.coltipo,
            this.colpoliza,
            this.colnombre,
            this.colExtension,
            this.colarchivo,
            this.colDATE_INSERTA,
            this.colUSER_INSERTA,
            this.colHOST_INSERTA,
            this.colDATE_MODIFICA,
            this.colUSER_MODIFICA,
            this.colHOST_MODIFICA,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3});
            this.gvDocumentos.GridControl = this.gcDocumentos;
            this.gvDocumentos.Name = "gvDocumentos";
            this.gvDocumentos.OptionsView.ColumnAutoWidth = false;
            this.gvDocumentos.OptionsView.ShowGroupPanel = false;
            this.gvDocumentos.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvDocumentos_RowClick);
            this.gvDocumentos.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDocumentos_RowStyle);
            // 
            // colid
            // 
            this.colid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colid.AppearanceHeader.Options.UseFont = true;
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.ReadOnly = true;
            // 
            // colcia
            // 
            this.colcia.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colcia.AppearanceHeader.Options.UseFont = true;
            this.colcia.FieldName = "cia";
            this.colcia.Name = "colcia";
            this.colcia.OptionsColumn.AllowEdit = false;
            this.colcia.OptionsColumn.ReadOnly = true;
            // 
            // colsuc
            // 
            this.colsuc.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colsuc.AppearanceHeader.Options.UseFont = true;
            this.colsuc.FieldName = "suc";
            this.colsuc.Name = "colsuc";
            this.colsuc.OptionsColumn.AllowEdit = false;
            this.colsuc.OptionsColumn.ReadOnly = true;
            // 
            // coltipo
            // 
            this.coltipo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.coltipo.AppearanceHeader.Options.UseFont = true;
            this.coltipo.FieldName = "tipo";
            this.coltipo.Name = "coltipo";
            this.coltipo.OptionsColumn.AllowEdit = false;
            this.coltipo.OptionsColumn.ReadOnly = true;
            // 
            // colpoliza
            // 
            this.colpoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colpoliza.AppearanceHeader.Options.UseFont = true;
            this.colpoliza.FieldName = "poliza";
            this.colpoliza.Name = "colpoliza";
            this.colpoliza.OptionsColumn.AllowEdit = false;
            this.colpoliza.OptionsColumn.ReadOnly = true;
            // 
            // colnombre
            // 
            this.colnombre.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colnombre.AppearanceHeader.Options.UseFont = true;
            this.colnombre.Caption = "Archivo";
            this.colnombre.FieldName = "nombre";
            this.colnombre.Name = "colnombre";
            this.colnombre.OptionsColumn.AllowEdit = false;
            this.colnombre.OptionsColumn.ReadOnly = true;
            this.colnombre.Visible = true;
            this.colnombre.VisibleIndex = 0;
            this.colnombre.Width = 591;
            // 
            // colExtension
            // 
            this.colExtension.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colExtension.AppearanceHeader.Options.UseFont = true;
            this.colExtension.Caption = "Extension";
            this.colExtension.FieldName = "extension";
            this.colExtension.Name = "colExtension";
            this.colExtension.OptionsColumn.AllowEdit = false;
            this.colExtension.OptionsColumn.ReadOnly = true;
            this.colExtension.Visible = true;
            this.colExtension.VisibleIndex = 1;
            // 
            // colarchivo
            // 
            this.colarchivo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colarchivo.AppearanceHeader.Options.UseFont = true;
            this.colarchivo.FieldName = "archivo";
            this.colarchivo.Name = "colarchivo";
            this.colarchivo.OptionsColumn.AllowEdit = false;
            this.colarchivo.OptionsColumn.ReadOnly = true;
            // 
            // colDATE_INSERTA
            // 
            this.colDATE_INSERTA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDATE_INSERTA.AppearanceHeader.Options.UseFont = true;
            this.colDATE_INSERTA.FieldName = "DATE_INSERTA";
            this.colDATE_INSERTA.Name = "colDATE_INSERTA";
            this.colDATE_INSERTA.OptionsColumn.AllowEdit = false;
            this.colDATE_INSERTA.OptionsColumn.ReadOnly = true;
            // 
            // colUSER_INSERTA
            // 
            this.colUSER_INSERTA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUSER_INSERTA.AppearanceHeader.Options.UseFont = true;
            this.colUSER_INSERTA.FieldName = "USER_INSERTA";
            this.colUSER_INSERTA.Name = "colUSER_INSERTA";
            this.colUSER_INSERTA.OptionsColumn.AllowEdit = false;
            this.colUSER_INSERTA.OptionsColumn.ReadOnly = true;
            // 
            // colHOST_INSERTA
            // 
            this.colHOST_INSERTA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHOST_INSERTA.AppearanceHeader.Options.UseFont = true;
            this.colHOST_INSERTA.FieldName = "HOST_INSERTA";
            this.colHOST_INSERTA.Name = "colHOST_INSERTA";
            this.colHOST_INSERTA.OptionsColumn.AllowEdit = false;
            this.colHOST_INSERTA.OptionsColumn.ReadOnly = true;
            // 
            // colDATE_MODIFICA
            // 
            this.colDATE_MODIFICA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDATE_MODIFICA.AppearanceHeader.Options.UseFont = true;
            this.colDATE_MODIFICA.FieldName = "DATE_MODIFICA";
            this.colDATE_MODIFICA.Name = "colDATE_MODIFICA";
            this.colDATE_MODIFICA.OptionsColumn.AllowEdit = false;
            this.colDATE_MODIFICA.OptionsColumn.ReadOnly = true;
            // 
            // colUSER_MODIFICA
            // 
            this.colUSER_MODIFICA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUSER_MODIFICA.AppearanceHeader.Options.UseFont = true;
            this.colUSER_MODIFICA.FieldName = "USER_MODIFICA";
            this.colUSER_MODIFICA.Name = "colUSER_MODIFICA";
            this.colUSER_MODIFICA.OptionsColumn.AllowEdit = false;
            this.colUSER_MODIFICA.OptionsColumn.ReadOnly = true;
            // 
            // colHOST_MODIFICA
            // 
            this.colHOST_MODIFICA.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHOST_MODIFICA.AppearanceHeader.Options.UseFont = true;
            this.colHOST_MODIFICA.FieldName = "HOST_MODIFICA";
            this.colHOST_MODIFICA.Name = "colHOST_MODIFICA";
            this.colHOST_MODIFICA.OptionsColumn.AllowEdit = false;
            this.colHOST_MODIFICA.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.btnAgregar;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 27;
            // 
            // btnAgregar
            // 
            this.btnAgregar.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.btnAgregar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAgregar_ButtonClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = " ";
            this.gridColumn2.ColumnEdit = this.btnEliminar;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 3;
            this.gridColumn2.Width = 26;
            // 
            // btnEliminar
            // 
            this.btnEliminar.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            editorButtonImageOptions2.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " ";
            this.gridColumn3.ColumnEdit = this.btnVer;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 25;
            // 
            // btnVer
            // 
            this.btnVer.AutoHeight = false;
            editorButtonImageOptions3.Image = global::MdlPolizasEmisionUI.Properties.Resources.FindHS;
            editorButtonImageOptions3.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnVer.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnVer.Name = "btnVer";
            this.btnVer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnVer_ButtonClick);
            // 
            // FrmAdjuntosPolizas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 308);
            this.Controls.Add(this.ultraGroupBox4);
            this.Name = "FrmAdjuntosPolizas";
            this.Text = "FrmAdjuntosEmision";
            this.Load += new System.EventHandler(this.FrmAdjuntosPolizas_Load);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox4, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tpPoliza.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaLiberacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexoReferencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAsegurado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVigDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaEmision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaNeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValorAsegurado)).EndInit();
            this.tpAdjuntos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.archivosEMIBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVer)).EndInit();
            this.ResumeLayout(false);

        }

        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public System.Windows.Forms.Button btnBuscar;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tpPoliza;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaLiberacion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel13;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtEstado;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexoReferencia;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAnexo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPoliza;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtTipoDocumento;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtRamo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtAsegurado;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpVigDesde;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpFechaEmision;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtTotal;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtPrimaNeta;
        public Infragistics.Win.UltraWinEditors.UltraNumericEditor txtValorAsegurado;
        private Infragistics.Win.Misc.UltraLabel ultraLabel11;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraLabel ultraLabel9;
        private Infragistics.Win.Misc.UltraLabel ultraLabel8;
        private Infragistics.Win.Misc.UltraLabel ultraLabel7;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        private Infragistics.Win.Misc.UltraLabel ultraLabel5;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private Infragistics.Win.Misc.UltraLabel ultraLabel18;
        private DevExpress.XtraTab.XtraTabPage tpAdjuntos;
        private DevExpress.XtraGrid.GridControl gcDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private System.Windows.Forms.BindingSource archivosEMIBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colcia;
        private DevExpress.XtraGrid.Columns.GridColumn colsuc;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private DevExpress.XtraGrid.Columns.GridColumn colpoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colnombre;
        private DevExpress.XtraGrid.Columns.GridColumn colExtension;
        private DevExpress.XtraGrid.Columns.GridColumn colarchivo;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAgregar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnVer;
    }
}
