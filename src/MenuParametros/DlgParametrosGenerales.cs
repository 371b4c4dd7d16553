/*
 * Shows the company and branch's general parameters in a grid and sends the user's additions,
 * edits and deletions through the Transaction handler. A load sends a one-row request table
 * carrying the company and branch, and caches the returned table in _referencias as
 * "ParametrosGenerales" with an "IsModified" flag; setting the flag to true makes the next read
 * reload it. The grid is bound to a copy of that cache, so row states reflect only what changed
 * since the last bind. Saves send Added and Modified rows with an Accion column, while deletes
 * collect ids in BeforeRowsDeleted and send them in AfterRowsDeleted. The base-form toolbar
 * overrides set AccionVar and then call the private routines.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros
{
    public partial class DlgParametrosGenerales : frm_Base
    {
        /// <summary>
        /// Assigned from the connection information in the constructor; both the load and the
        /// writes go through it, and the DataSet it returns is read only when loading.
        /// </summary>
        public event Common.TransactionHandler Transaction;
        /// <summary>
        /// Comma-joined ids of the rows being deleted, set in BeforeRowsDeleted and then used and
        /// cleared in AfterRowsDeleted; null means there is nothing to send.
        /// </summary>
        private string _deletedIds;

        private readonly string _ciaId;
        /// <summary>
        /// Caches the last loaded "ParametrosGenerales" table; its ExtendedProperties["IsModified"]
        /// marks the cache as stale.
        /// </summary>
        private readonly DataSet _referencias = new DataSet();
        readonly long _sucursal;
        System.Resources.ResourceManager _resources;

        public DlgParametrosGenerales(Common.ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            _ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            Transaction = connectionInformation.Transaction;
            _resources = new System.Resources.ResourceManager(typeof (DlgParametrosGenerales));
            Bloquear(Controls, false,true);
            BloquearBotones(false, true, true, true, false, false, false, false);
            VerBtonImprimir = false;
            VerBtonBuscar = false;
            // The cache is empty at this point, so this first bind always goes through the
            // Transaction handler.
            UpdateDataSource(ultraGrid1);
            // The add row stays hidden until Nuevo shows it.
            ultraGrid1.DisplayLayout.Bands[0].Layout.Rows.TemplateAddRow.Hidden = true;
        }

        #region Propiedad


        private DataTable ParametrosGeneralesDataTable
        {
            get
            {
                // Reloads when nothing is cached yet or the cached table is flagged as modified;
                // with no table, the check stops before reading the flag.
                if (!_referencias.Tables.Contains("ParametrosGenerales") || (bool)_referencias.Tables["ParametrosGenerales"].ExtendedProperties["IsModified"])
                {
                    DataSet ds = new DataSet();
                    DataTable gxdTable = new DataTable("SOL_SEGURO_PARAMETROS_GENERALES_C");

                    gxdTable.Columns.Add("ciaId", typeof(String));
                    gxdTable.Columns.Add("sucursal", typeof(Int32));
                    gxdTable.Columns.Add("tablaCodigo", typeof(int));
                    gxdTable.Columns.Add("id", typeof(int));
                    gxdTable.Columns.Add("estado", typeof(string));

                    // Only ciaId and sucursal are filled; tablaCodigo, id and estado stay DBNull
                    // in the request.
                    DataRow gxdRow = gxdTable.NewRow();

                    gxdRow["ciaId"] = _ciaId;
                    gxdRow["sucursal"] = _sucursal;

                    gxdTable.Rows.Add(gxdRow);
                    ds.Tables.Add(gxdTable);
                    // The delegate is copied to a local so the null check and the call use the
                    // same value.
                    var temp = Transaction;
                    if (temp != null) ds = temp(ds);
                    // The returned table is removed from its DataSet because a DataTable can
                    // belong to only one DataSet, and adding it to _referencias otherwise throws;
                    // the rename lets lookups by "ParametrosGenerales" find it.
                    gxdTable = ds.Tables[0];
                    ds.Tables.Remove(gxdTable);
                    gxdTable.TableName = "ParametrosGenerales";
                    // The stale table must go first, because _referencias cannot hold two tables
                    // with the same name.
                    if (_referencias.Tables["ParametrosGenerales"] != null && _referencias.Tables["ParametrosGenerales"].ExtendedProperties.Contains("IsModified") && (bool)_referencias.Tables["ParametrosGenerales"].ExtendedProperties["IsModified"])
                        _referencias.Tables.Remove("ParametrosGenerales");
                    _referencias.Tables.Add(gxdTable);
                    // A fresh table has no "IsModified" key, so Add succeeds, and the new cache
                    // starts as not stale.
                    _referencias.Tables["ParametrosGenerales"].ExtendedProperties.Add("IsModified", false);
                }
                return _referencias.Tables["ParametrosGenerales"];
            }
        }
        #endregion

        #region "Actualiza Origen de Datos"

        /// <summary>
        /// Binds the grid to a new DataSet holding a copy of the cached table; Clone copies only
        /// the schema and ImportRow copies each row with its row state, so grid edits never touch
        /// the cache.
        /// </summary>
        private void UpdateDataSource(UltraGrid ug)
        {
            DataSet ds = new DataSet();
            
            DataTable tablaMaestro = null;
            if (ug == ultraGrid1) tablaMaestro = ParametrosGeneralesDataTable;

            
            
            DataTable dtMaestro = null;
            if (tablaMaestro != null)
            {
                dtMaestro = tablaMaestro.Clone();
                dtMaestro.TableName = tablaMaestro.TableName;
                foreach (DataRow r in tablaMaestro.Rows) dtMaestro.ImportRow(r);
            }

            if (dtMaestro != null) ds.Tables.Add(dtMaestro);
            // The grid's DataMember is "ParametrosGenerales", which matches the copied table's
            // name, so the designer's band layout applies to it.
            if (ug == ultraGrid1) ultraGrid1.DataSource = ds;
        }
        #endregion

        private void ultraGrid1_InitializeTemplateAddRow(object sender, InitializeTemplateAddRowEventArgs e)
        {
           

        }
        /// <summary>
        /// Uppercases descripcion and cancels the update when it is blank or whitespace only, which
        /// keeps the row in edit; only an accepted update marks the cache stale.
        /// </summary>
        private void ultraGrid1_BeforeRowUpdate(object sender, CancelableRowEventArgs e)
        {

            UltraGrid ugr = sender as UltraGrid;
            e.Row.Cells["descripcion"].Value = e.Row.Cells["descripcion"].Value.ToString().ToUpper();
            if (String.IsNullOrEmpty(e.Row.Cells["descripcion"].Text.Trim()))
            {
                mensaje("La descripcion ingresada es inválida.");
                e.Cancel = true;
            }

            //Set que el DATATABLE ha sido modificado
            if (!e.Cancel) _referencias.Tables["ParametrosGenerales"].ExtendedProperties["IsModified"] = true;
        }

        private void ultraGrid1_BeforeEnterEditMode(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UltraGrid ug = sender as UltraGrid;
            if (ug != null)
            {
                DataSet ds = (DataSet)ug.DataSource;
                // Single quotes are doubled so the text is a valid DataTable.Select literal; for
                // example O'Neil becomes descripcion='O''Neil'.
                DataRow[] r = ds.Tables[0].Select("descripcion='" + ug.ActiveRow.Cells[2].Text.Replace("'", "''") + "'");
                // In Nuevo mode only new rows can be edited: an existing row whose first match by
                // description is Unchanged or Modified is blocked, unless the active row is the
                // template or add row; the other modes do not restrict editing.
                if (AccionVar == AccionEnum.Nuevo && (r.Length == 0 || r[0].RowState != DataRowState.Added) && !ug.ActiveRow.IsUnmodifiedTemplateAddRow && !ug.ActiveRow.IsAddRow)
                   e.Cancel = true;
            }

        }

        private void ultraGrid1_AfterRowsDeleted(object sender, EventArgs e)
        {
            UltraGrid ugr = sender as UltraGrid;
            DataSet ds = (DataSet)ultraGrid1.DataSource;
            // Runs after the grid has removed the rows, so the ids saved beforehand are sent in
            // one call.
            if (!String.IsNullOrEmpty(_deletedIds)) EliminarParametrosGenerales(_deletedIds);
            _deletedIds = null;
        }

        private void ultraGrid1_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            UltraGrid ugr = sender as UltraGrid;
            
            // Turns off the grid's own confirmation prompt.
            e.DisplayPromptMsg = false;
            _deletedIds = null;
            if (ultraGrid1.Selected.Rows.Count == 0)
            {
                e.Cancel = true;
                return;
            }
            List<String> aux = new List<String>(ultraGrid1.Selected.Rows.Count);
            // Rows without an id, such as unsaved added rows, are skipped; for example, selected
            // rows with ids 5 and 9 give "5,9".
            for (int i = 0; i < ultraGrid1.Selected.Rows.Count; i++) if (!String.IsNullOrEmpty(ultraGrid1.Selected.Rows[i].Cells["id"].Text)) aux.Add(ultraGrid1.Selected.Rows[i].Cells["id"].Text);
            string deletedIds = String.Join(",", aux.ToArray());
            // When no selected row has an id, the grid still deletes the rows but _deletedIds
            // stays null, so nothing is sent.
            if (String.IsNullOrEmpty(deletedIds)) return;
            _deletedIds = deletedIds;
            _referencias.Tables["ParametrosGenerales"].ExtendedProperties["IsModified"] = true;
            
        }
        #region Nuevo


        private void NuevaParametrosGenerales()
        {
            BloquearBotones(true, false, false, true, true, true, true, false);
            Bloquear(ultraGrid1, false, false);
            // Shows the template add row and makes it active so the user can type a new parameter
            // straight away.
            ultraGrid1.DisplayLayout.Bands[0].Layout.Rows.TemplateAddRow.Hidden = false;
            ultraGrid1.ActiveRow = ultraGrid1.DisplayLayout.Bands[0].Layout.Rows.TemplateAddRow;
        }
        #endregion
        #region "Modificar"

        private void ModificarParametrosGenerales()
        {
            
            BloquearBotones(true, false, false, true, true, true, true, false);
           
            Bloquear(ultraGrid1, false, false);
        }
        #endregion
        #region Eliminar

        private void EliminarParametrosGenerales()
        {
           
            // Raises BeforeRowsDeleted and AfterRowsDeleted, which do the actual sending;
            // DisplayPromptMsg set to false there suppresses the prompt.
            ultraGrid1.DeleteSelectedRows(true);

        }

        private void EliminarParametrosGenerales(string ids)
        {
          
            DataSet ds = (DataSet)ultraGrid1.DataSource;
            
            DataSet gxdSet = new DataSet();
            DataTable gxdTable = new DataTable("SOL_SEGURO_PARAMETROS_GENERALES_AME");

            // The request mirrors the grid table's columns and adds an Accion column.
            foreach (DataColumn column in ds.Tables[0].Columns) gxdTable.Columns.Add(column.ColumnName, column.DataType, column.Expression);
            gxdTable.Columns.Add("Accion", typeof(string));

            // The type can still change because the table has no rows yet, and a string id can
            // carry the comma-joined list.
            gxdTable.Columns["id"].DataType = typeof(String);

            gxdTable.Rows.Add(gxdTable.NewRow());
            gxdTable.Rows[gxdTable.Rows.Count - 1]["id"] =ids;
            gxdTable.Rows[gxdTable.Rows.Count - 1]["Accion"] = "DELETED";

            gxdSet.Tables.Add(gxdTable);
            if (gxdTable.Rows.Count > 0)
            {
                var temp = Transaction;
                if (temp != null) temp(gxdSet);
            }
            // Marks the cache stale before rebinding so that UpdateDataSource reloads from the
            // handler.
            _referencias.Tables["ParametrosGenerales"].ExtendedProperties["IsModified"] = true;

            UpdateDataSource(ultraGrid1);
        }

        #endregion

        #region "Limpiar"
        private void LimpiarParametrosGenerales()
        {
            Bloquear(ultraGrid1, false, true);
            UpdateDataSource(ultraGrid1);
            ultraGrid1.DisplayLayout.Bands[0].Layout.Rows.TemplateAddRow.Hidden = true;
            ultraGrid1.ActiveRow = null;
        }
        #endregion

        #region "Guardar"

        private void GuardarParametrosGenerales()
        {

            // Leaves edit mode and commits the grid's values so the last typed cell is in the
            // DataTable before row states are read.
            ultraGrid1.PerformAction(UltraGridAction.ExitEditMode, false, false);
            ultraGrid1.UpdateData();
            
            DataSet ds = (DataSet)ultraGrid1.DataSource;
            DataSet gxdSet = new DataSet();
            DataTable gxdTable = new DataTable("SOL_SEGURO_PARAMETROS_GENERALES_AME");

            foreach (DataColumn column in ds.Tables[0].Columns) gxdTable.Columns.Add(column.ColumnName, column.DataType, column.Expression);
            gxdTable.Columns.Add("Accion", typeof(string));

            // Deleted rows are skipped because deletes take the separate id path; Accion, the last
            // column, becomes "ADDED" or "MODIFIED".
            foreach (DataRow r in ds.Tables[0].Rows)
                if (r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified)
                {
                    gxdTable.ImportRow(r);
                    gxdTable.Rows[gxdTable.Rows.Count - 1][gxdTable.Columns.Count - 1] = r.RowState.ToString().ToUpper();
                }
            gxdSet.Tables.Add(gxdTable);
            if (gxdTable.Rows.Count > 0)
            {
                var temp = Transaction;
                if (temp != null) temp(gxdSet);
            }
            // Marks the cache stale, then LimpiarParametrosGenerales rebinds, which reloads from
            // the handler.
            _referencias.Tables["ParametrosGenerales"].ExtendedProperties["IsModified"] = true;
            ds.AcceptChanges();
            LimpiarParametrosGenerales();
        }
        #endregion

        
        

        

        #region MetFormaBase

        #region "Nuevo"

        public override void metNuevoFormaBase()
        {
            try
            {
                // AccionVar is set first because BeforeEnterEditMode checks for Nuevo.
                AccionVar = AccionEnum.Nuevo; NuevaParametrosGenerales();
            }
            catch (Exception er)
            {
                mensaje(er.Message);
            }

        }
        #endregion

        #region "Modificar"
        public override void metModificarFormaBase()
        {
            AccionVar = AccionEnum.Modificar;
            ModificarParametrosGenerales();
        }
        #endregion

        #region "Guardar"
        public override void metGuardarFormaBase()
        {
            // The cursor is reset after the try/catch, so it is reset on both paths; on an
            // exception AccionVar stays Guardar.
            Cursor.Current = Cursors.WaitCursor; try
            {
                AccionVar = AccionEnum.Guardar;
                BloquearBotones(false, true, true, true, false, false, false, false);
                GuardarParametrosGenerales();
                mensaje("Registros Guardados....");
                AccionVar = AccionEnum.Listar;
            }

            catch (Exception er)
            {
                mensaje(er.Message);
            }
            Cursor.Current = Cursors.Default;
        }
        #endregion
        #region "Eliminar"
        public override void metEliminarFormaBase()
        {
           
            // AccionVar is Eliminar only while the delete events run.
            AccionVar = AccionEnum.Eliminar;
            EliminarParametrosGenerales();
            AccionVar = AccionEnum.Listar;
        }
        #endregion

        #region "Limpiar"
        public override void metLimpiarFormaBase()
        {
            AccionVar = AccionEnum.Limpiar;
            BloquearBotones(false, true, true, true, false, false, false, false);
            LimpiarParametrosGenerales();
            // Ends in Normal and clears the status message.
            AccionVar = AccionEnum.Normal;
            mensaje("");
        }
        #endregion

        #region "Buscar"

        public override void metBuscarFormaBase()
        {
            // Only resets the mode and buttons; it does not reload data.
            AccionVar = AccionEnum.Listar;
            BloquearBotones(false, true, true, true, false, false, false, false);
        }
        #endregion

        #region "Imprimir"

        public override void metImprimirFormaBase()
        {

        }
        #endregion

        #endregion

    }
}
