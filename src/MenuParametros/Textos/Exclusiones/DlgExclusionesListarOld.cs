/*
 * Lists exclusions and, for the active one, its linked objects, coverages and clauses in three
 * grids, keeping every edit in memory until it is saved. All reads go through the TraerFiltrado
 * event copied in the constructor. Shown loads the catalogues, then the list, and each row
 * activation merges that exclusion's links from the server into shared tables and filters them.
 * The new and modify actions open DlgExclusion over those same tables, and its AceptarClick
 * handlers write the result back, giving new exclusions without an id temporary negative ones.
 * Saving splits pending rows by state into named tables for the Transaction event.
 */
namespace MdlPolizasEmisionUI.MenuParametros.Textos.Exclusiones
{
    using Common;
    using EFact;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;
    using Utilidad_Base;

    /// <summary>
    /// The toolbar actions of frm_Base arrive here as the overrides whose names end in FormaBase.
    /// </summary>
    public class DlgExclusionesListarOld : frm_Base
    {
        /// <summary>
        /// Exclusion list bound to ugExclusiones; rows added but not yet saved carry negative ids,
        /// and deleted rows stay in the table in Deleted state until a save or RejectChanges.
        /// </summary>
        private DataTable _exclusiones;
        /// <summary>
        /// The three link tables hold the links of every exclusion loaded so far, not just the
        /// active one; their DefaultView filter picks what the grids show, and the same instances
        /// are handed to DlgExclusion.
        /// </summary>
        private DataTable _exclusionesClausulas;
        private DataTable _exclusionesCoberturas;
        private DataTable _exclusionesObjetos;
        /// <summary>
        /// Catalogues loaded once by the Get lookups and used for link titles; they are not
        /// reloaded after a save.
        /// </summary>
        private DataTable _clausulas;
        private DataTable _coberturas;
        private DataTable _objetos;
        private SplitContainer splitContainer1;
        private UltraGrid ugExclusiones;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private UltraGrid ugObjetos;
        private UltraGrid ugCoberturas;
        private UltraGrid ugClausulas;
        /// <summary>
        /// Read-only box showing the title of the active exclusion, also refreshed when a
        /// modification changes it.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteExclusion;

        public DlgExclusionesListarOld(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            // Every load and save goes through these two events, so they are copied here, before
            // Shown runs.
            this.TraerFiltrado = connectionInformation.TraerFiltrado;
            this.Transaction = connectionInformation.Transaction;
        }

        private void DlgExclusiones_Shown(object sender, EventArgs e)
        {
            AccionesBloqueo(null, AccionEnum.INDICE);
            // Calling the lookups with id 0 only forces the clause, coverage and object catalogues
            // to load once, before the list is bound: binding activates the first exclusion, and
            // its link grids resolve their titles from these catalogues at once.
            GetClausula(0);
            GetCobertura(0);
            GetObjeto(0);
            this.UpdateListView();
            // With no exclusion in the list none is activated on binding, so the link tables (of
            // exclusion 0, which has no links) are loaded and bound here as a first activation
            // would do: the first exclusion can then be added and saved, or discarded.
            if (_exclusionesClausulas == null)
            {
                _exclusionesClausulas = Vinculos("SOL_SEGURO_REF_EXCLUSIONES_CLAUSULAS_C");
                ugClausulas.DataSource = _exclusionesClausulas.DefaultView;
                _exclusionesCoberturas = Vinculos("SOL_SEGURO_REF_EXCLUSIONES_COBERTURAS_C");
                ugCoberturas.DataSource = _exclusionesCoberturas.DefaultView;
                _exclusionesObjetos = Vinculos("SOL_SEGURO_REF_EXCLUSIONES_OBJETOS_C");
                ugObjetos.DataSource = _exclusionesObjetos.DefaultView;
            }
        }

        // The links that the procedure gives for exclusion 0, taken out of their data set so the table can be kept.
        private DataTable Vinculos(string procedimiento)
        {
            DataSet dataSet = TraerFiltrado(procedimiento, 0);
            DataTable tabla = dataSet.Tables[0];
            dataSet.Tables.Remove(tabla);
            return tabla;
        }

