/*
 * Lists the exclusions in a grid and keeps every pending change in memory until the user saves.
 * When the form is shown it loads the exclusions and three lookup tables (clauses, coverages,
 * objects), plus the three link tables that tie each exclusion to them. New and modify requests
 * open a DlgExclusion that works on the same tables, and its AceptarClick handlers merge the
 * results back as added, modified or deleted rows. Saving splits those row states into separate
 * tables and sends them together through the Transaction handler. Clearing rolls every table back.
 */
using Common;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Utilidad_Base;


namespace MdlPolizasEmisionUI.MenuParametros.Textos.Exclusiones
{
    public partial class DlgExclusionesListar : frm_Base
    {
        /// <summary>
        /// Wires the two data handlers before anything else, because every load and the save call
        /// them through these events.
        /// </summary>
        public DlgExclusionesListar(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            // Assigning an event inside its own class replaces the whole handler list, so each
            // event ends up holding exactly the handler from connectionInformation.
            TraerFiltrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
		}

        public event Traer_FiltradoHandler TraerFiltrado;
        public event TransactionHandler Transaction;

        private DataTable _exclusiones;
        private DataTable _exclusionesClausulas;
        private DataTable _exclusionesCoberturas;
        private DataTable _exclusionesObjetos;
        private DataTable _clausulas;
        private DataTable _coberturas;
        private DataTable _objetos;

        /// <summary>
        /// The order matters: the lookup tables and link tables must be loaded before a dialog is
        /// opened, because the new and modify actions hand these fields over to it.
        /// </summary>
        private void DlgExclusiones_Shown(object sender, EventArgs e)
        {
            AccionesBloqueo(null, AccionEnum.inicio);
            UpdateListView();
            // Called with id 0 only to fill the cached lookup table on first use; the returned
            // title is discarded.
            GetClausula(0);	//PRE-CARGA
            GetCobertura(0);	//PRE-CARGA
            GetObjeto(0);   //PRE-CARGA
            PreCargarVinculos();
        }

        /// <summary>
        /// Each `??` keeps a table already filled by row activation, so pending edits in it are not
        /// replaced by a fresh load.
        /// </summary>
        private void PreCargarVinculos()
        {
            _exclusionesClausulas = _exclusionesClausulas ?? Vinculos("SOL_SEGURO_REF_EXCLUSIONES_CLAUSULAS_C");
            _exclusionesCoberturas = _exclusionesCoberturas ?? Vinculos("SOL_SEGURO_REF_EXCLUSIONES_COBERTURAS_C");
            _exclusionesObjetos = _exclusionesObjetos ?? Vinculos("SOL_SEGURO_REF_EXCLUSIONES_OBJETOS_C");
        }

        // The links that the procedure gives for exclusion 0, taken out of their data set so the table can be kept.
        private DataTable Vinculos(string procedimiento)
        {
            DataSet ds = TraerFiltrado(procedimiento, 0);
            DataTable tabla = ds.Tables[0];
            ds.Tables.Remove(tabla);
            return tabla;
        }

