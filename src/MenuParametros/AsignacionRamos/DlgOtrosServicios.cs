/*
 * Lets the user assign catalog "otros servicios" to each ramo for the current empresa and
 * sucursal, and set whether each assignment applies taxes. On load it fetches the service catalog,
 * every assignment for the empresa and sucursal, and the ramos, all through the Traer_Filtrado
 * delegate. Picking a ramo filters the assignment table to that ramo and hides its services from
 * the free list. Adding, removing and tax edits change only the in-memory assignment table.
 * Guardar sends the deleted, added and modified rows through the Transaction delegate and then
 * reloads.
 */
using Common;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    public partial class DlgOtrosServicios : frm_Base
    {
        /// <summary>
        /// Catalog of services (distinct id and titulo). Its DefaultView filter hides the services
        /// already assigned to the selected ramo, and InitializeRow looks up titles here.
        /// </summary>
        DataTable _OtrosServicios;
        /// <summary>
        /// Holds the assignments of all ramos, not just the selected one, so pending changes
        /// survive switching ramo; its row states are what metGuardarFormaBase saves.
        /// </summary>
        DataTable _OtrosServiciosEnRamo;
        DataTable _Ramos;

        /// <summary>
        /// Supplies CodigoEmpresa and CodigoSucursal, which scope the assignment query and fill new
        /// rows.
        /// </summary>
        readonly SeguroAcceso acceso;

        public event TransactionHandler Transaction;
        private event Traer_FiltradoHandler Traer_Filtrado;

        public DlgOtrosServicios(ConnectionInformation connectionInformation) : base()
        {
            InitializeComponent();   
            
            this.acceso = connectionInformation.SeguroAcceso;
            this.Traer_Filtrado = connectionInformation.TraerFiltrado;
            this.Transaction = connectionInformation.Transaction;

            // Starts with the tax option disabled; it is enabled only when exactly one assigned
            // service is selected.
            ReadOnly();
            AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        private void DlgOtrosServicios_Load(object sender, EventArgs e)
        {
            // The catalog must be loaded first, because UpdateListView filters _OtrosServicios and
            // InitializeRow reads titles from it. No ramo is selected yet at this point, so
            // UpdateListView does nothing until a ramo row is activated.
            GetOtrosServicios();
            UpdateListData();
            ugRamos.DataSource = GetRamos();
        }

        void UpdateListData()
        {
            GetOtrosServiciosEnRamo();
            UpdateListView();
        }

        void ReadOnly()
        {
            uosAplicaImpuestos.Enabled = false;
        }

        /// <summary>
        /// Busca los ramos disponibles.
        /// </summary>
        /// <returns></returns>
        DataTable GetRamos()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet ds = this.Traer_Filtrado("SOL_SEGURO_REF_RAMOS_C", new object[] { null });
                
                // ToTable(true, ...) keeps distinct id/titulo pairs. If the query throws, the
                // message is shown and the previous _Ramos is returned, which is null on the first
                // call.
                _Ramos = ds.Tables[0].DefaultView.ToTable(true, new string[] { "id", "titulo" });

            }
            catch (Exception e)
            {
                if (e.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");
                else
                    mensaje(e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return _Ramos;
        }

        /// <summary>
        /// Busca los otros servicios disponibles.
        /// </summary>
        /// <returns></returns>
        DataTable GetOtrosServicios()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                DataSet ds = this.Traer_Filtrado("SOL_SEGURO_REF_OTROS_SERVICIOS_C", new object[] { null });

                _OtrosServicios = ds.Tables[0].DefaultView.ToTable(true, new string[] { "id", "titulo" });

            }
            catch (Exception e)
            {
                if (e.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");
                else
                    mensaje(e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return _OtrosServicios;
        }

        /// <summary>
        /// Busca los otros servicios que estan asignados en las ramos indicando si la empresa y sucursal.
        /// </summary>
        DataTable GetOtrosServiciosEnRamo()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The trailing null is passed along with the empresa and sucursal codes as a query
                // parameter.
                DataSet ds = this.Traer_Filtrado("SOL_SEGURO_RAMOS_OTROS_SERVICIOS_C", acceso.CodigoEmpresa, acceso.CodigoSucursal, null);

                _OtrosServiciosEnRamo = ds.Tables[0].DefaultView.ToTable();
                // The defaults let rows built with NewRow in ubtnAgregar_Click take the current
                // empresa and sucursal. AcceptChanges marks the loaded rows Unchanged, so only
                // later edits are picked up on save.
                _OtrosServiciosEnRamo.Columns["ciaId"].DefaultValue = acceso.CodigoEmpresa;
                _OtrosServiciosEnRamo.Columns["sucursal"].DefaultValue = acceso.CodigoSucursal;
                _OtrosServiciosEnRamo.AcceptChanges();

            }
            catch (Exception e)
            {
                if (e.Message.Contains("Connection Timeout"))
                    mensaje("Connection Timeout.");
                else
                    mensaje(e.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
            return _OtrosServiciosEnRamo;
        }

        /// <summary>
        /// Actualiza los datos con los otros servicios asignados en el ramo seleccionado.
        /// </summary>
        void UpdateListView()
        { 
            if (ugRamos.Selected.Rows.Count > 0)
            {
                // For a selected ramo with id 3 the filter becomes "ramoId=3". The value is
                // concatenated unquoted.
                _OtrosServiciosEnRamo.DefaultView.RowFilter = "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value;

                // Builds the assigned ids as a comma list. For example, ids 2 and 5 give "id not
                // in (2,5)" on the catalog. An empty list clears the filter so every service shows
                // as free. The default view leaves out Deleted rows, so removed services return to
                // the free list.
                DataTable dt = _OtrosServiciosEnRamo.DefaultView.ToTable(true, new string[] { "id" });

                StringBuilder sb = new StringBuilder();

                foreach (DataRow dr in dt.Rows)
                {
                    if (sb.Length > 0)
                        sb.Append(",");

                    sb.Append(dr[0]);
                }
                if (sb.Length > 0)
                    _OtrosServicios.DefaultView.RowFilter = "id not in (" + sb + ")";
                else
                    _OtrosServicios.DefaultView.RowFilter = "";

                // Both grids are rebound on every call, which can raise InitializeLayout again.
                ugOtrosServiciosEnRamo.DataSource = _OtrosServiciosEnRamo.DefaultView;
                ugOtrosServiciosLibres.DataSource = _OtrosServicios.DefaultView;
            }
        }

        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                // The same button pattern is applied whatever accionBlo is.
                BloquearBotones(true, false, false, true, true, true, true, false);

            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public override void metNuevoFormaBase()
        {
            
        }

        public override void metGuardarFormaBase()
        {
            mensaje("");

            // With the Deleted filter, the view exposes the rows' original values. Only the key
            // columns are kept, in distinct rows, as the input for the delete table.
            DataView dv = new DataView(_OtrosServiciosEnRamo);
            dv.RowStateFilter = DataViewRowState.Deleted;

            // Each table is named after the procedure it feeds, and the Transaction delegate
            // receives them in a DataSet.
            DataTable tbDel = dv.ToTable("SOL_SEGURO_RAMOS_OTROS_SERVICIOS_E", true, new string[] {"ciaId", "sucursal", "ramoId", "id" });

            dv.RowStateFilter = DataViewRowState.Added;
            DataTable tbIns = dv.ToTable("SOL_SEGURO_RAMOS_OTROS_SERVICIOS_A");
                        
            dv.RowStateFilter = DataViewRowState.ModifiedCurrent;
            DataTable tbUpd = dv.ToTable("SOL_SEGURO_RAMOS_OTROS_SERVICIOS_M");            

            DataSet ds = new DataSet();

            // Empty tables are left out. With no pending changes the DataSet stays empty, nothing
            // is sent and no message appears.
            if (tbDel.Rows.Count > 0) ds.Tables.Add(tbDel);
            if (tbIns.Rows.Count > 0) ds.Tables.Add(tbIns);
            if (tbUpd.Rows.Count > 0) ds.Tables.Add(tbUpd);
            
            try
            {
                if (ds.Tables.Count > 0)
                {
                    //ejecutar
                    ds = this.Transaction(ds);

                    ReadOnly();
                    // Reloading replaces the assignment table and drops its row states. If
                    // Transaction throws, the catch runs instead and the pending changes remain
                    // for another attempt.
                    UpdateListData();

                    AccionesBloqueo(null, AccionEnum.Cargar);

                    mensaje("Los cambios han sido guardados con éxito.");
                }
            }
            catch (Exception err)
            {
                if (err.Message.Contains("Deducible duplicada"))
                    mensaje("Deducible duplicada");
                else
                    mensaje(err.Message);
            }
        }

        public override void metModificarFormaBase()
        {
        }

        public override void metEliminarFormaBase()
        {
        }

        public override void metLimpiarFormaBase()
        {
            // Discards unsaved assignments by reloading them from the source.
            ReadOnly();
            UpdateListData();

            AccionesBloqueo(null, AccionEnum.Limpiar);
        }

        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Buscar);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Imprimir);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Índice);
        }

        private void ugOtrosServiciosEnRamo_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugOtrosServiciosEnRamo.ActiveRow != null)
            {
                // Selecting the activated row keeps the selection-based detail panel and the
                // remove button acting on the row the user activated.
                ugOtrosServiciosEnRamo.ActiveRow.Selected = true;

                uteTitulo.Tag = ugOtrosServiciosEnRamo.ActiveRow.Cells["id"].Value;
                uteTitulo.Value = ugOtrosServiciosEnRamo.Selected.Rows[0].Cells["titulo"].Value;

                //impuestos
                uosAplicaImpuestos.Value = ugOtrosServiciosEnRamo.Selected.Rows[0].Cells["impuestos"].Value;
            }
        }

        private void ugOtrosServiciosEnRamo_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            var columns = band.Columns;

            // Two header lines let the "Aplica\nImpuestos" caption wrap.
            band.ColHeaderLines = 2;

            // These columns are unbound and are filled in InitializeRow. The Exists checks stop
            // them being added twice when rebinding raises InitializeLayout again.
            if (!columns.Exists("titulo")) { columns.Add("titulo", "Título").DataType = typeof(string); }            
            if (!columns.Exists("Aplica Impuestos")) { columns.Add("Aplica Impuestos", "Aplica\nImpuestos").DataType = typeof(string); }

            columns["ciaId"].Hidden = true;
            columns["sucursal"].Hidden = true;
            columns["ramoId"].Hidden = true;
            columns["id"].Hidden = true;        
            columns["impuestos"].Hidden = true;

            columns["Aplica Impuestos"].MinWidth = 30;
            columns["Aplica Impuestos"].MaxWidth = 80;
            columns["Aplica Impuestos"].Width = 50;

        }

        private void ugOtrosServiciosEnRamo_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // A DBNull tax value leaves the display cell empty. Otherwise true shows "SI" and
            // false shows "NO".
            if (!(e.Row.Cells["impuestos"].Value is DBNull))
                e.Row.Cells["Aplica Impuestos"].Value = Convert.ToBoolean(e.Row.Cells["impuestos"].Value) ? "SI" : "NO";

            // Takes the title from the catalog row with the same id. If no catalog row matches,
            // Compute yields DBNull.
            e.Row.Cells["titulo"].Value = _OtrosServicios.Compute("max(titulo)", "id=" + e.Row.Cells["id"].Value);
        }

        private void ugOtrosServiciosEnRamo_AfterRowsDeleted(object sender, EventArgs e)
        {
            // When the grid is empty the detail panel is cleared. Otherwise the first row is
            // activated, which AfterRowActivate then selects.
            if (ugOtrosServiciosEnRamo.Rows.Count == 0)
            {
                uteTitulo.Value = "";
                uosAplicaImpuestos.Enabled = false;
                uosAplicaImpuestos.Value = null;
                uosAplicaImpuestos.Tag = null;
            }
            else
            {
                ugOtrosServiciosEnRamo.ActiveRow = ugOtrosServiciosEnRamo.Rows[0];
            }
        }

        private void ugOtrosServiciosEnRamo_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // The detail panel is filled only for exactly one selected row. Any other count clears
            // it.
            if (ugOtrosServiciosEnRamo.Selected.Rows.Count == 1)
            {
                uteTitulo.Value = ugOtrosServiciosEnRamo.Selected.Rows[0].Cells["titulo"].Value;

                //impuestos
                uosAplicaImpuestos.Tag = null;
                uosAplicaImpuestos.Value = ugOtrosServiciosEnRamo.Selected.Rows[0].Cells["impuestos"].Value;
                uosAplicaImpuestos.Enabled = true;
                uosAplicaImpuestos.Tag = ugOtrosServiciosEnRamo.Selected.Rows[0].Cells["impuestos"];
            }
            else
            {
                uteTitulo.Value = "";
                uosAplicaImpuestos.Enabled = false;
                uosAplicaImpuestos.Value = null;
                uosAplicaImpuestos.Tag = null;
            }
        }

        private void ugOtrosServiciosLibres_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugOtrosServiciosLibres.ActiveRow != null)
                ugOtrosServiciosLibres.ActiveRow.Selected = true;
        }

        private void ugOtrosServiciosLibres_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            var columns = band.Columns;

            columns["id"].Hidden = true;
        }

        /// <summary>
        /// Switching ramo only refilters both lists, so unsaved changes in other ramos stay in the
        /// shared table.
        /// </summary>
        private void ugRamos_AfterRowActivate(object sender, EventArgs e)
        {
            mensaje("");

            if (ugRamos.ActiveRow != null)
            {
                ugRamos.ActiveRow.Selected = true;
                UpdateListView();
            }
        }

        private void ugRamos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            var columns = band.Columns;

            columns["id"].Hidden = true;
        }

        private void ubtnAgregar_Click(object sender, EventArgs e)
        {
            mensaje("");

            // Each selected free service becomes an Added row with impuestos false. The ciaId and
            // sucursal columns come from the column defaults.
            if (ugOtrosServiciosLibres.Selected.Rows.Count > 0)
            {
                if (ugRamos.Selected.Rows.Count == 0)
                {
                    mensaje("Debe seleccionar el ramo al que desea agregar.");
                    return;
                }

                foreach (UltraGridRow ugr in ugOtrosServiciosLibres.Selected.Rows)
                {
                    DataRow dr = _OtrosServiciosEnRamo.NewRow();
                    // Adding uses the first selected ramo; with none, the add stopped above.
                    dr["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
                    dr["id"] = ugr.Cells["id"].Value;
                    dr["impuestos"] = false;

                    _OtrosServiciosEnRamo.Rows.Add(dr);
                }

                UpdateListView();
            }
        }

        private void ubtnQuitar_Click(object sender, EventArgs e)
        {
            mensaje("");

            if (ugOtrosServiciosEnRamo.Selected.Rows.Count > 0)
            {
                // Deletes without a confirmation prompt. Loaded rows become Deleted and are sent
                // on save, while rows added since the last load are removed outright and never
                // sent.
                ugOtrosServiciosEnRamo.DeleteSelectedRows(false);                
                UpdateListView();
            }
        }

        private void uosAplicaImpuestos_ValueChanged(object sender, EventArgs e)
        {
            mensaje("");

            // Writes through the bound DataRowView to the underlying row, which turns a loaded row
            // into Modified so save sends it as an update. A null Value, set while the panel is
            // cleared, is not written.
            if (uosAplicaImpuestos.Tag != null)
            {
                UltraGridCell ugc = (uosAplicaImpuestos.Tag as UltraGridCell);

                if (uosAplicaImpuestos.Value != null)
                    (ugc.Row.ListObject as DataRowView).Row["impuestos"] = uosAplicaImpuestos.Value;
            }
        }
    }
}
