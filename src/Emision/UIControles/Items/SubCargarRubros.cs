/*
 * Shows a grid of detail rows (secuencia, descripcion, valor, disminucion) taken from the
 * DataTable passed to the constructor, and rows are added, removed or replaced directly in that
 * table. Rows can be replaced in bulk from the "Detalle" sheet of an Excel file, and a blank
 * template for that sheet can be exported. The values of _tipoDocumento, _ramo and _subseccion
 * decide several things: whether valor or disminucion is the editable amount, whether the file
 * group and the add/remove panel are shown, and which column is summed. Saving validates the rows,
 * stores the total in Valor and closes the form; a caller reads Valor afterwards.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    public sealed partial class SubCargarRubros : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Layout and summation rules read these three fields, so they are fixed at construction.
        /// </summary>
        private readonly int _ramo;
        private readonly string _subseccion;
        private readonly int _tipoDocumento;
        /// <summary>
        /// Same table the grid is bound to; the save reads it back from the grid's DataSource.
        /// </summary>
        private DataTable _dt;

        /// <summary>
        /// Hidden grid whose only job is to export the empty template in btnPlantilla_Click.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource3;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox grpArchivo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel25;
        private DevExpress.XtraEditors.SimpleButton btnPlantilla;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArchivo;
        private DevExpress.XtraEditors.TextEdit txtArchivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gcSubRubros;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSubRubros;
        private BindingSource dtObjetosSubRubroBindingSource;
        private MdlPolizasEmisionUI.Emision.Clases.ds ds;
        private DevExpress.XtraGrid.Columns.GridColumn colciaId;
        private DevExpress.XtraGrid.Columns.GridColumn colsucursal;
        private DevExpress.XtraGrid.Columns.GridColumn colramo;
        private DevExpress.XtraGrid.Columns.GridColumn colpoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colanexo;
        private DevExpress.XtraGrid.Columns.GridColumn colsecuenciaItem;
        private DevExpress.XtraGrid.Columns.GridColumn colobjetoId;
        private DevExpress.XtraGrid.Columns.GridColumn colsecuencia;
        private DevExpress.XtraGrid.Columns.GridColumn coldescripcion;
        private DevExpress.XtraGrid.Columns.GridColumn colvalor;
        private Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnQuitar;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraGrid.Columns.GridColumn colDisminucion;
        private IContainer components = null;

        /// <summary>
        /// Leaves the selectors at their defaults and the grid bound to the designer BindingSource.
        /// </summary>
        public SubCargarRubros()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must run first because every later step touches designer-created
        /// controls. Seven of the base form's toolbar buttons are then hidden before the grid is
        /// bound.
        /// </summary>
        public SubCargarRubros(string titulo, DataTable dt, int tipoDoc, int ramo, string subseccion)
        {
            InitializeComponent();
            Text = titulo;
            _tipoDocumento = tipoDoc;
            _ramo = ramo;
            _subseccion = subseccion;
            BloquearBotones(true, false, true, true, true, true, true, true);
            VerBtonBuscar = false;
            VerBtonEliminar = false;
            VerBtonImprimir = false;
            VerBtonIndice = false;
            VerBtonLimpiar = false;
            VerBtonModificar = false;
            VerBtonNuevo = false;
            InicializarGrid(dt);
        }

        /// <summary>
        /// Stays at its previous value, initially 0, unless a save passes validation.
        /// </summary>
        public decimal Valor { get; private set; }

        /// <summary>
        /// Replacing DataSource raises DataSourceChanged, which locks the secuencia column again.
        /// </summary>
        private void InicializarGrid(DataTable dt)
        {
            _dt = dt;
            gcSubRubros.DataSource = _dt;
            gcSubRubros.RefreshDataSource();
            InicializeLayoutGrid();
        }

        /// <summary>
        /// Only descripcion and disminucion escape the read-only loop; valor is then unlocked per
        /// case. Types 1 and 7 edit valor and hide disminucion, as does type 2 with ramo 7 and
        /// subseccion "AB". Any other combination shows disminucion and keeps valor read-only, for
        /// example type 3 with ramo 5.
        /// </summary>
        private void InicializeLayoutGrid()
        {
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in gvSubRubros.Columns)
            {
                if (column == colDisminucion || column == coldescripcion)
                    continue;

                column.OptionsColumn.ReadOnly = true;
                column.OptionsColumn.AllowEdit = false;
            }

            if (_tipoDocumento == 1 || _tipoDocumento == 7)
            {
                colDisminucion.Visible = false;
                colvalor.Visible = true;
                colvalor.OptionsColumn.ReadOnly = false;
                colvalor.OptionsColumn.AllowEdit = true;
            }
            else if (_tipoDocumento == 2 && _ramo == 7 && _subseccion == "AB")
            {
                colDisminucion.Visible = false;
                colvalor.Visible = true;
                colvalor.OptionsColumn.ReadOnly = false;
                colvalor.OptionsColumn.AllowEdit = true;
            }
            else
            {
                colDisminucion.Visible = true;
                colvalor.Visible = true;
                colvalor.OptionsColumn.ReadOnly = true;
                colvalor.OptionsColumn.AllowEdit = false;
            }

            // The Excel loading group is hidden for ramo 7 regardless of the subsection.
            grpArchivo.Visible = !(_ramo == 7);
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                // Commits the cell still being edited so the check below sees its value.
                gvSubRubros.PostEditor();
                gvSubRubros.UpdateCurrentRow();
                _dt = (DataTable) gcSubRubros.DataSource;
                _dt.AcceptChanges();

                // Since && binds tighter than ||, a row with secuencia > 0 fails when descripcion
                // is empty, or when valor is zero while valor is editable. Example: secuencia 2,
                // "X", valor 0 fails under type 1 but passes under type 3. A blank valor or
                // secuencia makes Parse throw, which lands in the catch.
                if (_dt.Rows.Cast<DataRow>()
                       .Select(row => new {row, descripcion = row["descripcion"].ToString()})
                       .Select(c => new {c, valor = decimal.Parse(c.row["valor"].ToString())})
                       .Select(c => new {c, secuencia = int.Parse(c.c.row["secuencia"].ToString())})
                       .Where(c => (c.c.c.descripcion == "" || c.c.valor == decimal.Zero && colvalor.OptionsColumn.AllowEdit) && c.secuencia > 0)
                       .Select(c => new {c.c.c.descripcion})
                       .Any())
                {
                    MessageBox.Show("Todos los registros deben tener descripción con valor",
                                    "Administrador",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return;
                }

                // Resets before summing so repeated saves do not accumulate.
                Valor = 0;

                // The condition here is ramo 7 with "AB" for any type, not only type 2 as in the
                // layout. Example: valor rows 100 and 50 under type 1 give Valor = 150.
                foreach (DataRow row in _dt.Rows)
                    if (_tipoDocumento == 1 || _tipoDocumento == 7)
                        Valor += decimal.Parse(row["valor"].ToString());
                    else if (_ramo == 7 && _subseccion == "AB")
                        Valor += decimal.Parse(row["valor"].ToString());
                    else
                        Valor += decimal.Parse(row["disminucion"].ToString());

                // Reached only after validation and summing succeed, so the caller sees a complete
                // Valor.
                Close();
            }
            catch (Exception ex)
            {
                // The form stays open, so the user can correct the data and save again.
                MessageBox.Show(ex.Message,
                                "Mensaje del Sistema",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Information,
                                MessageBoxDefaultButton.Button3);
            }
        }

        private void btnBuscarArchivo_Click(object sender, EventArgs e)
        {
            // A cancelled dialog yields an empty path and nothing changes.
            var archivo = Utilidad.Datos.MostrarOpenFileDialog("xlsx", "Seleccionar archivo", "Excel (*.xlsx*)|*.xlsx*");
            if (string.IsNullOrEmpty(archivo))
                return;
            txtArchivo.Text = archivo;
            // Sheet name "Detalle$" matches the sheet written by btnPlantilla_Click.
            var dtArchivo = Utilidad.CargaDeExcel.LeeArchivoExcel(archivo, "Detalle$");

            var dtDetalle = (DataTable) gcSubRubros.DataSource;
            decimal valorArchivo;

            // Every file row must parse to a positive valor before the grid is touched, so a bad
            // file leaves the existing rows intact. The path shown in txtArchivo is still updated.
            if (dtArchivo.Rows.Cast<DataRow>()
                         .Any(row => !decimal.TryParse(row["valor"].ToString(), out valorArchivo) || valorArchivo <= 0))
            {
                MessageBox.Show("Todos los registros deben tener descripción con valor",
                                "Administrador",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Exclamation);
                return;
            }

            // Existing rows are discarded and renumbered from 1. Only descripcion and valor are
            // copied; other columns keep NewRow defaults. Example: three file rows become
            // secuencia 1, 2, 3.
            dtDetalle.Rows.Clear();
            var secuencia = 1;
            foreach (DataRow row in dtArchivo.Rows)
            {
                var newRow = dtDetalle.NewRow();
                newRow["secuencia"] = secuencia;
                newRow["descripcion"] = row["descripcion"];
                newRow["valor"] = row["valor"];
                dtDetalle.Rows.Add(newRow);
                secuencia++;
            }
            gcSubRubros.DataSource = dtDetalle;
            gcSubRubros.RefreshDataSource();

        }

        /// <summary>
        /// Builds an empty descripcion/valor table in the hidden grid and exports it as an .xlsx
        /// whose sheet name matches what the loader reads.
        /// </summary>
        private void btnPlantilla_Click(object sender, EventArgs e)
        {
            var dt = new DataTable();
            dt.Columns.Add("descripcion", typeof(string));
            dt.Columns.Add("valor", typeof(Double));
            gridControl1.DataSource = dt;
            gridControl1.RefreshDataSource();

            var path = System.IO.Path.GetTempPath();
            path += @"\plantilla.xlsx";
            // Deletes any earlier template before the export writes a new one.
            if (System.IO.File.Exists(path))
                System.IO.File.Delete(path);
            var options =
                new DevExpress.XtraPrinting.XlsxExportOptionsEx
                {
                    SheetName = "Detalle",
                    ExportType = DevExpress.Export.ExportType.WYSIWYG
                };
            gridControl1.ExportToXlsx(path, options);

            Utilidad.Conversiones.MostrarArchivo("xlsx", path);

        }

        /// <summary>
        /// The new secuencia is the current maximum plus 1, or 1 when the table is empty or the
        /// maximum is not positive. Example: 1, 2, 5 gives 6.
        /// </summary>
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            var dt = (DataTable)gcSubRubros.DataSource;
            var row = dt.NewRow();

            if (dt.Rows.Count == 0)
            {
                row["secuencia"] = 1;
            }
            else
            {
                var max = (from c in dt.AsEnumerable() select c.Field<int>("secuencia")).Max();
                if (max > 0)
                    row["secuencia"] = max + 1;
                else
                    row["secuencia"] = 1;
            }

            // Starting at 0 keeps the save's Parse from failing. When valor is editable, the row
            // is rejected until the user enters an amount.
            row["valor"] = 0;
            dt.Rows.Add(row);
            gcSubRubros.DataSource = dt;
            gcSubRubros.RefreshDataSource();
        }

        private void btnQuitar_Click(object sender, EventArgs e)
        {
            // Does nothing when no row has focus.
            var row = gvSubRubros.GetFocusedDataRow();
            if (row == null)
                return;
            var dt = (DataTable)gcSubRubros.DataSource;
            dt.Rows.Remove(row);
            gcSubRubros.DataSource = dt;
            gcSubRubros.RefreshDataSource();
        }

        private void gcSubRubros_DataSourceChanged(object sender, EventArgs e)
        {
            // Runs on every data source change, keeping the sequence number non-editable.
            colsecuencia.OptionsColumn.ReadOnly = true;
            colsecuencia.OptionsColumn.AllowEdit = false;
        }

        private void SubCargarRubros_Load(object sender, EventArgs e)
        {
            // For ramo 7 with "AB", the designer defaults remain: caption "Disminución" and the
            // add/remove panel visible.
            if (_ramo == 7 && _subseccion == "AB")
                return;

            // Types 3, 4 and 8 label the column "Disminución" and hide add/remove; all others
            // label it "Aumento" and show the panel.
            if (_tipoDocumento == 3 || _tipoDocumento == 4 || _tipoDocumento == 8)
            {
                colDisminucion.Caption = "Disminución";
                panel1.Visible = false;
            }
            else
            {
                colDisminucion.Caption = "Aumento";
                panel1.Visible = true;
            }
        }

        private void gvSubRubros_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Only edits to the disminucion column are checked.
            if (e.Column != colDisminucion)
                return;

            if (e.Value == null)
                return;

            var disminucion = decimal.Parse(e.Value.ToString());
            var valor = decimal.Parse(gvSubRubros.GetRowCellValue(e.RowHandle, colvalor).ToString());

            // Both values are parsed before this check, but only types 3, 4 and 8 enforce the
            // limit.
            if (_tipoDocumento != 3 && _tipoDocumento != 4 && _tipoDocumento != 8)
                return;

            // Example: valor 100 accepts disminucion 100 but rejects 120.
            if (disminucion <= valor)
                return;

            MessageBox.Show("El valor de la disminución no puede ser mayor al valor del equipo", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            // The handler is detached while resetting to 0 so that SetRowCellValue does not
            // re-enter it.
            gvSubRubros.CellValueChanged -= gvSubRubros_CellValueChanged;
            gvSubRubros.SetRowCellValue(e.RowHandle, colDisminucion, 0);
            gvSubRubros.CellValueChanged += gvSubRubros_CellValueChanged;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup that creates the controls and wires the click, Load, DataSourceChanged
        /// and CellValueChanged handlers. gcSubRubros starts bound to dtObjetosSubRubro through a
        /// BindingSource until InicializarGrid replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            var ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ciaId");
            var ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("sucursal");
            var ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ramo");
            var ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("poliza");
            var ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("anexo");
            var ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("secuenciaItem");
            var ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("objetoId");
            var ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("secuencia");
            var ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("descripcion");
            var ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("valor");
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var resources = new ComponentResourceManager(typeof(SubCargarRubros));
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            ultraDataSource3 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(components);
            grpArchivo = new Infragistics.Win.Misc.UltraGroupBox();
            gridControl1 = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            btnPlantilla = new DevExpress.XtraEditors.SimpleButton();
            btnBuscarArchivo = new DevExpress.XtraEditors.SimpleButton();
            txtArchivo = new DevExpress.XtraEditors.TextEdit();
            ultraLabel25 = new Infragistics.Win.Misc.UltraLabel();
            ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            gcSubRubros = new DevExpress.XtraGrid.GridControl();
            dtObjetosSubRubroBindingSource = new BindingSource(components);
            ds = new MdlPolizasEmisionUI.Emision.Clases.ds();
            gvSubRubros = new DevExpress.XtraGrid.Views.Grid.GridView();
            colciaId = new DevExpress.XtraGrid.Columns.GridColumn();
            colsucursal = new DevExpress.XtraGrid.Columns.GridColumn();
            colramo = new DevExpress.XtraGrid.Columns.GridColumn();
            colpoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            colanexo = new DevExpress.XtraGrid.Columns.GridColumn();
            colsecuenciaItem = new DevExpress.XtraGrid.Columns.GridColumn();
            colobjetoId = new DevExpress.XtraGrid.Columns.GridColumn();
            colsecuencia = new DevExpress.XtraGrid.Columns.GridColumn();
            coldescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            colvalor = new DevExpress.XtraGrid.Columns.GridColumn();
            colDisminucion = new DevExpress.XtraGrid.Columns.GridColumn();
            panel1 = new Panel();
            btnQuitar = new DevExpress.XtraEditors.SimpleButton();
            btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            ((ISupportInitialize)utbm_menu).BeginInit();
            ((ISupportInitialize)stb_mensages).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((ISupportInitialize)progressBar.Properties).BeginInit();
            ((ISupportInitialize)ultraDataSource3).BeginInit();
            ((ISupportInitialize)grpArchivo).BeginInit();
            grpArchivo.SuspendLayout();
            ((ISupportInitialize)gridControl1).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)txtArchivo.Properties).BeginInit();
            ((ISupportInitialize)ultraGroupBox2).BeginInit();
            ultraGroupBox2.SuspendLayout();
            ((ISupportInitialize)gcSubRubros).BeginInit();
            ((ISupportInitialize)dtObjetosSubRubroBindingSource).BeginInit();
            ((ISupportInitialize)ds).BeginInit();
            ((ISupportInitialize)gvSubRubros).BeginInit();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.DesignerFlags = 0;
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 405);
            stb_mensages.Size = new System.Drawing.Size(833, 21);
            // 
            // toolbar dock areas
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 378);
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(833, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 378);
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(833, 0);
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 378);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(833, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox2);
            frm_Base_Fill_Panel.Controls.Add(grpArchivo);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(833, 378);
            frm_Base_Fill_Panel.Controls.SetChildIndex(grpArchivo, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox2, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            // 
            // progressBar
            // 
            progressBar.Location = new System.Drawing.Point(256, 298);
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            progressBar.Size = new System.Drawing.Size(129, 19);
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraDataSource3
            // 
            ultraDataColumn2.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(int);
            ultraDataColumn5.DataType = typeof(int);
            ultraDataColumn6.DataType = typeof(int);
            ultraDataColumn6.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn7.DataType = typeof(int);
            ultraDataColumn7.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn8.DataType = typeof(int);
            ultraDataColumn8.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataSource3.Band.Columns.AddRange(new object[]
            {
                ultraDataColumn1,
                ultraDataColumn2,
                ultraDataColumn3,
                ultraDataColumn4,
                ultraDataColumn5,
                ultraDataColumn6,
                ultraDataColumn7,
                ultraDataColumn8,
                ultraDataColumn9,
                ultraDataColumn10
            });
            // 
            // grpArchivo
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            grpArchivo.ContentAreaAppearance = appearance1;
            grpArchivo.Controls.Add(gridControl1);
            grpArchivo.Controls.Add(btnPlantilla);
            grpArchivo.Controls.Add(btnBuscarArchivo);
            grpArchivo.Controls.Add(txtArchivo);
            grpArchivo.Controls.Add(ultraLabel25);
            grpArchivo.Dock = DockStyle.Top;
            appearance2.FontData.BoldAsString = "True";
            grpArchivo.HeaderAppearance = appearance2;
            grpArchivo.Location = new System.Drawing.Point(0, 0);
            grpArchivo.Name = "grpArchivo";
            grpArchivo.Size = new System.Drawing.Size(833, 50);
            grpArchivo.TabIndex = 1;
            grpArchivo.Text = "Carga Desde Archivo";
            // 
            // gridControl1
            // 
            gridControl1.Location = new System.Drawing.Point(701, 13);
            gridControl1.MainView = gridView1;
            gridControl1.Name = "gridControl1";
            gridControl1.Size = new System.Drawing.Size(44, 32);
            gridControl1.TabIndex = 1;
            gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            gridControl1.Visible = false;
            // 
            // gridView1
            // 
            gridView1.GridControl = gridControl1;
            gridView1.Name = "gridView1";
            // 
            // btnPlantilla
            // 
            btnPlantilla.ImageOptions.Image = MdlPolizasEmisionUI.Properties.Resources.excel;
            btnPlantilla.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnPlantilla.Location = new System.Drawing.Point(620, 17);
            btnPlantilla.Name = "btnPlantilla";
            btnPlantilla.Size = new System.Drawing.Size(37, 23);
            btnPlantilla.TabIndex = 102;
            btnPlantilla.ToolTip = "Descargar Plantilla";
            btnPlantilla.Click += btnPlantilla_Click;
            // 
            // btnBuscarArchivo
            // 
            btnBuscarArchivo.ImageOptions.Image = (System.Drawing.Image) resources.GetObject("btnBuscarArchivo.ImageOptions.Image");
            btnBuscarArchivo.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnBuscarArchivo.Location = new System.Drawing.Point(577, 17);
            btnBuscarArchivo.Name = "btnBuscarArchivo";
            btnBuscarArchivo.Size = new System.Drawing.Size(37, 23);
            btnBuscarArchivo.TabIndex = 101;
            btnBuscarArchivo.ToolTip = "Buscar Archivo";
            btnBuscarArchivo.Click += btnBuscarArchivo_Click;
            // 
            // txtArchivo
            // 
            txtArchivo.Location = new System.Drawing.Point(134, 19);
            txtArchivo.Name = "txtArchivo";
            txtArchivo.Properties.ReadOnly = true;
            txtArchivo.Size = new System.Drawing.Size(439, 20);
            txtArchivo.TabIndex = 100;
            // 
            // ultraLabel25
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            ultraLabel25.Appearance = appearance3;
            ultraLabel25.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            ultraLabel25.Location = new System.Drawing.Point(12, 20);
            ultraLabel25.Name = "ultraLabel25";
            ultraLabel25.Size = new System.Drawing.Size(116, 19);
            ultraLabel25.TabIndex = 99;
            ultraLabel25.Text = "Seleccionar Archivo";
            // 
            // ultraGroupBox2
            // 
            appearance4.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox2.ContentAreaAppearance = appearance4;
            ultraGroupBox2.Controls.Add(gcSubRubros);
            ultraGroupBox2.Controls.Add(panel1);
            ultraGroupBox2.Dock = DockStyle.Fill;
            appearance5.FontData.BoldAsString = "True";
            ultraGroupBox2.HeaderAppearance = appearance5;
            ultraGroupBox2.Location = new System.Drawing.Point(0, 50);
            ultraGroupBox2.Name = "ultraGroupBox2";
            ultraGroupBox2.Size = new System.Drawing.Size(833, 328);
            ultraGroupBox2.TabIndex = 2;
            ultraGroupBox2.Text = "Detalle de Objetos";
            // 
            // gcSubRubros
            // 
            gcSubRubros.DataSource = dtObjetosSubRubroBindingSource;
            gcSubRubros.Dock = DockStyle.Fill;
            gcSubRubros.Location = new System.Drawing.Point(3, 47);
            gcSubRubros.MainView = gvSubRubros;
            gcSubRubros.Name = "gcSubRubros";
            gcSubRubros.Size = new System.Drawing.Size(827, 278);
            gcSubRubros.TabIndex = 0;
            gcSubRubros.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSubRubros });
            gcSubRubros.DataSourceChanged += gcSubRubros_DataSourceChanged;
            // 
            // dtObjetosSubRubroBindingSource
            // 
            dtObjetosSubRubroBindingSource.DataMember = "dtObjetosSubRubro";
            dtObjetosSubRubroBindingSource.DataSource = ds;
            // 
            // ds
            // 
            ds.DataSetName = "ds";
            ds.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // gvSubRubros
            // 
            gvSubRubros.Columns.AddRange(new[]
            {
                colciaId,
                colsucursal,
                colramo,
                colpoliza,
                colanexo,
                colsecuenciaItem,
                colobjetoId,
                colsecuencia,
                coldescripcion,
                colvalor,
                colDisminucion
            });
            gvSubRubros.GridControl = gcSubRubros;
            gvSubRubros.Name = "gvSubRubros";
            gvSubRubros.OptionsFind.AlwaysVisible = true;
            gvSubRubros.OptionsView.ColumnAutoWidth = false;
            gvSubRubros.OptionsView.ShowFooter = true;
            gvSubRubros.OptionsView.ShowGroupPanel = false;
            gvSubRubros.CellValueChanged += gvSubRubros_CellValueChanged;
            // 
            // colciaId
            // 
            colciaId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colciaId.AppearanceHeader.Options.UseFont = true;
            colciaId.FieldName = "ciaId";
            colciaId.Name = "colciaId";
            // 
            // colsucursal
            // 
            colsucursal.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colsucursal.AppearanceHeader.Options.UseFont = true;
            colsucursal.FieldName = "sucursal";
            colsucursal.Name = "colsucursal";
            // 
            // colramo
            // 
            colramo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colramo.AppearanceHeader.Options.UseFont = true;
            colramo.FieldName = "ramo";
            colramo.Name = "colramo";
            // 
            // colpoliza
            // 
            colpoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colpoliza.AppearanceHeader.Options.UseFont = true;
            colpoliza.FieldName = "poliza";
            colpoliza.Name = "colpoliza";
            // 
            // colanexo
            // 
            colanexo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colanexo.AppearanceHeader.Options.UseFont = true;
            colanexo.FieldName = "anexo";
            colanexo.Name = "colanexo";
            // 
            // colsecuenciaItem
            // 
            colsecuenciaItem.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colsecuenciaItem.AppearanceHeader.Options.UseFont = true;
            colsecuenciaItem.FieldName = "secuenciaItem";
            colsecuenciaItem.Name = "colsecuenciaItem";
            // 
            // colobjetoId
            // 
            colobjetoId.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colobjetoId.AppearanceHeader.Options.UseFont = true;
            colobjetoId.FieldName = "objetoId";
            colobjetoId.Name = "colobjetoId";
            // 
            // colsecuencia
            // 
            colsecuencia.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colsecuencia.AppearanceHeader.Options.UseFont = true;
            colsecuencia.Caption = "#";
            colsecuencia.FieldName = "secuencia";
            colsecuencia.Name = "colsecuencia";
            colsecuencia.OptionsColumn.AllowEdit = false;
            colsecuencia.OptionsColumn.ReadOnly = true;
            colsecuencia.Visible = true;
            colsecuencia.VisibleIndex = 0;
            colsecuencia.Width = 37;
            // 
            // coldescripcion
            // 
            coldescripcion.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            coldescripcion.AppearanceHeader.Options.UseFont = true;
            coldescripcion.Caption = "Descripción";
            coldescripcion.FieldName = "descripcion";
            coldescripcion.Name = "coldescripcion";
            coldescripcion.Visible = true;
            coldescripcion.VisibleIndex = 1;
            coldescripcion.Width = 579;
            // 
            // colvalor
            // 
            colvalor.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colvalor.AppearanceHeader.Options.UseFont = true;
            colvalor.Caption = "Valor";
            colvalor.DisplayFormat.FormatString = "n2";
            colvalor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colvalor.FieldName = "valor";
            colvalor.Name = "colvalor";
            colvalor.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "valor", "{0:#.##}")
            });
            colvalor.Visible = true;
            colvalor.VisibleIndex = 2;
            colvalor.Width = 99;
            // 
            // colDisminucion
            // 
            colDisminucion.AppearanceCell.Options.UseTextOptions = true;
            colDisminucion.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            colDisminucion.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            colDisminucion.AppearanceHeader.Options.UseFont = true;
            colDisminucion.Caption = "Disminución";
            colDisminucion.DisplayFormat.FormatString = "n2";
            colDisminucion.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colDisminucion.FieldName = "disminucion";
            colDisminucion.Name = "colDisminucion";
            colDisminucion.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[]
            {
                new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "disminucion", "{0:n2}")
            });
            colDisminucion.Visible = true;
            colDisminucion.VisibleIndex = 3;
            // 
            // panel1
            // 
            panel1.Controls.Add(btnQuitar);
            panel1.Controls.Add(btnAgregar);
            panel1.Dock = DockStyle.Top;
            panel1.Location = new System.Drawing.Point(3, 17);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(827, 30);
            panel1.TabIndex = 1;
            // 
            // btnQuitar
            // 
            btnQuitar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnQuitar.ImageOptions.Image = MdlPolizasEmisionUI.Properties.Resources.sign_2_remove;
            btnQuitar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnQuitar.Location = new System.Drawing.Point(48, 4);
            btnQuitar.Name = "btnQuitar";
            btnQuitar.Size = new System.Drawing.Size(39, 23);
            btnQuitar.TabIndex = 1;
            btnQuitar.ToolTip = "Eliminar Registro";
            btnQuitar.Click += btnQuitar_Click;
            // 
            // btnAgregar
            // 
            btnAgregar.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            btnAgregar.ImageOptions.Image = MdlPolizasEmisionUI.Properties.Resources.sign_2_add;
            btnAgregar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnAgregar.Location = new System.Drawing.Point(3, 4);
            btnAgregar.Name = "btnAgregar";
            btnAgregar.Size = new System.Drawing.Size(39, 23);
            btnAgregar.TabIndex = 0;
            btnAgregar.ToolTip = "Agregar Nuevo Registro";
            btnAgregar.Click += btnAgregar_Click;
            // 
            // SubCargarRubros
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(833, 426);
            Name = "SubCargarRubros";
            Text = "Cargar SubRubros";
            Load += SubCargarRubros_Load;
            ((ISupportInitialize)utbm_menu).EndInit();
            ((ISupportInitialize)stb_mensages).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((ISupportInitialize)progressBar.Properties).EndInit();
            ((ISupportInitialize)ultraDataSource3).EndInit();
            ((ISupportInitialize)grpArchivo).EndInit();
            grpArchivo.ResumeLayout(false);
            ((ISupportInitialize)gridControl1).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)txtArchivo.Properties).EndInit();
            ((ISupportInitialize)ultraGroupBox2).EndInit();
            ultraGroupBox2.ResumeLayout(false);
            ((ISupportInitialize)gcSubRubros).EndInit();
            ((ISupportInitialize)dtObjetosSubRubroBindingSource).EndInit();
            ((ISupportInitialize)ds).EndInit();
            ((ISupportInitialize)gvSubRubros).EndInit();
            panel1.ResumeLayout(false);
            ResumeLayout(false);
        }

    }
}