        /// <summary>
        /// On failure the message is shown and the method returns whatever _exclusiones held
        /// before, which is null on the first load.
        /// </summary>
        private DataTable GetExclusiones()
        {
            mensaje("");
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet ds = TraerFiltrado("SOL_SEGURO_REF_EXCLUSIONES_C", new object[] { null });
                _exclusiones = ds.Tables[0];
                // The table is detached from its DataSet so that it belongs to no DataSet and can
                // stay in the field and be bound to the grid.
                ds.Tables.Remove(_exclusiones);
            }
            catch (Exception e)
            {
                // Any message mentioning a connection timeout is shortened to that phrase; other
                // errors are shown verbatim.
                mensaje(e.Message.Contains("Connection Timeout") ? "Connection Timeout." : e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return _exclusiones;
        }

        /// <summary>
        /// The first call loads and caches the whole clause table; every call then returns the
        /// largest `titulo` among rows with that id, passed through DBNullToNull. Compute gives
        /// DBNull when no row matches, for example id 0.
        /// </summary>
        private object GetClausula(int id)
        {
            if (_clausulas == null)
            {
                DataSet ds = TraerFiltrado("SOL_SEGURO_REF_CLAUSULAS_C", new object[] { null });
                _clausulas = ds.Tables[0];
                ds.Tables.Remove(_clausulas);
            }
            return Common.Common.DBNullToNull(_clausulas.Compute("max(titulo)", "id=" + id));
        }

        /// <summary>
        /// Same caching and lookup as GetClausula, applied to the coverage table.
        /// </summary>
        private object GetCobertura(int id)
        {
            if (_coberturas == null)
            {
                DataSet ds = TraerFiltrado("SOL_SEGURO_REF_COBERTURAS_C", new object[] { null });
                _coberturas = ds.Tables[0];
                ds.Tables.Remove(_coberturas);
            }
            return Common.Common.DBNullToNull(_coberturas.Compute("max(titulo)", "id=" + id));
        }

        /// <summary>
        /// Same caching and lookup as GetClausula, applied to the object table.
        /// </summary>
        private object GetObjeto(int id)
        {
            if (_objetos == null)
            {
                DataSet ds = TraerFiltrado("SOL_SEGURO_REF_OBJETOS_C", new object[] { null });
                _objetos = ds.Tables[0];
                ds.Tables.Remove(_objetos);
            }
            return Common.Common.DBNullToNull(_objetos.Compute("max(titulo)", "id=" + id));
        }

        private void UpdateListView()
        {
                // Rebinds the grid to a freshly loaded table, which discards any unsaved rows in
                // the previous one.
                ugExclusiones.DataSource = GetExclusiones();
        }


        /// <summary>
        /// Both arguments are ignored, so every action leaves the toolbar buttons in the same
        /// state.
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                BloquearBotones(nuevo: false, guardar: false, modificar: false, eliminar: false,
                    limpiar: false, buscar: false, imprimir: true, indice: false);
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// The dialog receives the form's own table references, not copies, and its acceptance is
        /// handled by dlgNuevo_AceptarClick.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            DlgExclusion dlg = new DlgExclusion(this);
            dlg.ExclusionesClausulas = _exclusionesClausulas;
            dlg.ExclusionesCoberturas = _exclusionesCoberturas;
            dlg.ExclusionesObjetos = _exclusionesObjetos;
            dlg.Clausulas = _clausulas;
            dlg.Coberturas = _coberturas;
            dlg.Objetos = _objetos;
            dlg.AceptarClick += dlgNuevo_AceptarClick;
            dlg.Show();
            AccionesBloqueo(null, AccionEnum.nuevo);
        }


