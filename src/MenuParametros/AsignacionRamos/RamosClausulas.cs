/*
 * Edits which clauses are assigned to each line of the signed-in company and branch. When the form
 * is shown, three requests through the Transaction delegate load the branch's lines, the reference
 * clauses and the existing line-clause assignments, and then the line grid is bound. Selecting a
 * line rebuilds the free-clause list from the reference clauses minus that line's assignments, and
 * shows the assignments through a view filtered by line. The arrow buttons move rows between the
 * two lists and leave Added or Deleted row states in the assignment table; saving sends those
 * states in one call and then accepts them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Utilidad_Base;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    public class RamosClausulas : frm_Base
    {
        #region Declaraciones
        /// <summary>
        /// Company and branch codes from the connection, stamped on every request row and on every
        /// new assignment row.
        /// </summary>
        private readonly string _ciaId;
        private readonly long _sucursal;
        /// <summary>
        /// _clausulasSucursal holds the assignments of every line and keeps their pending row
        /// states until save. _clausulasLibres is rebuilt on each line selection and is never
        /// saved. _clausulasGeneral supplies the titles for both lists.
        /// </summary>
        private DataTable _clausulasGeneral, _clausulasLibres, _clausulasSucursal, _ramosSucursal;
        /// <summary>
        /// Called as a function: each call sends a DataSet whose table name selects the request,
        /// and the result is read from the first table of the returned DataSet.
        /// </summary>
        public event TransactionHandler Transaction;
        private UltraGrid ugRamos;
        private System.Windows.Forms.Splitter splitter2;
        private UltraGrid ugClausulasSucursal;
        private System.Windows.Forms.Panel panel2;
        private UltraGrid ugClausulasGeneral;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton ubtnQuitar;
        private Infragistics.Win.Misc.UltraButton ubtnAgregar;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        public RamosClausulas(ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            _ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            Transaction = connectionInformation.Transaction;

            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;

        }
        #endregion

        #region Eventos
        private void Ramos_Shown(object sender, EventArgs e)
        {
            try
            {
                VerBtonNuevo = false;
                VerBtonModificar = false;
                VerBtonEliminar = false;
                VerBtonBuscar = false;
                VerBtonImprimir = false;

                Cursor.Current = Cursors.WaitCursor;
                #region SOL_SEGURO_RAMOS_SUCURSAL_C
                var ds = new DataSet();
                var dt = new DataTable("SOL_SEGURO_RAMOS_SUCURSAL_C");

                dt.Columns.Add("ciaId", typeof(string));
                dt.Columns.Add("sucursal", typeof(Int64));
                dt.Columns.Add("estado", typeof(string));
                ds.Tables.Add(dt);

                var dr = dt.NewRow();
                dr["ciaId"] = _ciaId;
                dr["sucursal"] = _sucursal;
                dr["estado"] = "A";
                dt.Rows.Add(dr);

                ds = Transaction(ds);
                dt = ds.Tables[0];
                // A DataTable can belong to only one DataSet, so it is detached here before being
                // kept on its own and bound.
                ds.Tables.Remove(dt);
                _ramosSucursal = dt;
                #endregion
                #region SOL_SEGURO_REF_CLAUSULAS_C
                ds = new DataSet();
                dt = new DataTable("SOL_SEGURO_REF_CLAUSULAS_C");

                // The reference-clause request carries a single id column and no row.
                dt.Columns.Add("id", typeof(int));
                ds.Tables.Add(dt);

                ds = Transaction(ds);
                dt = ds.Tables[0];
                ds.Tables.Remove(dt);
                _clausulasGeneral = dt;

                #endregion
                #region SOL_SEGURO_RAMOS_CLAUSULAS_C
                ds = new DataSet();
                dt = new DataTable("SOL_SEGURO_RAMOS_CLAUSULAS_C");

                dt.Columns.Add("ciaId", typeof(string));
                dt.Columns.Add("sucursal", typeof(Int64));
                dt.Columns.Add("ramoId", typeof(int));
                dt.Columns.Add("estado", typeof(string));
                ds.Tables.Add(dt);

                // ramoId stays null on the request row. The result is narrowed to one line later,
                // by the DataView built when that line is selected.
                dr = dt.NewRow();
                dr["ciaId"] = _ciaId;
                dr["sucursal"] = _sucursal;
                dr["estado"] = "A";
                dt.Rows.Add(dr);

                ds = Transaction(ds);
                dt = ds.Tables[0];
                ds.Tables.Remove(dt);
                _clausulasSucursal = dt;
                // The line grid is bound only after the clause titles and assignments are loaded.
                // Binding selects the first line, which builds the free list from both.
                ugRamos.DataSource = _ramosSucursal;
                #endregion
            }
            catch (Exception exception)
            {
                // Timeouts get a short notice and any other failure shows its message; either way
                // the tables that were not loaded stay null.
                if (exception.Message.Contains("Connection Timeout")) MessageBox.Show(@"Connection Timeout.");
                else MessageBox.Show(exception.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugRamos.DisplayLayout.Bands[0];
            var columns = band.Columns;

            columns["id"].Hidden = true;

            columns["titulo"].Header.Caption = "Ramos";

            // The second argument false sorts by title ascending; the other two grids sort their
            // titles the same way.
            band.SortedColumns.Add(columns["titulo"], false);
        }

        private void ugRamosGeneral_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugClausulasGeneral.DisplayLayout.Bands[0];
            var columns = band.Columns;

            columns["id"].Hidden = true;

            columns["titulo"].Header.Caption = "Clausulas Libres";

            band.SortedColumns.Add(columns["titulo"], false);
        }

        private void ugRamosSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugClausulasSucursal.DisplayLayout.Bands[0];
            var columns = band.Columns;

            columns["ciaId"].Hidden = true;
            columns["sucursal"].Hidden = true;
            columns["ramoId"].Hidden = true;
            columns["id"].Hidden = true;
            columns["estado"].Hidden = true;

            // InitializeLayout can run again when the grid is rebound to a new view, so the
            // unbound Titulo column is added only once. Its cells are filled row by row in
            // ugRamosSucursal_InitializeRow.
            if (!columns.Exists("Titulo"))
            {
                columns.Add("Titulo", "Titulo");
                columns["Titulo"].DataType = typeof(string);
            }
            columns["Titulo"].Header.Caption = "Clausulas en Ramo";

            band.SortedColumns.Add(columns["Titulo"], false);
        }

        private void ugRamosSucursal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // max() only serves to pull a single value out of Compute. For example, id 12 gives
            // the filter "id=12" and returns that clause's title. When no clause matches, the
            // result is DBNull and the cell shows empty.
            var titulo = _clausulasGeneral.Compute("max(titulo)", "id=" + e.Row.Cells["id"].Value);

            e.Row.Cells["Titulo"].Value = titulo;
        }

        private void Agregar_Click(object sender, EventArgs e)
        {
            // When no row is selected, the active row counts as the selection, so a single click
            // is enough to move a row.
            if (ugClausulasGeneral.Selected.Rows.Count == 0 && ugClausulasGeneral.ActiveRow != null)
                ugClausulasGeneral.ActiveRow.Selected = true;

            if (ugClausulasGeneral.Selected.Rows.Count == 0)
            {
                MessageBox.Show(@"Debe seleccionar algún ramo de la tabla general para agregar a la sucursal.");
                return;
            }
            if (ugRamos.Selected.Rows.Count == 0)
            {
                MessageBox.Show(@"Debe seleccionar el ramo al que desea agregar.");
                return;
            }

            foreach (UltraGridRow uRow in ugClausulasGeneral.Selected.Rows)
            {
                // This looks for a row removed earlier in this session for the same clause and
                // line, e.g. "id=12 AND ramoId=3". RejectChanges returns that row to its loaded
                // state, so saving sends neither a removal nor an addition for it.
                var dRow = _clausulasSucursal.Select("id=" + uRow.Cells["id"].Value + " AND ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value, "", DataViewRowState.Deleted);

                if (dRow.Length != 0)
                {
                    dRow[0].RejectChanges();
                }
                else
                {
                    // The new row is in the Added state, which metGuardarFormaBase sends as an
                    // addition.
                    var row = _clausulasSucursal.NewRow();
                    row["ciaId"] = _ciaId;
                    row["sucursal"] = _sucursal;
                    row["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
                    row["id"] = uRow.Cells["id"].Value;
                    
                    _clausulasSucursal.Rows.Add(row);    
                }
            }
            // The rows are deleted without a confirmation prompt. Accepting changes then drops
            // them from the free list for good, since that list is never saved.
            ugClausulasGeneral.DeleteSelectedRows(false);
            _clausulasLibres.AcceptChanges();
        }

        private void Quitar_Click(object sender, EventArgs e)
        {
            if (ugClausulasSucursal.Selected.Rows.Count == 0 && ugClausulasSucursal.ActiveRow != null)
                ugClausulasSucursal.ActiveRow.Selected = true;

            if (ugClausulasSucursal.Selected.Rows.Count == 0)
            {
                MessageBox.Show(@"Debe seleccionar algún ramo de la sucursal a retirar.");
                return;
            }
            foreach (UltraGridRow uRow in ugClausulasSucursal.Selected.Rows)
            {
                // The title comes from the unbound Titulo cell, because assignment rows have no
                // title column of their own.
                var row = _clausulasLibres.NewRow();
                row["id"] = uRow.Cells["id"].Value;
                row["titulo"] = uRow.Cells["Titulo"].Value;
                
                _clausulasLibres.Rows.Add(row);
            }
            // Deleting through the view marks loaded rows as Deleted in _clausulasSucursal, which
            // save sends as removals. A row added and removed before saving is dropped outright,
            // because deleting an Added row detaches it.
            ugClausulasSucursal.DeleteSelectedRows(false);
            _clausulasLibres.AcceptChanges();
        }

        private void ugRamos_AfterRowActivate(object sender, EventArgs e)
        {
            // Selecting the activated row raises AfterSelectChange, so moving between lines with
            // the keyboard also refreshes both clause lists.
            if (ugRamos.ActiveRow != null)
                ugRamos.ActiveRow.Selected = true;
        }

        private void ugRamos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // A deselected line leaves nothing to list; the lists keep the last line's.
                if (ugRamos.Selected.Rows.Count == 0) return;

                Cursor.Current = Cursors.Default;
                var ds = new DataSet();
                // The free list is rebuilt from scratch each time a line is selected, so it always
                // reflects the current pending assignments.
                _clausulasLibres = new DataTable("ClausulasLibres");
                _clausulasLibres.Columns.Add("id", typeof(int));
                _clausulasLibres.Columns.Add("titulo", typeof(string));

                foreach (DataRow row in _clausulasGeneral.Rows)
                {
                    var filtro = string.Format("ramoId = {0} AND id = {1}", ugRamos.Selected.Rows[0].Cells["id"].Value, Convert.ToString(Common.Common.DBNullToNull(row["id"])));
                    var rCount = Convert.ToInt32(_clausulasSucursal.Compute("count(id)", filtro));
                    if(rCount != 0) continue;

                    var rows = _clausulasLibres.NewRow();
                    rows["id"] = row["id"];
                    rows["titulo"] = row["titulo"];
                    
                    _clausulasLibres.Rows.Add(rows);
                }
                ugClausulasGeneral.DataSource = _clausulasLibres;

                // The view shares rows with _clausulasSucursal, so additions and removals made
                // through the grid land in the table that is saved.
                var dv = new DataView(_clausulasSucursal);
                dv.RowFilter = "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value;
                
                ugClausulasSucursal.DataSource = dv;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Sends pending removals as "_E" rows and pending additions as "_A" rows in one call.
        /// Local row states are accepted afterwards, so the next save sends only new edits.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                // Added rows keep their Added state when imported into the copy.
                var drAdd = _clausulasSucursal.Select("", "", DataViewRowState.Added);
                var dtAdd = _clausulasSucursal.Clone();
                dtAdd.TableName = "SOL_SEGURO_RAMOS_CLAUSULAS_A";

                foreach (var dr in drAdd)
                    dtAdd.ImportRow(dr);

                var drDel = _clausulasSucursal.Select("", "", DataViewRowState.Deleted);
                var dtDel = _clausulasSucursal.Clone();
                dtDel.TableName = "SOL_SEGURO_RAMOS_CLAUSULAS_E";

                // The current values of a Deleted row cannot be read, so the removal rows are
                // rebuilt from the Original version.
                foreach (var dr in drDel)
                {
                    var row = dtDel.NewRow();
                    row["ciaId"] = dr["ciaId", DataRowVersion.Original];
                    row["sucursal"] = dr["sucursal", DataRowVersion.Original];
                    row["ramoId"] = dr["ramoId", DataRowVersion.Original];
                    row["id"] = dr["id", DataRowVersion.Original];
                    dtDel.Rows.Add(row);
                }
                var dsNew = new DataSet();

                // Removals go into the DataSet before additions. An empty table is left out, and
                // when both are empty no call is made.
                if (dtDel.Rows.Count > 0) dsNew.Tables.Add(dtDel);
                if (dtAdd.Rows.Count > 0) dsNew.Tables.Add(dtAdd);

                // Changes are accepted only after the call returns. If it throws, the pending
                // states remain and the next save sends them again. The success message appears
                // even when nothing was sent.
                if (dsNew.Tables.Count > 0) Transaction(dsNew);
                _clausulasSucursal.AcceptChanges();
                MessageBox.Show(@"Datos Guardados con Exito", @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception exception)
            {
                MessageBox.Show(@"Ocurrio un error al Guardar los Datos " + exception.Message, @"Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public override void metLimpiarFormaBase()
        {
            // Clearing the form closes it instead of resetting it, and it closes only when it is
            // an MDI child.
            DialogResult = DialogResult.Cancel;
            if (IsMdiChild) Close();
        }
        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Lays out the line grid on the left, and the free and assigned clause grids with the
        /// arrow buttons between them. The assigned grid is wired to the ugRamosSucursal_* handlers
        /// and the free grid to ugRamosGeneral_InitializeLayout. Loading starts from the Shown
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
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
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.ugClausulasSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ugClausulasGeneral = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ubtnQuitar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulasSucursal)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulasGeneral)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 428);
            this.stb_mensages.Size = new System.Drawing.Size(981, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 401);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(981, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 401);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(981, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 401);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(981, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(981, 401);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // ugRamos
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRamos.DisplayLayout.Appearance = appearance1;
            this.ugRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRamos.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRamos.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugRamos.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugRamos.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamos.Dock = System.Windows.Forms.DockStyle.Left;
            this.ugRamos.Location = new System.Drawing.Point(0, 0);
            this.ugRamos.Name = "ugRamos";
            this.ugRamos.Size = new System.Drawing.Size(201, 401);
            this.ugRamos.TabIndex = 3;
            this.ugRamos.Text = "ultraGrid1";
            this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
            this.ugRamos.AfterRowActivate += new System.EventHandler(this.ugRamos_AfterRowActivate);
            this.ugRamos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugRamos_AfterSelectChange);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(201, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 401);
            this.splitter2.TabIndex = 4;
            this.splitter2.TabStop = false;
            // 
            // ugClausulasSucursal
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClausulasSucursal.DisplayLayout.Appearance = appearance13;
            this.ugClausulasSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugClausulasSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClausulasSucursal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClausulasSucursal.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClausulasSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugClausulasSucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClausulasSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugClausulasSucursal.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClausulasSucursal.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClausulasSucursal.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClausulasSucursal.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugClausulasSucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClausulasSucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugClausulasSucursal.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClausulasSucursal.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugClausulasSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugClausulasSucursal.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClausulasSucursal.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugClausulasSucursal.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugClausulasSucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugClausulasSucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugClausulasSucursal.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugClausulasSucursal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClausulasSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugClausulasSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClausulasSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClausulasSucursal.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugClausulasSucursal.Location = new System.Drawing.Point(294, 5);
            this.ugClausulasSucursal.Name = "ugClausulasSucursal";
            this.ugClausulasSucursal.Size = new System.Drawing.Size(478, 350);
            this.ugClausulasSucursal.TabIndex = 3;
            this.ugClausulasSucursal.Text = "ultraGrid2";
            this.ugClausulasSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosSucursal_InitializeLayout);
            this.ugClausulasSucursal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugRamosSucursal_InitializeRow);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ugClausulasGeneral);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(5, 5);
            this.panel2.MinimumSize = new System.Drawing.Size(100, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(286, 350);
            this.panel2.TabIndex = 2;
            // 
            // ugClausulasGeneral
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClausulasGeneral.DisplayLayout.Appearance = appearance25;
            this.ugClausulasGeneral.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugClausulasGeneral.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClausulasGeneral.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClausulasGeneral.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClausulasGeneral.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugClausulasGeneral.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClausulasGeneral.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugClausulasGeneral.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClausulasGeneral.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClausulasGeneral.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClausulasGeneral.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugClausulasGeneral.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClausulasGeneral.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugClausulasGeneral.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClausulasGeneral.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugClausulasGeneral.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugClausulasGeneral.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClausulasGeneral.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugClausulasGeneral.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugClausulasGeneral.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugClausulasGeneral.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugClausulasGeneral.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugClausulasGeneral.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClausulasGeneral.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugClausulasGeneral.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClausulasGeneral.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClausulasGeneral.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ugClausulasGeneral.Location = new System.Drawing.Point(0, 0);
            this.ugClausulasGeneral.Name = "ugClausulasGeneral";
            this.ugClausulasGeneral.Size = new System.Drawing.Size(240, 350);
            this.ugClausulasGeneral.TabIndex = 1;
            this.ugClausulasGeneral.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosGeneral_InitializeLayout);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ubtnQuitar);
            this.panel3.Controls.Add(this.ubtnAgregar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(240, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(46, 350);
            this.panel3.TabIndex = 2;
            // 
            // ubtnQuitar
            // 
            this.ubtnQuitar.Location = new System.Drawing.Point(11, 186);
            this.ubtnQuitar.Name = "ubtnQuitar";
            this.ubtnQuitar.Size = new System.Drawing.Size(32, 23);
            this.ubtnQuitar.TabIndex = 1;
            this.ubtnQuitar.Text = "<<";
            this.ubtnQuitar.Click += new System.EventHandler(this.Quitar_Click);
            // 
            // ubtnAgregar
            // 
            this.ubtnAgregar.Location = new System.Drawing.Point(12, 138);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(32, 23);
            this.ubtnAgregar.TabIndex = 0;
            this.ubtnAgregar.Text = ">>";
            this.ubtnAgregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(291, 5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 350);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ugClausulasSucursal);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(204, 41);
            this.panel1.MinimumSize = new System.Drawing.Size(300, 360);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(777, 360);
            this.panel1.TabIndex = 1;
            // 
            // RamosClausulas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(981, 449);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.ugRamos);
            this.MaximizeBox = false;
            this.Name = "RamosClausulas";
            this.Text = "Cláusulas por Ramo";
            this.Shown += new System.EventHandler(this.Ramos_Shown);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.ugRamos, 0);
            this.Controls.SetChildIndex(this.splitter2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulasSucursal)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulasGeneral)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
