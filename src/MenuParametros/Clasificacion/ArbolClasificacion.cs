/*
 * Keeps an editable tree of classifications in one DataTable of id, padreId and descripcion rows,
 * and tells one attached UcCategorias view about each change. CargarClasificaciones fills the
 * table through the Traer_Filtrado delegate and redraws the whole tree. The add, move, modify,
 * delete and undo methods check their input, change rows in memory and push only the changed node
 * to the view. GuardarClasificaciones turns the row states into deleted, modified and added
 * tables, sends them through the Transaction delegate, then reloads.
 */
using System;
using System.Data;

#pragma warning disable 618

namespace MdlPolizasEmisionUI.MenuParametros.Clasificacion
{
    public class ArbolClasificacion
    {
        /// <summary>
        /// Row states in this table track every edit since the last load, and
        /// GuardarClasificaciones builds its batch from them.
        /// </summary>
        public DataTable Clasificaciones { get; set; }

        public event Common.Traer_FiltradoHandler Traer_Filtrado;
        public event Common.TransactionHandler Transaction;
        /// <summary>
        /// Only one view is held: AddObserver replaces it and RemoveObserver clears it whatever
        /// view is passed.
        /// </summary>
        private UcCategorias paramView;

        public ArbolClasificacion(Common.Traer_FiltradoHandler Traer_Filtrado, Common.TransactionHandler Transaction)
        {
            this.Traer_Filtrado = Traer_Filtrado;
            this.Transaction = Transaction;
        }

        public void AddObserver(UcCategorias paramView)
        {
            this.paramView = paramView;
        }

        public void RemoveObserver(UcCategorias paramView)
        {
            this.paramView = null;
        }

        /// <summary>
        /// Asks for a full tree rebuild and is called only after a reload; the edit methods call
        /// the narrower Update*Node methods instead.
        /// </summary>
        public void NotifyObservers()
        {
            if (paramView != null)
                paramView.UpdateTree(this);
        }

        public void CargarClasificaciones()
        {
            DataSet ds = Traer_Filtrado("SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_C");
            // The previous table is disposed before it is replaced, so a reload drops all unsaved
            // row states.
            if (Clasificaciones != null)
                Clasificaciones.Dispose();
            Clasificaciones = ds.Tables[0];
            // Detaches the table from the returned DataSet so it stands on its own under its new
            // name.
            ds.Tables.Remove(Clasificaciones);
            Clasificaciones.TableName = "Clasificaciones";
            NotifyObservers();
        }

        /// <summary>
        /// Sends at most three tables, and any empty table is left out, so a save with no edits
        /// sends an empty DataSet.
        /// </summary>
        public void GuardarClasificaciones()
        {
            DataTable table = null;
            DataSet changedClasificaciones = new DataSet();

            DataView v = new DataView(Clasificaciones);

            // Deleted rows hold only their original version, so the copied table carries the
            // values as they were loaded.
            v.RowStateFilter = DataViewRowState.Deleted;
            table = v.ToTable("SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_E");
            if (table.Rows.Count > 0)
                changedClasificaciones.Tables.Add(table);

            table = new DataTable("SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_M");
            table.Columns.Add("oldId",     typeof(int));
            table.Columns.Add("id",        typeof(int));
            table.Columns.Add("padreId",   typeof(int));
            table.Columns.Add("descripcion", typeof(string));

            // oldId comes from the Original version so a renamed row can still be found by its
            // loaded key: a row changed from id 5 to 7 becomes oldId 5, id 7.
            v.RowStateFilter = DataViewRowState.ModifiedCurrent;
            foreach (DataRowView originalRowView in v)
            {
                DataRow dr = table.NewRow();
                dr["oldId"] = originalRowView.Row["id", DataRowVersion.Original];
                dr["id"] = originalRowView.Row["id"];
                dr["padreId"] = originalRowView.Row["padreId"];
                dr["descripcion"] = originalRowView.Row["descripcion"];
                table.Rows.Add(dr);
            }
            if (table.Rows.Count > 0)
                changedClasificaciones.Tables.Add(table);

            v.RowStateFilter = DataViewRowState.Added;
            table = v.ToTable("SOL_SEGURO_REF_POLIZAS_CLASIFICACIONES_A");
            if (table.Rows.Count > 0)
                changedClasificaciones.Tables.Add(table);

            // If Transaction throws, the reload is skipped and the pending edits stay in the
            // table.
            Transaction(changedClasificaciones);
            CargarClasificaciones();
        }

        /// <summary>
        /// Same as adding a child, since the caller passes the shared parent.
        /// </summary>
        public void NewClasificacionSibling(string parent, string codigo, string descripcion)
        {
            NewClasificacionChild(parent, codigo, descripcion);
        }

        public void NewClasificacionChild(string parent, string codigo, string descripcion)
        {
            if (string.IsNullOrEmpty(codigo))
                throw new ArgumentException("Código inválido. El código debe ser una secuencia numérica.");
            // Only a check: the parsed value is discarded and the string itself goes into the
            // filter and the row.
            try { int.Parse(codigo); }
            catch (Exception ex)
            {
                throw new ArgumentException("Código inválido. El código debe ser una secuencia numérica.", ex);
            }
            if (string.IsNullOrEmpty(descripcion.Trim()))
                throw new ArgumentException("Descripción inválida. La descripción no puede estar vacia.");
            DataRow[] rows;
            // The filter sees only current rows, so a code whose row is deleted but not yet saved
            // counts as free.
            rows = Clasificaciones.Select("id=" + codigo);
            if (rows.Length != 0)
                throw new ArgumentException("Código inválido. No se puede ingresar un código duplicado.");
            DataRow newClasificacion;
            newClasificacion = Clasificaciones.NewRow();
            // An empty or null parent makes the new row a root.
            if (string.IsNullOrEmpty(parent))
                newClasificacion["padreId"] = DBNull.Value;
            else
                newClasificacion["padreId"] = parent;
            newClasificacion["id"] = codigo;
            newClasificacion["descripcion"] = descripcion.Trim();
            Clasificaciones.Rows.Add(newClasificacion);
            if (paramView != null)
                paramView.UpdateAddedNode(parent, codigo, descripcion);
        }