        /// <summary>
        /// Loads the exclusion list into _exclusiones, replacing the table instance, and returns it
        /// for binding. On failure the message bar shows the error, shortened to "Connection
        /// Timeout." when the message contains that text, and the previous table (null on the first
        /// load) is returned, so the grid is rebound to it.
        /// </summary>
        private DataTable GetExclusiones()
        {
            this.mensaje("");
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet dataSet = TraerFiltrado("SOL_SEGURO_REF_EXCLUSIONES_C", new object[1]);
                _exclusiones = dataSet.Tables[0];
                // Detaching the table from its data set lets it live on as the form's own table
                // after the set is dropped.
                dataSet.Tables.Remove(_exclusiones);
            }
            catch (Exception exception)
            {
                this.mensaje(exception.Message.Contains("Connection Timeout") ? "Connection Timeout." : exception.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return _exclusiones;
        }

        /// <summary>
        /// Returns the clause title for an id, loading the clause catalogue on the first call only.
        /// max(titulo) over the rows with that id yields a single value; with no match Compute
        /// gives DBNull, which goes through DBNullToNull.
        /// </summary>
        private object GetClausula(int id)
        {
            if (_clausulas != null)
                return _clausulas.Compute("max(titulo)", "id=" + id).DBNullToNull();
            else
            {
                DataSet dataSet = TraerFiltrado("SOL_SEGURO_REF_CLAUSULAS_C", new object[1]);
                _clausulas = dataSet.Tables[0];
                dataSet.Tables.Remove(_clausulas);
                return _clausulas.Compute("max(titulo)", "id=" + id).DBNullToNull();
            }
        }

        /// <summary>
        /// Same lookup as GetClausula for coverages, written with the load as a guard before one
        /// shared Compute.
        /// </summary>
        private object GetCobertura(int id)
        {
            if (_coberturas == null)
            {
                DataSet dataSet = TraerFiltrado("SOL_SEGURO_REF_COBERTURAS_C", new object[1]);
                _coberturas = dataSet.Tables[0];
                dataSet.Tables.Remove(_coberturas);
            }
            return _coberturas.Compute("max(titulo)", "id=" + id).DBNullToNull();
        }

        private object GetObjeto(int id)
        {
            if (_objetos != null)
                return _objetos.Compute("max(titulo)", "id=" + id).DBNullToNull();
            else
            {
                DataSet dataSet = TraerFiltrado("SOL_SEGURO_REF_OBJETOS_C", new object[1]);
                _objetos = dataSet.Tables[0];
                dataSet.Tables.Remove(_objetos);
                return _objetos.Compute("max(titulo)", "id=" + id).DBNullToNull();
            }
        }

        /// <summary>
        /// Rebinding replaces the grid's source with a freshly loaded table; the activation that
        /// follows fetches that exclusion's links again.
        /// </summary>
        private void UpdateListView()
        {
            ugExclusiones.DataSource = GetExclusiones();
        }

        /// <summary>
        /// The action and the control collection play no part in the result: the same eight flags
        /// go to BloquearBotones for every action.
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                AccionEnum _accionBlo;
                _accionBlo = accionBlo;
                BloquearBotones(false, false, false, true, false, false, true, false);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Handles acceptance of a DlgExclusion opened for a new exclusion: adds the exclusion row,
        /// then one link row per row of each of the dialog's three link tables, all under the same
        /// id.
        /// </summary>
        private void dlgNuevo_AceptarClick(object sender, EventArgs e)
        {
            this.mensaje("");
            DlgExclusion dlg = sender as DlgExclusion;
            // A new exclusion gets an id below every negative id in use: with none yet it gets -1;
            // with -1 and -2 present, min(id) is -2 and the new id is -3. An id already set on the
            // dialog is used as it is.
            if (dlg.ExclusionId == null)
            {
                if (_exclusiones.Compute("min(id)", "id<0") is DBNull)
                    dlg.ExclusionId = -1;
                else
                    dlg.ExclusionId = Convert.ToInt32(_exclusiones.Compute("min(id)", "id<0")) - 1;
            }

            DataRow dr;

            // The new row is in Added state, so the next save sends it in
            // SOL_SEGURO_REF_EXCLUSIONES_A.
            dr = _exclusiones.NewRow();
            dr["id"] = dlg.ExclusionId;
            dr["titulo"] = dlg.Exclusion;
            _exclusiones.Rows.Add(dr);

            // Each of the dialog's link tables may be null, and a null one adds nothing.
            if (dlg.ExclusionesObjetos != null)
            {
                foreach (DataRow dr1 in dlg.ExclusionesObjetos.Rows)
                {
                    dr = _exclusionesObjetos.NewRow();
                    dr["ExclusionId"] = dlg.ExclusionId;
                    dr["ObjetoId"] = dr1["objetoId"];
                    _exclusionesObjetos.Rows.Add(dr);
                }
            }

            if (dlg.ExclusionesCoberturas != null)
            {
                foreach (DataRow dr1 in dlg.ExclusionesCoberturas.Rows)
                {
                    dr = _exclusionesCoberturas.NewRow();
                    dr["ExclusionId"] = dlg.ExclusionId;
                    dr["coberturaId"] = dr1["coberturaId"];
                    _exclusionesCoberturas.Rows.Add(dr);
                }
            }

            if (dlg.ExclusionesClausulas != null)
            {
                foreach (DataRow dr1 in dlg.ExclusionesClausulas.Rows)
                {
                    dr = _exclusionesClausulas.NewRow();
                    dr["ExclusionId"] = dlg.ExclusionId;
                    dr["clausulaId"] = dr1["clausulaId"];
                    _exclusionesClausulas.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// Handles acceptance of a DlgExclusion opened on an existing row: applies a changed title,
        /// deletes this exclusion's links that the dialog no longer has, then imports the dialog's
        /// links that are missing here.
        /// </summary>
        private void dlgModificar_AceptarClick(object sender, EventArgs e)
        {
            this.mensaje("");
            DlgExclusion dlg = sender as DlgExclusion;
            // Select skips deleted rows, so an exclusion deleted while the dialog was open is not
            // found and only the message is shown.
            DataRow[] rows = _exclusiones.Select("id=" + dlg.ExclusionId);
            if (rows.Length > 0)
            {
                // Writing the title even when unchanged would mark the row Modified and send it in
                // SOL_SEGURO_REF_EXCLUSIONES_M on save; comparing as strings treats null and
                // DBNull titles alike.
                if (Convert.ToString(rows[0]["titulo"]) != Convert.ToString(dlg.Exclusion))
                {
                    rows[0]["titulo"] = dlg.Exclusion;
                    uteExclusion.Value = dlg.Exclusion;
                }

                // Deleting a row while its DataView is being enumerated would change the view
                // being walked, so an unmatched row is parked in dr0 and deleted only after the
                // enumerator has moved on. dr0 is not cleared between the three loops, so a row
                // left pending by one loop is deleted by the next or after the last.
                DataRow dr0 = null;

                DataView dv = new DataView(_exclusionesObjetos) { RowFilter = "exclusionId=" + dlg.ExclusionId };
                foreach (DataRowView drv in dv)
                {
                    DataRow dr = drv.Row;
                    if (dr0 != null)
                        dr0.Delete();
                    dr0 = null;
                    // Rows already in Deleted state are skipped so none is queued twice.
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    // A link stays when the dialog's table has a row with this exclusion and
                    // object id; with none, max gives DBNull and the row is queued. Example: links
                    // to objects 3 and 7 where the dialog keeps only 3, so object 7's row is
                    // deleted.
                    if (dlg.ExclusionesObjetos.Compute("max(exclusionId)", "exclusionId=" + dlg.ExclusionId + " AND objetoId=" + dr["objetoId"]) is DBNull)
                        dr0 = dr;
                }

                dv = new DataView(_exclusionesCoberturas) { RowFilter = "exclusionId=" + dlg.ExclusionId };
                foreach (DataRowView drv in dv)
                {
                    DataRow dr = drv.Row;
                    if (dr0 != null)
                        dr0.Delete();
                    dr0 = null;
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    if (dlg.ExclusionesCoberturas.Compute("max(exclusionId)", "exclusionId=" + dlg.ExclusionId + " AND coberturaId=" + dr["coberturaId"]) is DBNull)
                        dr0 = dr;
                }

                dv = new DataView(_exclusionesClausulas) { RowFilter = "exclusionId=" + dlg.ExclusionId };
                foreach (DataRowView drv in dv)
                {
                    DataRow dr = drv.Row;
                    if (dr0 != null)
                        dr0.Delete();
                    dr0 = null;
                    if (dr.RowState == DataRowState.Deleted)
                        continue;
                    if (dlg.ExclusionesClausulas.Compute("max(exclusionId)", "exclusionId=" + dlg.ExclusionId + " AND clausulaId=" + dr["clausulaId"]) is DBNull)
                        dr0 = dr;
                }

                // Deletes the row still pending after the last loop.
                if (dr0 != null)
                    dr0.Delete();

                // The reverse pass: each dialog row whose exclusion and object pair has no current
                // row here is copied in with ImportRow, which keeps its values and row state.
                foreach (DataRow dr in dlg.ExclusionesObjetos.Rows.Cast<DataRow>().Where(dr => _exclusionesObjetos.Compute("max(exclusionId)", "exclusionId=" + dlg.ExclusionId + " AND objetoId=" + dr["objetoId"]) is DBNull))
                    _exclusionesObjetos.ImportRow(dr);

                foreach (DataRow dr in dlg.ExclusionesCoberturas.Rows.Cast<DataRow>().Where(dr => _exclusionesCoberturas.Compute("max(exclusionId)", "exclusionId=" + dlg.ExclusionId + " AND coberturaId=" + dr["coberturaId"]) is DBNull))
                    _exclusionesCoberturas.ImportRow(dr);

                foreach (DataRow dr in dlg.ExclusionesClausulas.Rows.Cast<DataRow>().Where(dr => _exclusionesClausulas.Compute("max(exclusionId)", "exclusionId=" + dlg.ExclusionId + " AND clausulaId=" + dr["clausulaId"]) is DBNull))
                    _exclusionesClausulas.ImportRow(dr);
            }
            else
            {
                this.mensaje("No se pueden realizar los cambios pues el registro ha sido eliminado");
            }
        }

        #region FiltradoEvents

        /// <summary>
        /// TraerFiltrado takes a procedure name and an argument and returns a data set whose first
        /// table is read; Transaction takes the change set built by metGuardarFormaBase and returns
        /// a set whose first cell decides how the form refreshes.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;
        public event TransactionHandler Transaction;

        #endregion FiltradoEvents

        #region Eventos ultra grids

        private void ugExclusiones_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            #region Style

            UltraGridBand band0 = e.Layout.Bands[0];
            ColumnsCollection columns = band0.Columns;
            columns["id"].Hidden = true;
            columns["titulo"].Header.Caption = "Exclusiones";

            #endregion Style
        }

        /// <summary>
        /// Runs on each activation of an exclusion row, including the one that follows binding the
        /// list.
        /// </summary>
        private void ugExclusiones_AfterRowActivate(object sender, EventArgs e)
        {
            // Selecting the active row keeps Selected.Rows[0], which metModificarFormaBase and
            // metEliminarFormaBase read, in step with what is shown.
            ugExclusiones.ActiveRow.Selected = true;
            uteExclusion.Value = ugExclusiones.ActiveRow.Cells["titulo"].Text;

            // For an unsaved exclusion this id is negative, and its links are the rows added
            // locally.
            object exclusionid = ugExclusiones.ActiveRow.Cells["id"].Value;

            DataSet dataSet = TraerFiltrado("SOL_SEGURO_REF_EXCLUSIONES_CLAUSULAS_C", exclusionid);

            // On the first activation the fetched table becomes the form's table and is bound; the
            // grid keeps that binding afterwards, and later filters only change what it shows.
            if (_exclusionesClausulas == null)
            {
                _exclusionesClausulas = dataSet.Tables[0];
                dataSet.Tables.Remove(_exclusionesClausulas);
                ugClausulas.DataSource = _exclusionesClausulas.DefaultView;
            }
            else
            {
                // Later activations merge: a fetched link is imported only if no row with the same
                // exclusion and clause id exists in any state, Deleted included, so local edits
                // survive revisiting. Example: clause 2 of exclusion 5, deleted locally, stays
                // deleted when exclusion 5 is activated again instead of reappearing.
                DataTable dataTable = dataSet.Tables[0];
                foreach (DataRow dr in dataTable.Rows)
                {
                    DataRow[] drs = _exclusionesClausulas.Select("exclusionId=" + exclusionid
                                                        + " AND clausulaId=" + dr["clausulaId"], ""
                                                        , DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);
                    if (drs.Length == 0)
                        _exclusionesClausulas.ImportRow(dr);
                }
            }

            // The one shared table holds links of many exclusions; a filter such as
            // "exclusionId=5" shows only the active one's.
            _exclusionesClausulas.DefaultView.RowFilter = "exclusionId=" + exclusionid;

            // Coverages and objects follow the same load-or-merge steps as clauses.
            dataSet = TraerFiltrado("SOL_SEGURO_REF_EXCLUSIONES_COBERTURAS_C", exclusionid);

            if (_exclusionesCoberturas == null)
            {
                _exclusionesCoberturas = dataSet.Tables[0];
                dataSet.Tables.Remove(_exclusionesCoberturas);
                ugCoberturas.DataSource = _exclusionesCoberturas.DefaultView;
            }
            else
            {
                DataTable dataTable = dataSet.Tables[0];
                foreach (DataRow dr in dataTable.Rows)
                {
                    DataRow[] drs = _exclusionesCoberturas.Select("exclusionId=" + exclusionid
                                                        + " AND coberturaId=" + dr["coberturaId"], ""
                                                        , DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);
                    if (drs.Length == 0)
                        _exclusionesCoberturas.ImportRow(dr);
                }
            }

            _exclusionesCoberturas.DefaultView.RowFilter = "exclusionId=" + exclusionid;

            dataSet = TraerFiltrado("SOL_SEGURO_REF_EXCLUSIONES_OBJETOS_C", exclusionid);

            if (_exclusionesObjetos == null)
            {
                _exclusionesObjetos = dataSet.Tables[0];
                dataSet.Tables.Remove(_exclusionesObjetos);
                ugObjetos.DataSource = _exclusionesObjetos.DefaultView;
            }
            else
            {
                DataTable dataTable = dataSet.Tables[0];
                foreach (DataRow dr in dataTable.Rows)
                {
                    DataRow[] drs = _exclusionesObjetos.Select("exclusionId=" + exclusionid
                                                        + " AND objetoId=" + dr["objetoId"], ""
                                                        , DataViewRowState.Unchanged | DataViewRowState.Added | DataViewRowState.Deleted | DataViewRowState.ModifiedCurrent);
                    if (drs.Length == 0)
                        _exclusionesObjetos.ImportRow(dr);
                }
            }

            _exclusionesObjetos.DefaultView.RowFilter = "exclusionId=" + exclusionid;
        }

        /// <summary>
        /// The link grids hide both ids and add an unbound titulo column; the Exists check keeps a
        /// later layout initialization from adding it twice.
        /// </summary>
        private void ugObjetos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            #region Style

            UltraGridBand band0 = e.Layout.Bands[0];
            ColumnsCollection columns = band0.Columns;
            columns["exclusionId"].Hidden = true;
            columns["objetoId"].Hidden = true;
            if (!columns.Exists("titulo")) columns.Add("titulo", "Objetos").DataType = typeof(string);

            #endregion Style
        }

        /// <summary>
        /// Fills the title from the object catalogue, read directly rather than through GetObjeto,
        /// so _objetos must be loaded before any row is bound, which Shown ensures. With no match
        /// the cell gets the DBNull from Compute.
        /// </summary>
        private void ugObjetos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["titulo"].Value = _objetos.Compute("max(titulo)", "id=" + e.Row.Cells["objetoId"].Value);
        }

        private void ugCoberturas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            #region Style

            UltraGridBand band0 = e.Layout.Bands[0];
            ColumnsCollection columns = band0.Columns;
            columns["exclusionId"].Hidden = true;
            columns["coberturaId"].Hidden = true;
            if (!columns.Exists("titulo")) columns.Add("titulo", "Coberturas").DataType = typeof(string);

            #endregion Style
        }

