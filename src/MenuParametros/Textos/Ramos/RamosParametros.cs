/*
 * Edits which ramos a company branch holds and each ramo's settings, sending every query and save
 * through the Transaction delegate. When the form is shown it fetches the general ramo list and
 * the branch's ramos, builds the list of ramos the branch lacks, and binds the branch table to the
 * left grid, whose rows take their titles from the general list. Activating a row loads that
 * ramo's characteristics into the right grid and stores the ramo id in ugbRamo.Tag. Saving turns
 * the branch table's row states into add/modify and delete request tables, then resends the
 * characteristics of the ramo held in ugbRamo.Tag, and only then accepts all pending changes.
 */
using Common;
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasProcesos;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Ramos
{
    /// <summary>
    /// Builds on frm_Base and overrides its save and clear hooks (metGuardarFormaBase,
    /// metLimpiarFormaBase).
    /// </summary>
    public class RamosParametros : frm_Base
    {
        /// <summary>
        /// Company and branch codes, read once in the constructor and sent as the key of the branch
        /// ramo query.
        /// </summary>
        private readonly string _ciaId;
        private readonly long _sucursal;
        /// <summary>
        /// Full ramo list. It is null until Shown's first Transaction call, and InitializeRow reads
        /// titles from it.
        /// </summary>
        private DataTable _ramosGeneral;
        /// <summary>
        /// Ramos from _ramosGeneral whose id has no row in _ramosSucursal; rebuilt on each Shown.
        /// </summary>
        private DataTable _ramosLibres;
        /// <summary>
        /// Bound to ugRamosSucursal. Its row states (Added, Modified, Deleted) decide what
        /// metGuardarFormaBase sends.
        /// </summary>
        private DataTable _ramosSucursal;
        /// <summary>
        /// Its caption shows the active ramo's title and its Tag holds that ramo's id, which the
        /// save reads.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ugbRamo;
        private UltraGrid ugRamosSucursal;

        public RamosParametros(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            _ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            // The connection's handler becomes this form's Transaction, the only path used here to
            // query or save data.
            Transaction = connectionInformation.Transaction;

            AccionesBloqueo(Controls, AccionEnum.Desactivar);
            // Hides the base toolbar's new, modify, delete, search and print buttons.
            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;
        }

        private UltraGrid ugRamoCaracteristicas;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;

        #region Events

        /// <summary>
        /// Each call takes a DataSet of request tables; callers that read the reply take its first
        /// table.
        /// </summary>
        public event TransactionHandler Transaction;

        #endregion Events

        #region Events

        private void Ramos_Shown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var ds = new DataSet();
                var tab = new DataTable("SOL_SEGURO_REF_RAMOS_C");

                ds.Tables.Add(tab);
                if (Transaction != null)
                {
                    // The request table holds no columns or rows; the reply's first table becomes
                    // the general list.
                    ds = Transaction(ds);
                    tab = ds.Tables[0];
                    // A DataTable can belong to only one DataSet, so it is detached before being
                    // kept on its own.
                    ds.Tables.Remove(tab);
                    _ramosGeneral = tab;

                    ds = new DataSet();
                    tab = new DataTable("SOL_SEGURO_RAMOS_C");
                    tab.Columns.Add("ciaId", typeof (string));
                    tab.Columns.Add("sucursal", typeof (long));
                    tab.Columns.Add("estado", typeof (string));

                    ds.Tables.Add(tab);

                    // The one request row carries company and branch; estado is left null.
                    var dr = tab.NewRow();
                    dr["ciaId"] = _ciaId;
                    dr["sucursal"] = _sucursal;
                    tab.Rows.Add(dr);

                    ds = Transaction(ds);
                }
                // If Transaction is null, ds still holds the empty request table, so
                // _ramosSucursal becomes that table and _ramosGeneral stays null.
                tab = ds.Tables[0];
                ds.Tables.Remove(tab);
                _ramosSucursal = tab;

                _ramosLibres = new DataTable("RamosLibres");
                _ramosLibres.Columns.Add("id", typeof (int));
                _ramosLibres.Columns.Add("titulo", typeof (string));

                foreach (DataRow r in _ramosGeneral.Rows)
                {
                    // Counts branch rows with the same id; for example, general ids 1, 2, 3
                    // against branch id 2 put 1 and 3 into _ramosLibres.
                    var cantidadRegistros = Convert.ToInt32(_ramosSucursal.Compute("count(id)", "id=" + r["id"]));
                    if (cantidadRegistros == 0)
                    {
                        var dr = _ramosLibres.NewRow();
                        dr["id"] = r["id"];
                        dr["titulo"] = r["titulo"];
                        _ramosLibres.Rows.Add(dr);
                    }
                }

                // Binding raises InitializeLayout and InitializeRow, which read _ramosGeneral, so
                // it comes after both tables are loaded.
                ugRamosSucursal.DataSource = _ramosSucursal;
            }
            catch (Exception exception)
            {
                // A timeout gets a short message; any other error shows its own text.
                if (exception.Message.Contains("Connection Timeout"))
                    MessageBox.Show("Connection Timeout.");
                else
                    MessageBox.Show(exception.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ugRamosSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = ugRamosSucursal.DisplayLayout.Bands[0];
            ColumnsCollection cols = band.Columns;
            // Three header lines fit the captions below that contain two line breaks.
            band.ColHeaderLines = 3;
            cols["ciaId"].Hidden = true;
            cols["sucursal"].Hidden = true;
            cols["id"].Hidden = true;
            cols["estado"].Hidden = true;
            // Titulo is an unbound column; the check keeps a repeated layout pass from adding it
            // twice.
            if (cols.Exists("Titulo") == false)
            {
                cols.Add("Titulo", "Titulo");
                cols["Titulo"].DataType = typeof (string);
            }
            cols["Titulo"].Header.VisiblePosition = 1;
            // Titles come from _ramosGeneral, so the cell cannot be edited.
            cols["Titulo"].CellActivation = Activation.Disabled;
            cols["Titulo"].Width = 80;
            cols["Titulo"].Header.Caption = "Ramos en Sucursal";

            cols["generaFactura"].Header.VisiblePosition = 2;
            cols["generaFactura"].Header.Caption = "Generar\nFáctura";
            cols["generaFactura"].Width = 35;

            cols["primaminima"].Header.Caption = "Prima\nmínima";
            cols["primaminima"].CellAppearance.TextHAlign = HAlign.Right;
            cols["primaminima"].Width = 35;

            cols["habilitarlistadoBenf"].Header.Caption = "Habilitar\nLista\nBeneficiario";
            cols["habilitarlistadoBenf"].Width = 35;

            cols["reaseguroCobertura"].Header.Caption = "Reaseguro\nPor\nCobertura";
            cols["reaseguroCobertura"].Width = 35;

            // false sorts by title ascending.
            band.SortedColumns.Add(cols["Titulo"], false);
        }

        private void ugRamosSucursal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Returns the title of the general row with this id, or DBNull when none matches; for
            // id 7 the filter is "id=7".
            var r = _ramosGeneral.Compute("max(titulo)", "id=" + e.Row.Cells["id"].Value);
            e.Row.Cells["Titulo"].Value = r;
        }

        private void ugRamosSucursal_AfterRowActivate(object sender, EventArgs e)
        {
            var activeRow = ugRamosSucursal.ActiveRow;
            if (activeRow == null)
                return;
            // Requires the id cell to hold text that parses as an integer.
            var id = int.Parse(activeRow.Cells["id"].Value.ToString());
            var titulo = activeRow.Cells["titulo"].Value.ToString();
            var ds = new DataSet();
            var tab = new DataTable("SOL_SEGURO_REF_RAMOS_CARACTERISTICAS_DE_C");
            tab.Columns.Add("ramo", typeof (int));
            tab.Columns.Add("caracteristica", typeof (int));
            tab.Columns.Add("estado", typeof (string));

            var dr = tab.NewRow();
            dr["ramo"] = id;
            // The query always asks with caracteristica 1 and estado "C" for the chosen ramo.
            dr["caracteristica"] = 1;
            dr["estado"] = "C";

            tab.Rows.Add(dr);
            ds.Tables.Add(tab);
            var result = Transaction(ds);
            if (result.Tables.Count <= 0) return;
            ugRamoCaracteristicas.DataSource = result.Tables[0];
            ugRamoCaracteristicas.Refresh();
            // Tag keeps the last activated ramo id until another row is activated; the save reads
            // it.
            ugbRamo.Text = titulo;
            ugbRamo.Tag = id;
        }

        #endregion Events

        #region Methodos

        public override void metGuardarFormaBase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Commits any cell still being edited so its change shows in the row states read
                // below.
                ugRamosSucursal.UpdateData();
                // Copy then Clear keeps the schema without rows; estado is dropped from the
                // request.
                var tab = _ramosSucursal.Copy();
                tab.Rows.Clear();
                tab.Columns.Remove("estado");

                var rowsAdded = _ramosSucursal.Select("", "", DataViewRowState.Added);

                tab.TableName = "SOL_SEGURO_RAMOS_A";

                foreach (var rowAdded in rowsAdded)
                {
                    var row = tab.NewRow();
                    row["ciaId"] = rowAdded["ciaId"];
                    row["sucursal"] = rowAdded["sucursal"];
                    row["id"] = rowAdded["id"];
                    // The flag cells must hold booleans; each is sent as 1 or 0.
                    row["generaFactura"] = (bool) rowAdded["generaFactura"] ? 1 : 0;
                    // Prefixing "0" turns an empty or DBNull value into "0", so it parses as zero;
                    // 12.5 becomes "012.5", which is 12.5.
                    row["primaminima"] = decimal.Parse("0" + rowAdded["primaminima"]);
                    row["habilitarlistadoBenf"] = (bool) rowAdded["habilitarlistadoBenf"] ? 1 : 0;
                    row["reaseguroCobertura"] = (bool) rowAdded["reaseguroCobertura"] ? 1 : 0;


                    tab.Rows.Add(row);
                }

                // Key columns come from the Original version, so a row whose key was edited still
                // names its stored record; flags and amount use current values.
                var rowsModified = _ramosSucursal.Select("", "", DataViewRowState.ModifiedOriginal);
                foreach (var rowModified in rowsModified)
                {
                    var row = tab.NewRow();
                    row["ciaId"] = rowModified["ciaId", DataRowVersion.Original];
                    row["sucursal"] = rowModified["sucursal", DataRowVersion.Original];
                    row["id"] = rowModified["id", DataRowVersion.Original];
                    row["generaFactura"] = (bool) rowModified["generaFactura"] ? 1 : 0;
                    row["primaminima"] = decimal.Parse("0" + rowModified["primaminima"]);
                    row["habilitarlistadoBenf"] = (bool) rowModified["habilitarlistadoBenf"]
                        ? 1
                        : 0;
                    row["reaseguroCobertura"] = (bool) rowModified["reaseguroCobertura"] ? 1 : 0;


                    tab.Rows.Add(row);
                }

                // Deleted rows only allow reading the Original version, so every key is read that
                // way.
                var rowsDeleted = _ramosSucursal.Select("", "", DataViewRowState.Deleted);

                var tabDelete = _ramosSucursal.Clone();
                tabDelete.TableName = "SOL_SEGURO_RAMOS_E";
                tabDelete.Columns.Remove("estado");
                foreach (var rowDeleted in rowsDeleted)
                {
                    var row = tabDelete.NewRow();
                    row["ciaId"] = rowDeleted["ciaId", DataRowVersion.Original];
                    row["sucursal"] = rowDeleted["sucursal", DataRowVersion.Original];
                    row["id"] = rowDeleted["id", DataRowVersion.Original];


                    tabDelete.Rows.Add(row);
                }

                //Caracteristicas 
                var tabCaracteristicas = new DataTable("SOL_SEGURO_REF_RAMOS_CARACTERISTICAS_DE_C");
                tabCaracteristicas.Columns.Add("ramo", typeof (int));
                tabCaracteristicas.Columns.Add("caracteristica", typeof (int));
                tabCaracteristicas.Columns.Add("estado", typeof (string));
                
                var dr = tabCaracteristicas.NewRow();
                dr["ramo"] = ugbRamo.Tag.ToString();
                dr["caracteristica"] = ugbRamo.Tag.ToString();
                dr["estado"] = "E";
                tabCaracteristicas.Rows.Add(dr);

                ugRamoCaracteristicas.UpdateData();
                // Assumes the DataSource is the DataTable set in ugRamosSucursal_AfterRowActivate.
                var tabGrid = (DataTable) ugRamoCaracteristicas.DataSource;
                //Agregar Registros

                var tabAdd = tabCaracteristicas.Clone();
                foreach (DataRow r in tabGrid.Rows)
                {
                    // Each estado cell must read "True" or "False"; only checked rows are sent,
                    // with estado "A".
                    if (bool.Parse(r["estado"].ToString()) == false)
                        continue;
                    var drw = tabAdd.NewRow();
                    drw["ramo"] = r["ramo"];
                    drw["caracteristica"] = r["caracteristica"];
                    drw["estado"] = "A";
                    tabAdd.Rows.Add(drw);
                }

                //Transaccion
                var dsTransac = new DataSet();
                // Deletions go into the DataSet before additions and modifications, so both travel
                // in one call.
                if (tabDelete.Rows.Count > 0) dsTransac.Tables.Add(tabDelete);
                if (tab.Rows.Count > 0) dsTransac.Tables.Add(tab);
                // This is the only call in the method that checks Transaction for null.
                if (dsTransac.Tables.Count > 0) if (Transaction != null) Transaction(dsTransac);


                // Always true, since one "E" row is always added above.
                if (tabCaracteristicas.Rows.Count > 0)
                {
                    // Clearing first makes each later call carry one table: the "E" row goes
                    // before the "A" rows.
                    dsTransac.Tables.Clear();
                    dsTransac.Tables.Add(tabCaracteristicas);
                    Transaction(dsTransac);
                }

                if (tabAdd.Rows.Count > 0)
                {
                    dsTransac.Tables.Clear();
                    dsTransac.Tables.Add(tabAdd);
                    Transaction(dsTransac);
                }

                // Runs only after every call succeeds; on failure the row states stay pending, so
                // the next save resends them.
                _ramosGeneral.AcceptChanges();
                _ramosSucursal.AcceptChanges();
                _ramosLibres.AcceptChanges();

                MessageBox.Show("Se actualizaron los ramos", "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        public override void metLimpiarFormaBase()
        {
            // On a modal form, setting DialogResult closes it; an MDI child has to be closed
            // explicitly.
            DialogResult = DialogResult.Cancel;
            if (IsMdiChild) Close();
        }

        #endregion Methodos

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when it exists, then lets the base form release the
            // rest.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        #region Codigo generado por el Diseñador de Windows Forms

        /// <summary>
        /// El diseñador requiere este método - no lo modifique con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance8 = new Infragistics.Win.Appearance();
            var appearance9 = new Infragistics.Win.Appearance();
            var appearance10 = new Infragistics.Win.Appearance();
            var appearance13 = new Infragistics.Win.Appearance();
            var ugColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            var ugColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ramo");
            var ugColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("caracteristica");
            var ugColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            var ugColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("estado");
            var appearance11 = new Infragistics.Win.Appearance();
            var appearance12 = new Infragistics.Win.Appearance();
            var appearance14 = new Infragistics.Win.Appearance();
            var appearance15 = new Infragistics.Win.Appearance();
            var appearance16 = new Infragistics.Win.Appearance();
            this.ugRamosSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbRamo = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugRamoCaracteristicas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamosSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRamo)).BeginInit();
            this.ugbRamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamoCaracteristicas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MdiMergeable = false;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 381);
            this.stb_mensages.Size = new System.Drawing.Size(1154, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 354);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1154, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 354);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1154, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 354);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1154, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbRamo);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(1154, 354);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(258, 360);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar.Size = new System.Drawing.Size(108, 18);
            // 
            // ugRamosSucursal
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugRamosSucursal.DisplayLayout.Appearance = appearance1;
            this.ugRamosSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugRamosSucursal.DisplayLayout.InterBandSpacing = 10;
            this.ugRamosSucursal.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugRamosSucursal.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.Color.Transparent;
            this.ugRamosSucursal.DisplayLayout.Override.CardAreaAppearance = appearance2;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance3.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance3.ForeColor = System.Drawing.Color.White;
            appearance3.TextHAlignAsString = "Left";
            appearance3.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugRamosSucursal.DisplayLayout.Override.HeaderAppearance = appearance3;
            appearance4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugRamosSucursal.DisplayLayout.Override.RowAppearance = appearance4;
            appearance5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugRamosSucursal.DisplayLayout.Override.RowSelectorAppearance = appearance5;
            this.ugRamosSucursal.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ugRamosSucursal.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance8.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ugRamosSucursal.DisplayLayout.Override.SelectedRowAppearance = appearance8;
            this.ugRamosSucursal.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugRamosSucursal.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ugRamosSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamosSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamosSucursal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugRamosSucursal.Location = new System.Drawing.Point(3, 17);
            this.ugRamosSucursal.Name = "ugRamosSucursal";
            this.ugRamosSucursal.Size = new System.Drawing.Size(677, 334);
            this.ugRamosSucursal.TabIndex = 3;
            this.ugRamosSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosSucursal_InitializeLayout);
            this.ugRamosSucursal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugRamosSucursal_InitializeRow);
            this.ugRamosSucursal.AfterRowActivate += new System.EventHandler(this.ugRamosSucursal_AfterRowActivate);
            // 
            // ultraGroupBox2
            // 
            appearance9.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance9;
            this.ultraGroupBox2.Controls.Add(this.ugRamosSucursal);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraGroupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(683, 354);
            this.ultraGroupBox2.TabIndex = 6;
            this.ultraGroupBox2.Text = "Ramos";
            // 
            // ugbRamo
            // 
            appearance10.BorderColor = System.Drawing.Color.Black;
            this.ugbRamo.ContentAreaAppearance = appearance10;
            this.ugbRamo.Controls.Add(this.ugRamoCaracteristicas);
            this.ugbRamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugbRamo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugbRamo.Location = new System.Drawing.Point(683, 0);
            this.ugbRamo.Name = "ugbRamo";
            this.ugbRamo.Size = new System.Drawing.Size(471, 354);
            this.ugbRamo.TabIndex = 7;
            this.ugbRamo.Text = "Configuración Ramo";
            // 
            // ugRamoCaracteristicas
            // 
            appearance13.BackColor = System.Drawing.Color.White;
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            this.ugRamoCaracteristicas.DisplayLayout.Appearance = appearance13;
            this.ugRamoCaracteristicas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ugColumn2.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ugColumn2.Header.VisiblePosition = 0;
            ugColumn2.Hidden = true;
            ugColumn2.Width = 78;
            ugColumn3.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ugColumn3.Header.VisiblePosition = 1;
            ugColumn3.Hidden = true;
            ugColumn3.Width = 162;
            ugColumn4.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ugColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ugColumn4.Header.VisiblePosition = 2;
            ugColumn4.Width = 399;
            ugColumn5.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            ugColumn5.Header.Caption = "";
            ugColumn5.Header.VisiblePosition = 3;
            ugColumn5.Width = 52;
            ugColumn1.Columns.AddRange(new object[] {
            ugColumn2,
            ugColumn3,
            ugColumn4,
            ugColumn5});
            this.ugRamoCaracteristicas.DisplayLayout.BandsSerializer.Add(ugColumn1);
            this.ugRamoCaracteristicas.DisplayLayout.InterBandSpacing = 10;
            this.ugRamoCaracteristicas.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugRamoCaracteristicas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ugRamoCaracteristicas.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugRamoCaracteristicas.DisplayLayout.Override.HeaderAppearance = appearance12;
            appearance14.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugRamoCaracteristicas.DisplayLayout.Override.RowAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ugRamoCaracteristicas.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            this.ugRamoCaracteristicas.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ugRamoCaracteristicas.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            this.ugRamoCaracteristicas.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            this.ugRamoCaracteristicas.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugRamoCaracteristicas.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ugRamoCaracteristicas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamoCaracteristicas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamoCaracteristicas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugRamoCaracteristicas.Location = new System.Drawing.Point(3, 17);
            this.ugRamoCaracteristicas.Name = "ugRamoCaracteristicas";
            this.ugRamoCaracteristicas.Size = new System.Drawing.Size(465, 334);
            this.ugRamoCaracteristicas.TabIndex = 3;
            // 
            // RamosParametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1154, 402);
            this.Name = "RamosParametros";
            this.Text = "Ramos Parametros";
            this.Shown += new System.EventHandler(this.Ramos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamosSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbRamo)).EndInit();
            this.ugbRamo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugRamoCaracteristicas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);

        }
        /// <summary>
        /// Designer container of components, disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion Codigo generado por el Diseñador de Windows Forms

        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
    }
}
