/*
 * Lets the user pick a line in the left grid and move business types between a free list and the
 * list assigned to that line for the current company and branch, then save. When the form is
 * shown, three requests go through the Transaction delegate: the branch's lines, the general
 * catalog of business types, and the branch's line-to-type assignments. Selecting a line rebuilds
 * the free list as the catalog minus that line's assignments, and shows the assignments through a
 * view filtered to the line. Agregar and Quitar only change the in-memory tables; Aceptar sends
 * the Added and Deleted assignment rows through Transaction, then accepts all changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    public partial class RamosGirosDeNegocios : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Catalog of business types with id and titulo; it supplies titles for the assigned grid
        /// and is the source of every free list.
        /// </summary>
        private DataTable exclusionsGeneral;
        /// <summary>
        /// Rebuilt on each line selection, so it holds only the free types for the selected line
        /// and is null until a line is first selected.
        /// </summary>
        private DataTable exclusionsLibres;
        /// <summary>
        /// The branch's assignments for all lines; the row states Added and Deleted left here by
        /// Agregar and Quitar are what Aceptar saves.
        /// </summary>
        private DataTable exclusionsSucursal;
        private DataTable ramosSucursal;
        private readonly string ciaId;
        private readonly long sucursal;

        public RamosGirosDeNegocios(ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            // Company and branch codes are captured once and stamped on every query and new
            // assignment row.
            ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            Transaction = connectionInformation.Transaction;

            BloquearBotones(true, true, true, true, true, true, true, false);
        }

        public event TransactionHandler Transaction;

        /// <summary>
        /// Each request is a DataSet holding one named table, with a row of filter values where the
        /// query needs one; the first table of the returned set is kept.
        /// </summary>
        private void Ramos_Shown(object sender, EventArgs e)
        {
            try
            {
                BloquearBotones(true, true, true, true, true, true, true, false);
                Cursor.Current = Cursors.WaitCursor;
                var dataSource = new DataSet();

                var dataTable = new DataTable("SOL_SEGURO_RAMOS_SUCURSAL_C");
                dataTable.Columns.Add("ciaId", typeof(string));
                dataTable.Columns.Add("sucursal", typeof(long));
                dataTable.Columns.Add("estado", typeof(string));
                dataSource.Tables.Add(dataTable);
                var dataRow = dataTable.NewRow();
                dataRow["ciaId"] = ciaId;
                dataRow["sucursal"] = sucursal;
                dataTable.Rows.Add(dataRow);
                dataSource = Transaction(dataSource);
                dataTable = dataSource.Tables[0];
                // A DataTable can belong to only one DataSet, so it is removed before being kept
                // on its own.
                dataSource.Tables.Remove(dataTable);
                ramosSucursal = dataTable;

                dataSource = new DataSet();
                // The catalog request sends no row, so it carries no company or branch filter.
                dataTable = new DataTable("SOL_SEGURO_REF_GIROS_DE_NEGOCIOS_C");
                dataTable.Columns.Add("id", typeof(int));
                dataSource.Tables.Add(dataTable);
                dataSource = Transaction(dataSource);
                dataTable = dataSource.Tables[0];
                dataSource.Tables.Remove(dataTable);
                exclusionsGeneral = dataTable;

                dataSource = new DataSet();
                dataTable = new DataTable("SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_C");
                dataTable.Columns.Add("ciaId", typeof(string));
                dataTable.Columns.Add("sucursal", typeof(long));
                dataTable.Columns.Add("ramoId", typeof(int));
                dataTable.Columns.Add("estado", typeof(string));
                dataSource.Tables.Add(dataTable);
                dataRow = dataTable.NewRow();
                dataRow["ciaId"] = ciaId;
                dataRow["sucursal"] = sucursal;
                dataTable.Rows.Add(dataRow);
                dataSource = Transaction(dataSource);
                dataTable = dataSource.Tables[0];
                dataSource.Tables.Remove(dataTable);
                // Loaded before the line grid is bound below, because a selection change raised
                // while binding reads this table.
                exclusionsSucursal = dataTable;
                ugRamos.DataSource = ramosSucursal;
            }
            catch (Exception exception)
            {
                // Timeouts get a short notice and any other failure shows its message; either way
                // the screen stays empty and Aceptar is disabled.
                if (exception.Message.Contains("Connection Timeout"))
                {
                    MessageBox.Show("Connection Timeout.");
                }
                else
                {
                    MessageBox.Show(exception.Message);
                }
                ubtnAceptar.Enabled = false;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides the key and sorts lines by title ascending; the query result must contain id and
        /// titulo or the indexers throw.
        /// </summary>
        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugRamos.DisplayLayout.Bands[0];
            var columns = band.Columns;
            columns["id"].Hidden = true;
            columns["titulo"].Header.Caption = "Ramos";
            band.SortedColumns.Add(columns["titulo"], false);
        }

        private void ugRamosGeneral_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugGirosDeNegociosGeneral.DisplayLayout.Bands[0];
            var columns = band.Columns;
            columns["id"].Hidden = true;
            columns["titulo"].Header.Caption = "GirosDeNegocios Libres";
            band.SortedColumns.Add(columns["titulo"], false);
        }

        /// <summary>
        /// Hides the key columns and shows the title through an unbound column, since the
        /// assignment table has no title.
        /// </summary>
        private void ugRamosSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugGirosDeNegociosSucursal.DisplayLayout.Bands[0];
            var columns = band.Columns;
            columns["ciaId"].Hidden = true;
            columns["sucursal"].Hidden = true;
            columns["ramoId"].Hidden = true;
            columns["id"].Hidden = true;
            columns["estado"].Hidden = true;

            // InitializeLayout fires again each time a line selection rebinds this grid, so the
            // unbound column is added only once.
            if (!columns.Exists("Titulo"))
            {
                columns.Add("Titulo", "Titulo");
                columns["Titulo"].DataType = typeof(string);
            }

            columns["Titulo"].Header.Caption = "GirosDeNegocios en Sucursal";
            band.SortedColumns.Add(columns["Titulo"], false);
        }

        /// <summary>
        /// Looks the title up in the catalog by id; for id 7 the filter is "id=7" and max returns
        /// that row's title, or DBNull if the catalog has no such id.
        /// </summary>
        private void ugRamosSucursal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            var titulo = exclusionsGeneral.Compute("max(titulo)", "id=" + e.Row.Cells["id"].Value);
            e.Row.Cells["Titulo"].Value = titulo;
        }

        /// <summary>
        /// With nothing selected, the active row is selected so a single click is enough to move a
        /// type.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            if (ugGirosDeNegociosGeneral.Selected.Rows.Count == 0 && ugGirosDeNegociosGeneral.ActiveRow != null)
            {
                ugGirosDeNegociosGeneral.ActiveRow.Selected = true;
            }

            if (ugGirosDeNegociosGeneral.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la tabla general para agregar a la sucursal.");
            }
            else if (ugRamos.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar el ramo al que desea agregar.");
            }
            else
            {
                foreach (var row in ugGirosDeNegociosGeneral.Selected.Rows)
                {
                    var eliminados = exclusionsSucursal.Select("id=" + row.Cells["id"].Value + " AND ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value, "", DataViewRowState.Deleted);
                    if (eliminados.Length > 0)
                    {
                        eliminados[0].RejectChanges();
                        continue;
                    }

                    var dataRow = exclusionsSucursal.NewRow();
                    dataRow["ciaId"] = ciaId;
                    dataRow["sucursal"] = sucursal;
                    dataRow["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
                    dataRow["id"] = row.Cells["id"].Value;
                    // New rows are in the Added state and appear in the assigned grid because its
                    // view filters on the same ramoId.
                    exclusionsSucursal.Rows.Add(dataRow);
                }

                // Rows leave the free grid without a confirmation prompt; accepting changes then
                // drops them from the free table for good.
                ugGirosDeNegociosGeneral.DeleteSelectedRows(false);
                exclusionsLibres.AcceptChanges();
            }
        }

        /// <summary>
        /// Each selected assignment goes back to the free list with its displayed title before the
        /// grid rows are deleted.
        /// </summary>
        private void Quitar_Click(object sender, EventArgs e)
        {
            if (ugGirosDeNegociosSucursal.Selected.Rows.Count == 0 && ugGirosDeNegociosSucursal.ActiveRow != null)
            {
                ugGirosDeNegociosSucursal.ActiveRow.Selected = true;
            }

            if (ugGirosDeNegociosSucursal.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la sucursal a retirar.");
            }
            else
            {
                foreach (var row in ugGirosDeNegociosSucursal.Selected.Rows)
                {
                    var dataRow = exclusionsLibres.NewRow();
                    dataRow["id"] = row.Cells["id"].Value;
                    dataRow["titulo"] = row.Cells["Titulo"].Value;
                    exclusionsLibres.Rows.Add(dataRow);
                }

                // Deleting through the filtered view marks saved assignment rows as Deleted and
                // discards rows added in this session, which is what lets Aceptar tell removals
                // from additions.
                ugGirosDeNegociosSucursal.DeleteSelectedRows(false);
                exclusionsLibres.AcceptChanges();
            }
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            var added = exclusionsSucursal.Select("", "", DataViewRowState.Added);
            // Clone copies only the schema; the new table name selects the insert request.
            var insert = exclusionsSucursal.Clone();
            insert.TableName = "SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_A";
            foreach (var row in added)
            {
                insert.ImportRow(row);
            }

            // Deleted rows cannot be read in their current version, so their values are copied
            // from the Original version into fresh rows of the delete table.
            var eliminados = exclusionsSucursal.Select("", "", DataViewRowState.Deleted);
            var delete = exclusionsSucursal.Clone();
            delete.TableName = "SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_E";

            foreach (DataRow row in eliminados)
            {
                var dr = delete.NewRow();
                dr["ciaId"] = row["ciaId", DataRowVersion.Original];
                dr["sucursal"] = row["sucursal", DataRowVersion.Original];
                dr["ramoId"] = row["ramoId", DataRowVersion.Original];
                dr["id"] = row["id", DataRowVersion.Original];
                delete.Rows.Add(dr);
            }

            var dataSource = new DataSet();
            // Empty tables are left out, and when nothing changed no request is sent at all.
            if (delete.Rows.Count > 0)
            {
                dataSource.Tables.Add(delete);
            }

            if (insert.Rows.Count > 0)
            {
                dataSource.Tables.Add(insert);
            }

            if (dataSource.Tables.Count > 0)
            {
                Transaction(dataSource); // Si hay datos para añadir/quitar se los pasa al invocador para afectarlos
            }

            // Marks everything saved: Deleted rows are removed and Added rows become Unchanged, so
            // a second save sends nothing.
            exclusionsSucursal.AcceptChanges();
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown as a dialog; an MDI child has to be closed
            // explicitly.
            DialogResult = DialogResult.Cancel;
            if (IsMdiChild)
            {
                Close();
            }
        }

        /// <summary>
        /// Selecting the activated row raises AfterSelectChange, which refreshes both lists, and
        /// gives Agregar the selected line it requires.
        /// </summary>
        private void ugRamos_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugRamos.ActiveRow != null)
            {
                ugRamos.ActiveRow.Selected = true;
            }
        }

        private void ugRamos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // A deselected line leaves nothing to list; the lists keep the last line's.
                if (ugRamos.Selected.Rows.Count == 0)
                {
                    return;
                }

                BloquearBotones(true, true, true, true, true, true, true, false);
                Cursor.Current = Cursors.Default;
                var dataSource = new DataSet();
                exclusionsLibres = new DataTable("GirosDeNegociosLibres");
                exclusionsLibres.Columns.Add("id", typeof(int));
                exclusionsLibres.Columns.Add("titulo", typeof(string));

                foreach (DataRow row in exclusionsGeneral.Rows)
                {
                    // Compute ignores Deleted rows, so a type removed from the line in this
                    // session counts as free again.
                    var count = Convert.ToInt32(exclusionsSucursal.Compute("count(id)",
                                                                "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value + " AND id=" + row["id"]));
                    if (count == 0)
                    {
                        var dataRow = exclusionsLibres.NewRow();
                        dataRow["id"] = row["id"];
                        dataRow["titulo"] = row["titulo"];
                        exclusionsLibres.Rows.Add(dataRow);
                    }
                }

                ugGirosDeNegociosGeneral.DataSource = exclusionsLibres;

                // A filtered view, not a copy, so additions and deletions made through the grids
                // land in the assignment table itself.
                var dataView = new DataView(exclusionsSucursal);
                dataView.RowFilter = "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value;
                ugGirosDeNegociosSucursal.DataSource = dataView;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