        /// <summary>
        /// Same title lookup against the coverage catalogue.
        /// </summary>
        private void ugCoberturas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["titulo"].Value = _coberturas.Compute("max(titulo)", "id=" + e.Row.Cells["coberturaId"].Value);
        }

        private void ugClausulas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            #region Style

            UltraGridBand band0 = e.Layout.Bands[0];
            ColumnsCollection columns = band0.Columns;
            columns["exclusionId"].Hidden = true;
            columns["clausulaId"].Hidden = true;
            if (!columns.Exists("titulo")) columns.Add("titulo", "Clausulas").DataType = typeof(string);

            #endregion Style
        }

        private void ugClausulas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            e.Row.Cells["titulo"].Value = _clausulas.Compute("max(titulo)", "id=" + e.Row.Cells["clausulaId"].Value);
        }

        #endregion Eventos ultra grids

        #region Barra

        /// <summary>
        /// Opens DlgExclusion modelessly over the form's link tables and catalogues; the exclusion
        /// is added only when the dialog raises AceptarClick, while AccionesBloqueo runs at once.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            DlgExclusion Dlg = new DlgExclusion(this)
            {
                ExclusionesClausulas = _exclusionesClausulas,
                ExclusionesCoberturas = _exclusionesCoberturas,
                ExclusionesObjetos = _exclusionesObjetos,
                Clausulas = _clausulas,
                Coberturas = _coberturas,
                Objetos = _objetos
            };
            Dlg.AceptarClick += dlgNuevo_AceptarClick;
            Dlg.Show();
            AccionesBloqueo(null, AccionEnum.NUEVO);
        }

        /// <summary>
        /// Builds the change set from row states and sends it through Transaction; with nothing
        /// pending it returns before calling it.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            this.mensaje("");
            DataSet ds = new DataSet("SOL_SEGURO_REF_EXCLUSIONES");
            // Each DataView is reused with a new RowStateFilter before every ToTable; under the
            // Deleted filter, ToTable copies the original values of deleted rows, the only version
            // they still have.
            DataView dvo = new DataView(_exclusionesObjetos);
            DataView dvc = new DataView(_exclusionesCoberturas);
            DataView dvcl = new DataView(_exclusionesClausulas);
            DataView dv = new DataView(_exclusiones);

            dvo.RowStateFilter = DataViewRowState.Deleted;
            DataTable ddo = dvo.ToTable("SOL_SEGURO_REF_EXCLUSIONES_OBJETOS_E");
            dvc.RowStateFilter = DataViewRowState.Deleted;
            DataTable ddc = dvc.ToTable("SOL_SEGURO_REF_EXCLUSIONES_COBERTURAS_E");
            dvcl.RowStateFilter = DataViewRowState.Deleted;
            DataTable ddcl = dvcl.ToTable("SOL_SEGURO_REF_EXCLUSIONES_CLAUSULAS_E");
            dv.RowStateFilter = DataViewRowState.Deleted;
            DataTable ddb = dv.ToTable("SOL_SEGURO_REF_EXCLUSIONES_E");

            dvo.RowStateFilter = DataViewRowState.Added;
            DataTable dao = dvo.ToTable("SOL_SEGURO_REF_EXCLUSIONES_OBJETOS_A");
            dvc.RowStateFilter = DataViewRowState.Added;
            DataTable dac = dvc.ToTable("SOL_SEGURO_REF_EXCLUSIONES_COBERTURAS_A");
            dvcl.RowStateFilter = DataViewRowState.Added;
            DataTable dacl = dvcl.ToTable("SOL_SEGURO_REF_EXCLUSIONES_CLAUSULAS_A");
            dv.RowStateFilter = DataViewRowState.Added;
            DataTable dab = dv.ToTable("SOL_SEGURO_REF_EXCLUSIONES_A");

            // Modifications are collected from the exclusion list alone; link changes go out as
            // deletions and additions.
            dv.RowStateFilter = DataViewRowState.ModifiedCurrent;
            DataTable dmb = dv.ToTable("SOL_SEGURO_REF_EXCLUSIONES_M");

            // Only non-empty tables go in, in this order: link deletions, exclusion deletions,
            // exclusion additions, link additions, exclusion modifications, so an exclusion's
            // links come before it when deleting and after it when adding.
            if (ddo.Rows.Count > 0)
                ds.Tables.Add(ddo);
            if (ddc.Rows.Count > 0)
                ds.Tables.Add(ddc);
            if (ddcl.Rows.Count > 0)
                ds.Tables.Add(ddcl);
            if (ddb.Rows.Count > 0)
                ds.Tables.Add(ddb);
            if (dab.Rows.Count > 0)
                ds.Tables.Add(dab);
            if (dao.Rows.Count > 0)
                ds.Tables.Add(dao);
            if (dac.Rows.Count > 0)
                ds.Tables.Add(dac);
            if (dacl.Rows.Count > 0)
                ds.Tables.Add(dacl);
            if (dmb.Rows.Count > 0)
                ds.Tables.Add(dmb);

            if (ds.Tables.Count == 0)
                return;

            try
            {
                DataSet dataSet = null;
                if (Transaction != null)
                    dataSet = Transaction(ds);
                // The first cell of the first result table picks the refresh: true clears every
                // table and rebuilds the list from the server; false keeps the local rows, and
                // AcceptChanges marks them unchanged.
                if (Convert.ToBoolean(dataSet.Tables[0].Rows[0][0]))
                {
                    _exclusiones.Clear();
                    // The link tables are emptied, not dropped, so the next activation takes the
                    // merge path and refills them.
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
                this.mensaje("Los cambios se han guardado con éxito.");
                AccionesBloqueo(null, AccionEnum.GUARDAR);
            }
            catch (Exception Exception)
            {
                // A failure leaves all changes pending; a message containing "Deducible duplicada"
                // is cut to that text.
                this.mensaje(Exception.Message.Contains("Deducible duplicada") ? "Deducible duplicada" : Exception.Message);
            }
        }

        /// <summary>
        /// Opens DlgExclusion on the first selected exclusion with its id, title and the shared
        /// tables; with no selection nothing happens.
        /// </summary>
        public override void metModificarFormaBase()
        {
            if (ugExclusiones.Selected.Rows.Count > 0)
            {
                DlgExclusion Dlg = new DlgExclusion(this)
                {
                    ExclusionId = ugExclusiones.Selected.Rows[0].Cells["id"].Value,
                    Exclusion = ugExclusiones.Selected.Rows[0].Cells["titulo"].Value,
                    ExclusionesClausulas = _exclusionesClausulas,
                    ExclusionesCoberturas = _exclusionesCoberturas,
                    ExclusionesObjetos = _exclusionesObjetos,
                    Clausulas = _clausulas,
                    Coberturas = _coberturas,
                    Objetos = _objetos
                };
                Dlg.AceptarClick += dlgModificar_AceptarClick;
                Dlg.Show();
                AccionesBloqueo(null, AccionEnum.MODIFICAR);
            }
        }

        /// <summary>
        /// Marks the selected exclusion deleted only when none of the three link tables has a
        /// current row for it; an unsaved exclusion is removed outright, a saved one stays as
        /// Deleted and is sent on save.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            if (ugExclusiones.Selected.Rows.Count <= 0)
                return;

            object exclusionid = ugExclusiones.Selected.Rows[0].Cells["id"].Value;
            DataRow[] drs = _exclusiones.Select("id="+exclusionid);
            if (drs.Length > 0)
            {
                // Select skips deleted link rows, so links already removed through the dialog do
                // not block the deletion.
                if (_exclusionesClausulas.Select("exclusionId=" + exclusionid).Length == 0
                && _exclusionesCoberturas.Select("exclusionId=" + exclusionid).Length == 0
                && _exclusionesObjetos.Select("exclusionId=" + exclusionid).Length == 0)
                    drs[0].Delete();
                else
                    this.mensaje("Debe quitar los objetos, las clausulas y las coberturas asignadas a la exclusion.");
            }
            AccionesBloqueo(null, AccionEnum.ELIMINAR);
        }

        /// <summary>
        /// Discards every pending change in the four tables: added rows disappear and deleted or
        /// modified ones get back their last accepted values.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            _exclusionesClausulas.RejectChanges();
            _exclusionesCoberturas.RejectChanges();
            _exclusionesObjetos.RejectChanges();
            _exclusiones.RejectChanges();
            AccionesBloqueo(null, AccionEnum.LIMPIAR);
        }

        /// <summary>
        /// Search, print and index only refresh the button state.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.BUSCAR);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.IMPRIMIR);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.INDICE);
        }

        #endregion

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer container released by Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.ugExclusiones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.ugObjetos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.ugCoberturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugClausulas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.uteExclusion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugExclusiones)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetos)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteExclusion)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 483);
            this.stb_mensages.Size = new System.Drawing.Size(546, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 456);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(546, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 456);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(546, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 456);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(546, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(546, 456);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ugExclusiones);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.uteExclusion);
            this.splitContainer1.Size = new System.Drawing.Size(546, 456);
            this.splitContainer1.SplitterDistance = 183;
            this.splitContainer1.TabIndex = 7;
            // 
            // ugExclusiones
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugExclusiones.DisplayLayout.Appearance = appearance1;
            this.ugExclusiones.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugExclusiones.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugExclusiones.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugExclusiones.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugExclusiones.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugExclusiones.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugExclusiones.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugExclusiones.DisplayLayout.MaxColScrollRegions = 1;
            this.ugExclusiones.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugExclusiones.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugExclusiones.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugExclusiones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugExclusiones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugExclusiones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugExclusiones.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugExclusiones.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugExclusiones.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugExclusiones.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugExclusiones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugExclusiones.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugExclusiones.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugExclusiones.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugExclusiones.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugExclusiones.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugExclusiones.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugExclusiones.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugExclusiones.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugExclusiones.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugExclusiones.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugExclusiones.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugExclusiones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugExclusiones.Location = new System.Drawing.Point(0, 0);
            this.ugExclusiones.Name = "ugExclusiones";
            this.ugExclusiones.Size = new System.Drawing.Size(183, 456);
            this.ugExclusiones.TabIndex = 0;
            this.ugExclusiones.Text = "ultraGrid1";
            this.ugExclusiones.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugExclusiones_InitializeLayout);
            this.ugExclusiones.AfterRowActivate += new System.EventHandler(this.ugExclusiones_AfterRowActivate);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 42);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.ugObjetos);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(359, 414);
            this.splitContainer2.SplitterDistance = 132;
            this.splitContainer2.TabIndex = 0;
            // 
            // ugObjetos
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugObjetos.DisplayLayout.Appearance = appearance13;
            this.ugObjetos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugObjetos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugObjetos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugObjetos.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugObjetos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugObjetos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugObjetos.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugObjetos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugObjetos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugObjetos.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugObjetos.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugObjetos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugObjetos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugObjetos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugObjetos.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugObjetos.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugObjetos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugObjetos.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugObjetos.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugObjetos.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugObjetos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugObjetos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugObjetos.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugObjetos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugObjetos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugObjetos.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugObjetos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugObjetos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugObjetos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugObjetos.Location = new System.Drawing.Point(0, 0);
            this.ugObjetos.Name = "ugObjetos";
            this.ugObjetos.Size = new System.Drawing.Size(359, 132);
            this.ugObjetos.TabIndex = 1;
            this.ugObjetos.Text = "ultraGrid1";
            this.ugObjetos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugObjetos_InitializeLayout);
            this.ugObjetos.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugObjetos_InitializeRow);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.ugCoberturas);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.ugClausulas);
            this.splitContainer3.Size = new System.Drawing.Size(359, 278);
            this.splitContainer3.SplitterDistance = 131;
            this.splitContainer3.TabIndex = 0;
            // 
            // ugCoberturas
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugCoberturas.DisplayLayout.Appearance = appearance25;
            this.ugCoberturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugCoberturas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugCoberturas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCoberturas.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCoberturas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugCoberturas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugCoberturas.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugCoberturas.DisplayLayout.MaxColScrollRegions = 1;
            this.ugCoberturas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugCoberturas.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugCoberturas.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugCoberturas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugCoberturas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugCoberturas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugCoberturas.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugCoberturas.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugCoberturas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugCoberturas.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugCoberturas.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugCoberturas.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugCoberturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugCoberturas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugCoberturas.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugCoberturas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugCoberturas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugCoberturas.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugCoberturas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugCoberturas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugCoberturas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugCoberturas.Location = new System.Drawing.Point(0, 0);
            this.ugCoberturas.Name = "ugCoberturas";
            this.ugCoberturas.Size = new System.Drawing.Size(359, 131);
            this.ugCoberturas.TabIndex = 1;
            this.ugCoberturas.Text = "ultraGrid1";
            this.ugCoberturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugCoberturas_InitializeLayout);
            this.ugCoberturas.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugCoberturas_InitializeRow);
            // 
            // ugClausulas
            // 
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugClausulas.DisplayLayout.Appearance = appearance37;
            this.ugClausulas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugClausulas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClausulas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance38.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance38.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance38.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClausulas.DisplayLayout.GroupByBox.Appearance = appearance38;
            appearance39.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClausulas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance39;
            this.ugClausulas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance40.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance40.BackColor2 = System.Drawing.SystemColors.Control;
            appearance40.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugClausulas.DisplayLayout.GroupByBox.PromptAppearance = appearance40;
            this.ugClausulas.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClausulas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            appearance41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugClausulas.DisplayLayout.Override.ActiveCellAppearance = appearance41;
            appearance42.BackColor = System.Drawing.SystemColors.Highlight;
            appearance42.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClausulas.DisplayLayout.Override.ActiveRowAppearance = appearance42;
            this.ugClausulas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugClausulas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugClausulas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugClausulas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClausulas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            this.ugClausulas.DisplayLayout.Override.CardAreaAppearance = appearance43;
            appearance44.BorderColor = System.Drawing.Color.Silver;
            appearance44.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugClausulas.DisplayLayout.Override.CellAppearance = appearance44;
            this.ugClausulas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugClausulas.DisplayLayout.Override.CellPadding = 0;
            appearance45.BackColor = System.Drawing.SystemColors.Control;
            appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance45.BorderColor = System.Drawing.SystemColors.Window;
            this.ugClausulas.DisplayLayout.Override.GroupByRowAppearance = appearance45;
            appearance46.TextHAlignAsString = "Left";
            this.ugClausulas.DisplayLayout.Override.HeaderAppearance = appearance46;
            this.ugClausulas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugClausulas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance47.BackColor = System.Drawing.SystemColors.Window;
            appearance47.BorderColor = System.Drawing.Color.Silver;
            this.ugClausulas.DisplayLayout.Override.RowAppearance = appearance47;
            this.ugClausulas.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugClausulas.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance48.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugClausulas.DisplayLayout.Override.TemplateAddRowAppearance = appearance48;
            this.ugClausulas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClausulas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClausulas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugClausulas.Location = new System.Drawing.Point(0, 0);
            this.ugClausulas.Name = "ugClausulas";
            this.ugClausulas.Size = new System.Drawing.Size(359, 143);
            this.ugClausulas.TabIndex = 1;
            this.ugClausulas.Text = "ultraGrid1";
            this.ugClausulas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugClausulas_InitializeLayout);
            this.ugClausulas.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugClausulas_InitializeRow);
            // 
            // uteExclusion
            // 
            this.uteExclusion.Dock = System.Windows.Forms.DockStyle.Top;
            this.uteExclusion.Location = new System.Drawing.Point(0, 0);
            this.uteExclusion.Multiline = true;
            this.uteExclusion.Name = "uteExclusion";
            this.uteExclusion.ReadOnly = true;
            this.uteExclusion.Size = new System.Drawing.Size(359, 42);
            this.uteExclusion.TabIndex = 7;
            // 
            // DlgExclusionesListarOld
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(546, 504);
            this.MinimumSize = new System.Drawing.Size(330, 391);
            this.Name = "DlgExclusionesListarOld";
            this.Text = "Exclusiones";
            this.Shown += new System.EventHandler(this.DlgExclusiones_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugExclusiones)).EndInit();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugObjetos)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugCoberturas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugClausulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteExclusion)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