        /// <summary>
        /// Nothing is sent when there are no changes. Otherwise each change kind goes into its own
        /// named table: _E for deleted rows, _A for added rows and _M for modified exclusions.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            mensaje("");
            DataSet ds = new DataSet("SOL_SEGURO_REF_EXCLUSIONES");
            DataView dwExclusionesObjetos = new DataView(_exclusionesObjetos);
            DataView dwExclusionesCoberturas = new DataView(_exclusionesCoberturas);
            DataView dwExclusionesClausulas = new DataView(_exclusionesClausulas);
            DataView dwExclusiones = new DataView(_exclusiones);
            // A Deleted row-state filter exposes the original values of deleted rows, so ToTable
            // can still copy their keys.
            dwExclusionesObjetos.RowStateFilter = DataViewRowState.Deleted;
            DataTable deleteExclusionesObjetos = dwExclusionesObjetos.ToTable("SOL_SEGURO_REF_EXCLUSIONES_OBJETOS_E");
            dwExclusionesCoberturas.RowStateFilter = DataViewRowState.Deleted;
            DataTable deleteExclusionesCoberturas = dwExclusionesCoberturas.ToTable("SOL_SEGURO_REF_EXCLUSIONES_COBERTURAS_E");
            dwExclusionesClausulas.RowStateFilter = DataViewRowState.Deleted;
            DataTable deleteExclusionesClausulas = dwExclusionesClausulas.ToTable("SOL_SEGURO_REF_EXCLUSIONES_CLAUSULAS_E");
            dwExclusiones.RowStateFilter = DataViewRowState.Deleted;
            DataTable deleteExclusiones = dwExclusiones.ToTable("SOL_SEGURO_REF_EXCLUSIONES_E");
            dwExclusionesObjetos.RowStateFilter = DataViewRowState.Added;
            DataTable insertExclusionesObjetos = dwExclusionesObjetos.ToTable("SOL_SEGURO_REF_EXCLUSIONES_OBJETOS_A");
            dwExclusionesCoberturas.RowStateFilter = DataViewRowState.Added;
            DataTable insertExclusionesCoberturas = dwExclusionesCoberturas.ToTable("SOL_SEGURO_REF_EXCLUSIONES_COBERTURAS_A");
            dwExclusionesClausulas.RowStateFilter = DataViewRowState.Added;
            DataTable insertExclusionesClausulas = dwExclusionesClausulas.ToTable("SOL_SEGURO_REF_EXCLUSIONES_CLAUSULAS_A");
            dwExclusiones.RowStateFilter = DataViewRowState.Added;
            DataTable insertExclusiones = dwExclusiones.ToTable("SOL_SEGURO_REF_EXCLUSIONES_A");
            // Only the exclusion table is checked for modified rows, because the link tables are
            // only ever changed by adding or deleting rows.
            dwExclusiones.RowStateFilter = DataViewRowState.ModifiedCurrent;
            DataTable updateExclusiones = dwExclusiones.ToTable("SOL_SEGURO_REF_EXCLUSIONES_M");
            // Tables are added in a fixed order: link deletions before exclusion deletions, and
            // exclusion inserts before link inserts. Empty tables are left out.
            if (deleteExclusionesObjetos.Rows.Count > 0) ds.Tables.Add(deleteExclusionesObjetos);
            if (deleteExclusionesCoberturas.Rows.Count > 0) ds.Tables.Add(deleteExclusionesCoberturas);
            if (deleteExclusionesClausulas.Rows.Count > 0) ds.Tables.Add(deleteExclusionesClausulas);
            if (deleteExclusiones.Rows.Count > 0) ds.Tables.Add(deleteExclusiones);
            if (insertExclusiones.Rows.Count > 0) ds.Tables.Add(insertExclusiones);
            if (insertExclusionesObjetos.Rows.Count > 0) ds.Tables.Add(insertExclusionesObjetos);
            if (insertExclusionesCoberturas.Rows.Count > 0) ds.Tables.Add(insertExclusionesCoberturas);
            if (insertExclusionesClausulas.Rows.Count > 0) ds.Tables.Add(insertExclusionesClausulas);
            if (updateExclusiones.Rows.Count > 0) ds.Tables.Add(updateExclusiones);
            if (ds.Tables.Count > 0)
            {
                try
                {
                    DataSet ds2 = null;
                    if (Transaction != null) ds2 = Transaction(ds);
                    // The first cell of the first returned table decides whether the local tables
                    // are cleared and reloaded or have their changes accepted in place.
                    if (Convert.ToBoolean(ds2.Tables[0].Rows[0][0]))
                    {
                        _exclusiones.Clear();
                        _exclusionesClausulas.Clear();
                        _exclusionesCoberturas.Clear();
                        _exclusionesObjetos.Clear();
                        UpdateListView();
                    }
                    else
                    {
                        _exclusionesObjetos.AcceptChanges();
                        _exclusionesCoberturas.AcceptChanges();
                        _exclusionesClausulas.AcceptChanges();
                        _exclusiones.AcceptChanges();
                    }
                    mensaje("Los cambios se han guardado con éxito.");
                    AccionesBloqueo(null, AccionEnum.guardar);
                }
                catch (Exception e)
                {
                    // A message mentioning "Deducible duplicada" is reduced to that phrase; any
                    // other error text is shown in full.
                    mensaje(e.Message.Contains("Deducible duplicada") ? "Deducible duplicada" : e.Message);
                }
            }
        }



