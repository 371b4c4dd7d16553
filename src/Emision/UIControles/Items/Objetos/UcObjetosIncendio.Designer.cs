using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using MdlPolizasEmisionUI.ConjuntoDeDatos;
using Appearance = Infragistics.Win.Appearance;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos
{
    internal partial class UcObjetosIncendio : UserControl
    {
        /// <summary>
        /// Both grids bind separate BindingSources to the same SOL_SEGURO_ITEMS_OBJETOS table, so
        /// each tab keeps its own current row while sharing data.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var appearance17 = new Appearance();
            var appearance18 = new Appearance();
            var appearance19 = new Appearance();
            var appearance20 = new Appearance();
            var appearance21 = new Appearance();
            var resources = new ComponentResourceManager(typeof(UcObjetosIncendio));
            var appearance45 = new Appearance();
            var valueListItem1 = new ValueListItem();
            var valueListItem2 = new ValueListItem();
            var valueListItem3 = new ValueListItem();
            var valueListItem4 = new ValueListItem();
            var valueListItem5 = new ValueListItem();
            var valueListItem6 = new ValueListItem();
            var appearance22 = new Appearance();
            var appearance23 = new Appearance();
            var appearance24 = new Appearance();
            var appearance25 = new Appearance();
            var appearance26 = new Appearance();
            var appearance27 = new Appearance();
            var appearance28 = new Appearance();
            var appearance29 = new Appearance();
            var appearance30 = new Appearance();
            var appearance31 = new Appearance();
            var appearance32 = new Appearance();
            var appearance33 = new Appearance();
            var appearance34 = new Appearance();
            var appearance35 = new Appearance();
            var appearance36 = new Appearance();
            var appearance37 = new Appearance();
            var appearance38 = new Appearance();
            var appearance39 = new Appearance();
            var appearance40 = new Appearance();
            var appearance41 = new Appearance();
            var appearance42 = new Appearance();
            var appearance43 = new Appearance();
            var appearance44 = new Appearance();
            var ultraTab1 = new UltraTab();
            var ultraTab2 = new UltraTab();
            var editorButton1 = new EditorButton("IngresarSubRubros");
            ultraTabPageControl2 = new UltraTabPageControl();
            gcAcumulado = new GridControl();
            sOLSEGUROITEMSOBJETOSBindingSource = new BindingSource(components);
            dsEmision = new dsEmision();
            gvAcumulado = new GridView();
            colciaId1 = new GridColumn();
            colsucursal1 = new GridColumn();
            colramo1 = new GridColumn();
            colpoliza1 = new GridColumn();
            colanexo1 = new GridColumn();
            colsecuenciaItem1 = new GridColumn();
            colobjetoId1 = new GridColumn();
            coldescripcion1 = new GridColumn();
            colvalorAsegurado1 = new GridColumn();
            colprima2 = new GridColumn();
            coltasa2 = new GridColumn();
            colincluirPrima2 = new GridColumn();
            colprima11 = new GridColumn();
            coltasa11 = new GridColumn();
            colincluirPrima11 = new GridColumn();
            colestado1 = new GridColumn();
            colprimapactada1 = new GridColumn();
            coltasaPactada1 = new GridColumn();
            ultraTabPageControl1 = new UltraTabPageControl();
            gcAnexo = new GridControl();
            sOLSEGUROITEMSOBJETOSBindingSource1 = new BindingSource(components);
            gvAnexo = new GridView();
            colciaId = new GridColumn();
            colsucursal = new GridColumn();
            colramo = new GridColumn();
            colpoliza = new GridColumn();
            colanexo = new GridColumn();
            colsecuenciaItem = new GridColumn();
            colobjetoId = new GridColumn();
            coldescripcion = new GridColumn();
            colvalorAsegurado = new GridColumn();
            colprima = new GridColumn();
            coltasa = new GridColumn();
            colincluirPrima = new GridColumn();
            colprima1 = new GridColumn();
            coltasa1 = new GridColumn();
            colincluirPrima1 = new GridColumn();
            colestado = new GridColumn();
            colprimapactada = new GridColumn();
            coltasaPactada = new GridColumn();
            ultraGroupBox3 = new UltraGroupBox();
            ultraTabControl1 = new UltraTabControl();
            ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            ugbInformacion = new UltraGroupBox();
            chkCalcularPrima = new UltraCheckEditor();
            txtPrimaNeta = new UltraNumericEditor();
            lblPrimaMinima = new UltraLabel();
            pictureBox2 = new PictureBox();
            pictureBox1 = new PictureBox();
            txtDescripcion = new UltraTextEditor();
            ulEtiquetaDetalle = new UltraLabel();
            ubtnModificar = new UltraButton();
            ubtnAgregar = new UltraButton();
            ubtnRemover = new UltraButton();
            uosIncluirPrima2 = new UltraOptionSet();
            uosIncluirPrima1 = new UltraOptionSet();
            uosIncluirMonto = new UltraOptionSet();
            uceItems = new UltraComboEditor();
            txtTasaTerremoto = new UltraNumericEditor();
            txtTasaIncendio = new UltraNumericEditor();
            txtPrimaTerremoto = new UltraNumericEditor();
            txtPrimaIncendio = new UltraNumericEditor();
            txtMontoAsegurado = new UltraNumericEditor();
            grbTasaPaquete = new GroupBox();
            panel1 = new Panel();
            ultraGroupBox4 = new UltraGroupBox();
            chkActualizaTasaPactada = new CheckBox();
            txtTasaCalculada = new UltraNumericEditor();
            pictureBox4 = new PictureBox();
            ultraGroupBox2 = new UltraGroupBox();
            txtTasaPaquete = new UltraNumericEditor();
            pictureBox3 = new PictureBox();
            btnAplicarTasapaquete = new Button();
            ultraGroupBox1 = new UltraGroupBox();
            lblTipotasaterremoto = new Label();
            lblTasaTerremoto = new Label();
            ckbPrimaMinima = new UltraCheckEditor();
            ultraLabel25 = new UltraLabel();
            ultraLabel1 = new UltraLabel();
            ultraLabel8 = new UltraLabel();
            ultraLabel9 = new UltraLabel();
            ultraLabel5 = new UltraLabel();
            ultraLabel10 = new UltraLabel();
            ultraLabel6 = new UltraLabel();
            ultraLabel4 = new UltraLabel();
            ultraLabel2 = new UltraLabel();
            ultraLabel3 = new UltraLabel();
            ultraLabel7 = new UltraLabel();
            ultraLabel11 = new UltraLabel();
            ultraLabel12 = new UltraLabel();
            ultraTabPageControl2.SuspendLayout();
            ((ISupportInitialize)(gcAcumulado)).BeginInit();
            ((ISupportInitialize)(sOLSEGUROITEMSOBJETOSBindingSource)).BeginInit();
            ((ISupportInitialize)(dsEmision)).BeginInit();
            ((ISupportInitialize)(gvAcumulado)).BeginInit();
            ultraTabPageControl1.SuspendLayout();
            ((ISupportInitialize)(gcAnexo)).BeginInit();
            ((ISupportInitialize)(sOLSEGUROITEMSOBJETOSBindingSource1)).BeginInit();
            ((ISupportInitialize)(gvAnexo)).BeginInit();
            ((ISupportInitialize)(ultraGroupBox3)).BeginInit();
            ultraGroupBox3.SuspendLayout();
            ((ISupportInitialize)(ultraTabControl1)).BeginInit();
            ultraTabControl1.SuspendLayout();
            ((ISupportInitialize)(ugbInformacion)).BeginInit();
            ugbInformacion.SuspendLayout();
            ((ISupportInitialize)(chkCalcularPrima)).BeginInit();
            ((ISupportInitialize)(txtPrimaNeta)).BeginInit();
            ((ISupportInitialize)(pictureBox2)).BeginInit();
            ((ISupportInitialize)(pictureBox1)).BeginInit();
            ((ISupportInitialize)(txtDescripcion)).BeginInit();
            ((ISupportInitialize)(uosIncluirPrima2)).BeginInit();
            ((ISupportInitialize)(uosIncluirPrima1)).BeginInit();
            ((ISupportInitialize)(uosIncluirMonto)).BeginInit();
            ((ISupportInitialize)(uceItems)).BeginInit();
            ((ISupportInitialize)(txtTasaTerremoto)).BeginInit();
            ((ISupportInitialize)(txtTasaIncendio)).BeginInit();
            ((ISupportInitialize)(txtPrimaTerremoto)).BeginInit();
            ((ISupportInitialize)(txtPrimaIncendio)).BeginInit();
            ((ISupportInitialize)(txtMontoAsegurado)).BeginInit();
            grbTasaPaquete.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)(ultraGroupBox4)).BeginInit();
            ultraGroupBox4.SuspendLayout();
            ((ISupportInitialize)(txtTasaCalculada)).BeginInit();
            ((ISupportInitialize)(pictureBox4)).BeginInit();
            ((ISupportInitialize)(ultraGroupBox2)).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)(txtTasaPaquete)).BeginInit();
            ((ISupportInitialize)(pictureBox3)).BeginInit();
            ((ISupportInitialize)(ultraGroupBox1)).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((ISupportInitialize)(ckbPrimaMinima)).BeginInit();
            SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            ultraTabPageControl2.Controls.Add(gcAcumulado);
            ultraTabPageControl2.Location = new Point(1, 23);
            ultraTabPageControl2.Name = "ultraTabPageControl2";
            ultraTabPageControl2.Size = new Size(639, 198);
            // 
            // gcAcumulado
            // 
            gcAcumulado.DataSource = sOLSEGUROITEMSOBJETOSBindingSource;
            gcAcumulado.Dock = DockStyle.Fill;
            gcAcumulado.Location = new Point(0, 0);
            gcAcumulado.MainView = gvAcumulado;
            gcAcumulado.Name = "gcAcumulado";
            gcAcumulado.Size = new Size(639, 198);
            gcAcumulado.TabIndex = 2;
            gcAcumulado.ViewCollection.AddRange(new BaseView[] { gvAcumulado });
            // 
            // sOLSEGUROITEMSOBJETOSBindingSource
            // 
            sOLSEGUROITEMSOBJETOSBindingSource.DataMember = "SOL_SEGURO_ITEMS_OBJETOS";
            sOLSEGUROITEMSOBJETOSBindingSource.DataSource = dsEmision;
            // 
            // dsEmision
            // 
            dsEmision.DataSetName = "dsEmision";
            dsEmision.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // gvAcumulado
            // 
            gvAcumulado.Appearance.FooterPanel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            gvAcumulado.Appearance.FooterPanel.Options.UseFont = true;
            gvAcumulado.Columns.AddRange(new GridColumn[] { colciaId1, colsucursal1, colramo1, colpoliza1, colanexo1, colsecuenciaItem1, colobjetoId1, coldescripcion1, colvalorAsegurado1, colprima2, coltasa2, colincluirPrima2, colprima11, coltasa11, colincluirPrima11, colestado1, colprimapactada1, coltasaPactada1 });
            gvAcumulado.GridControl = gcAcumulado;
            gvAcumulado.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valorAsegurado", null, "($ {0:C2})"), new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prima", null, "($ {0:C2})"), new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prima1", null, "($ {0:C2})") });
            gvAcumulado.Name = "gvAcumulado";
            gvAcumulado.OptionsView.ColumnAutoWidth = false;
            gvAcumulado.OptionsView.ShowFooter = true;
            gvAcumulado.OptionsView.ShowGroupPanel = false;
            gvAcumulado.PaintStyleName = "Flat";
            gvAcumulado.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gvAcumulado_RowClick);
            // 
            // colciaId1
            // 
            colciaId1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colciaId1.AppearanceHeader.Options.UseFont = true;
            colciaId1.FieldName = "ciaId";
            colciaId1.Name = "colciaId1";
            colciaId1.OptionsColumn.AllowEdit = false;
            colciaId1.OptionsColumn.ReadOnly = true;
            // 
            // colsucursal1
            // 
            colsucursal1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colsucursal1.AppearanceHeader.Options.UseFont = true;
            colsucursal1.FieldName = "sucursal";
            colsucursal1.Name = "colsucursal1";
            colsucursal1.OptionsColumn.AllowEdit = false;
            colsucursal1.OptionsColumn.ReadOnly = true;
            // 
            // colramo1
            // 
            colramo1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colramo1.AppearanceHeader.Options.UseFont = true;
            colramo1.FieldName = "ramo";
            colramo1.Name = "colramo1";
            colramo1.OptionsColumn.AllowEdit = false;
            colramo1.OptionsColumn.ReadOnly = true;
            // 
            // colpoliza1
            // 
            colpoliza1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colpoliza1.AppearanceHeader.Options.UseFont = true;
            colpoliza1.FieldName = "poliza";
            colpoliza1.Name = "colpoliza1";
            colpoliza1.OptionsColumn.AllowEdit = false;
            colpoliza1.OptionsColumn.ReadOnly = true;
            // 
            // colanexo1
            // 
            colanexo1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colanexo1.AppearanceHeader.Options.UseFont = true;
            colanexo1.FieldName = "anexo";
            colanexo1.Name = "colanexo1";
            colanexo1.OptionsColumn.AllowEdit = false;
            colanexo1.OptionsColumn.ReadOnly = true;
            // 
            // colsecuenciaItem1
            // 
            colsecuenciaItem1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colsecuenciaItem1.AppearanceHeader.Options.UseFont = true;
            colsecuenciaItem1.FieldName = "secuenciaItem";
            colsecuenciaItem1.Name = "colsecuenciaItem1";
            colsecuenciaItem1.OptionsColumn.AllowEdit = false;
            colsecuenciaItem1.OptionsColumn.ReadOnly = true;
            // 
            // colobjetoId1
            // 
            colobjetoId1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colobjetoId1.AppearanceHeader.Options.UseFont = true;
            colobjetoId1.FieldName = "objetoId";
            colobjetoId1.Name = "colobjetoId1";
            colobjetoId1.OptionsColumn.AllowEdit = false;
            colobjetoId1.OptionsColumn.ReadOnly = true;
            // 
            // coldescripcion1
            // 
            coldescripcion1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            coldescripcion1.AppearanceHeader.Options.UseFont = true;
            coldescripcion1.Caption = "Descripción";
            coldescripcion1.FieldName = "descripcion";
            coldescripcion1.Name = "coldescripcion1";
            coldescripcion1.OptionsColumn.AllowEdit = false;
            coldescripcion1.OptionsColumn.ReadOnly = true;
            coldescripcion1.Visible = true;
            coldescripcion1.VisibleIndex = 0;
            coldescripcion1.Width = 304;
            // 
            // colvalorAsegurado1
            // 
            colvalorAsegurado1.AppearanceCell.Options.UseTextOptions = true;
            colvalorAsegurado1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colvalorAsegurado1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colvalorAsegurado1.AppearanceHeader.Options.UseFont = true;
            colvalorAsegurado1.Caption = "$ Valor";
            colvalorAsegurado1.DisplayFormat.FormatString = "n4";
            colvalorAsegurado1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colvalorAsegurado1.FieldName = "valorAsegurado";
            colvalorAsegurado1.Name = "colvalorAsegurado1";
            colvalorAsegurado1.OptionsColumn.AllowEdit = false;
            colvalorAsegurado1.OptionsColumn.ReadOnly = true;
            colvalorAsegurado1.Visible = true;
            colvalorAsegurado1.VisibleIndex = 1;
            colvalorAsegurado1.Width = 103;
            // 
            // colprima2
            // 
            colprima2.AppearanceCell.Options.UseTextOptions = true;
            colprima2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colprima2.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colprima2.AppearanceHeader.Options.UseFont = true;
            colprima2.Caption = "Prima Inc.";
            colprima2.DisplayFormat.FormatString = "n4";
            colprima2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colprima2.FieldName = "prima";
            colprima2.Name = "colprima2";
            colprima2.OptionsColumn.AllowEdit = false;
            colprima2.OptionsColumn.ReadOnly = true;
            colprima2.Visible = true;
            colprima2.VisibleIndex = 2;
            colprima2.Width = 92;
            // 
            // coltasa2
            // 
            coltasa2.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            coltasa2.AppearanceHeader.Options.UseFont = true;
            coltasa2.FieldName = "tasa";
            coltasa2.Name = "coltasa2";
            coltasa2.OptionsColumn.AllowEdit = false;
            coltasa2.OptionsColumn.ReadOnly = true;
            // 
            // colincluirPrima2
            // 
            colincluirPrima2.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colincluirPrima2.AppearanceHeader.Options.UseFont = true;
            colincluirPrima2.Caption = " ";
            colincluirPrima2.FieldName = "incluirPrima";
            colincluirPrima2.Name = "colincluirPrima2";
            colincluirPrima2.OptionsColumn.AllowEdit = false;
            colincluirPrima2.OptionsColumn.ReadOnly = true;
            colincluirPrima2.Visible = true;
            colincluirPrima2.VisibleIndex = 3;
            colincluirPrima2.Width = 26;
            // 
            // colprima11
            // 
            colprima11.AppearanceCell.Options.UseTextOptions = true;
            colprima11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colprima11.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colprima11.AppearanceHeader.Options.UseFont = true;
            colprima11.Caption = "Prima Ter";
            colprima11.DisplayFormat.FormatString = "n4";
            colprima11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colprima11.FieldName = "prima1";
            colprima11.Name = "colprima11";
            colprima11.OptionsColumn.AllowEdit = false;
            colprima11.OptionsColumn.ReadOnly = true;
            colprima11.Visible = true;
            colprima11.VisibleIndex = 4;
            colprima11.Width = 70;
            // 
            // coltasa11
            // 
            coltasa11.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            coltasa11.AppearanceHeader.Options.UseFont = true;
            coltasa11.FieldName = "tasa1";
            coltasa11.Name = "coltasa11";
            coltasa11.OptionsColumn.AllowEdit = false;
            coltasa11.OptionsColumn.ReadOnly = true;
            // 
            // colincluirPrima11
            // 
            colincluirPrima11.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colincluirPrima11.AppearanceHeader.Options.UseFont = true;
            colincluirPrima11.Caption = " ";
            colincluirPrima11.FieldName = "incluirPrima1";
            colincluirPrima11.Name = "colincluirPrima11";
            colincluirPrima11.OptionsColumn.AllowEdit = false;
            colincluirPrima11.OptionsColumn.ReadOnly = true;
            colincluirPrima11.Visible = true;
            colincluirPrima11.VisibleIndex = 5;
            colincluirPrima11.Width = 20;
            // 
            // colestado1
            // 
            colestado1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colestado1.AppearanceHeader.Options.UseFont = true;
            colestado1.FieldName = "estado";
            colestado1.Name = "colestado1";
            colestado1.OptionsColumn.AllowEdit = false;
            colestado1.OptionsColumn.ReadOnly = true;
            // 
            // colprimapactada1
            // 
            colprimapactada1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colprimapactada1.AppearanceHeader.Options.UseFont = true;
            colprimapactada1.FieldName = "primapactada";
            colprimapactada1.Name = "colprimapactada1";
            colprimapactada1.OptionsColumn.AllowEdit = false;
            colprimapactada1.OptionsColumn.ReadOnly = true;
            // 
            // coltasaPactada1
            // 
            coltasaPactada1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            coltasaPactada1.AppearanceHeader.Options.UseFont = true;
            coltasaPactada1.FieldName = "tasaPactada";
            coltasaPactada1.Name = "coltasaPactada1";
            coltasaPactada1.OptionsColumn.AllowEdit = false;
            coltasaPactada1.OptionsColumn.ReadOnly = true;
            // 
            // ultraTabPageControl1
            // 
            ultraTabPageControl1.Controls.Add(gcAnexo);
            ultraTabPageControl1.Location = new Point(-10000, -10000);
            ultraTabPageControl1.Name = "ultraTabPageControl1";
            ultraTabPageControl1.Size = new Size(639, 198);
            // 
            // gcAnexo
            // 
            gcAnexo.DataSource = sOLSEGUROITEMSOBJETOSBindingSource1;
            gcAnexo.Dock = DockStyle.Fill;
            gcAnexo.Location = new Point(0, 0);
            gcAnexo.MainView = gvAnexo;
            gcAnexo.Name = "gcAnexo";
            gcAnexo.Size = new Size(639, 198);
            gcAnexo.TabIndex = 1;
            gcAnexo.ViewCollection.AddRange(new BaseView[] { gvAnexo });
            // 
            // sOLSEGUROITEMSOBJETOSBindingSource1
            // 
            sOLSEGUROITEMSOBJETOSBindingSource1.DataMember = "SOL_SEGURO_ITEMS_OBJETOS";
            sOLSEGUROITEMSOBJETOSBindingSource1.DataSource = dsEmision;
            // 
            // gvAnexo
            // 
            gvAnexo.Appearance.FooterPanel.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            gvAnexo.Appearance.FooterPanel.Options.UseFont = true;
            gvAnexo.Columns.AddRange(new GridColumn[] { colciaId, colsucursal, colramo, colpoliza, colanexo, colsecuenciaItem, colobjetoId, coldescripcion, colvalorAsegurado, colprima, coltasa, colincluirPrima, colprima1, coltasa1, colincluirPrima1, colestado, colprimapactada, coltasaPactada });
            gvAnexo.GridControl = gcAnexo;
            gvAnexo.GroupSummary.AddRange(new GridSummaryItem[] { new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valorAsegurado", colvalorAsegurado, "($ {0:C2})"), new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prima", colprima, "($ {0:C2})"), new GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prima1", colprima1, "($ {0:C2})") });
            gvAnexo.Name = "gvAnexo";
            gvAnexo.OptionsView.ColumnAutoWidth = false;
            gvAnexo.OptionsView.ShowFooter = true;
            gvAnexo.OptionsView.ShowGroupPanel = false;
            gvAnexo.PaintStyleName = "Flat";
            gvAnexo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(gvAnexo_RowClick);
            // 
            // colciaId
            // 
            colciaId.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colciaId.AppearanceHeader.Options.UseFont = true;
            colciaId.FieldName = "ciaId";
            colciaId.Name = "colciaId";
            colciaId.OptionsColumn.AllowEdit = false;
            colciaId.OptionsColumn.ReadOnly = true;
            // 
            // colsucursal
            // 
            colsucursal.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colsucursal.AppearanceHeader.Options.UseFont = true;
            colsucursal.FieldName = "sucursal";
            colsucursal.Name = "colsucursal";
            colsucursal.OptionsColumn.AllowEdit = false;
            colsucursal.OptionsColumn.ReadOnly = true;
            // 
            // colramo
            // 
            colramo.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colramo.AppearanceHeader.Options.UseFont = true;
            colramo.FieldName = "ramo";
            colramo.Name = "colramo";
            colramo.OptionsColumn.AllowEdit = false;
            colramo.OptionsColumn.ReadOnly = true;
            // 
            // colpoliza
            // 
            colpoliza.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colpoliza.AppearanceHeader.Options.UseFont = true;
            colpoliza.FieldName = "poliza";
            colpoliza.Name = "colpoliza";
            colpoliza.OptionsColumn.AllowEdit = false;
            colpoliza.OptionsColumn.ReadOnly = true;
            // 
            // colanexo
            // 
            colanexo.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colanexo.AppearanceHeader.Options.UseFont = true;
            colanexo.FieldName = "anexo";
            colanexo.Name = "colanexo";
            colanexo.OptionsColumn.AllowEdit = false;
            colanexo.OptionsColumn.ReadOnly = true;
            // 
            // colsecuenciaItem
            // 
            colsecuenciaItem.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colsecuenciaItem.AppearanceHeader.Options.UseFont = true;
            colsecuenciaItem.FieldName = "secuenciaItem";
            colsecuenciaItem.Name = "colsecuenciaItem";
            colsecuenciaItem.OptionsColumn.AllowEdit = false;
            colsecuenciaItem.OptionsColumn.ReadOnly = true;
            // 
            // colobjetoId
            // 
            colobjetoId.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colobjetoId.AppearanceHeader.Options.UseFont = true;
            colobjetoId.FieldName = "objetoId";
            colobjetoId.Name = "colobjetoId";
            colobjetoId.OptionsColumn.AllowEdit = false;
            colobjetoId.OptionsColumn.ReadOnly = true;
            // 
            // coldescripcion
            // 
            coldescripcion.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            coldescripcion.AppearanceHeader.Options.UseFont = true;
            coldescripcion.Caption = "Descripción";
            coldescripcion.FieldName = "descripcion";
            coldescripcion.Name = "coldescripcion";
            coldescripcion.OptionsColumn.AllowEdit = false;
            coldescripcion.OptionsColumn.ReadOnly = true;
            coldescripcion.Visible = true;
            coldescripcion.VisibleIndex = 0;
            coldescripcion.Width = 336;
            // 
            // colvalorAsegurado
            // 
            colvalorAsegurado.AppearanceCell.Options.UseTextOptions = true;
            colvalorAsegurado.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colvalorAsegurado.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colvalorAsegurado.AppearanceHeader.Options.UseFont = true;
            colvalorAsegurado.Caption = "$ Valor";
            colvalorAsegurado.DisplayFormat.FormatString = "n4";
            colvalorAsegurado.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colvalorAsegurado.FieldName = "valorAsegurado";
            colvalorAsegurado.Name = "colvalorAsegurado";
            colvalorAsegurado.OptionsColumn.AllowEdit = false;
            colvalorAsegurado.OptionsColumn.ReadOnly = true;
            colvalorAsegurado.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valorAsegurado", "{0:n4}") });
            colvalorAsegurado.Visible = true;
            colvalorAsegurado.VisibleIndex = 1;
            // 
            // colprima
            // 
            colprima.AppearanceCell.Options.UseTextOptions = true;
            colprima.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colprima.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colprima.AppearanceHeader.Options.UseFont = true;
            colprima.Caption = "Prima Inc.";
            colprima.DisplayFormat.FormatString = "n4";
            colprima.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colprima.FieldName = "prima";
            colprima.Name = "colprima";
            colprima.OptionsColumn.AllowEdit = false;
            colprima.OptionsColumn.ReadOnly = true;
            colprima.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prima", "{0:n4}") });
            colprima.Visible = true;
            colprima.VisibleIndex = 2;
            // 
            // coltasa
            // 
            coltasa.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            coltasa.AppearanceHeader.Options.UseFont = true;
            coltasa.FieldName = "tasa";
            coltasa.Name = "coltasa";
            coltasa.OptionsColumn.AllowEdit = false;
            coltasa.OptionsColumn.ReadOnly = true;
            // 
            // colincluirPrima
            // 
            colincluirPrima.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colincluirPrima.AppearanceHeader.Options.UseFont = true;
            colincluirPrima.Caption = " ";
            colincluirPrima.FieldName = "incluirPrima";
            colincluirPrima.Name = "colincluirPrima";
            colincluirPrima.OptionsColumn.AllowEdit = false;
            colincluirPrima.OptionsColumn.ReadOnly = true;
            colincluirPrima.Visible = true;
            colincluirPrima.VisibleIndex = 3;
            colincluirPrima.Width = 22;
            // 
            // colprima1
            // 
            colprima1.AppearanceCell.Options.UseTextOptions = true;
            colprima1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colprima1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colprima1.AppearanceHeader.Options.UseFont = true;
            colprima1.Caption = "Prima Ter.";
            colprima1.DisplayFormat.FormatString = "n4";
            colprima1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colprima1.FieldName = "prima1";
            colprima1.Name = "colprima1";
            colprima1.OptionsColumn.AllowEdit = false;
            colprima1.OptionsColumn.ReadOnly = true;
            colprima1.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "prima1", "{0:n4}") });
            colprima1.Visible = true;
            colprima1.VisibleIndex = 4;
            // 
            // coltasa1
            // 
            coltasa1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            coltasa1.AppearanceHeader.Options.UseFont = true;
            coltasa1.FieldName = "tasa1";
            coltasa1.Name = "coltasa1";
            coltasa1.OptionsColumn.AllowEdit = false;
            coltasa1.OptionsColumn.ReadOnly = true;
            // 
            // colincluirPrima1
            // 
            colincluirPrima1.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colincluirPrima1.AppearanceHeader.Options.UseFont = true;
            colincluirPrima1.Caption = " ";
            colincluirPrima1.FieldName = "incluirPrima1";
            colincluirPrima1.Name = "colincluirPrima1";
            colincluirPrima1.OptionsColumn.AllowEdit = false;
            colincluirPrima1.OptionsColumn.ReadOnly = true;
            colincluirPrima1.Visible = true;
            colincluirPrima1.VisibleIndex = 5;
            colincluirPrima1.Width = 22;
            // 
            // colestado
            // 
            colestado.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colestado.AppearanceHeader.Options.UseFont = true;
            colestado.FieldName = "estado";
            colestado.Name = "colestado";
            colestado.OptionsColumn.AllowEdit = false;
            colestado.OptionsColumn.ReadOnly = true;
            // 
            // colprimapactada
            // 
            colprimapactada.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            colprimapactada.AppearanceHeader.Options.UseFont = true;
            colprimapactada.FieldName = "primapactada";
            colprimapactada.Name = "colprimapactada";
            colprimapactada.OptionsColumn.AllowEdit = false;
            colprimapactada.OptionsColumn.ReadOnly = true;
            // 
            // coltasaPactada
            // 
            coltasaPactada.AppearanceHeader.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            coltasaPactada.AppearanceHeader.Options.UseFont = true;
            coltasaPactada.FieldName = "tasaPactada";
            coltasaPactada.Name = "coltasaPactada";
            coltasaPactada.OptionsColumn.AllowEdit = false;
            coltasaPactada.OptionsColumn.ReadOnly = true;
            // 
            // ultraGroupBox3
            // 
            appearance17.FontData.BoldAsString = "True";
            ultraGroupBox3.Appearance = appearance17;
            appearance18.BorderColor = Color.Black;
            ultraGroupBox3.ContentAreaAppearance = appearance18;
            ultraGroupBox3.Controls.Add(ultraTabControl1);
            ultraGroupBox3.Dock = DockStyle.Fill;
            ultraGroupBox3.Location = new Point(0, 244);
            ultraGroupBox3.Name = "ultraGroupBox3";
            ultraGroupBox3.Size = new Size(649, 243);
            ultraGroupBox3.TabIndex = 67;
            ultraGroupBox3.Text = "Información de los Objetos del Item";
            // 
            // ultraTabControl1
            // 
            ultraTabControl1.Controls.Add(ultraTabSharedControlsPage1);
            ultraTabControl1.Controls.Add(ultraTabPageControl1);
            ultraTabControl1.Controls.Add(ultraTabPageControl2);
            ultraTabControl1.Dock = DockStyle.Fill;
            ultraTabControl1.Location = new Point(3, 16);
            ultraTabControl1.Name = "ultraTabControl1";
            ultraTabControl1.SharedControlsPage = ultraTabSharedControlsPage1;
            ultraTabControl1.Size = new Size(643, 224);
            ultraTabControl1.TabIndex = 85;
            ultraTab1.Key = "acumulado";
            ultraTab1.TabPage = ultraTabPageControl2;
            ultraTab1.Text = "Acumulado";
            ultraTab2.Key = "anexo";
            ultraTab2.TabPage = ultraTabPageControl1;
            ultraTab2.Text = "Anexo";
            ultraTabControl1.Tabs.AddRange(new UltraTab[] { ultraTab1, ultraTab2 });
            ultraTabSharedControlsPage1.Location = new Point(-10000, -10000);
            ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            ultraTabSharedControlsPage1.Size = new Size(639, 198);
            // 
            // ugbInformacion
            // 
            appearance19.FontData.BoldAsString = "True";
            ugbInformacion.Appearance = appearance19;
            appearance20.BorderColor = Color.Black;
            appearance20.FontData.BoldAsString = "False";
            ugbInformacion.ContentAreaAppearance = appearance20;
            ugbInformacion.Controls.Add(ultraLabel7);
            ugbInformacion.Controls.Add(ultraLabel3);
            ugbInformacion.Controls.Add(ultraLabel2);
            ugbInformacion.Controls.Add(ultraLabel4);
            ugbInformacion.Controls.Add(ultraLabel6);
            ugbInformacion.Controls.Add(ultraLabel10);
            ugbInformacion.Controls.Add(ultraLabel5);
            ugbInformacion.Controls.Add(ultraLabel9);
            ugbInformacion.Controls.Add(ultraLabel8);
            ugbInformacion.Controls.Add(ultraLabel1);
            ugbInformacion.Controls.Add(ultraLabel25);
            ugbInformacion.Controls.Add(ckbPrimaMinima);
            ugbInformacion.Controls.Add(chkCalcularPrima);
            ugbInformacion.Controls.Add(txtPrimaNeta);
            ugbInformacion.Controls.Add(lblPrimaMinima);
            ugbInformacion.Controls.Add(pictureBox2);
            ugbInformacion.Controls.Add(pictureBox1);
            ugbInformacion.Controls.Add(txtDescripcion);
            ugbInformacion.Controls.Add(ulEtiquetaDetalle);
            ugbInformacion.Controls.Add(ubtnModificar);
            ugbInformacion.Controls.Add(ubtnAgregar);
            ugbInformacion.Controls.Add(ubtnRemover);
            ugbInformacion.Controls.Add(uosIncluirPrima2);
            ugbInformacion.Controls.Add(uosIncluirPrima1);
            ugbInformacion.Controls.Add(uosIncluirMonto);
            ugbInformacion.Controls.Add(uceItems);
            ugbInformacion.Controls.Add(txtTasaTerremoto);
            ugbInformacion.Controls.Add(txtTasaIncendio);
            ugbInformacion.Controls.Add(txtPrimaTerremoto);
            ugbInformacion.Controls.Add(txtPrimaIncendio);
            ugbInformacion.Controls.Add(txtMontoAsegurado);
            ugbInformacion.Dock = DockStyle.Top;
            ugbInformacion.Location = new Point(0, 79);
            ugbInformacion.Name = "ugbInformacion";
            ugbInformacion.Size = new Size(649, 165);
            ugbInformacion.TabIndex = 82;
            ugbInformacion.Text = "Información del Objeto";
            // 
            // chkCalcularPrima
            // 
            chkCalcularPrima.CheckAlign = ContentAlignment.MiddleCenter;
            chkCalcularPrima.Location = new Point(394, 134);
            chkCalcularPrima.Margin = new Padding(1);
            chkCalcularPrima.Name = "chkCalcularPrima";
            chkCalcularPrima.Size = new Size(14, 20);
            chkCalcularPrima.TabIndex = 93;
            chkCalcularPrima.CheckedChanged += new EventHandler(chkCalcularPrima_CheckedChanged);
            // 
            // txtPrimaNeta
            // 
            txtPrimaNeta.FormatString = "";
            txtPrimaNeta.Location = new Point(292, 132);
            txtPrimaNeta.Margin = new Padding(1);
            txtPrimaNeta.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            txtPrimaNeta.MaskInput = "$ -n,nnn,nnn,nnn.nnnn";
            txtPrimaNeta.MaxValue = 9999999999m;
            txtPrimaNeta.MinValue = 0;
            txtPrimaNeta.Name = "txtPrimaNeta";
            txtPrimaNeta.Nullable = true;
            txtPrimaNeta.NumericType = NumericType.Decimal;
            txtPrimaNeta.PromptChar = ' ';
            txtPrimaNeta.ReadOnly = true;
            txtPrimaNeta.Size = new Size(100, 21);
            txtPrimaNeta.TabIndex = 91;
            txtPrimaNeta.KeyPress += new KeyPressEventHandler(txtPrimaNeta_KeyPress);
            txtPrimaNeta.Leave += new EventHandler(txtPrimaNeta_Leave);
            // 
            // lblPrimaMinima
            // 
            appearance21.ForeColor = SystemColors.ControlText;
            appearance21.TextHAlignAsString = "Right";
            appearance21.TextVAlignAsString = "Middle";
            lblPrimaMinima.Appearance = appearance21;
            lblPrimaMinima.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPrimaMinima.Location = new Point(545, 131);
            lblPrimaMinima.Margin = new Padding(1);
            lblPrimaMinima.Name = "lblPrimaMinima";
            lblPrimaMinima.RightToLeft = RightToLeft.No;
            lblPrimaMinima.Size = new Size(85, 22);
            lblPrimaMinima.TabIndex = 90;
            lblPrimaMinima.Text = "Prima Minima";
            // 
            // pictureBox2
            // 
            pictureBox2.Image = (Image)(resources.GetObject("pictureBox2.Image"));
            pictureBox2.ImageLocation = "";
            pictureBox2.Location = new Point(180, 109);
            pictureBox2.Margin = new Padding(1);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(21, 21);
            pictureBox2.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox2.TabIndex = 89;
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Image = (Image)(resources.GetObject("pictureBox1.Image"));
            pictureBox1.ImageLocation = "";
            pictureBox1.Location = new Point(180, 86);
            pictureBox1.Margin = new Padding(1);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(21, 21);
            pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox1.TabIndex = 89;
            pictureBox1.TabStop = false;
            // 
            // txtDescripcion
            // 
            appearance45.Image = resources.GetObject("appearance17.Image");
            editorButton1.Appearance = appearance45;
            editorButton1.Key = "IngresarSubRubros";
            txtDescripcion.ButtonsRight.Add(editorButton1);
            txtDescripcion.Location = new Point(96, 40);
            txtDescripcion.Margin = new Padding(1);
            txtDescripcion.MaxLength = 70;
            txtDescripcion.Name = "txtDescripcion";
            txtDescripcion.Size = new Size(526, 21);
            txtDescripcion.TabIndex = 2;
            txtDescripcion.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(txtDescripcion_EditorButtonClick);
            // 
            // ulEtiquetaDetalle
            // 
            appearance22.ForeColor = Color.Blue;
            appearance22.TextHAlignAsString = "Right";
            appearance22.TextVAlignAsString = "Middle";
            ulEtiquetaDetalle.Appearance = appearance22;
            ulEtiquetaDetalle.AutoSize = true;
            ulEtiquetaDetalle.Location = new Point(471, 20);
            ulEtiquetaDetalle.Margin = new Padding(1);
            ulEtiquetaDetalle.Name = "ulEtiquetaDetalle";
            ulEtiquetaDetalle.RightToLeft = RightToLeft.No;
            ulEtiquetaDetalle.Size = new Size(147, 14);
            ulEtiquetaDetalle.TabIndex = 88;
            ulEtiquetaDetalle.Text = "Se agregó o modificó listado";
            ulEtiquetaDetalle.Visible = false;
            // 
            // ubtnModificar
            // 
            appearance23.BackColor = Color.Transparent;
            appearance23.BackColor2 = Color.Transparent;
            appearance23.Cursor = Cursors.Hand;
            appearance23.Image = (Image)(resources.GetObject("appearance19.Image"));
            ubtnModificar.Appearance = appearance23;
            ubtnModificar.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            ubtnModificar.Enabled = false;
            ubtnModificar.Location = new Point(395, 17);
            ubtnModificar.Margin = new Padding(0);
            ubtnModificar.Name = "ubtnModificar";
            ubtnModificar.Size = new Size(24, 22);
            ubtnModificar.TabIndex = 10;
            ubtnModificar.Click += new EventHandler(ubtnModificar_Click);
            // 
            // ubtnAgregar
            // 
            appearance24.BackColor = Color.Transparent;
            appearance24.BackColor2 = Color.Transparent;
            appearance24.Cursor = Cursors.Hand;
            appearance24.Image = (Image)(resources.GetObject("appearance20.Image"));
            ubtnAgregar.Appearance = appearance24;
            ubtnAgregar.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            ubtnAgregar.Enabled = false;
            ubtnAgregar.Location = new Point(369, 17);
            ubtnAgregar.Margin = new Padding(0);
            ubtnAgregar.Name = "ubtnAgregar";
            ubtnAgregar.Size = new Size(24, 22);
            ubtnAgregar.TabIndex = 11;
            ubtnAgregar.Click += new EventHandler(ubtnAgregar_Click);
            // 
            // ubtnRemover
            // 
            appearance25.BackColor = Color.Transparent;
            appearance25.BackColor2 = Color.Transparent;
            appearance25.Cursor = Cursors.Hand;
            appearance25.Image = (Image)(resources.GetObject("appearance21.Image"));
            ubtnRemover.Appearance = appearance25;
            ubtnRemover.ButtonStyle = UIElementButtonStyle.FlatBorderless;
            ubtnRemover.Enabled = false;
            ubtnRemover.Location = new Point(421, 17);
            ubtnRemover.Margin = new Padding(0);
            ubtnRemover.Name = "ubtnRemover";
            ubtnRemover.Size = new Size(24, 22);
            ubtnRemover.TabIndex = 12;
            ubtnRemover.Click += new EventHandler(ubtnRemover_Click);
            // 
            // uosIncluirPrima2
            // 
            uosIncluirPrima2.BorderStyle = UIElementBorderStyle.None;
            uosIncluirPrima2.CheckedIndex = 0;
            valueListItem1.DataValue = true;
            valueListItem1.DisplayText = "Si";
            valueListItem2.DataValue = false;
            valueListItem2.DisplayText = "No";
            uosIncluirPrima2.Items.AddRange(new ValueListItem[] { valueListItem1, valueListItem2 });
            uosIncluirPrima2.ItemSpacingVertical = 4;
            uosIncluirPrima2.Location = new Point(438, 110);
            uosIncluirPrima2.Margin = new Padding(1);
            uosIncluirPrima2.Name = "uosIncluirPrima2";
            uosIncluirPrima2.Size = new Size(67, 18);
            uosIncluirPrima2.TabIndex = 9;
            uosIncluirPrima2.Text = "Si";
            // 
            // uosIncluirPrima1
            // 
            uosIncluirPrima1.BorderStyle = UIElementBorderStyle.None;
            uosIncluirPrima1.CheckedIndex = 0;
            valueListItem3.DataValue = true;
            valueListItem3.DisplayText = "Si";
            valueListItem4.DataValue = false;
            valueListItem4.DisplayText = "No";
            uosIncluirPrima1.Items.AddRange(new ValueListItem[] { valueListItem3, valueListItem4 });
            uosIncluirPrima1.ItemSpacingVertical = 4;
            uosIncluirPrima1.Location = new Point(438, 87);
            uosIncluirPrima1.Margin = new Padding(1);
            uosIncluirPrima1.Name = "uosIncluirPrima1";
            uosIncluirPrima1.Size = new Size(67, 18);
            uosIncluirPrima1.TabIndex = 6;
            uosIncluirPrima1.Text = "Si";
            // 
            // uosIncluirMonto
            // 
            uosIncluirMonto.BorderStyle = UIElementBorderStyle.None;
            uosIncluirMonto.CheckedIndex = 0;
            valueListItem5.DataValue = true;
            valueListItem5.DisplayText = "Si";
            valueListItem6.DataValue = false;
            valueListItem6.DisplayText = "No";
            uosIncluirMonto.Items.AddRange(new ValueListItem[] { valueListItem5, valueListItem6 });
            uosIncluirMonto.ItemSpacingVertical = 4;
            uosIncluirMonto.Location = new Point(438, 65);
            uosIncluirMonto.Margin = new Padding(1);
            uosIncluirMonto.Name = "uosIncluirMonto";
            uosIncluirMonto.Size = new Size(67, 18);
            uosIncluirMonto.TabIndex = 3;
            uosIncluirMonto.Text = "Si";
            // 
            // uceItems
            // 
            uceItems.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            uceItems.Location = new Point(96, 17);
            uceItems.Margin = new Padding(1);
            uceItems.Name = "uceItems";
            uceItems.Size = new Size(271, 21);
            uceItems.TabIndex = 1;
            uceItems.ValueChanged += new EventHandler(uceItems_ValueChanged);
            // 
            // txtTasaTerremoto
            // 
            txtTasaTerremoto.Location = new Point(96, 109);
            txtTasaTerremoto.Margin = new Padding(1);
            txtTasaTerremoto.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            txtTasaTerremoto.MaskInput = "nnn,nnn.nnnn";
            txtTasaTerremoto.MaxValue = 10000m;
            txtTasaTerremoto.MinValue = 0;
            txtTasaTerremoto.Name = "txtTasaTerremoto";
            txtTasaTerremoto.Nullable = true;
            txtTasaTerremoto.NumericType = NumericType.Decimal;
            txtTasaTerremoto.PromptChar = ' ';
            txtTasaTerremoto.ReadOnly = true;
            txtTasaTerremoto.Size = new Size(83, 21);
            txtTasaTerremoto.TabIndex = 5;
            txtTasaTerremoto.ValueChanged += new EventHandler(uneTasa2_ValueChanged);
            txtTasaTerremoto.AfterEnterEditMode += new EventHandler(uneSelectAll_AfterEnterEditMode);
            // 
            // txtTasaIncendio
            // 
            txtTasaIncendio.Location = new Point(96, 86);
            txtTasaIncendio.Margin = new Padding(1);
            txtTasaIncendio.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            txtTasaIncendio.MaskInput = "n,nnn.nnnn";
            txtTasaIncendio.MaxValue = 10000m;
            txtTasaIncendio.MinValue = 0;
            txtTasaIncendio.Name = "txtTasaIncendio";
            txtTasaIncendio.Nullable = true;
            txtTasaIncendio.NumericType = NumericType.Decimal;
            txtTasaIncendio.PromptChar = ' ';
            txtTasaIncendio.ReadOnly = true;
            txtTasaIncendio.Size = new Size(83, 21);
            txtTasaIncendio.TabIndex = 4;
            txtTasaIncendio.ValueChanged += new EventHandler(uneTasa1_ValueChanged);
            txtTasaIncendio.AfterEnterEditMode += new EventHandler(uneSelectAll_AfterEnterEditMode);
            // 
            // txtPrimaTerremoto
            // 
            txtPrimaTerremoto.FormatString = "";
            txtPrimaTerremoto.Location = new Point(292, 109);
            txtPrimaTerremoto.Margin = new Padding(1);
            txtPrimaTerremoto.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            txtPrimaTerremoto.MaskInput = "$ -n,nnn,nnn,nnn.nnnn";
            txtPrimaTerremoto.MaxValue = 9999999999m;
            txtPrimaTerremoto.MinValue = 0;
            txtPrimaTerremoto.Name = "txtPrimaTerremoto";
            txtPrimaTerremoto.Nullable = true;
            txtPrimaTerremoto.NumericType = NumericType.Decimal;
            txtPrimaTerremoto.PromptChar = ' ';
            txtPrimaTerremoto.ReadOnly = true;
            txtPrimaTerremoto.Size = new Size(100, 21);
            txtPrimaTerremoto.TabIndex = 8;
            txtPrimaTerremoto.AfterEnterEditMode += new EventHandler(uneSelectAll_AfterEnterEditMode);
            // 
            // txtPrimaIncendio
            // 
            txtPrimaIncendio.FormatString = "";
            txtPrimaIncendio.Location = new Point(292, 86);
            txtPrimaIncendio.Margin = new Padding(1);
            txtPrimaIncendio.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            txtPrimaIncendio.MaskInput = "$ -n,nnn,nnn,nnn.nnnn";
            txtPrimaIncendio.MaxValue = 9999999999m;
            txtPrimaIncendio.MinValue = 0;
            txtPrimaIncendio.Name = "txtPrimaIncendio";
            txtPrimaIncendio.Nullable = true;
            txtPrimaIncendio.NumericType = NumericType.Decimal;
            txtPrimaIncendio.PromptChar = ' ';
            txtPrimaIncendio.ReadOnly = true;
            txtPrimaIncendio.Size = new Size(100, 21);
            txtPrimaIncendio.TabIndex = 5;
            txtPrimaIncendio.AfterEnterEditMode += new EventHandler(uneSelectAll_AfterEnterEditMode);
            // 
            // txtMontoAsegurado
            // 
            txtMontoAsegurado.FormatString = "";
            txtMontoAsegurado.Location = new Point(96, 63);
            txtMontoAsegurado.Margin = new Padding(1);
            txtMontoAsegurado.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            txtMontoAsegurado.MaskInput = "$ -nnn,nnn,nnn,nnn.nn";
            txtMontoAsegurado.MaxValue = 999999999999m;
            txtMontoAsegurado.MinValue = 0;
            txtMontoAsegurado.Name = "txtMontoAsegurado";
            txtMontoAsegurado.Nullable = true;
            txtMontoAsegurado.NumericType = NumericType.Decimal;
            txtMontoAsegurado.PromptChar = ' ';
            txtMontoAsegurado.Size = new Size(105, 21);
            txtMontoAsegurado.TabIndex = 3;
            txtMontoAsegurado.ValueChanged += new EventHandler(txtMontoAsegurado_ValueChanged);
            txtMontoAsegurado.AfterEnterEditMode += new EventHandler(uneSelectAll_AfterEnterEditMode);
            txtMontoAsegurado.KeyPress += new KeyPressEventHandler(txtMontoAsegurado_KeyPress);
            // 
            // grbTasaPaquete
            // 
            grbTasaPaquete.Controls.Add(panel1);
            grbTasaPaquete.Dock = DockStyle.Top;
            grbTasaPaquete.Font = new Font("Tahoma", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            grbTasaPaquete.Location = new Point(0, 0);
            grbTasaPaquete.Name = "grbTasaPaquete";
            grbTasaPaquete.Size = new Size(649, 79);
            grbTasaPaquete.TabIndex = 86;
            grbTasaPaquete.TabStop = false;
            grbTasaPaquete.Text = "Parametros para la tasa de Distribución";
            // 
            // panel1
            // 
            panel1.Controls.Add(ultraGroupBox4);
            panel1.Controls.Add(ultraGroupBox2);
            panel1.Controls.Add(ultraGroupBox1);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(3, 17);
            panel1.Name = "panel1";
            panel1.Size = new Size(643, 60);
            panel1.TabIndex = 94;
            // 
            // ultraGroupBox4
            // 
            appearance26.FontData.BoldAsString = "True";
            ultraGroupBox4.Appearance = appearance26;
            appearance27.BorderColor = Color.Black;
            appearance27.FontData.BoldAsString = "False";
            ultraGroupBox4.ContentAreaAppearance = appearance27;
            ultraGroupBox4.Controls.Add(chkActualizaTasaPactada);
            ultraGroupBox4.Controls.Add(txtTasaCalculada);
            ultraGroupBox4.Controls.Add(pictureBox4);
            ultraGroupBox4.Dock = DockStyle.Fill;
            ultraGroupBox4.Location = new Point(364, 0);
            ultraGroupBox4.Name = "ultraGroupBox4";
            ultraGroupBox4.Size = new Size(279, 60);
            ultraGroupBox4.TabIndex = 97;
            ultraGroupBox4.Text = "Tasa Incendio Pactada";
            // 
            // chkActualizaTasaPactada
            // 
            chkActualizaTasaPactada.AutoSize = true;
            chkActualizaTasaPactada.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chkActualizaTasaPactada.Location = new Point(136, 41);
            chkActualizaTasaPactada.Name = "chkActualizaTasaPactada";
            chkActualizaTasaPactada.Size = new Size(137, 17);
            chkActualizaTasaPactada.TabIndex = 91;
            chkActualizaTasaPactada.Text = "Actualiza Tasa Pactada";
            chkActualizaTasaPactada.UseVisualStyleBackColor = true;
            // 
            // txtTasaCalculada
            // 
            txtTasaCalculada.Location = new Point(18, 31);
            txtTasaCalculada.Margin = new Padding(1);
            txtTasaCalculada.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            txtTasaCalculada.MaskInput = "n,nnn.nnnn";
            txtTasaCalculada.MaxValue = 1000m;
            txtTasaCalculada.MinValue = 0;
            txtTasaCalculada.Name = "txtTasaCalculada";
            txtTasaCalculada.Nullable = true;
            txtTasaCalculada.NumericType = NumericType.Decimal;
            txtTasaCalculada.PromptChar = ' ';
            txtTasaCalculada.Size = new Size(94, 22);
            txtTasaCalculada.TabIndex = 5;
            // 
            // pictureBox4
            // 
            pictureBox4.Image = (Image)(resources.GetObject("pictureBox4.Image"));
            pictureBox4.Location = new Point(114, 32);
            pictureBox4.Margin = new Padding(1);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(21, 21);
            pictureBox4.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox4.TabIndex = 90;
            pictureBox4.TabStop = false;
            // 
            // ultraGroupBox2
            // 
            appearance28.FontData.BoldAsString = "True";
            ultraGroupBox2.Appearance = appearance28;
            appearance29.BorderColor = Color.Black;
            appearance29.FontData.BoldAsString = "False";
            ultraGroupBox2.ContentAreaAppearance = appearance29;
            ultraGroupBox2.Controls.Add(txtTasaPaquete);
            ultraGroupBox2.Controls.Add(pictureBox3);
            ultraGroupBox2.Controls.Add(btnAplicarTasapaquete);
            ultraGroupBox2.Dock = DockStyle.Left;
            ultraGroupBox2.Location = new Point(198, 0);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new Size(166, 60);
            ultraGroupBox2.TabIndex = 96;
            ultraGroupBox2.Text = "Tasa Incendio Pactada";
            // 
            // txtTasaPaquete
            // 
            txtTasaPaquete.Location = new Point(9, 31);
            txtTasaPaquete.Margin = new Padding(1);
            txtTasaPaquete.MaskClipMode = Infragistics.Win.UltraWinMaskedEdit.MaskMode.Raw;
            txtTasaPaquete.MaskInput = "n,nnn.nnnn";
            txtTasaPaquete.MaxValue = 1000m;
            txtTasaPaquete.MinValue = 0;
            txtTasaPaquete.Name = "txtTasaPaquete";
            txtTasaPaquete.Nullable = true;
            txtTasaPaquete.NumericType = NumericType.Decimal;
            txtTasaPaquete.PromptChar = ' ';
            txtTasaPaquete.Size = new Size(94, 22);
            txtTasaPaquete.TabIndex = 5;
            txtTasaPaquete.AfterEnterEditMode += new EventHandler(uneTasaIncendioPaquete_AfterEnterEditMode);
            txtTasaPaquete.Leave += new EventHandler(uneTasaIncendioPaquete_Leave);
            // 
            // pictureBox3
            // 
            pictureBox3.Image = (Image)(resources.GetObject("pictureBox3.Image"));
            pictureBox3.Location = new Point(105, 32);
            pictureBox3.Margin = new Padding(1);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(21, 21);
            pictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBox3.TabIndex = 90;
            pictureBox3.TabStop = false;
            // 
            // btnAplicarTasapaquete
            // 
            btnAplicarTasapaquete.Image = Properties.Resources.edit;
            btnAplicarTasapaquete.Location = new Point(130, 30);
            btnAplicarTasapaquete.Name = "btnAplicarTasapaquete";
            btnAplicarTasapaquete.Size = new Size(26, 23);
            btnAplicarTasapaquete.TabIndex = 91;
            btnAplicarTasapaquete.UseVisualStyleBackColor = true;
            btnAplicarTasapaquete.Click += new EventHandler(btnAplicarTasapaquete_Click);
            // 
            // ultraGroupBox1
            // 
            appearance30.FontData.BoldAsString = "True";
            ultraGroupBox1.Appearance = appearance30;
            appearance31.BorderColor = Color.Black;
            appearance31.FontData.BoldAsString = "False";
            ultraGroupBox1.ContentAreaAppearance = appearance31;
            ultraGroupBox1.Controls.Add(ultraLabel12);
            ultraGroupBox1.Controls.Add(ultraLabel11);
            ultraGroupBox1.Controls.Add(lblTipotasaterremoto);
            ultraGroupBox1.Controls.Add(lblTasaTerremoto);
            ultraGroupBox1.Dock = DockStyle.Left;
            ultraGroupBox1.Location = new Point(0, 0);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new Size(198, 60);
            ultraGroupBox1.TabIndex = 95;
            ultraGroupBox1.Text = "Parámetro Tasa Paquete";
            // 
            // lblTipotasaterremoto
            // 
            lblTipotasaterremoto.AutoSize = true;
            lblTipotasaterremoto.BackColor = Color.AntiqueWhite;
            lblTipotasaterremoto.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTipotasaterremoto.Location = new Point(58, 36);
            lblTipotasaterremoto.Name = "lblTipotasaterremoto";
            lblTipotasaterremoto.Size = new Size(79, 17);
            lblTipotasaterremoto.TabIndex = 0;
            lblTipotasaterremoto.Text = "NINGUNO";
            // 
            // lblTasaTerremoto
            // 
            lblTasaTerremoto.AutoSize = true;
            lblTasaTerremoto.BackColor = Color.AntiqueWhite;
            lblTasaTerremoto.Font = new Font("Tahoma", 10F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblTasaTerremoto.Location = new Point(58, 16);
            lblTasaTerremoto.Name = "lblTasaTerremoto";
            lblTasaTerremoto.Size = new Size(17, 17);
            lblTasaTerremoto.TabIndex = 0;
            lblTasaTerremoto.Text = "0";
            // 
            // ckbPrimaMinima
            // 
            ckbPrimaMinima.Location = new Point(438, 134);
            ckbPrimaMinima.Margin = new Padding(1);
            ckbPrimaMinima.Name = "ckbPrimaMinima";
            ckbPrimaMinima.Size = new Size(92, 20);
            ckbPrimaMinima.TabIndex = 94;
            ckbPrimaMinima.Text = "Prima Mínima";
            // 
            // ultraLabel25
            // 
            appearance32.BackColor = Color.Transparent;
            appearance32.BorderColor3DBase = Color.WhiteSmoke;
            appearance32.ForeColorDisabled = Color.Black;
            appearance32.TextVAlignAsString = "Middle";
            ultraLabel25.Appearance = appearance32;
            ultraLabel25.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel25.Location = new Point(10, 19);
            ultraLabel25.Name = "ultraLabel25";
            ultraLabel25.Size = new Size(82, 19);
            ultraLabel25.TabIndex = 101;
            ultraLabel25.Text = "Objetos";
            // 
            // ultraLabel1
            // 
            appearance33.BackColor = Color.Transparent;
            appearance33.BorderColor3DBase = Color.WhiteSmoke;
            appearance33.ForeColorDisabled = Color.Black;
            appearance33.TextVAlignAsString = "Middle";
            ultraLabel1.Appearance = appearance33;
            ultraLabel1.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel1.Location = new Point(10, 42);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new Size(82, 19);
            ultraLabel1.TabIndex = 102;
            ultraLabel1.Text = "Descripción";
            // 
            // ultraLabel8
            // 
            appearance34.BackColor = Color.Transparent;
            appearance34.BorderColor3DBase = Color.WhiteSmoke;
            appearance34.ForeColorDisabled = Color.Black;
            appearance34.TextVAlignAsString = "Middle";
            ultraLabel8.Appearance = appearance34;
            ultraLabel8.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel8.Location = new Point(10, 65);
            ultraLabel8.Name = "ultraLabel8";
            ultraLabel8.Size = new Size(82, 19);
            ultraLabel8.TabIndex = 103;
            ultraLabel8.Text = "Monto Máximo";
            // 
            // ultraLabel9
            // 
            appearance35.BackColor = Color.Transparent;
            appearance35.BorderColor3DBase = Color.WhiteSmoke;
            appearance35.ForeColorDisabled = Color.Black;
            appearance35.TextVAlignAsString = "Middle";
            ultraLabel9.Appearance = appearance35;
            ultraLabel9.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel9.Location = new Point(10, 87);
            ultraLabel9.Name = "ultraLabel9";
            ultraLabel9.Size = new Size(82, 19);
            ultraLabel9.TabIndex = 104;
            ultraLabel9.Text = "Tasa Incendio";
            // 
            // ultraLabel5
            // 
            appearance36.BackColor = Color.Transparent;
            appearance36.BorderColor3DBase = Color.WhiteSmoke;
            appearance36.ForeColorDisabled = Color.Black;
            appearance36.TextVAlignAsString = "Middle";
            ultraLabel5.Appearance = appearance36;
            ultraLabel5.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel5.Location = new Point(10, 110);
            ultraLabel5.Name = "ultraLabel5";
            ultraLabel5.Size = new Size(82, 19);
            ultraLabel5.TabIndex = 105;
            ultraLabel5.Text = "Tasa Terr.";
            // 
            // ultraLabel10
            // 
            appearance37.BackColor = Color.Transparent;
            appearance37.BorderColor3DBase = Color.WhiteSmoke;
            appearance37.ForeColorDisabled = Color.Black;
            appearance37.TextVAlignAsString = "Middle";
            ultraLabel10.Appearance = appearance37;
            ultraLabel10.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel10.Location = new Point(208, 88);
            ultraLabel10.Name = "ultraLabel10";
            ultraLabel10.Size = new Size(82, 19);
            ultraLabel10.TabIndex = 106;
            ultraLabel10.Text = "Prima Inc.";
            // 
            // ultraLabel6
            // 
            appearance38.BackColor = Color.Transparent;
            appearance38.BorderColor3DBase = Color.WhiteSmoke;
            appearance38.ForeColorDisabled = Color.Black;
            appearance38.TextVAlignAsString = "Middle";
            ultraLabel6.Appearance = appearance38;
            ultraLabel6.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel6.Location = new Point(208, 111);
            ultraLabel6.Name = "ultraLabel6";
            ultraLabel6.Size = new Size(82, 19);
            ultraLabel6.TabIndex = 107;
            ultraLabel6.Text = "Prima Terr.";
            // 
            // ultraLabel4
            // 
            appearance39.BackColor = Color.Transparent;
            appearance39.BorderColor3DBase = Color.WhiteSmoke;
            appearance39.ForeColorDisabled = Color.Black;
            appearance39.TextVAlignAsString = "Middle";
            ultraLabel4.Appearance = appearance39;
            ultraLabel4.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel4.Location = new Point(208, 134);
            ultraLabel4.Name = "ultraLabel4";
            ultraLabel4.Size = new Size(82, 19);
            ultraLabel4.TabIndex = 108;
            ultraLabel4.Text = "Prima Neta";
            // 
            // ultraLabel2
            // 
            appearance40.BackColor = Color.Transparent;
            appearance40.BorderColor3DBase = Color.WhiteSmoke;
            appearance40.ForeColorDisabled = Color.Black;
            appearance40.TextVAlignAsString = "Middle";
            ultraLabel2.Appearance = appearance40;
            ultraLabel2.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel2.Location = new Point(503, 65);
            ultraLabel2.Name = "ultraLabel2";
            ultraLabel2.Size = new Size(127, 19);
            ultraLabel2.TabIndex = 109;
            ultraLabel2.Text = "Suma Valor Asegurado";
            // 
            // ultraLabel3
            // 
            appearance41.BackColor = Color.Transparent;
            appearance41.BorderColor3DBase = Color.WhiteSmoke;
            appearance41.ForeColorDisabled = Color.Black;
            appearance41.TextVAlignAsString = "Middle";
            ultraLabel3.Appearance = appearance41;
            ultraLabel3.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel3.Location = new Point(503, 87);
            ultraLabel3.Name = "ultraLabel3";
            ultraLabel3.Size = new Size(127, 19);
            ultraLabel3.TabIndex = 110;
            ultraLabel3.Text = "Suma Prima Incendio";
            // 
            // ultraLabel7
            // 
            appearance42.BackColor = Color.Transparent;
            appearance42.BorderColor3DBase = Color.WhiteSmoke;
            appearance42.ForeColorDisabled = Color.Black;
            appearance42.TextVAlignAsString = "Middle";
            ultraLabel7.Appearance = appearance42;
            ultraLabel7.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel7.Location = new Point(503, 109);
            ultraLabel7.Name = "ultraLabel7";
            ultraLabel7.Size = new Size(127, 19);
            ultraLabel7.TabIndex = 111;
            ultraLabel7.Text = "Suma Prima Terremoto";
            // 
            // ultraLabel11
            // 
            appearance43.BackColor = Color.Transparent;
            appearance43.BorderColor3DBase = Color.WhiteSmoke;
            appearance43.FontData.BoldAsString = "False";
            appearance43.ForeColorDisabled = Color.Black;
            appearance43.TextVAlignAsString = "Middle";
            ultraLabel11.Appearance = appearance43;
            ultraLabel11.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel11.Location = new Point(7, 16);
            ultraLabel11.Name = "ultraLabel11";
            ultraLabel11.Size = new Size(47, 19);
            ultraLabel11.TabIndex = 105;
            ultraLabel11.Text = "Tasa";
            // 
            // ultraLabel12
            // 
            appearance44.BackColor = Color.Transparent;
            appearance44.BorderColor3DBase = Color.WhiteSmoke;
            appearance44.ForeColorDisabled = Color.Black;
            appearance44.TextVAlignAsString = "Middle";
            ultraLabel12.Appearance = appearance44;
            ultraLabel12.BorderStyleOuter = UIElementBorderStyle.Etched;
            ultraLabel12.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ultraLabel12.Location = new Point(7, 35);
            ultraLabel12.Name = "ultraLabel12";
            ultraLabel12.Size = new Size(47, 19);
            ultraLabel12.TabIndex = 106;
            ultraLabel12.Text = "Tipo";
            // 
            // UcObjetosIncendio
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.ActiveBorder;
            Controls.Add(ultraGroupBox3);
            Controls.Add(ugbInformacion);
            Controls.Add(grbTasaPaquete);
            Name = "UcObjetosIncendio";
            Size = new Size(649, 487);
            Load += new EventHandler(UcObjetosIncendio_Load);
            ultraTabPageControl2.ResumeLayout(false);
            ((ISupportInitialize)(gcAcumulado)).EndInit();
            ((ISupportInitialize)(sOLSEGUROITEMSOBJETOSBindingSource)).EndInit();
            ((ISupportInitialize)(dsEmision)).EndInit();
            ((ISupportInitialize)(gvAcumulado)).EndInit();
            ultraTabPageControl1.ResumeLayout(false);
            ((ISupportInitialize)(gcAnexo)).EndInit();
            ((ISupportInitialize)(sOLSEGUROITEMSOBJETOSBindingSource1)).EndInit();
            ((ISupportInitialize)(gvAnexo)).EndInit();
            ((ISupportInitialize)(ultraGroupBox3)).EndInit();
            ultraGroupBox3.ResumeLayout(false);
            ((ISupportInitialize)(ultraTabControl1)).EndInit();
            ultraTabControl1.ResumeLayout(false);
            ((ISupportInitialize)(ugbInformacion)).EndInit();
            ugbInformacion.ResumeLayout(false);
            ugbInformacion.PerformLayout();
            ((ISupportInitialize)(chkCalcularPrima)).EndInit();
            ((ISupportInitialize)(txtPrimaNeta)).EndInit();
            ((ISupportInitialize)(pictureBox2)).EndInit();
            ((ISupportInitialize)(pictureBox1)).EndInit();
            ((ISupportInitialize)(txtDescripcion)).EndInit();
            ((ISupportInitialize)(uosIncluirPrima2)).EndInit();
            ((ISupportInitialize)(uosIncluirPrima1)).EndInit();
            ((ISupportInitialize)(uosIncluirMonto)).EndInit();
            ((ISupportInitialize)(uceItems)).EndInit();
            ((ISupportInitialize)(txtTasaTerremoto)).EndInit();
            ((ISupportInitialize)(txtTasaIncendio)).EndInit();
            ((ISupportInitialize)(txtPrimaTerremoto)).EndInit();
            ((ISupportInitialize)(txtPrimaIncendio)).EndInit();
            ((ISupportInitialize)(txtMontoAsegurado)).EndInit();
            grbTasaPaquete.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((ISupportInitialize)(ultraGroupBox4)).EndInit();
            ultraGroupBox4.ResumeLayout(false);
            ultraGroupBox4.PerformLayout();
            ((ISupportInitialize)(txtTasaCalculada)).EndInit();
            ((ISupportInitialize)(pictureBox4)).EndInit();
            ((ISupportInitialize)(ultraGroupBox2)).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ultraGroupBox2.PerformLayout();
            ((ISupportInitialize)(txtTasaPaquete)).EndInit();
            ((ISupportInitialize)(pictureBox3)).EndInit();
            ((ISupportInitialize)(ultraGroupBox1)).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            ((ISupportInitialize)(ckbPrimaMinima)).EndInit();
            ResumeLayout(false);
        }
    }
}