        /// <summary>
        /// Changes only padreId; the view is not notified, and codigo is used in the filter without
        /// the numeric check the other methods make.
        /// </summary>
        public void MoveClasificacion(string newParent, string codigo)
        {
            DataRow[] findrows;
            findrows = Clasificaciones.Select("id=" + codigo);
            if(findrows.Length == 0)
                throw new ArgumentException("El código indicado es inválido");
            if (string.IsNullOrEmpty(newParent))
                findrows[0]["padreId"] = DBNull.Value;
            else
                findrows[0]["padreId"] = newParent;
        }

        public void ModifyClasificacion(string oldCodigo, string codigo, string descripcion)
        {
            if (string.IsNullOrEmpty(oldCodigo))
                throw new ArgumentException("Código original inválido. El código debe ser una secuencia numérica.");
            try { int.Parse(oldCodigo); }
            catch (Exception ex)
            {
                throw new ArgumentException("Código original inválido. El código debe ser una secuencia numérica.", ex);
            }
            if (string.IsNullOrEmpty(codigo))
                throw new ArgumentException("Código inválido. El código debe ser una secuencia numérica.");
            try { int.Parse(codigo); }
            catch (Exception ex)
            {
                throw new ArgumentException("Código inválido. El código debe ser una secuencia numérica.", ex);
            }
            if (string.IsNullOrEmpty(descripcion.Trim()))
                throw new ArgumentException("Descripción inválida. La descripción no puede estar vacia.");
            DataRow[] rows;
            rows = Clasificaciones.Select("id=" + codigo);
            // Reusing the same code is allowed; a new code fails if any current row already has
            // it, e.g. renaming 10 to 12 while 12 exists.
            if (codigo != oldCodigo && rows.Length != 0)
                throw new ArgumentException("Código inválido. No se puede ingresar un código duplicado.");
            rows = Clasificaciones.Select("id=" + oldCodigo);
            if (rows.Length == 0)
                throw new ArgumentException("Código inválido. No existe el código ingresado.");
            var resulRow = rows[0];
            string parent;
            // The parent is read before the id changes so the view can find the node under it.
            parent = Convert.ToString(Common.Common.DBNullToNull(resulRow["padreId"]));
            resulRow["id"] = codigo;
            resulRow["descripcion"] = descripcion.Trim();
            if (paramView != null)
                paramView.UpdateModifiedNode(oldCodigo, parent, codigo, descripcion);
        }

        /// <summary>
        /// Acts as a toggle: an unsaved deletion of this code is undone, otherwise the current row
        /// is deleted.
        /// </summary>
        public void DeleteClasificacion(string codigo)
        {
            if (string.IsNullOrEmpty(codigo))
                throw new ArgumentException("Código inválido. El código debe ser una secuencia numérica.");
            DataRow[] rows;
            try { int.Parse(codigo); }
            catch (Exception ex)
            {
                throw new ArgumentException("Código inválido. El código debe ser una secuencia numérica.", ex);
            }
            // Looking only at deleted rows matches their original values.
            rows = Clasificaciones.Select("id=" + codigo, "", DataViewRowState.Deleted);
            if (rows.Length != 0)
            {
                var resDelRow = rows[0];
                rows = Clasificaciones.Select("id=" + codigo);
                // Restoring is refused if a current row has since taken the same code, which would
                // leave two rows with one id.
                if (rows.Length != 0)
                    throw new ArgumentException("Código inválido. No se puede ingresar un código duplicado.");
                // RejectChanges brings back the row with the values it had when loaded.
                resDelRow.RejectChanges();
            }
            else
            {
                rows = Clasificaciones.Select("id=" + codigo);
                if (rows.Length == 0)
                    throw new ArgumentException("Código inválido. No existe el código ingresado.");
                var resRow = rows[0];
                resRow.Delete();
            }
            if (paramView != null)
                paramView.UpdateDeletedNode(codigo);
        }

        /// <summary>
        /// Undoes a deletion when one is pending; otherwise it re-adds the node as a new child of
        /// parent.
        /// </summary>
        public void DeshacerClasificacion(string parent, string codigo, string descripcion)
        {
            if (string.IsNullOrEmpty(codigo))
                throw new ArgumentException("Código inválido. El código debe ser una secuencia numérica.");
            DataRow[] rows;
            try { int.Parse(codigo); }
            catch (Exception ex)
            {
                throw new ArgumentException("Código inválido. El código debe ser una secuencia numérica.", ex);
            }
            rows = Clasificaciones.Select("id=" + codigo, "", DataViewRowState.Deleted);
            if (rows.Length != 0)
            {
                var resDelRow = rows[0];
                rows = Clasificaciones.Select("id=" + codigo);
                if (rows.Length != 0)
                    throw new ArgumentException("Código inválido. No se puede ingresar un código duplicado.");
                resDelRow.RejectChanges();
            }
            else
            {
                // This path also sends UpdateAddedNode to the view before the undo notice below.
                NewClasificacionChild(parent, codigo, descripcion);
            }
            if (paramView != null)
                paramView.UpdateDeshacerNode(codigo);
        }
    }

    #pragma warning restore 618

}