        /// <summary>
        /// Adds the exclusion entered in the dialog and its links as Added rows. Nothing reaches
        /// the database until metGuardarFormaBase runs.
        /// </summary>
        private void dlgNuevo_AceptarClick(object sender, EventArgs e)
        {
            mensaje("");
            DlgExclusion dlg = sender as DlgExclusion;
            // New exclusions get negative ids one below the current minimum negative id. For
            // example, with -1 and -3 present the minimum is -3, so the new id is -4; with no
            // negative ids the new id is -1.
            if (dlg.ExclusionId == null)
            {
                object v = _exclusiones.Compute("min(id)", "id<0");
                if (v is DBNull) dlg.ExclusionId = -1;
                else dlg.ExclusionId = Convert.ToInt32(v) - 1;
            }
            DataRow row = _exclusiones.NewRow();
            row["id"] = dlg.ExclusionId;
            row["titulo"] = dlg.Exclusion;
            _exclusiones.Rows.Add(row);
            // Each link table the dialog returns is copied row by row and tagged with the new
            // exclusion id. A null table adds no links.
            if (dlg.ExclusionesObjetos != null)
            foreach (DataRow row2 in dlg.ExclusionesObjetos.Rows)
            {
                row = _exclusionesObjetos.NewRow();
                row["ExclusionId"] = dlg.ExclusionId;
                row["ObjetoId"] = row2["objetoId"];
                _exclusionesObjetos.Rows.Add(row);
            }
            if (dlg.ExclusionesCoberturas != null)
            foreach (DataRow row2 in dlg.ExclusionesCoberturas.Rows)
            {
                row = _exclusionesCoberturas.NewRow();
                row["ExclusionId"] = dlg.ExclusionId;
                row["coberturaId"] = row2["coberturaId"];
                _exclusionesCoberturas.Rows.Add(row);
            }
            if (dlg.ExclusionesClausulas != null)
            foreach (DataRow row2 in dlg.ExclusionesClausulas.Rows)
            {
                row = _exclusionesClausulas.NewRow();
                row["ExclusionId"] = dlg.ExclusionId;
                row["clausulaId"] = row2["clausulaId"];
                _exclusionesClausulas.Rows.Add(row);
            }
        }

