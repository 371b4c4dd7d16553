/*
 * Edits which reference objects are assigned to each ramo of the current company branch, and the
 * sumaAcapital flag on each assignment. Ramos, the object catalog and the branch assignments are
 * loaded through the Transaction event. Each request is a DataSet holding one named table, and the
 * reply is read from the first table of the returned DataSet. Selecting a ramo rebuilds the
 * free-object list and a filtered view of _objetosSucursal. The add and remove buttons then move
 * rows between the two, so ADO.NET row states in _objetosSucursal record every change. Saving
 * sends Added and Modified rows as one table and Deleted rows as a key-only table, then reloads
 * everything.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;
using MessageBox = System.Windows.Forms.MessageBox;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    public partial class RamosObjetos : frm_Base
    {
        private readonly string _ciaId;
        private readonly long _sucursal;
        /// <summary>
        /// Reference catalog of objects (id, titulo) from the second load request; the free list is
        /// built from it and InitializeRow reads titles from it.
        /// </summary>
        private DataTable _objetosGeneral;
        /// <summary>
        /// Free objects for the selected ramo, rebuilt on every selection change; it lives only on
        /// the client and is never sent on save.
        /// </summary>
        private DataTable _objetosLibres;
        /// <summary>
        /// Assignments for every ramo of the branch; the right grid shows a filtered view of it,
        /// and the row states it accumulates are exactly what save sends.
        /// </summary>
        private DataTable _objetosSucursal;
        private DataTable _ramosSucursal;

        /// <summary>
        /// Takes the company and branch codes from the session and forwards the caller's
        /// Transaction delegate; the base toolbar's new, modify, delete, search and print buttons
        /// are hidden.
        /// </summary>
        public RamosObjetos(ConnectionInformation connectionInformation)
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

        /// <summary>
        /// Request/response channel used by every load and by save.
        /// </summary>
        public event TransactionHandler Transaction;

        /// <summary>
        /// Read-only and false, so it never blocks the Space toggle in the key handler.
        /// </summary>
        private readonly Boolean _sumaAcapital = false;

        /// <summary>
        /// Runs three requests in order: ramos, catalog, assignments. It is also called after clear
        /// and save with null arguments, which it does not use.
        /// </summary>
        private void Ramos_Shown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                var ds = new DataSet();
                var dt = new DataTable("SOL_SEGURO_RAMOS_SUCURSAL_C");

                dt.Columns.Add("ciaId", typeof(string));
                dt.Columns.Add("sucursal", typeof(long));
                dt.Columns.Add("estado", typeof(string));

                ds.Tables.Add(dt);

                // The single row is the filter: this company, this branch, state "A".
                DataRow nRow = dt.NewRow();
                nRow["ciaId"] = _ciaId;
                nRow["sucursal"] = _sucursal;
                nRow["estado"] = "A";
                dt.Rows.Add(nRow);

                if (Transaction != null)
                {
                    ds = Transaction(ds);
                    dt = ds.Tables[0];
                    // Each result table is detached from its DataSet before being kept, because a
                    // DataTable can belong to only one DataSet at a time.
                    ds.Tables.Remove(dt);
                    _ramosSucursal = dt;

                    ds = new DataSet();
                    dt = new DataTable("SOL_SEGURO_REF_OBJETOS_C");

                    // The catalog request has a column shape but no row.
                    dt.Columns.Add("id", typeof(int));

                    ds.Tables.Add(dt);
                    ds = Transaction(ds);
                    dt = ds.Tables[0];
                    ds.Tables.Remove(dt);
                    _objetosGeneral = dt;
                    ds = new DataSet();
                    dt = new DataTable("SOL_SEGURO_RAMOS_OBJETOS_C");

                    dt.Columns.Add("ciaId", typeof(string));
                    dt.Columns.Add("sucursal", typeof(long));
                    dt.Columns.Add("ramoId", typeof(int));
                    dt.Columns.Add("estado", typeof(string));

                    ds.Tables.Add(dt);

                    // Only company and branch are filled; ramoId and estado stay null, and later
                    // code filters the reply by ramoId, so it is treated as covering all ramos of
                    // the branch.
                    nRow = dt.NewRow();

                    nRow["ciaId"] = _ciaId;

                    nRow["sucursal"] = _sucursal;

                    dt.Rows.Add(nRow);

                    ds = Transaction(ds);                    
                }

                // Replacing the working assignment table discards any unsaved edits.
                dt = ds.Tables[0];
                ds.Tables.Remove(dt);
                _objetosSucursal = dt;
                // Binding the lines grid may raise the selection handler, which reads
                // _objetosGeneral and _objetosSucursal, so both are loaded first.
                ugRamos.DataSource = _ramosSucursal;
            
            }
            catch (Exception ex)
            {
                // Errors are only shown; fields loaded before the failure keep their new values,
                // and the rest keep their old ones.
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clearing means a full reload from the server, which drops unsaved changes.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Ramos_Shown(null, new EventArgs());
                
            }
            catch (Exception ex)
            {
                mensaje(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugRamos.DisplayLayout.Bands[0];
            ColumnsCollection cols = band.Columns;
            cols["id"].Hidden = true;
            cols["titulo"].Header.Caption = "Ramos";
            // false sorts ascending.
            band.SortedColumns.Add(cols["titulo"], false);
        }

        private void ugRamosGeneral_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band =ugObjetosGeneral.DisplayLayout.Bands[0];
            ColumnsCollection cols =band.Columns;
            cols["id"].Hidden = true;
            cols["titulo"].Header.Caption = "Objetos Libres";
            band.SortedColumns.Add(cols["titulo"], false);
        }

        private void ugObjetosSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = ugObjetosSucursal .DisplayLayout.Bands[0];
            band.ColHeaderLines = 3;
            ColumnsCollection cols = band.Columns;
            cols["ciaId"].Hidden = true;
            cols["sucursal"].Hidden = true;
            cols["ramoId"].Hidden = true;
            cols["id"].Hidden = true;
            cols["estado"].Hidden = true;
            // InitializeLayout can run again when the grid is rebound on each ramo change, so the
            // unbound Titulo column is added only if it is absent.
            if (!cols.Exists("Titulo"))
            {
                cols.Add("Titulo", "Titulo");
                cols["Titulo"].DataType = typeof(string);

            }
            cols["Titulo"].Header.Caption = "Objetos Ramo";
            cols["Titulo"].Header.VisiblePosition = 1;

            // sumaAcapital must come in the server reply; this method does not create it.
            cols["sumaAcapital"].Header.Caption = "Suma a Capital";
            cols["sumaAcapital"].Width = 50;
            cols["Titulo"].CellClickAction = CellClickAction.RowSelect;
            band.SortedColumns.Add(cols["Titulo"], false);
        }

        /// <summary>
        /// Wired to the assignments grid's InitializeRow. Compute with max returns the one title
        /// whose id matches, so row id 7 gets catalog row 7's titulo; with no match the cell gets
        /// DBNull and shows empty.
        /// </summary>
        private void ugRamosSucursal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var titulo = _objetosGeneral.Compute("max(titulo)", string.Format("id={0}", e.Row.Cells["id"].Value));
            e.Row.Cells["Titulo"].Value = titulo;

        }

        private void Agregar_Click(object sender, EventArgs e)
        {
            // A row that is only active, not selected, is promoted to selected, so one click is
            // enough.
            if (ugObjetosGeneral.Selected.Rows.Count == 0 && ugObjetosGeneral.ActiveRow != null)
                ugObjetosGeneral.ActiveRow.Selected = true;
            if (ugObjetosGeneral.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la tabla general para agregar a la sucursal.");
                return;
            }
            if (ugRamos.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar el ramo al que desea agregar.");
                return;
            }
            
            foreach (UltraGridRow nRow in ugObjetosGeneral.Selected.Rows)
            {
                // Looks for an assignment of this object to this ramo that was deleted earlier in
                // the session. RejectChanges restores its original values, including sumaAcapital,
                // and leaves nothing to send for it, instead of a delete plus an add of the same
                // key.
                var row = _objetosSucursal.Select(string.Format("id={0} AND ramoId={1}", nRow.Cells["id"].Value, ugRamos.Selected.Rows[0].Cells["id"].Value), "", DataViewRowState.Deleted);
                if (row.Length > 0)
                {
                    row[0].RejectChanges();
                    continue;
                }

                DataRow cRow = _objetosSucursal.NewRow();
                cRow["ciaId"] = _ciaId;
                cRow["sucursal"] = _sucursal;
                cRow["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
                cRow["id"] = nRow.Cells["id"].Value;
                // New assignments default to sumaAcapital true; estado is filled in at save time.
                cRow["sumaAcapital"] = true;
                
                _objetosSucursal.Rows.Add(cRow);
            }
            // Removes the moved rows from the free list without a prompt; AcceptChanges then drops
            // them for good, since _objetosLibres is never saved.
            ugObjetosGeneral.DeleteSelectedRows(false);
            _objetosLibres.AcceptChanges();

        }

        private void Quitar_Click(object sender, EventArgs e)
        {
            if (ugObjetosSucursal.Selected.Rows.Count == 0 && ugObjetosSucursal.ActiveRow != null)
                ugObjetosSucursal.ActiveRow.Selected = true;
            if (ugObjetosSucursal.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la sucursal a retirar.");
                return;
            }

            foreach (UltraGridRow row in ugObjetosSucursal.Selected.Rows)
            {

                // The title is read from the grid's unbound Titulo cell.
                var cRow = _objetosLibres.NewRow();

                cRow["id"] = row.Cells["id"].Value;
                cRow["titulo"] = row.Cells["Titulo"].Value;
                _objetosLibres.Rows.Add(cRow);
                
            }
            // Deleting through the DataView marks rows loaded from the server as Deleted, which
            // keeps them for save. Rows added in this session are removed outright, so an add
            // followed by a remove sends nothing.
            ugObjetosSucursal.DeleteSelectedRows(false);
            _objetosLibres.AcceptChanges();

        }

        private void ugRamos_AfterRowActivate(object sender, EventArgs e)
        {
            // Selecting the active row raises AfterSelectChange, which reloads both object grids;
            // ugRamos allows single selection only, so Selected.Rows[0] is the chosen ramo.
            if (ugRamos.ActiveRow!=null)
                ugRamos.ActiveRow.Selected=true;
        }

        private void ugRamos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                if (ugRamos.Selected.Rows.Count == 0)
                    return;

                Cursor.Current = Cursors.Default;

                _objetosLibres = new DataTable("ObjetosLibres");
                _objetosLibres.Columns.Add("id", typeof(int));
                _objetosLibres.Columns.Add("titulo", typeof(string));

                // An object is free when it has no current assignment to the selected ramo.
                // Compute skips Deleted rows, so an object removed in this session shows as free
                // again. Example: catalog ids 1, 2 and 3, with id 2 assigned, give a free list of
                // 1 and 3.
                foreach (DataRow row in _objetosGeneral.Rows)
                {
                    var fil = string.Format("ramoId={0} AND id={1}",ugRamos.Selected.Rows[0].Cells["id"].Value, row["id"]);
                    var cnt = Convert.ToInt32(_objetosSucursal.Compute("count(id)", fil));
                    if (cnt > 0)
                        continue;

                    var nRow = _objetosLibres.NewRow();
                    nRow["id"] = row["id"];
                    nRow["titulo"] = row["titulo"];
                    _objetosLibres.Rows.Add(nRow);
                }

                ugObjetosGeneral.DataSource = _objetosLibres;


                var filtro = string.Format("ramoId={0}",ugRamos.Selected.Rows[0].Cells["id"].Value);
                // The right grid edits _objetosSucursal through this view, so changes land in the
                // shared table whichever ramo is shown.
                var dataView = new DataView(_objetosSucursal) { RowFilter = filtro };
                ugObjetosSucursal.DataSource = dataView;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ugObjetosSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            // The Delete key acts like the remove button.
            if (e.KeyCode == Keys.Delete)
            {
                Quitar_Click(null, new EventArgs());
                return;
            }

            if (ugObjetosSucursal.ActiveRow == null || _sumaAcapital || e.KeyCode != Keys.Space) return;

            if (!ugObjetosSucursal.ActiveRow.Selected)
                ugObjetosSucursal.ActiveRow.Selected = true;

            if (ugObjetosSucursal.Selected.Rows.Count > 0)
            {
                // Every selected row gets the negation of the first selected row's value: if the
                // first is true and the others are mixed, all become false.
                var v = !Convert.ToBoolean(Common.Common.DBNullToNull(ugObjetosSucursal.Selected.Rows[0].Cells["sumaAcapital"].Value));

                foreach (UltraGridRow row in ugObjetosSucursal.Selected.Rows)
                    row.Cells["sumaAcapital"].Value = v;

                // Pushes the new cell values into their DataRows so they count as Modified at
                // save.
                ugObjetosSucursal.UpdateData();
            }
        }

        private void ugObjetosSucursal_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugObjetosSucursal.ActiveRow != null)
                ugObjetosSucursal.ActiveRow.Selected = true;
        }

        public override void metGuardarFormaBase()
        {
            try
            {
                // Commits any cell still being edited so its row appears as Modified.
                ugObjetosSucursal.UpdateData();

                var dataRowsAdded = _objetosSucursal.Select("",
                    "", DataViewRowState.Added);

                var dataRowsModified = _objetosSucursal.Select("",
                    "", DataViewRowState.ModifiedCurrent);

                // Copy then Clear gives an empty table with the same columns; rows with no changes
                // are never sent.
                var dtAgre = _objetosSucursal.Copy();
                dtAgre.Rows.Clear();
                dtAgre.TableName = "SOL_SEGURO_RAMOS_OBJETOS_A";

                foreach (var row in dataRowsAdded)
                {
                    // estado is written before ImportRow so the copy carries "A".
                    row["estado"] = "A";
                    dtAgre.ImportRow(row);
                }

                foreach (var row in dataRowsModified)
                {
                    row["estado"] = "A";
                    dtAgre.ImportRow(row);
                }

                var dataRowsDeleted = _objetosSucursal.Select("",
                "", DataViewRowState.Deleted);


                var dtEliminar = _objetosSucursal.Copy();
                dtEliminar.TableName = "SOL_SEGURO_RAMOS_OBJETOS_E";
                dtEliminar.Rows.Clear();

                foreach (var row in dataRowsDeleted)
                {
                    var nRow = dtEliminar.NewRow();
                    // A Deleted row's current values cannot be read, so the key comes from its
                    // Original version.
                    nRow["ciaId"] = row["ciaId", DataRowVersion.Original];
                    nRow["sucursal"] = row["sucursal", DataRowVersion.Original];
                    nRow["ramoId"] = row["ramoId", DataRowVersion.Original];
                    nRow["id"] = row["id", DataRowVersion.Original];
                    dtEliminar.Rows.Add(nRow);
                }

                // Non-key columns are removed walking backwards so removals don't shift indexes
                // still to visit; the delete table ends with only ciaId, sucursal, ramoId and id.
                for (var i = dtEliminar.Columns.Count - 1; i >= 0; i--)
                {
                    var col = dtEliminar.Columns[i];
                    if (col.ColumnName == "ciaId" || col.ColumnName == "sucursal" ||
                        col.ColumnName == "ramoId" || col.ColumnName == "id") continue;
                    dtEliminar.Columns.Remove(col);
                }

                var dataSet = new DataSet();
                // Empty tables are left out, and no request is made when nothing changed; the
                // confirmation is shown in either case.
                if (dtEliminar.Rows.Count > 0)
                    dataSet.Tables.Add(dtEliminar);
                if (dtAgre.Rows.Count > 0)
                    dataSet.Tables.Add(dtAgre);

                if (dataSet.Tables.Count > 0)
                    if (Transaction != null) Transaction(dataSet);

                MessageBox.Show("Se actualizó los registros.", "Administrador",MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Reloading replaces every table with server data, which also resets all row
                // states.
                Ramos_Shown(null, null);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
