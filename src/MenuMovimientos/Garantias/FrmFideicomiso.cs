/*
 * A Windows Forms dialog lists the detail rows of one guarantee record. It lets the user stage one
 * new row or mark rows for deletion, then passes the marked rows as a DataSet to a delegate the
 * caller supplies. The caller must set Codigo, CodGarantia, CodEntidad, Descripcion, Detalle and
 * Transaction before the form loads. Load binds Detalle to the grid and takes its cap from the
 * highest-id row. Rows carry a mark in operacion: "A" for added, "E" for deleted. Saving validates
 * every row whose operacion is not the empty string, copies those rows into a DataTable, calls
 * Transaction and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using ModeloDeDatos;
using Common;

namespace MdlPolizasEmisionUI.MenuMovimientos.Garantias
{
    public partial class FrmFideicomiso : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Keys that are copied into every new row; Codigo is also shown read-only at the top of
        /// the form.
        /// </summary>
        public int Codigo, CodGarantia, CodEntidad;
        public string Descripcion;
        /// <summary>
        /// Bound to the grid by reference, so rows added here also appear in the caller's list.
        /// </summary>
        public List<SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET> Detalle;
        /// <summary>
        /// Invoked once per successful save with the filled DataSet; an exception it throws is
        /// caught and shown by the save method, and the form stays open.
        /// </summary>
        public TransactionHandler Transaction;
        /// <summary>
        /// Stays null when Detalle is empty; a null cap makes the lifted comparison in save false,
        /// so no limit applies.
        /// </summary>
        private decimal? MontoMaximo = null;

        public FrmFideicomiso()
        {
            InitializeComponent();
            VerBtonBuscar = false;
            VerBtonModificar = false;
            VerBtonImprimir = false;

        }

        private void FrmFideicomiso_Load(object sender, EventArgs e)
        {
            txtCodigo.Text = Codigo.ToString();
            txtDescripcion.Text = Descripcion;
            gcDetalle.DataSource = Detalle;
            if (Detalle.Count > 0)
            {
                // Takes the row with the highest id, not the last in list order; for ids 3 and 7
                // the cap is row 7's ultimoSaldo.
                var obj = Detalle.OrderByDescending(c => c.id).FirstOrDefault();
                if (obj != null)
                    MontoMaximo = obj.ultimoSaldo;

            }
        }

        public override void metNuevoFormaBase()
        {
            AccionesBloqueo(this.Controls, Utilidad_Base.frm_Base.AccionEnum.Desbloquear);

            // This is the same List instance assigned in Load, so the cast holds only while
            // nothing else rebinds the grid.
            var lista = (List<SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET>)gcDetalle.DataSource;

            // Only one pending addition is allowed until a save clears the form.
            if (lista.Count(c => c.operacion == "A") > 0)
            {
                MessageBox.Show("Guarde el registro actual para adicionar uno nuevo", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            lista.Add(new SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET()
            {
                codEntidad = CodEntidad,
                codGarantia = CodGarantia,
                codigo = Codigo,
                operacion = "A"
            });
            // Setting null first forces the grid to rebind the same list reference and raises
            // DataSourceChanged, which locks the id column again.
            gcDetalle.DataSource = null;
            gcDetalle.DataSource = lista;
            gcDetalle.RefreshDataSource();
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                MostrarSplash(this);

                // Commits a cell still being edited into the bound object, or its value would be
                // missed by the checks below.
                gvDetalle.PostEditor();
                gvDetalle.UpdateCurrentRow();

                var detalle = (List<SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET>)gcDetalle.DataSource;

                if (detalle.Count == 0)
                {
                    OcultarSplash();
                    MessageBox.Show("No existen registros para procesar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Runs when rows exist but none is marked.
                if (detalle.Count(c => c.operacion != "") == 0)
                {
                    OcultarSplash();
                    MessageBox.Show("No existen registros para procesar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;

                }

                // Only the first "A" row is checked. With a cap of 1000, a monto of 1200 is
                // rejected. If monto is null, the comparison is false and the row passes.
                var montoMaximoAdicionar = detalle.FirstOrDefault(c => c.operacion == "A")?.monto;
                if (montoMaximoAdicionar > MontoMaximo)
                {
                    OcultarSplash();
                    MessageBox.Show("El nuevo valor ingresado supera al Ultimo Saldo, corregir antes de continuar", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                var lista = TablaContragarantiasDetalle();

                foreach (var obj in detalle.Where(c => c.operacion != ""))
                {
                    // One missing observation aborts the whole save before Transaction, so no rows
                    // are sent.
                    if (String.IsNullOrEmpty(obj.observaciones))
                    {
                        OcultarSplash();
                        MessageBox.Show("Debe de ingresar una observacion", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    var dr = lista.Tables[0].NewRow();
                    dr["codEntidad"] = obj.codEntidad;
                    dr["codGarantia"] = obj.codGarantia;
                    dr["codigo"] = obj.codigo;
                    dr["id"] = obj.id;
                    dr["observaciones"] = obj.observaciones;
                    // The amount the user typed goes to ultimoSaldo while monto is sent as 0. The
                    // mark moves from operacion to opcion, and operacion is left blank.
                    dr["monto"] = 0;
                    dr["ultimoSaldo"] = obj.monto;
                    dr["operacion"] = "";
                    dr["opcion"] = obj.operacion;
                    lista.Tables[0].Rows.Add(dr);
                }
                Transaction(lista);
                OcultarSplash();
                MessageBox.Show("Datos Guardados con Éxito", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        /// <summary>
        /// Only marks the focused row; nothing is removed until save sends it with opcion "E". An
        /// unsaved "A" row is switched to "E" the same way.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            var objeto = (SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET)gvDetalle.GetFocusedRow();

            if (objeto == null)
                return;

            objeto.operacion = "E";
        }

        private void gcDetalle_DataSourceChanged(object sender, EventArgs e)
        {
            colid.OptionsColumn.ReadOnly = true;
            colid.OptionsColumn.AllowEdit = false;
        }

        private void gvDetalle_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var obj = (SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET)gvDetalle.GetRow(e.RowHandle);
            // Red text is the only visible sign of a pending deletion.
            if (obj.operacion == "E")
                e.Appearance.ForeColor = System.Drawing.Color.Red;
        }

        /// <summary>
        /// Builds the empty one-table DataSet that save fills. The table name and column names and
        /// types are fixed here and must match the keys save writes.
        /// </summary>
        private DataSet TablaContragarantiasDetalle()
        {
            var ds = new DataSet();
            var tabla = new DataTable("SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET_AME");
            tabla.Columns.Add("codEntidad", typeof(int));
            tabla.Columns.Add("codGarantia", typeof(int));
            tabla.Columns.Add("codigo", typeof(int));
            tabla.Columns.Add("id", typeof(int));
            tabla.Columns.Add("observaciones", typeof(string));
            tabla.Columns.Add("monto", typeof(decimal));
            tabla.Columns.Add("ultimoSaldo", typeof(decimal));
            tabla.Columns.Add("operacion", typeof(string));
            tabla.Columns.Add("opcion", typeof(string));
            ds.Tables.Add(tabla);
            return ds;
        }

        private void gvDetalle_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
        }

        #region "Componente"
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
       
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtDescripcion;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        public Infragistics.Win.UltraWinEditors.UltraTextEditor txtCodigo;
        private DevExpress.XtraGrid.GridControl gcDetalle;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDetalle;
        private System.Windows.Forms.BindingSource sOLSEGUROENTIDADESCONTRAGARANTIASDETBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colcodEntidad;
        private DevExpress.XtraGrid.Columns.GridColumn colcodGarantia;
        private DevExpress.XtraGrid.Columns.GridColumn colcodigo;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraGrid.Columns.GridColumn colobservaciones;
        private DevExpress.XtraGrid.Columns.GridColumn colmonto;
        private DevExpress.XtraGrid.Columns.GridColumn colultimoSaldo;
        private DevExpress.XtraGrid.Columns.GridColumn coloperacion;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST_INSERTA;
        private DevExpress.XtraGrid.Columns.GridColumn colDATE_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn colUSER_MODIFICA;
        private DevExpress.XtraGrid.Columns.GridColumn colHOST_MODIFICA;

        /// <summary>
        /// Designer layout. The grid starts bound to a BindingSource typed on the detail entity,
        /// and Load replaces it with Detalle. Only id, observaciones and monto are set visible. The
        /// id and ultimoSaldo columns are read-only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gcDetalle = new DevExpress.XtraGrid.GridControl();
            this.sOLSEGUROENTIDADESCONTRAGARANTIASDETBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gvDetalle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcodEntidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodGarantia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colultimoSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coloperacion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST_INSERTA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDATE_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUSER_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHOST_MODIFICA = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLSEGUROENTIDADESCONTRAGARANTIASDETBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalle)).BeginInit();
            this.SuspendLayout();
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 429);
            this.stb_mensages.Size = new System.Drawing.Size(666, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(666, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(666, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 402);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(666, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(666, 402);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            // 
            // progressBar.Properties
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.txtDescripcion);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox1.Controls.Add(this.txtCodigo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(666, 77);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Detalle Fideicomiso";
            // 
            // txtDescripcion
            // 
            this.txtDescripcion.Location = new System.Drawing.Point(90, 43);
            this.txtDescripcion.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtDescripcion.Name = "txtDescripcion";
            this.txtDescripcion.ReadOnly = true;
            this.txtDescripcion.Size = new System.Drawing.Size(544, 22);
            this.txtDescripcion.TabIndex = 55;
            this.txtDescripcion.TabStop = false;
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 45);
            this.ultraLabel1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(75, 19);
            this.ultraLabel1.TabIndex = 54;
            this.ultraLabel1.Text = "Descripción";
            // 
            // ultraLabel10
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextHAlignAsString = "Left";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance5;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ultraLabel10.Location = new System.Drawing.Point(11, 20);
            this.ultraLabel10.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(50, 19);
            this.ultraLabel10.TabIndex = 53;
            this.ultraLabel10.Text = "Código";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Location = new System.Drawing.Point(65, 18);
            this.txtCodigo.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.ReadOnly = true;
            this.txtCodigo.Size = new System.Drawing.Size(77, 22);
            this.txtCodigo.TabIndex = 52;
            this.txtCodigo.TabStop = false;
            // 
            // ultraGroupBox2
            // 
            appearance7.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.gcDetalle);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance6;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 77);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(666, 325);
            this.ultraGroupBox2.TabIndex = 3;
            this.ultraGroupBox2.Text = "Detalle de Movimientos";
            // 
            // gcDetalle
            // 
            this.gcDetalle.DataSource = this.sOLSEGUROENTIDADESCONTRAGARANTIASDETBindingSource;
            this.gcDetalle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDetalle.Location = new System.Drawing.Point(3, 17);
            this.gcDetalle.MainView = this.gvDetalle;
            this.gcDetalle.Name = "gcDetalle";
            this.gcDetalle.Size = new System.Drawing.Size(660, 305);
            this.gcDetalle.TabIndex = 0;
            this.gcDetalle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDetalle});
            this.gcDetalle.DataSourceChanged += new System.EventHandler(this.gcDetalle_DataSourceChanged);
            // 
            // sOLSEGUROENTIDADESCONTRAGARANTIASDETBindingSource
            // 
            this.sOLSEGUROENTIDADESCONTRAGARANTIASDETBindingSource.DataSource = typeof(ModeloDeDatos.SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET);
            // 
            // gvDetalle
            // 
            this.gvDetalle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcodEntidad,
            this.colcodGarantia,
            this.colcodigo,
            this.colid,
            this.colobservaciones,
            this.colmonto,
            this.colultimoSaldo,
            this.coloperacion,
            this.colDATE_INSERTA,
            this.colUSER_INSERTA,
            this.colHOST_INSERTA,
            this.colDATE_MODIFICA,
            this.colUSER_MODIFICA,
            this.colHOST_MODIFICA});
            this.gvDetalle.GridControl = this.gcDetalle;
            this.gvDetalle.Name = "gvDetalle";
            this.gvDetalle.OptionsView.ShowGroupPanel = false;
            this.gvDetalle.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gvDetalle_RowCellStyle);
            this.gvDetalle.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvDetalle_CellValueChanged);
            // 
            // colcodEntidad
            // 
            this.colcodEntidad.FieldName = "codEntidad";
            this.colcodEntidad.Name = "colcodEntidad";
            // 
            // colcodGarantia
            // 
            this.colcodGarantia.FieldName = "codGarantia";
            this.colcodGarantia.Name = "colcodGarantia";
            // 
            // colcodigo
            // 
            this.colcodigo.FieldName = "codigo";
            this.colcodigo.Name = "colcodigo";
            // 
            // colid
            // 
            this.colid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colid.AppearanceHeader.Options.UseFont = true;
            this.colid.Caption = "ID";
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            this.colid.OptionsColumn.AllowEdit = false;
            this.colid.OptionsColumn.ReadOnly = true;
            this.colid.Visible = true;
            this.colid.VisibleIndex = 0;
            this.colid.Width = 49;
            // 
            // colobservaciones
            // 
            this.colobservaciones.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colobservaciones.AppearanceHeader.Options.UseFont = true;
            this.colobservaciones.Caption = "Observaciones";
            this.colobservaciones.FieldName = "observaciones";
            this.colobservaciones.Name = "colobservaciones";
            this.colobservaciones.OptionsColumn.AllowEdit = true;
            this.colobservaciones.OptionsColumn.ReadOnly = false;
            this.colobservaciones.Visible = true;
            this.colobservaciones.VisibleIndex = 1;
            this.colobservaciones.Width = 470;
            // 
            // colmonto
            // 
            this.colmonto.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colmonto.AppearanceHeader.Options.UseFont = true;
            this.colmonto.Caption = "$ Monto";
            this.colmonto.FieldName = "monto";
            this.colmonto.Name = "colmonto";
            this.colmonto.Visible = true;
            this.colmonto.VisibleIndex = 2;
            // 
            // colultimoSaldo
            // 
            this.colultimoSaldo.AppearanceCell.Options.UseTextOptions = true;
            this.colultimoSaldo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colultimoSaldo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colultimoSaldo.AppearanceHeader.Options.UseFont = true;
            this.colultimoSaldo.Caption = "Monto $";
            this.colultimoSaldo.DisplayFormat.FormatString = "c2";
            this.colultimoSaldo.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colultimoSaldo.FieldName = "ultimoSaldo";
            this.colultimoSaldo.Name = "colultimoSaldo";
            this.colultimoSaldo.OptionsColumn.AllowEdit = false;
            this.colultimoSaldo.OptionsColumn.ReadOnly = true;
            this.colultimoSaldo.Width = 123;
            // 
            // coloperacion
            // 
            this.coloperacion.FieldName = "operacion";
            this.coloperacion.Name = "coloperacion";
            // 
            // colDATE_INSERTA
            // 
            this.colDATE_INSERTA.FieldName = "DATE_INSERTA";
            this.colDATE_INSERTA.Name = "colDATE_INSERTA";
            // 
            // colUSER_INSERTA
            // 
            this.colUSER_INSERTA.FieldName = "USER_INSERTA";
            this.colUSER_INSERTA.Name = "colUSER_INSERTA";
            // 
            // colHOST_INSERTA
            // 
            this.colHOST_INSERTA.FieldName = "HOST_INSERTA";
            this.colHOST_INSERTA.Name = "colHOST_INSERTA";
            // 
            // colDATE_MODIFICA
            // 
            this.colDATE_MODIFICA.FieldName = "DATE_MODIFICA";
            this.colDATE_MODIFICA.Name = "colDATE_MODIFICA";
            // 
            // colUSER_MODIFICA
            // 
            this.colUSER_MODIFICA.FieldName = "USER_MODIFICA";
            this.colUSER_MODIFICA.Name = "colUSER_MODIFICA";
            // 
            // colHOST_MODIFICA
            // 
            this.colHOST_MODIFICA.FieldName = "HOST_MODIFICA";
            this.colHOST_MODIFICA.Name = "colHOST_MODIFICA";
            // 
            // FrmFideicomiso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 450);
            this.Name = "FrmFideicomiso";
            this.Text = "FrmFideicomiso";
            this.Load += new System.EventHandler(this.FrmFideicomiso_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodigo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sOLSEGUROENTIDADESCONTRAGARANTIASDETBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDetalle)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