        /// <summary>
        /// Syncs the stored exclusion with the dialog. It updates the title, deletes links the
        /// dialog no longer lists and imports links the dialog added.
        /// </summary>
        private void dlgModificar_AceptarClick(object sender, EventArgs e)
        {
            mensaje("");
            DlgExclusion dlg = sender as DlgExclusion;
            DataRow[] rows = _exclusiones.Select("id=" + dlg.ExclusionId);
            if (rows.Length > 0)
            {

                // The title is written only when its text differs, so an unchanged exclusion is
                // not counted among the modified rows sent on save.
                if (Convert.ToString(rows[0]["titulo"]) != Convert.ToString(dlg.Exclusion))
                    rows[0]["titulo"] = dlg.Exclusion;

                // Each deletion is held back by one step, so the row the loop is visiting is never
                // deleted while the view is on it. A pending row can carry into the next loop or
                // wait until the final Delete after the loops.
                DataRow deleteRow = null;

                DataView dw;
                dw = new DataView(_exclusionesObjetos) {RowFilter = "exclusionId=" + dlg.ExclusionId};
                foreach (DataRowView drw in dw)
                {
                    DataRow dr = drw.Row;
                    if (deleteRow != null) deleteRow.Delete();
                    deleteRow = null;
                    if (dr.RowState == DataRowState.Deleted) continue;
                    // Compute returns DBNull when no row matches the filter, so this tests whether
                    // the dialog still lists this object for the exclusion.
                    if (dlg.ExclusionesObjetos.Compute("max(exclusionId)",
                        "exclusionId=" + dlg.ExclusionId + " AND objetoId=" + dr["objetoId"]) is DBNull)
                        deleteRow = dr;
                }

                dw = new DataView(_exclusionesCoberturas) {RowFilter = "exclusionId=" + dlg.ExclusionId};
                foreach (DataRowView drw in dw)
                {
                    DataRow dr = drw.Row;
                    if (deleteRow != null) deleteRow.Delete();
                    deleteRow = null;
                    if (dr.RowState == DataRowState.Deleted) continue;
                    if (dlg.ExclusionesCoberturas.Compute("max(exclusionId)",
                        "exclusionId=" + dlg.ExclusionId + " AND coberturaId=" + dr["coberturaId"]) is DBNull)
                        deleteRow = dr;
                }

                dw = new DataView(_exclusionesClausulas) {RowFilter = "exclusionId=" + dlg.ExclusionId};
                foreach (DataRowView drw in dw)
                {
                    DataRow dr = drw.Row;
                    if (deleteRow != null) deleteRow.Delete();
                    deleteRow = null;
                    if (dr.RowState == DataRowState.Deleted) continue;
                    if (dlg.ExclusionesClausulas.Compute("max(exclusionId)",
                        "exclusionId=" + dlg.ExclusionId + " AND clausulaId=" + dr["clausulaId"]) is DBNull)
                        deleteRow = dr;
                }

                if (deleteRow != null) deleteRow.Delete();


                // Compute on the local table only sees current rows. A link that was deleted
                // earlier and is chosen again is therefore imported as a fresh row.
                foreach (DataRow row2 in dlg.ExclusionesObjetos.Rows.Cast<DataRow>().Where(dr =>
                        _exclusionesObjetos.Compute("max(exclusionId)",
                        "exclusionId=" + dlg.ExclusionId + " AND objetoId=" + dr["objetoId"]) is DBNull))
                    _exclusionesObjetos.ImportRow(row2);

                foreach (DataRow row2 in dlg.ExclusionesCoberturas.Rows.Cast<DataRow>().Where(dr =>
                        _exclusionesCoberturas.Compute("max(exclusionId)",
                        "exclusionId=" + dlg.ExclusionId + " AND coberturaId=" + dr["coberturaId"]) is DBNull))
                    _exclusionesCoberturas.ImportRow(row2);

                foreach (DataRow row2 in dlg.ExclusionesClausulas.Rows.Cast<DataRow>().Where(dr =>
                        _exclusionesClausulas.Compute("max(exclusionId)",
                        "exclusionId=" + dlg.ExclusionId + " AND clausulaId=" + dr["clausulaId"]) is DBNull))
                    _exclusionesClausulas.ImportRow(row2);
            }
            else
            {
                // Reached when the exclusion id no longer matches any current row, for example
                // after it was deleted locally.
                mensaje("No se pueden realizar los cambios pues el registro ha sido eliminado");
            }
        }

        /// <summary>
        /// Only the first selected row is edited. Its id and title seed the dialog, which shares
        /// the same tables as the new-exclusion path.
        /// </summary>
        public override void metModificarFormaBase()
        {
            if (ugExclusiones.Selected.Rows.Count > 0)
            {
                DlgExclusion dlg = new DlgExclusion(this);
                dlg.ExclusionId = ugExclusiones.Selected.Rows[0].Cells["id"].Value;
                dlg.Exclusion = ugExclusiones.Selected.Rows[0].Cells["titulo"].Value;
                dlg.ExclusionesClausulas = _exclusionesClausulas;
                dlg.ExclusionesCoberturas = _exclusionesCoberturas;
                dlg.ExclusionesObjetos = _exclusionesObjetos;
                dlg.Clausulas = _clausulas;
                dlg.Coberturas = _coberturas;
                dlg.Objetos = _objetos;
                dlg.AceptarClick += dlgModificar_AceptarClick;
                dlg.Show();
                AccionesBloqueo(null, AccionEnum.modificar);
            }
        }

