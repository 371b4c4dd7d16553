/*
 * Lets a user manage, for one company code and branch, which catalog objects belong to each ramo
 * and which breakdown entries each assigned object carries, then send all edits in one save. On
 * Shown it fetches the ramos, the object catalog, the branch's object assignments and the
 * breakdown options through the Transaction event, and keeps each result in a DataTable field.
 * Selecting a ramo rebuilds the free-object list and filters the assigned grid to that ramo;
 * selecting an assigned object filters the breakdown grid to that ramo and object pair. Edits only
 * change row states in those tables, and metGuardarFormaBase turns the Added, Modified and Deleted
 * rows into request tables before accepting the changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;
using DataColumn = System.Data.DataColumn;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    public partial class RamosObjetosOld : frm_Base
    {
        /// <summary>
        /// Company code and branch code copied from the connection at construction and sent as
        /// parameters with every request.
        /// </summary>
        private readonly string _ciaId;
        private readonly long _sucursal;

        #region Variables

        /// <summary>
        /// Full object catalog with id and titulo; it is the source for the free list and for the
        /// titles shown in the assigned grid.
        /// </summary>
        private DataTable _objetosGeneral;
        /// <summary>
        /// Catalog objects not assigned to the selected ramo. It is rebuilt on every ramo selection
        /// and bound to the left grid, and its changes are accepted right away because it is never
        /// saved.
        /// </summary>
        private DataTable _objetosLibres;
        /// <summary>
        /// Assignments for every ramo of the branch. The right grid sees them through a DataView
        /// filtered by ramoId, and the pending row states of this table are what the save sends.
        /// </summary>
        private DataTable _objetosSucursal;
        /// <summary>
        /// Breakdown rows for every ramo and object pair, taken from the second result table of the
        /// breakdown listing and shown through a view filtered by ramoId and idObjeto.
        /// </summary>
        private DataTable _ramosDesglose;
        /// <summary>
        /// Ramos of the branch, bound to the top grid.
        /// </summary>
        private DataTable _ramosSucursal;
        /// <summary>
        /// Never assigned, so it stays false and the Space toggle in the assigned grid is always
        /// enabled.
        /// </summary>
        private readonly bool _sumaAcapital = false;



        #endregion

        /// <summary>
        /// Copies the company and branch codes and the Transaction handler from the connection, and
        /// hides the base form's new, modify, delete, search and print buttons.
        /// </summary>
        public RamosObjetosOld(ConnectionInformation connectionInformation)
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
        /// Request channel: each call passes a DataSet whose table name and rows describe the
        /// request, and returns a DataSet with the results.
        /// </summary>
        public event TransactionHandler Transaction;

        /// <summary>
        /// Loads all the form's data, and is also called by metLimpiarFormaBase to reload after a
        /// clear. Each reply table is removed from its DataSet before it is kept, so the field
        /// holds a table detached from the reply. The ramos grid is bound last, once the tables
        /// that its selection handlers read are in place.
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
                var dr = dt.NewRow();
                dr["ciaId"] = _ciaId;
                dr["sucursal"] = _sucursal;
                dt.Rows.Add(dr);
                // The three queries run only when a handler is subscribed. The first reply gives
                // the ramos, the second the object catalog (its request table has no rows), and
                // the third the branch's assignments.
                if (Transaction != null)
                {
                    ds = Transaction(ds);
                    dt = ds.Tables[0];
                    ds.Tables.Remove(dt);
                    _ramosSucursal = dt;

                    ds = new DataSet();
                    dt = new DataTable("SOL_SEGURO_REF_OBJETOS_C");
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
                    dr = dt.NewRow();
                    dr["ciaId"] = _ciaId;
                    dr["sucursal"] = _sucursal;
                    dt.Rows.Add(dr);
                    ds = Transaction(ds);
                }
                dt = ds.Tables[0];
                ds.Tables.Remove(dt);
                _objetosSucursal = dt;

                ds = new DataSet();
                dt = new DataTable("SP_SEGURO_LISTADO_SUBOBJETOS");
                dt.Columns.Add("ciaId", typeof(string));
                dt.Columns.Add("sucursal", typeof(long));
                dt.Columns.Add("modo", typeof(string));
                ds.Tables.Add(dt);
                dr = dt.NewRow();
                dr["ciaId"] = _ciaId;
                dr["sucursal"] = _sucursal;
                dr["modo"] = "C";
                dt.Rows.Add(dr);
                if (Transaction != null)
                    ds = Transaction(ds);
                // Table 0 of the listing fills the combo, with each option's id as value and
                // descrip_Larga as display text; table 1 holds the existing breakdowns.
                foreach (DataRow row in ds.Tables[0].Rows)
                    uceDegloseRamo.Items.Add(row["id"], row["descrip_Larga"].ToString());
                _ramosDesglose = ds.Tables[1];
                ugRamos.DataSource = _ramosSucursal;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Discards all unsaved edits and reloads from the source. RejectChanges runs before
        /// Rows.Clear, so pending edits are undone and then every row is dropped, which leaves each
        /// table empty with no pending state. Ramos_Shown then replaces the fields with freshly
        /// fetched tables, and the ramos caption is reset.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The tables are read from their fields, not through the grids: after a clear the grids
                // hold the tables themselves, and the breakdown grid holds nothing until an object is
                // selected.
                var dt = _ramosDesglose;
                dt.RejectChanges();
                dt.Rows.Clear();
                ugDesgloseRamo.DataSource = dt;
                dt = _objetosSucursal;
                dt.RejectChanges();
                dt.Rows.Clear();
                ugObjetosSucursal.DataSource = dt;
                dt  = (DataTable)ugRamos.DataSource;
                dt.RejectChanges();
                dt.Rows.Clear();
                ugRamos.DataSource = dt;
                Ramos_Shown(null, new EventArgs());
                grupoRamo.Text = "Ramos";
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

        /// <summary>
        /// Hides the key column and sorts ramos ascending by title; the false argument to
        /// SortedColumns.Add means not descending.
        /// </summary>
        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugRamos.DisplayLayout.Bands[0];
            var cols = band.Columns;
            cols["id"].Hidden = true;
            cols["titulo"].Header.Caption = "Ramos";
            band.SortedColumns.Add(cols["titulo"], false);

        }

        /// <summary>
        /// Same layout as the ramos grid, applied to the free-object grid, with a two-line caption.
        /// </summary>
        private void ugRamosGeneral_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugObjetosGeneral.DisplayLayout.Bands[0];
            var cols = band.Columns;
            cols["id"].Hidden = true;
            cols["titulo"].Header.Caption = "Objetos\nLibres";
            band.SortedColumns.Add(cols["titulo"], false);
        }

        /// <summary>
        /// The assigned rows carry no title, so an unbound Titulo column is added, and the Exists
        /// check keeps a rebind from adding it twice. ColHeaderLines is 3 so that the three-line
        /// sumaAcapital caption fits.
        /// </summary>
        private void ugObjetosSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugObjetosSucursal.DisplayLayout.Bands[0];
            band.ColHeaderLines = 3;
            var cols = band.Columns;
            cols["ciaId"].Hidden = true;
            cols["sucursal"].Hidden = true;
            cols["ramoId"].Hidden = true;
            cols["id"].Hidden = true;
            cols["estado"].Hidden = true;
            if (!cols.Exists("Titulo"))
            {
                cols.Add("Titulo", "Titulo");
                cols["Titulo"].DataType = typeof(string);
            }
            cols["Titulo"].Header.Caption = "Objetos Sucursal";
            cols["Titulo"].Header.VisiblePosition = 1;
            cols["sumaAcapital"].Header.Caption = "Suma\n  a\nCapital";
            cols["sumaAcapital"].Width = 50;
            cols["Titulo"].CellClickAction = CellClickAction.RowSelect;
            band.SortedColumns.Add(cols["Titulo"], false);
        }

        /// <summary>
        /// Fills the unbound Titulo cell from the catalog. Compute needs an aggregate, so
        /// max(titulo) over the rows with the same id returns that single title: for id 12 the
        /// filter is "id=12" and the cell gets object 12's titulo, or DBNull if the catalog lacks
        /// it.
        /// </summary>
        private void ugRamosSucursal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            object o =
                _objetosGeneral.Compute("max(titulo)", "id=" + e.Row.Cells["id"].Value?.ToString());
            e.Row.Cells["Titulo"].Value = o;
        }

        /// <summary>
        /// Moves the selected free objects into the selected ramo. When nothing is selected, the
        /// active row is selected first, so a single click is enough.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            if (ugObjetosGeneral.Selected.Rows.Count == 0 && ugObjetosGeneral.ActiveRow != null) ugObjetosGeneral.ActiveRow.Selected = true;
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

            foreach (UltraGridRow row in ugObjetosGeneral.Selected.Rows)
            {
                // If this pair was removed earlier in the session, its Deleted row still exists.
                // RejectChanges restores it with its original values, so the save sends nothing
                // for it instead of a delete plus an add. For ramo 3 and object 12 the filter is
                // "id=12 AND ramoId=3" over Deleted rows only.
                DataRow[] drs = _objetosSucursal.Select("id=" + row.Cells["id"].Value?.ToString() + " AND ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value?.ToString(),"",DataViewRowState.Deleted);
                if (drs.Length != 0)
                {
                    drs[0].RejectChanges();
                    continue;
                }
                // New rows start with sumaAcapital true, and they appear in the right grid because
                // its view filters on the same ramoId.
                DataRow dr1 = _objetosSucursal.NewRow();
                dr1["ciaId"] = _ciaId;
                dr1["sucursal"] = _sucursal;
                dr1["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
                dr1["id"] = row.Cells["id"].Value;
                dr1["sumaAcapital"] = true;
                _objetosSucursal.Rows.Add(dr1);
            }
            // Removes the moved rows from the free grid without a prompt, which deletes them from
            // _objetosLibres; AcceptChanges then drops those deleted rows at once, since that
            // table is never saved.
            ugObjetosGeneral.DeleteSelectedRows(false);
            _objetosLibres.AcceptChanges();
        }

        /// <summary>
        /// Reverse of Agregar_Click. Titles come from the unbound Titulo cell because the assigned
        /// rows have no title column. DeleteSelectedRows marks loaded assignments Deleted, where
        /// they wait for the save, while rows added in this session are removed outright, as
        /// ADO.NET does for Added rows; only _objetosLibres is accepted.
        /// </summary>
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
                DataRow dr1 = _objetosLibres.NewRow();
                dr1["id"] = row.Cells["id"].Value;
                dr1["titulo"] = row.Cells["Titulo"].Value;
                _objetosLibres.Rows.Add(dr1);
            }
            ugObjetosSucursal.DeleteSelectedRows(false);
            _objetosLibres.AcceptChanges();
        }

        /// <summary>
        /// Selecting the active row makes keyboard navigation raise AfterSelectChange, which drives
        /// the dependent grids.
        /// </summary>
        private void ugRamos_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugRamos.ActiveRow != null) ugRamos.ActiveRow.Selected = true;
        }

        /// <summary>
        /// Recomputes the free list and the assigned view for the newly selected ramo.
        /// </summary>
        private void ugRamos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // A deselected ramo leaves nothing to list; the lists keep the last ramo's.
                if (ugRamos.Selected.Rows.Count < 1) return;
                Cursor.Current = Cursors.Default;
                _objetosLibres = new DataTable("ObjetosLibres");
                _objetosLibres.Columns.Add("id", typeof (int));
                _objetosLibres.Columns.Add("titulo", typeof (string));

                foreach (DataRow dr in _objetosGeneral.Rows)
                {
                    // Compute sees current rows only, so an assignment removed but not yet saved
                    // counts as free. For example, catalog ids 1, 2 and 3 with ramo 5 holding only
                    // object 2 give counts 0, 1 and 0, so objects 1 and 3 are listed as free.
                    var cant =
                        Convert.ToInt32(_objetosSucursal.Compute("count(id)",
                                                                 "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value
                                                                         ?.ToString() + " AND id=" + dr["id"]?.ToString
                                                                                ()));
                    if (cant == 0)
                    {
                        DataRow dr1 = _objetosLibres.NewRow();
                        dr1["id"] = dr["id"];
                        dr1["titulo"] = dr["titulo"];
                        _objetosLibres.Rows.Add(dr1);
                    }
                }
                ugObjetosGeneral.DataSource = _objetosLibres;

                // A fresh view over the shared assignment table, so adds and removals made on the
                // table show in the grid with no rebind.
                var dv = new DataView(_objetosSucursal)
                    {RowFilter = "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value?.ToString()};
                ugObjetosSucursal.DataSource = dv;
                grupoRamo.Text = "Ramo de " + ugRamos.Selected.Rows[0].Cells["titulo"].Value?.ToString();
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Delete removes the selected assignments the same way the &lt;&lt; button does.
        /// </summary>
        private void ugObjetosSucursal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
                Quitar_Click(null, new EventArgs());
            else if (e.KeyCode == Keys.Space && !_sumaAcapital)
            {
                if (ugObjetosSucursal.ActiveRow != null && !ugObjetosSucursal.ActiveRow.Selected)
                    ugObjetosSucursal.ActiveRow.Selected = true;
                if (ugObjetosSucursal.Selected.Rows.Count > 0)
                {
                   // Every selected row gets the inverse of the first selected row's value, so a
                   // mixed selection becomes uniform: a first row of false and a second of true
                   // leave both true.
                   var valor = !Convert.ToBoolean(ugObjetosSucursal.Selected.Rows[0].Cells["sumaAcapital"].Value.DBNullToNull()); 
                    foreach (var row in ugObjetosSucursal.Selected.Rows)
                        row.Cells["sumaAcapital"].Value = valor;
                    // Commits the cell edits to the rows, which marks loaded rows ModifiedCurrent
                    // so that the save includes them.
                    ugObjetosSucursal.UpdateData();
                    
                }
            }
        }

        /// <summary>
        /// The breakdown text is display only: its cells are disabled and a click selects the whole
        /// row.
        /// </summary>
        private void ugDesgloseRamo_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugDesgloseRamo.DisplayLayout.Bands[0];
            var cols = band.Columns;
            cols["ramoId"].Hidden = true;
            cols["idDesglose"].Hidden = true;
            cols["descrip_Larga"].Header.Caption = "Desglose";
            cols["descrip_Larga"].CellActivation = Activation.Disabled;
            cols["descrip_Larga"].CellClickAction = CellClickAction.RowSelect;
            band.SortedColumns.Add(cols["descrip_Larga"], false);

        }

        /// <summary>
        /// Adds the breakdown chosen in the combo to the selected assigned object of the selected
        /// ramo.
        /// </summary>
        private void ultraButtonAgregarDesglose_Click(object sender, EventArgs e)
        {
            if (uceDegloseRamo.Text == string.Empty)
            {
                MessageBox.Show("Escoja el desglose para el ramo.", Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            if (ugObjetosSucursal.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Escoja el objeto del ramo.", Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            if (ugRamos.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Escoja el ramo.", Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // The cast expects the DataView that ugObjetosSucursal_AfterSelectChange binds; its
            // Table is _ramosDesglose.
            var dv = (DataView) ugDesgloseRamo.DataSource;
            var dt = dv.Table;
            // Duplicate check on the ramo, object and breakdown triple, for example "ramoId=3 and
            // idObjeto=12 and idDesglose = 4". Select skips Deleted rows, so re-adding a removed
            // breakdown creates a new Added row beside the Deleted one, and the save sends both.
            if (
                dt.Select("ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value?.ToString() +
                          " and idObjeto=" + ugObjetosSucursal.Selected.Rows[0].Cells["id"].Value?.ToString
                                  () + " and idDesglose = " + uceDegloseRamo.Value?.ToString()).Any())
            {
                MessageBox.Show("Este desglose ya se asignó al ramo.", Text, MessageBoxButtons.OK,
                                MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                return;
            }
            // The new row matches the view's filter, so it appears in the grid at once;
            // descrip_Larga takes the combo's display text.
            DataRow dr = _ramosDesglose.NewRow();
            dr["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
            dr["idObjeto"] = ugObjetosSucursal.Selected.Rows[0].Cells["id"].Value;
            dr["idDesglose"] = uceDegloseRamo.Value;
            dr["descrip_Larga"] = uceDegloseRamo.Text;
            _ramosDesglose.Rows.Add(dr);
        }

        /// <summary>
        /// Deleting a grid row deletes its row in _ramosDesglose, which the save then reports with
        /// flag E.
        /// </summary>
        private void ultraButtonQuitarDesglose_Click(object sender, EventArgs e)
        {
            if (ugDesgloseRamo.Selected.Rows.Count == 0 && ugDesgloseRamo.ActiveRow != null)
                ugDesgloseRamo.ActiveRow.Selected = true;
            if (ugDesgloseRamo.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la sucursal a retirar.");
                return;
            }

            foreach (UltraGridRow row in ugDesgloseRamo.Selected.Rows)
                row.Delete();
        }

        /// <summary>
        /// Same activation-to-selection sync as the ramos grid, so keyboard moves refresh the
        /// breakdown grid.
        /// </summary>
        private void ugObjetosSucursal_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugObjetosSucursal.ActiveRow != null) ugObjetosSucursal.ActiveRow.Selected = true;
        }

        /// <summary>
        /// Filters the breakdowns to the first selected assigned row, using that row's own ramoId
        /// and id.
        /// </summary>
        private void ugObjetosSucursal_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                if (ugObjetosSucursal.Selected.Rows.Count < 1) return;
                Cursor.Current = Cursors.Default;

                var dv = new DataView(_ramosDesglose)
                    {
                        RowFilter = "ramoId=" + ugObjetosSucursal.Selected.Rows[0].Cells["ramoId"].Value?.ToString() + " and idObjeto=" +
                                    ugObjetosSucursal.Selected.Rows[0].Cells["id"].Value?.ToString()
                    };
                ugDesgloseRamo.DataSource = dv;
                ultraExpandableGroupBoxObjetoRamo.Text = "Objeto : " +
                                                         ugObjetosSucursal.Selected.Rows[0].Cells["titulo"].
                                                           Value?.ToString();
            }

            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds one request DataSet from the pending row states and sends it through Transaction.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                // Added and modified assignments go to the _A table. Copy followed by Rows.Clear
                // gives the same columns with no rows, and ImportRow keeps each row's values and
                // state.
                var drsAdds = _objetosSucursal.Select("", "", DataViewRowState.Added);
                var drsUpds = _objetosSucursal.Select("", "", DataViewRowState.ModifiedCurrent);
                var table = _objetosSucursal.Copy();
                table.Rows.Clear();
                table.TableName = "SOL_SEGURO_RAMOS_OBJETOS_A";
                foreach (var dr in drsAdds) table.ImportRow(dr);
                foreach (var dr in drsUpds) table.ImportRow(dr);
                // The current values of a Deleted row cannot be read, so the key fields come from
                // the Original version.
                var drsDelete = _objetosSucursal.Select("", "", DataViewRowState.Deleted);
                var tableElim = _objetosSucursal.Copy();
                tableElim.TableName = "SOL_SEGURO_RAMOS_OBJETOS_E";
                tableElim.Rows.Clear();
                foreach (var dr in drsDelete)
                {
                    DataRow dr1 = tableElim.NewRow();
                    dr1["ciaId"] = dr["ciaId", DataRowVersion.Original];
                    dr1["sucursal"] = dr["sucursal", DataRowVersion.Original];
                    dr1["ramoId"] = dr["ramoId", DataRowVersion.Original];
                    dr1["id"] = dr["id", DataRowVersion.Original];
                    tableElim.Rows.Add(dr1);
                }
                // Removing a column while the collection is being enumerated would break the
                // enumerator, so each pass removes one non-key column and restarts, and the loop
                // stops after a pass that removes none. If the table held ciaId, sucursal, ramoId,
                // id, estado and sumaAcapital, it would take three passes.
                var removed = true;
                while (removed)
                {
                    removed = false;
                    foreach (DataColumn dataColumn in tableElim.Columns)
                    {
                        if (dataColumn.ColumnName == "ciaId" || dataColumn.ColumnName == "sucursal" ||
                            dataColumn.ColumnName == "ramoId" || dataColumn.ColumnName == "id") continue;
                        tableElim.Columns.Remove(dataColumn);
                        removed = true;
                        break;
                    }
                }
                var ds = new DataSet();
                // Each assignment table is added only when it has rows, with deletions placed
                // before additions in the DataSet.
                if (tableElim.Rows.Count > 0) ds.Tables.Add(tableElim);
                if (table.Rows.Count > 0) ds.Tables.Add(table);
                // Breakdown changes travel as XML: deletions are flagged E with their original
                // keys, followed by additions and modifications flagged A.
                var tableDesglose = new DataTable("r");
                tableDesglose.Columns.Add("ramoId", typeof (int));
                tableDesglose.Columns.Add("idObjeto", typeof (int));
                tableDesglose.Columns.Add("idDesglose", typeof (int));
                tableDesglose.Columns.Add("t", typeof (string));
                drsDelete = _ramosDesglose.Select("", "", DataViewRowState.Deleted);
                foreach (var dr in drsDelete)
                {
                    DataRow dr1 = tableDesglose.NewRow();
                    dr1["ramoId"] = dr["ramoId", DataRowVersion.Original];
                    dr1["idObjeto"] = dr["idObjeto", DataRowVersion.Original];
                    dr1["idDesglose"] = dr["idDesglose", DataRowVersion.Original];
                    dr1["t"] = "E";
                    tableDesglose.Rows.Add(dr1);
                }
                drsAdds = _ramosDesglose.Select("", "", DataViewRowState.Added);
                foreach (var dr in drsAdds)
                {
                    DataRow dr1 = tableDesglose.NewRow();
                    dr1["ramoId"] = dr["ramoId"];
                    dr1["idObjeto"] = dr["idObjeto"];
                    dr1["idDesglose"] = dr["idDesglose"];
                    dr1["t"] = "A";
                    tableDesglose.Rows.Add(dr1);
                }
                drsUpds = _ramosDesglose.Select("", "", DataViewRowState.ModifiedCurrent);
                foreach (var dr in drsUpds)
                {
                    DataRow dr1 = tableDesglose.NewRow();
                    dr1["ramoId"] = dr["ramoId"];
                    dr1["idObjeto"] = dr["idObjeto"];
                    dr1["idDesglose"] = dr["idDesglose"];
                    dr1["t"] = "A";
                    tableDesglose.Rows.Add(dr1);
                }
                var dsDesgloses = new DataSet("t");
                dsDesgloses.Tables.Add(tableDesglose);
                // Mapping the columns as attributes makes GetXml write each row as an r element
                // with attributes inside a t root, for example <t><r ramoId="3" idObjeto="12"
                // idDesglose="4" t="A" /></t>.
                foreach (DataColumn col in tableDesglose.Columns) col.ColumnMapping = MappingType.Attribute;

                // The breakdown listing request is sent again, now with modo A and the XML,
                // alongside the assignment tables.
                var dt = new DataTable("SP_SEGURO_LISTADO_SUBOBJETOS");
                dt.Columns.Add("ciaId", typeof (string));
                dt.Columns.Add("sucursal", typeof (long));
                dt.Columns.Add("modo", typeof (string));
                dt.Columns.Add("xml", typeof (string));
                DataRow dr2 = dt.NewRow();
                dr2["ciaId"] = _ciaId;
                dr2["sucursal"] = _sucursal;
                dr2["modo"] = "A";
                dr2["xml"] = dsDesgloses.GetXml();
                dt.Rows.Add(dr2);
                ds.Tables.Add(dt);
                if (ds.Tables.Count > 0)
                    if (Transaction != null)
                        Transaction(ds);
                // Changes are accepted only after Transaction returns. If it throws, the catch
                // shows the message and the row states stay pending for another save.
                _objetosSucursal.AcceptChanges();
                _ramosDesglose.AcceptChanges();
                MessageBox.Show("Se actualizó los registros.");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Double-clicking the ramos group collapses it; a group that is already collapsed is left
        /// alone.
        /// </summary>
        private void grupoRamo_DoubleClick(object sender, EventArgs e)
        {
            if (grupoRamo.Expanded) grupoRamo.Expanded = false;
        }
    }
}
