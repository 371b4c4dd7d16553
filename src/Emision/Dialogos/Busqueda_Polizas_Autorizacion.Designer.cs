namespace MdlPolizasEmisionUI.Emision.Dialogos
{
    partial class Busqueda_Polizas_Autorizacion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RowNumber");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ciaId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sucursalId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Sucursal");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ramoId");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ramo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("poliza");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("anexo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("APROBACION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("idDocumento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("documento");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codigo_asegurado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codigo_solicitante");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codigo_afianzado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codigo_beneficiario");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn16 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("fecha_emision");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn17 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia Desde");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn18 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Vigencia Hasta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn19 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Documento Comercial");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn20 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Asegurado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn21 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Afianzado");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn22 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Beneficiario");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn23 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Solicitante");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn24 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("aplicacion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn25 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Suma Asegurada");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn26 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Prima Neta");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn27 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Usuario");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn28 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("status");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn29 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("estado_autorizacion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn30 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("aprobar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn31 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("quitar_aprobacion");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn32 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("rechazar");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn33 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ramSiglas");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn34 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("tasa");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn35 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("vigenciaDias");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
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
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.pnPaginacion = new System.Windows.Forms.Panel();
            this.unePagina = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel22 = new Infragistics.Win.Misc.UltraLabel();
            this.ubtnPaginacionFinal = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPaginacionSiguiente = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPaginacionAnterior = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPaginacionInicio = new Infragistics.Win.Misc.UltraButton();
            this.ubtnPaginacionIr = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstAprobadores = new System.Windows.Forms.ListView();
            this.usuario = new System.Windows.Forms.ColumnHeader();
            this.fecha = new System.Windows.Forms.ColumnHeader();
            this.comentario = new System.Windows.Forms.ColumnHeader();
            this.gcPolizas = new DevExpress.XtraGrid.GridControl();
            this.gvPolizas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRowNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCiaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSucursalId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamoId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnexo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAprobacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAsegurado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoSolicitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoAfianzado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigoBeneficiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFechaEmision = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocComercial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAsegurado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSolicitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAfianzado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeneficiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAplicacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstadoAut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBtnAprobar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAgregar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnRevocar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRevocar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBtnRechazar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRechazar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colRamoSiglas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVigenciaDias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasa = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.pnPaginacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePagina)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcPolizas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolizas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAgregar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRevocar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRechazar)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(short);
            ultraDataColumn3.DataType = typeof(short);
            ultraDataColumn5.DataType = typeof(short);
            ultraDataColumn7.DataType = typeof(short);
            ultraDataColumn10.DataType = typeof(short);
            ultraDataColumn12.DataType = typeof(short);
            ultraDataColumn13.DataType = typeof(short);
            ultraDataColumn14.DataType = typeof(short);
            ultraDataColumn15.DataType = typeof(short);
            ultraDataColumn16.DataType = typeof(System.DateTime);
            ultraDataColumn17.DataType = typeof(System.DateTime);
            ultraDataColumn18.DataType = typeof(System.DateTime);
            ultraDataColumn25.DataType = typeof(decimal);
            ultraDataColumn26.DataType = typeof(decimal);
            ultraDataColumn34.DataType = typeof(decimal);
            ultraDataColumn35.DataType = typeof(short);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9,
            ultraDataColumn10,
            ultraDataColumn11,
            ultraDataColumn12,
            ultraDataColumn13,
            ultraDataColumn14,
            ultraDataColumn15,
            ultraDataColumn16,
            ultraDataColumn17,
            ultraDataColumn18,
            ultraDataColumn19,
            ultraDataColumn20,
            ultraDataColumn21,
            ultraDataColumn22,
            ultraDataColumn23,
            ultraDataColumn24,
            ultraDataColumn25,
            ultraDataColumn26,
            ultraDataColumn27,
            ultraDataColumn28,
            ultraDataColumn29,
            ultraDataColumn30,
            ultraDataColumn31,
            ultraDataColumn32,
            ultraDataColumn33,
            ultraDataColumn34,
            ultraDataColumn35});
            // 
            // pnPaginacion
            // 
            this.pnPaginacion.Controls.Add(this.unePagina);
            this.pnPaginacion.Controls.Add(this.ultraLabel22);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionFinal);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionSiguiente);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionAnterior);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionInicio);
            this.pnPaginacion.Controls.Add(this.ubtnPaginacionIr);
            this.pnPaginacion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnPaginacion.Location = new System.Drawing.Point(0, 508);
            this.pnPaginacion.Name = "pnPaginacion";
            this.pnPaginacion.Size = new System.Drawing.Size(1198, 29);
            this.pnPaginacion.TabIndex = 4;
            this.pnPaginacion.Visible = false;
            // 
            // unePagina
            // 
            this.unePagina.Location = new System.Drawing.Point(701, 3);
            this.unePagina.MinValue = 0;
            this.unePagina.Name = "unePagina";
            this.unePagina.Nullable = true;
            this.unePagina.PromptChar = ' ';
            this.unePagina.Size = new System.Drawing.Size(53, 22);
            this.unePagina.SpinIncrement = 1;
            this.unePagina.TabIndex = 3;
            this.unePagina.ValueChanged += new System.EventHandler(this.Paginacion_ValueChanged);
            this.unePagina.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Paginacion_KeyPress);
            // 
            // ultraLabel22
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel22.Appearance = appearance1;
            this.ultraLabel22.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel22.Location = new System.Drawing.Point(526, 5);
            this.ultraLabel22.Name = "ultraLabel22";
            this.ultraLabel22.Size = new System.Drawing.Size(90, 21);
            this.ultraLabel22.TabIndex = 3;
            this.ultraLabel22.Text = "Paginación";
            // 
            // ubtnPaginacionFinal
            // 
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionFinal.Appearance = appearance2;
            this.ubtnPaginacionFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionFinal.Location = new System.Drawing.Point(786, 3);
            this.ubtnPaginacionFinal.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionFinal.Name = "ubtnPaginacionFinal";
            this.ubtnPaginacionFinal.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionFinal.TabIndex = 5;
            this.ubtnPaginacionFinal.Text = ">|";
            this.ubtnPaginacionFinal.Click += new System.EventHandler(this.Paginacion_Click);
            // 
            // ubtnPaginacionSiguiente
            // 
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionSiguiente.Appearance = appearance3;
            this.ubtnPaginacionSiguiente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionSiguiente.Location = new System.Drawing.Point(762, 3);
            this.ubtnPaginacionSiguiente.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionSiguiente.Name = "ubtnPaginacionSiguiente";
            this.ubtnPaginacionSiguiente.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionSiguiente.TabIndex = 4;
            this.ubtnPaginacionSiguiente.Text = ">";
            this.ubtnPaginacionSiguiente.Click += new System.EventHandler(this.Paginacion_Click);
            // 
            // ubtnPaginacionAnterior
            // 
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionAnterior.Appearance = appearance4;
            this.ubtnPaginacionAnterior.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionAnterior.Location = new System.Drawing.Point(669, 3);
            this.ubtnPaginacionAnterior.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionAnterior.Name = "ubtnPaginacionAnterior";
            this.ubtnPaginacionAnterior.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionAnterior.TabIndex = 2;
            this.ubtnPaginacionAnterior.Text = "<";
            this.ubtnPaginacionAnterior.Click += new System.EventHandler(this.Paginacion_Click);
            // 
            // ubtnPaginacionInicio
            // 
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance5.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionInicio.Appearance = appearance5;
            this.ubtnPaginacionInicio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionInicio.Location = new System.Drawing.Point(644, 3);
            this.ubtnPaginacionInicio.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionInicio.Name = "ubtnPaginacionInicio";
            this.ubtnPaginacionInicio.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionInicio.TabIndex = 1;
            this.ubtnPaginacionInicio.Text = "|<";
            this.ubtnPaginacionInicio.Click += new System.EventHandler(this.Paginacion_Click);
            // 
            // ubtnPaginacionIr
            // 
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance6.TextVAlignAsString = "Bottom";
            this.ubtnPaginacionIr.Appearance = appearance6;
            this.ubtnPaginacionIr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ubtnPaginacionIr.Location = new System.Drawing.Point(820, 3);
            this.ubtnPaginacionIr.Margin = new System.Windows.Forms.Padding(5, 2, 5, 2);
            this.ubtnPaginacionIr.Name = "ubtnPaginacionIr";
            this.ubtnPaginacionIr.Size = new System.Drawing.Size(24, 21);
            this.ubtnPaginacionIr.TabIndex = 6;
            this.ubtnPaginacionIr.Text = "Ir";
            this.ubtnPaginacionIr.Click += new System.EventHandler(this.Paginacion_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstAprobadores);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 396);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1198, 112);
            this.panel1.TabIndex = 7;
            // 
            // lstAprobadores
            // 
            this.lstAprobadores.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.usuario,
            this.fecha,
            this.comentario});
            this.lstAprobadores.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstAprobadores.FullRowSelect = true;
            this.lstAprobadores.GridLines = true;
            this.lstAprobadores.HideSelection = false;
            this.lstAprobadores.Location = new System.Drawing.Point(0, 0);
            this.lstAprobadores.MultiSelect = false;
            this.lstAprobadores.Name = "lstAprobadores";
            this.lstAprobadores.Size = new System.Drawing.Size(1198, 112);
            this.lstAprobadores.TabIndex = 17;
            this.lstAprobadores.UseCompatibleStateImageBehavior = false;
            this.lstAprobadores.View = System.Windows.Forms.View.Details;
            this.lstAprobadores.Click += new System.EventHandler(this.lstAprobadores_Click);
            // 
            // usuario
            // 
            this.usuario.Text = "Aprobador";
            this.usuario.Width = 150;
            // 
            // fecha
            // 
            this.fecha.Text = "Fecha Aprobación";
            this.fecha.Width = 150;
            // 
            // comentario
            // 
            this.comentario.Text = "Comentarios";
            this.comentario.Width = 771;
            // 
            // gcPolizas
            // 
            this.gcPolizas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcPolizas.Location = new System.Drawing.Point(0, 0);
            this.gcPolizas.MainView = this.gvPolizas;
            this.gcPolizas.Name = "gcPolizas";
            this.gcPolizas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnAgregar,
            this.btnRevocar,
            this.btnRechazar});
            this.gcPolizas.Size = new System.Drawing.Size(1198, 396);
            this.gcPolizas.TabIndex = 8;
            this.gcPolizas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPolizas});
            // 
            // gvPolizas
            // 
            this.gvPolizas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRowNumber,
            this.colCiaId,
            this.colSucursalId,
            this.colSucursal,
            this.colRamoId,
            this.colRamo,
            this.colPoliza,
            this.colAnexo,
            this.colAprobacion,
            this.colIdDocumento,
            this.colDocumento,
            this.colCodigoAsegurado,
            this.colCodigoSolicitante,
            this.colCodigoAfianzado,
            this.colCodigoBeneficiario,
            this.colFechaEmision,
            this.colDesde,
            this.colHasta,
            this.colDocComercial,
            this.colAsegurado,
            this.colSolicitante,
            this.colAfianzado,
            this.colBeneficiario,
            this.colAplicacion,
            this.colSuma,
            this.colPrima,
            this.colUsuario,
            this.colStatus,
            this.colEstadoAut,
            this.colBtnAprobar,
            this.colBtnRevocar,
            this.colBtnRechazar,
            this.colRamoSiglas,
            this.colVigenciaDias,
            this.colTasa});
            this.gvPolizas.GridControl = this.gcPolizas;
            this.gvPolizas.Name = "gvPolizas";
            this.gvPolizas.OptionsView.ColumnAutoWidth = false;
            this.gvPolizas.OptionsView.ShowGroupPanel = false;
            this.gvPolizas.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gvPolizas_RowClick);
            this.gvPolizas.DoubleClick += new System.EventHandler(this.gvPolizas_DoubleClick);
            // 
            // colRowNumber
            // 
            this.colRowNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colRowNumber.AppearanceHeader.Options.UseFont = true;
            this.colRowNumber.Caption = "gridColumn12";
            this.colRowNumber.FieldName = "RowNumber";
            this.colRowNumber.Name = "colRowNumber";
            this.colRowNumber.OptionsColumn.AllowEdit = false;
            this.colRowNumber.OptionsColumn.ReadOnly = true;
            // 
            // colCiaId
            // 
            this.colCiaId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCiaId.AppearanceHeader.Options.UseFont = true;
            this.colCiaId.Caption = "gridColumn1";
            this.colCiaId.FieldName = "ciaId";
            this.colCiaId.Name = "colCiaId";
            this.colCiaId.OptionsColumn.AllowEdit = false;
            this.colCiaId.OptionsColumn.ReadOnly = true;
            // 
            // colSucursalId
            // 
            this.colSucursalId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSucursalId.AppearanceHeader.Options.UseFont = true;
            this.colSucursalId.Caption = "gridColumn2";
            this.colSucursalId.FieldName = "sucursalId";
            this.colSucursalId.Name = "colSucursalId";
            this.colSucursalId.OptionsColumn.AllowEdit = false;
            this.colSucursalId.OptionsColumn.ReadOnly = true;
            // 
            // colSucursal
            // 
            this.colSucursal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSucursal.AppearanceHeader.Options.UseFont = true;
            this.colSucursal.Caption = "gridColumn3";
            this.colSucursal.FieldName = "Sucursal";
            this.colSucursal.Name = "colSucursal";
            this.colSucursal.OptionsColumn.AllowEdit = false;
            this.colSucursal.OptionsColumn.ReadOnly = true;
            // 
            // colRamoId
            // 
            this.colRamoId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colRamoId.AppearanceHeader.Options.UseFont = true;
            this.colRamoId.Caption = "gridColumn4";
            this.colRamoId.FieldName = "ramoId";
            this.colRamoId.Name = "colRamoId";
            this.colRamoId.OptionsColumn.AllowEdit = false;
            this.colRamoId.OptionsColumn.ReadOnly = true;
            // 
            // colRamo
            // 
            this.colRamo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colRamo.AppearanceHeader.Options.UseFont = true;
            this.colRamo.Caption = "Ramo";
            this.colRamo.FieldName = "ramo";
            this.colRamo.Name = "colRamo";
            this.colRamo.OptionsColumn.AllowEdit = false;
            this.colRamo.OptionsColumn.ReadOnly = true;
            this.colRamo.Width = 146;
            // 
            // colPoliza
            // 
            this.colPoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPoliza.AppearanceHeader.Options.UseFont = true;
            this.colPoliza.Caption = "Póliza";
            this.colPoliza.FieldName = "poliza";
            this.colPoliza.Name = "colPoliza";
            this.colPoliza.OptionsColumn.AllowEdit = false;
            this.colPoliza.OptionsColumn.ReadOnly = true;
            this.colPoliza.Visible = true;
            this.colPoliza.VisibleIndex = 1;
            this.colPoliza.Width = 49;
            // 
            // colAnexo
            // 
            this.colAnexo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAnexo.AppearanceHeader.Options.UseFont = true;
            this.colAnexo.Caption = "Anexo";
            this.colAnexo.FieldName = "anexo";
            this.colAnexo.Name = "colAnexo";
            this.colAnexo.OptionsColumn.AllowEdit = false;
            this.colAnexo.OptionsColumn.ReadOnly = true;
            this.colAnexo.Visible = true;
            this.colAnexo.VisibleIndex = 2;
            this.colAnexo.Width = 66;
            // 
            // colAprobacion
            // 
            this.colAprobacion.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAprobacion.AppearanceHeader.Options.UseFont = true;
            this.colAprobacion.Caption = "Estado";
            this.colAprobacion.FieldName = "APROBACION";
            this.colAprobacion.Name = "colAprobacion";
            this.colAprobacion.OptionsColumn.AllowEdit = false;
            this.colAprobacion.OptionsColumn.ReadOnly = true;
            this.colAprobacion.Visible = true;
            this.colAprobacion.VisibleIndex = 4;
            this.colAprobacion.Width = 88;
            // 
            // colIdDocumento
            // 
            this.colIdDocumento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colIdDocumento.AppearanceHeader.Options.UseFont = true;
            this.colIdDocumento.Caption = "gridColumn9";
            this.colIdDocumento.FieldName = "idDocumento";
            this.colIdDocumento.Name = "colIdDocumento";
            this.colIdDocumento.OptionsColumn.AllowEdit = false;
            this.colIdDocumento.OptionsColumn.ReadOnly = true;
            // 
            // colDocumento
            // 
            this.colDocumento.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDocumento.AppearanceHeader.Options.UseFont = true;
            this.colDocumento.Caption = "Documento";
            this.colDocumento.FieldName = "documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.OptionsColumn.AllowEdit = false;
            this.colDocumento.OptionsColumn.ReadOnly = true;
            // 
            // colCodigoAsegurado
            // 
            this.colCodigoAsegurado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodigoAsegurado.AppearanceHeader.Options.UseFont = true;
            this.colCodigoAsegurado.Caption = "gridColumn11";
            this.colCodigoAsegurado.FieldName = "codigo_asegurado";
            this.colCodigoAsegurado.Name = "colCodigoAsegurado";
            this.colCodigoAsegurado.OptionsColumn.AllowEdit = false;
            this.colCodigoAsegurado.OptionsColumn.ReadOnly = true;
            // 
            // colCodigoSolicitante
            // 
            this.colCodigoSolicitante.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodigoSolicitante.AppearanceHeader.Options.UseFont = true;
            this.colCodigoSolicitante.Caption = "gridColumn1";
            this.colCodigoSolicitante.FieldName = "codigo_solicitante";
            this.colCodigoSolicitante.Name = "colCodigoSolicitante";
            this.colCodigoSolicitante.OptionsColumn.AllowEdit = false;
            this.colCodigoSolicitante.OptionsColumn.ReadOnly = true;
            // 
            // colCodigoAfianzado
            // 
            this.colCodigoAfianzado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodigoAfianzado.AppearanceHeader.Options.UseFont = true;
            this.colCodigoAfianzado.Caption = "gridColumn2";
            this.colCodigoAfianzado.FieldName = "codigo_afianzado";
            this.colCodigoAfianzado.Name = "colCodigoAfianzado";
            this.colCodigoAfianzado.OptionsColumn.AllowEdit = false;
            this.colCodigoAfianzado.OptionsColumn.ReadOnly = true;
            // 
            // colCodigoBeneficiario
            // 
            this.colCodigoBeneficiario.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodigoBeneficiario.AppearanceHeader.Options.UseFont = true;
            this.colCodigoBeneficiario.Caption = "gridColumn3";
            this.colCodigoBeneficiario.FieldName = "codigo_beneficiario";
            this.colCodigoBeneficiario.Name = "colCodigoBeneficiario";
            this.colCodigoBeneficiario.OptionsColumn.AllowEdit = false;
            this.colCodigoBeneficiario.OptionsColumn.ReadOnly = true;
            // 
            // colFechaEmision
            // 
            this.colFechaEmision.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colFechaEmision.AppearanceHeader.Options.UseFont = true;
            this.colFechaEmision.Caption = "gridColumn4";
            this.colFechaEmision.FieldName = "fecha_emision";
            this.colFechaEmision.Name = "colFechaEmision";
            this.colFechaEmision.OptionsColumn.AllowEdit = false;
            this.colFechaEmision.OptionsColumn.ReadOnly = true;
            // 
            // colDesde
            // 
            this.colDesde.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDesde.AppearanceHeader.Options.UseFont = true;
            this.colDesde.Caption = "Vig. Desde";
            this.colDesde.FieldName = "Vigencia Desde";
            this.colDesde.Name = "colDesde";
            this.colDesde.OptionsColumn.AllowEdit = false;
            this.colDesde.OptionsColumn.ReadOnly = true;
            this.colDesde.Visible = true;
            this.colDesde.VisibleIndex = 5;
            // 
            // colHasta
            // 
            this.colHasta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHasta.AppearanceHeader.Options.UseFont = true;
            this.colHasta.Caption = "Vig. Hasta";
            this.colHasta.FieldName = "Vigencia Hasta";
            this.colHasta.Name = "colHasta";
            this.colHasta.OptionsColumn.AllowEdit = false;
            this.colHasta.OptionsColumn.ReadOnly = true;
            this.colHasta.Visible = true;
            this.colHasta.VisibleIndex = 6;
            // 
            // colDocComercial
            // 
            this.colDocComercial.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDocComercial.AppearanceHeader.Options.UseFont = true;
            this.colDocComercial.Caption = "gridColumn7";
            this.colDocComercial.FieldName = "Documento Comercial";
            this.colDocComercial.Name = "colDocComercial";
            this.colDocComercial.OptionsColumn.AllowEdit = false;
            this.colDocComercial.OptionsColumn.ReadOnly = true;
            // 
            // colAsegurado
            // 
            this.colAsegurado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAsegurado.AppearanceHeader.Options.UseFont = true;
            this.colAsegurado.Caption = "Asegurado";
            this.colAsegurado.FieldName = "Asegurado";
            this.colAsegurado.Name = "colAsegurado";
            this.colAsegurado.OptionsColumn.AllowEdit = false;
            this.colAsegurado.OptionsColumn.ReadOnly = true;
            this.colAsegurado.Visible = true;
            this.colAsegurado.VisibleIndex = 8;
            this.colAsegurado.Width = 199;
            // 
            // colSolicitante
            // 
            this.colSolicitante.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSolicitante.AppearanceHeader.Options.UseFont = true;
            this.colSolicitante.Caption = "gridColumn9";
            this.colSolicitante.FieldName = "Solicitante";
            this.colSolicitante.Name = "colSolicitante";
            this.colSolicitante.OptionsColumn.AllowEdit = false;
            this.colSolicitante.OptionsColumn.ReadOnly = true;
            // 
            // colAfianzado
            // 
            this.colAfianzado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAfianzado.AppearanceHeader.Options.UseFont = true;
            this.colAfianzado.Caption = "Afianzado";
            this.colAfianzado.FieldName = "Afianzado";
            this.colAfianzado.Name = "colAfianzado";
            this.colAfianzado.OptionsColumn.AllowEdit = false;
            this.colAfianzado.OptionsColumn.ReadOnly = true;
            this.colAfianzado.Visible = true;
            this.colAfianzado.VisibleIndex = 9;
            this.colAfianzado.Width = 177;
            // 
            // colBeneficiario
            // 
            this.colBeneficiario.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBeneficiario.AppearanceHeader.Options.UseFont = true;
            this.colBeneficiario.Caption = "gridColumn1";
            this.colBeneficiario.FieldName = "Beneficiario";
            this.colBeneficiario.Name = "colBeneficiario";
            this.colBeneficiario.OptionsColumn.AllowEdit = false;
            this.colBeneficiario.OptionsColumn.ReadOnly = true;
            // 
            // colAplicacion
            // 
            this.colAplicacion.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAplicacion.AppearanceHeader.Options.UseFont = true;
            this.colAplicacion.Caption = "gridColumn1";
            this.colAplicacion.FieldName = "aplicacion";
            this.colAplicacion.Name = "colAplicacion";
            this.colAplicacion.OptionsColumn.AllowEdit = false;
            this.colAplicacion.OptionsColumn.ReadOnly = true;
            // 
            // colSuma
            // 
            this.colSuma.AppearanceCell.Options.UseTextOptions = true;
            this.colSuma.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSuma.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSuma.AppearanceHeader.Options.UseFont = true;
            this.colSuma.Caption = "Suma Aseg.";
            this.colSuma.DisplayFormat.FormatString = "c2";
            this.colSuma.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSuma.FieldName = "Suma Asegurada";
            this.colSuma.Name = "colSuma";
            this.colSuma.OptionsColumn.AllowEdit = false;
            this.colSuma.OptionsColumn.ReadOnly = true;
            this.colSuma.Visible = true;
            this.colSuma.VisibleIndex = 10;
            this.colSuma.Width = 93;
            // 
            // colPrima
            // 
            this.colPrima.AppearanceCell.Options.UseTextOptions = true;
            this.colPrima.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrima.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPrima.AppearanceHeader.Options.UseFont = true;
            this.colPrima.Caption = "Prima Neta";
            this.colPrima.DisplayFormat.FormatString = "c2";
            this.colPrima.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrima.FieldName = "Prima Neta";
            this.colPrima.Name = "colPrima";
            this.colPrima.OptionsColumn.AllowEdit = false;
            this.colPrima.OptionsColumn.ReadOnly = true;
            this.colPrima.Visible = true;
            this.colPrima.VisibleIndex = 11;
            this.colPrima.Width = 90;
            // 
            // colUsuario
            // 
            this.colUsuario.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUsuario.AppearanceHeader.Options.UseFont = true;
            this.colUsuario.Caption = "gridColumn4";
            this.colUsuario.FieldName = "usuario";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.OptionsColumn.AllowEdit = false;
            this.colUsuario.OptionsColumn.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colStatus.AppearanceHeader.Options.UseFont = true;
            this.colStatus.Caption = "gridColumn5";
            this.colStatus.FieldName = "status";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            // 
            // colEstadoAut
            // 
            this.colEstadoAut.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colEstadoAut.AppearanceHeader.Options.UseFont = true;
            this.colEstadoAut.Caption = "gridColumn1";
            this.colEstadoAut.FieldName = "estado_autorizacion";
            this.colEstadoAut.Name = "colEstadoAut";
            this.colEstadoAut.OptionsColumn.AllowEdit = false;
            this.colEstadoAut.OptionsColumn.ReadOnly = true;
            // 
            // colBtnAprobar
            // 
            this.colBtnAprobar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBtnAprobar.AppearanceHeader.Options.UseFont = true;
            this.colBtnAprobar.Caption = " ";
            this.colBtnAprobar.ColumnEdit = this.btnAgregar;
            this.colBtnAprobar.Name = "colBtnAprobar";
            this.colBtnAprobar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colBtnAprobar.ToolTip = "Aprobar la Póliza";
            this.colBtnAprobar.Visible = true;
            this.colBtnAprobar.VisibleIndex = 12;
            this.colBtnAprobar.Width = 27;
            // 
            // btnAgregar
            // 
            this.btnAgregar.AutoHeight = false;
            editorButtonImageOptions1.Image = global::MdlPolizasEmisionUI.Properties.Resources.saveHS;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            serializableAppearanceObject1.Image = global::MdlPolizasEmisionUI.Properties.Resources.saveHS;
            serializableAppearanceObject1.Options.UseImage = true;
            this.btnAgregar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Aprobar la Póliza", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnAgregar.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAgregar_ButtonClick);
            // 
            // colBtnRevocar
            // 
            this.colBtnRevocar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBtnRevocar.AppearanceHeader.Options.UseFont = true;
            this.colBtnRevocar.Caption = " ";
            this.colBtnRevocar.ColumnEdit = this.btnRevocar;
            this.colBtnRevocar.Name = "colBtnRevocar";
            this.colBtnRevocar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colBtnRevocar.ToolTip = "Revocar aprobación de póliza";
            this.colBtnRevocar.Visible = true;
            this.colBtnRevocar.VisibleIndex = 13;
            this.colBtnRevocar.Width = 26;
            // 
            // btnRevocar
            // 
            this.btnRevocar.AutoHeight = false;
            editorButtonImageOptions2.Image = global::MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRevocar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Revoca aprobación de póliza", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnRevocar.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRevocar.Name = "btnRevocar";
            this.btnRevocar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRevocar_ButtonClick);
            // 
            // colBtnRechazar
            // 
            this.colBtnRechazar.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBtnRechazar.AppearanceHeader.Options.UseFont = true;
            this.colBtnRechazar.Caption = " ";
            this.colBtnRechazar.ColumnEdit = this.btnRechazar;
            this.colBtnRechazar.Name = "colBtnRechazar";
            this.colBtnRechazar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colBtnRechazar.ToolTip = "Regresar póliza al módulo de emisión";
            this.colBtnRechazar.Visible = true;
            this.colBtnRechazar.VisibleIndex = 14;
            this.colBtnRechazar.Width = 25;
            // 
            // btnRechazar
            // 
            this.btnRechazar.AutoHeight = false;
            editorButtonImageOptions3.Image = global::MdlPolizasEmisionUI.Properties.Resources.Edit_UndoHS;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnRechazar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Regresa la póliza a Emisión", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnRechazar.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnRechazar.Name = "btnRechazar";
            this.btnRechazar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnRechazar_ButtonClick);
            // 
            // colRamoSiglas
            // 
            this.colRamoSiglas.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colRamoSiglas.AppearanceHeader.Options.UseFont = true;
            this.colRamoSiglas.Caption = "Ramo";
            this.colRamoSiglas.FieldName = "ramoSiglas";
            this.colRamoSiglas.Name = "colRamoSiglas";
            this.colRamoSiglas.Visible = true;
            this.colRamoSiglas.VisibleIndex = 0;
            this.colRamoSiglas.Width = 42;
            // 
            // colVigenciaDias
            // 
            this.colVigenciaDias.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colVigenciaDias.AppearanceHeader.Options.UseFont = true;
            this.colVigenciaDias.Caption = "Vigencia";
            this.colVigenciaDias.FieldName = "vigenciaDias";
            this.colVigenciaDias.Name = "colVigenciaDias";
            this.colVigenciaDias.Visible = true;
            this.colVigenciaDias.VisibleIndex = 7;
            // 
            // colTasa
            // 
            this.colTasa.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTasa.AppearanceHeader.Options.UseFont = true;
            this.colTasa.Caption = "Tasa";
            this.colTasa.FieldName = "tasa";
            this.colTasa.Name = "colTasa";
            this.colTasa.Visible = true;
            this.colTasa.VisibleIndex = 3;
            this.colTasa.Width = 57;
            // 
            // Busqueda_Polizas_Autorizacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1198, 537);
            this.Controls.Add(this.gcPolizas);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnPaginacion);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(769, 340);
            this.Name = "Busqueda_Polizas_Autorizacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Busqueda Avanzada de Pólizas y Anexos";
            this.Load += new System.EventHandler(this.Busqueda_Avanzada_Polizas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.pnPaginacion.ResumeLayout(false);
            this.pnPaginacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unePagina)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcPolizas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPolizas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAgregar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRevocar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnRechazar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnPaginacion;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor unePagina;
        private Infragistics.Win.Misc.UltraLabel ultraLabel22;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionFinal;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionSiguiente;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionAnterior;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionInicio;
        private Infragistics.Win.Misc.UltraButton ubtnPaginacionIr;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ListView lstAprobadores;
        private System.Windows.Forms.ColumnHeader usuario;
        private System.Windows.Forms.ColumnHeader fecha;
        private System.Windows.Forms.ColumnHeader comentario;
        private DevExpress.XtraGrid.GridControl gcPolizas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPolizas;
        private DevExpress.XtraGrid.Columns.GridColumn colRowNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCiaId;
        private DevExpress.XtraGrid.Columns.GridColumn colSucursalId;
        private DevExpress.XtraGrid.Columns.GridColumn colSucursal;
        private DevExpress.XtraGrid.Columns.GridColumn colRamoId;
        private DevExpress.XtraGrid.Columns.GridColumn colRamo;
        private DevExpress.XtraGrid.Columns.GridColumn colPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colAnexo;
        private DevExpress.XtraGrid.Columns.GridColumn colAprobacion;
        private DevExpress.XtraGrid.Columns.GridColumn colIdDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAsegurado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoSolicitante;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoAfianzado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigoBeneficiario;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaEmision;
        private DevExpress.XtraGrid.Columns.GridColumn colDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colDocComercial;
        private DevExpress.XtraGrid.Columns.GridColumn colAsegurado;
        private DevExpress.XtraGrid.Columns.GridColumn colSolicitante;
        private DevExpress.XtraGrid.Columns.GridColumn colAfianzado;
        private DevExpress.XtraGrid.Columns.GridColumn colBeneficiario;
        private DevExpress.XtraGrid.Columns.GridColumn colAplicacion;
        private DevExpress.XtraGrid.Columns.GridColumn colSuma;
        private DevExpress.XtraGrid.Columns.GridColumn colPrima;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colEstadoAut;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnAprobar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAgregar;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnRevocar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnRevocar;
        private DevExpress.XtraGrid.Columns.GridColumn colBtnRechazar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnRechazar;
        private DevExpress.XtraGrid.Columns.GridColumn colRamoSiglas;
        private DevExpress.XtraGrid.Columns.GridColumn colVigenciaDias;
        private DevExpress.XtraGrid.Columns.GridColumn colTasa;
    }
}