        /// <summary>
        /// An exclusion can be deleted only when none of the three link tables has a current row
        /// for it. The user must remove its links first.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            if (ugExclusiones.Selected.Rows.Count == 0) return;
            object exclusionId = ugExclusiones.Selected.Rows[0].Cells["id"].Value;
            DataRow[] rows = _exclusiones.Select("id=" + exclusionId);
            if (rows.Length > 0)
            {
                // Select without a row-state argument ignores rows already deleted, so links
                // removed earlier do not block the deletion.
                if (_exclusionesClausulas.Select("exclusionId=" + exclusionId).Length == 0 &&
                    _exclusionesCoberturas.Select("exclusionId=" + exclusionId).Length == 0 &&
                    _exclusionesObjetos.Select("exclusionId=" + exclusionId).Length == 0)
                    rows[0].Delete();
                else mensaje("Debe quitar los objetos, las clausulas y las coberturas asignadas a la exclusion.");
            }
            AccionesBloqueo(null, AccionEnum.eliminar);
        }


        /// <summary>
        /// RejectChanges removes added rows, restores deleted ones and reverts edited values. This
        /// returns all four tables to their last loaded or accepted state.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            _exclusionesClausulas.RejectChanges();
            _exclusionesCoberturas.RejectChanges();
            _exclusionesObjetos.RejectChanges();
            _exclusiones.RejectChanges();
            AccionesBloqueo(null, AccionEnum.limpiar);
        }

        public override void metBuscarFormaBase() { AccionesBloqueo(null, AccionEnum.buscar); }
        public override void metImprimirFormaBase() { AccionesBloqueo(null, AccionEnum.imprimir); }
        public override void metIndiceFormaBase() { AccionesBloqueo(null, AccionEnum.indice); }

        /// <summary>
        /// Hides the key column and gives the title column a caption.
        /// </summary>
        private void ugExclusiones_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            columns["id"].Hidden = true;
            columns["titulo"].Header.Caption = "Exclusiones";
        }

        /// <summary>
        /// Selecting the active row keeps Selected.Rows, which the modify and delete actions read,
        /// in step with the keyboard or mouse position.
        /// </summary>
        private void ugExclusiones_AfterRowActivate(object sender, EventArgs e)
        {
            ugExclusiones.ActiveRow.Selected = true;
            object id = ugExclusiones.ActiveRow.Cells["id"].Value;

            // Fetches this exclusion's clause links on every activation. The first fetch becomes
            // the table itself; later fetches are merged into it.
            DataSet ds = TraerFiltrado("SOL_SEGURO_REF_EXCLUSIONES_CLAUSULAS_C", id);
            if (_exclusionesClausulas == null)
            {
                _exclusionesClausulas = ds.Tables[0];
                ds.Tables.Remove(_exclusionesClausulas);
            }
            else
            {
                DataTable table = ds.Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    // The match includes Deleted rows, so a link the user removed locally is not
                    // brought back from the server, and rows already present are not duplicated.
                    DataRow[] rows = _exclusionesClausulas.Select("exclusionId=" + id + " AND clausulaId=" +
                        row["clausulaId"], "", DataViewRowState.CurrentRows | DataViewRowState.Deleted);
                    if (rows.Length == 0) _exclusionesClausulas.ImportRow(row);
                }
            }
            // Sets the default view's filter to the active exclusion, for example
            // "exclusionId=-4", so any view bound to it shows only that exclusion's links.
            _exclusionesClausulas.DefaultView.RowFilter = "exclusionId=" + id;

            // Same fetch, merge and filter as for clauses, applied to coverage links.
            ds = TraerFiltrado("SOL_SEGURO_REF_EXCLUSIONES_COBERTURAS_C", id);
            if (_exclusionesCoberturas == null)
            {
                _exclusionesCoberturas = ds.Tables[0];
                ds.Tables.Remove(_exclusionesCoberturas);
            }
            else
            {
                DataTable table = ds.Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    DataRow[] rows = _exclusionesCoberturas.Select("exclusionId=" + id + " AND coberturaId=" +
                        row["coberturaId"], "", DataViewRowState.CurrentRows | DataViewRowState.Deleted);
                    if (rows.Length == 0) _exclusionesCoberturas.ImportRow(row);
                }
            }
            _exclusionesCoberturas.DefaultView.RowFilter = "exclusionId=" + id;

            // Same fetch, merge and filter as for clauses, applied to object links.
            ds = TraerFiltrado("SOL_SEGURO_REF_EXCLUSIONES_OBJETOS_C", id);
            if (_exclusionesObjetos == null)
            {
                _exclusionesObjetos = ds.Tables[0];
                ds.Tables.Remove(_exclusionesObjetos);
            }
            else
            {
                DataTable table = ds.Tables[0];
                foreach (DataRow row in table.Rows)
                {
                    DataRow[] rows = _exclusionesObjetos.Select("exclusionId=" + id + " AND objetoId=" +
                        row["objetoId"], "", DataViewRowState.CurrentRows | DataViewRowState.Deleted);
                    if (rows.Length == 0) _exclusionesObjetos.ImportRow(row);
                }
            }
            _exclusionesObjetos.DefaultView.RowFilter = "exclusionId=" + id;
        }

        /// <summary>
        /// Hides both key columns and adds an unbound "titulo" column only once, because the layout
        /// can be initialized more than once.
        /// </summary>
        private void ugObjetos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            columns["exclusionId"].Hidden = true;
            columns["objetoId"].Hidden = true;
            if (!columns.Exists("titulo")) columns.Add("titulo", "Objetos").DataType = typeof(string);
        }

        /// <summary>
        /// Fills the display title from the cached object table. A missing id yields DBNull and
        /// leaves the cell blank.
        /// </summary>
        private void ugObjetos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["titulo"].Value = _objetos.Compute("max(titulo)", "id=" + e.Row.Cells["objetoId"].Value);
        }

        /// <summary>
        /// Hides both key columns and adds an unbound "titulo" column only once, so a repeated
        /// layout initialization does not add it again.
        /// </summary>
        private void ugCoberturas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            columns["exclusionId"].Hidden = true;
            columns["coberturaId"].Hidden = true;
            if (!columns.Exists("titulo")) columns.Add("titulo", "Coberturas").DataType = typeof(string);
        }

        /// <summary>
        /// Looks up the coverage title by id in the cached table, with the same DBNull result when
        /// no row matches.
        /// </summary>
        private void ugCoberturas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["titulo"].Value =
                _coberturas.Compute("max(titulo)", "id=" + e.Row.Cells["coberturaId"].Value);
        }

        /// <summary>
        /// Hides both key columns and adds the unbound clause title column only if it is not
        /// already there.
        /// </summary>
        private void ugClausulas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;
            columns["exclusionId"].Hidden = true;
            columns["clausulaId"].Hidden = true;
            if (!columns.Exists("titulo")) columns.Add("titulo", "Clausulas").DataType = typeof(string);
        }

        /// <summary>
        /// Looks up the clause title by id in the cached clause table, so _clausulas must already
        /// be loaded when rows are initialized.
        /// </summary>
        private void ugClausulas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["titulo"].Value =
                _clausulas.Compute("max(titulo)", "id=" + e.Row.Cells["clausulaId"].Value);
        }

    }
}
