/*
 * A window for browsing and maintaining vehicle brands and their models. Reference data is loaded
 * once through Traer_Filtrado into shared DataTables. Both brand grids are bound to the same brand
 * table, and the model grid shows a view of the model table filtered by the selected brand. The
 * toolbar overrides branch on the selected tab (0 for brands, otherwise models). Starting a new
 * record or an edit makes the editors writable and disables the other tab and grids; saving then
 * sends a one-row DataSet through Transaction and merges the returned row back into the local
 * tables, while clearing restores the read-only state without saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Common;
using Utilidad;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.MarcasModelos
{
    public partial class VehiculosMarcasModelos : frm_Base
    {
        /// <summary>
        /// Both events are assigned in the constructor, and every data access here goes through
        /// them: Traer_Filtrado for the initial load, Transaction for each save and delete.
        /// </summary>
        public event Traer_FiltradoHandler Traer_Filtrado;
        public event TransactionHandler Transaction;
        /// <summary>
        /// The same instance is bound to ugMarca and ugMarcas, so a brand added, renamed or deleted
        /// in this table shows in both tabs without reloading.
        /// </summary>
        private DataTable dtMarcas;
        private DataSet referencias;
        /// <summary>
        /// Holds the model rows of every brand; ugModelos shows its DefaultView, narrowed by a
        /// RowFilter on marcaId.
        /// </summary>
        private DataTable subramosGeneral;
        public VehiculosMarcasModelos(ConnectionInformation connectionInformation)
        {
            // Must run first, because every following step touches controls it creates; the events
            // must also be set before CargarDatos calls Traer_Filtrado.
            InitializeComponent();

            this.Traer_Filtrado = connectionInformation.TraerFiltrado;

            this.Transaction = connectionInformation.Transaction;

            // INCIAL is not handled by name in AccionesBloqueo, so it takes the default button
            // pattern used for browsing.
            AccionesBloqueo(null, AccionEnum.INCIAL);

            // All editors start read-only; only metNuevoFormaBase and metModificarFormaBase make
            // them writable, and saving or clearing locks them again.
            this.uteTituloMarca.ReadOnly = true;
            this.uteTituloModelo.ReadOnly = true;
            this.uceClase.ReadOnly = true;
            this.uceCarroceria.ReadOnly = true;
            this.uneTonelaje.ReadOnly = true;
            CargarDatos();
        }

        private void CargarDatos()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // The result is read by position: table 0 feeds the class combo, 1 the brands, 2
                // the models and 3 the body combo, so a change in the query's table order would
                // bind the wrong data.
                referencias = this.Traer_Filtrado("SOL_SEGURO_REFVEHICULOS_C");
                dtMarcas = referencias.Tables[1];
                subramosGeneral = referencias.Tables[2];

                this.uceClase.DataSource = referencias.Tables[0];
                this.uceClase.DisplayMember = "descripcion";
                this.uceClase.ValueMember = "id";

                this.uceCarroceria.DataSource = referencias.Tables[3];
                this.uceCarroceria.DisplayMember = "carroceria";
                this.uceCarroceria.ValueMember = "id";

                ugMarca.DataSource = dtMarcas;
                ugMarcas.DataSource = dtMarcas;
                // At load no brand row is selected yet, so this binds the model grid without a
                // filter and every model is listed.
                ugVehiculosMarcasModelos_ItemSelectionChanged();
            }
            catch (Exception exe)
            {
                // Only timeout errors become a status message; any other exception propagates out
                // of the constructor.
                if (exe.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                }
                else
                    throw;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Rebinds ugModelos and filters by the brand selected in ugMarcas, e.g. brand id 7 gives
        /// RowFilter "marcaId=7". With no brand selected the previous filter stays as it was.
        /// </summary>
        void ugVehiculosMarcasModelos_ItemSelectionChanged()
        {
            try
            {
                Cursor.Current = Cursors.Default;
                ugModelos.DataSource = subramosGeneral.DefaultView;
                if (ugMarcas.Selected.Rows.Count > 0)
                    subramosGeneral.DefaultView.RowFilter = "marcaId=" + ugMarcas.Selected.Rows[0].Cells["id"].Value;

                
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Hides every column and then shows only "marca", so the brand table must have a column of
        /// that name or the indexer throws.
        /// </summary>
        private void ugMarca_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];

            ColumnsCollection columns = band.Columns;

            foreach (UltraGridColumn column in columns)
                column.Hidden = true;

            columns["marca"].Hidden = false;

            columns["marca"].Header.Caption = "Marcas";
        }

        /// <summary>
        /// Same layout as ugMarca_InitializeLayout, applied to the second grid bound to the same
        /// brand table.
        /// </summary>
        private void ugVehiculosMarcasModelos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columns = band.Columns;

            foreach (UltraGridColumn column in columns)
                column.Hidden = true;

            columns["marca"].Hidden = false;

            columns["marca"].Header.Caption = "Marcas";
        }

        /// <summary>
        /// Columns not named here, such as carroceriaId, stay visible with their own header. Giving
        /// claseId uceClase as editor lets the grid show the class description from the combo
        /// instead of the numeric id.
        /// </summary>
        private void ugVehiculosMarcasModelosGeneral_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = ugModelos.DisplayLayout.Bands[0];
            ColumnsCollection columns = band.Columns;

            columns["marcaId"].Hidden = true;
            columns["id"].Hidden = true;
            columns["puertas"].Hidden = true;

            columns["modelo"].Header.Caption = "Modelo";
            columns["claseId"].Header.Caption = "Clase";
            columns["tonelaje"].Header.Caption = "Tonelaje";

            columns["claseId"].EditorControl = this.uceClase;
        }

        /// <summary>
        /// Selecting the activated row keeps Selected.Rows in step with keyboard navigation, which
        /// the select-change handler and the toolbar methods read.
        /// </summary>
        private void ugMarca_AfterRowActivate(object sender, System.EventArgs e)
        {
            if (ugMarca.ActiveRow != null)
                ugMarca.ActiveRow.Selected = true;
        }

        private void ugMarca_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // When the selection is cleared the editor keeps the last brand name shown.
            if (ugMarca.Selected.Rows.Count > 0)
                this.uteTituloMarca.Value = ugMarca.Selected.Rows[0].Cells["marca"].Text;
        }

        private void ugVehiculosMarcasModelos_AfterRowActivate(object sender, System.EventArgs e)
        {
            if (ugMarcas.ActiveRow != null)
                ugMarcas.ActiveRow.Selected = true;
        }

        private void ugVehiculosMarcasModelos_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Clearing the model editors first keeps values of a model from the previously
            // selected brand from showing next to the newly filtered list.
            this.uteTituloModelo.Value = "";
            this.uceClase.Value = null;
            this.uceCarroceria.Value = null;
            this.uneTonelaje.Value = null;
            if (ugMarcas.Selected.Rows.Count > 0)
                subramosGeneral.DefaultView.RowFilter = "marcaId=" + ugMarcas.Selected.Rows[0].Cells["id"].Value;
        }

        private void ugSubVehiculosMarcasModelosGeneral_AfterRowActivate(object sender, System.EventArgs e)
        {
            // Same activate-to-select rule as the brand grids, so the editors follow keyboard
            // moves in the model list.
            if (ugModelos.ActiveRow != null)
                ugModelos.ActiveRow.Selected = true;
        }

        private void ugSubVehiculosMarcasModelosGeneral_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (ugModelos.Selected.Rows.Count > 0)
            {
                // The combos are set by their value member (id), so they show the matching
                // description, or nothing when the id is absent from their lists.
                this.uteTituloModelo.Value = ugModelos.Selected.Rows[0].Cells["modelo"].Text;
                this.uceClase.Value = ugModelos.Selected.Rows[0].Cells["claseId"].Value;
                this.uneTonelaje.Value = ugModelos.Selected.Rows[0].Cells["tonelaje"].Value;
                this.uceCarroceria.Value = ugModelos.Selected.Rows[0].Cells["carroceriaId"].Value;
            }
        }

        #region Menu

        /// <summary>
        /// NUEVO and MODIFICAR share one button pattern, SELECCIONAR leaves the buttons as they
        /// are, and every other action, including INCIAL, CONSULTAR, LIMPIAR and ELIMINAR, gets the
        /// opposite pattern used for browsing.
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.NUEVO:
                    case AccionEnum.MODIFICAR:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case AccionEnum.SELECCIONAR:
                        break;
                    default:
                        BloquearBotones(false, true, true, true, false, false, true, false);
                        break;
                }

            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// On the models tab a new model needs exactly one brand selected in ugMarcas; otherwise
        /// nothing changes. During editing the other tab and grids are disabled so the selection
        /// cannot move under the edit until a save or clear re-enables them.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            if (this.ultraTabControl1.SelectedTab.Index == 0)
            {
                this.ultraTabControl1.Tabs[1].Enabled = false;
                this.ugMarca.Enabled = false;

                this.uteTituloMarca.ReadOnly = false;
                this.uteTituloMarca.Value = "";
                this.uteTituloMarca.Tag = null;

                AccionesBloqueo(null, AccionEnum.MODIFICAR);
            }
            else if (ugMarcas.Selected.Rows.Count == 1)
            {
                this.ultraTabControl1.Tabs[0].Enabled = false;
                this.ugMarcas.Enabled = false;
                this.ugModelos.Enabled = false;

                this.uteTituloModelo.ReadOnly = false;
                this.uceClase.ReadOnly = false;
                this.uceCarroceria.ReadOnly = false;
                this.uneTonelaje.ReadOnly = false;

                this.uceClase.Value = null;
                this.uceCarroceria.Value = null;
                this.uneTonelaje.Value = null;
                this.uteTituloModelo.Value = "";

                AccionesBloqueo(null, AccionEnum.NUEVO);
            }
        }

        /// <summary>
        /// Validates the current tab's editors, then, only when AccionVar is NUEVO or MODIFICAR,
        /// sends a one-row DataSet whose table name picks the operation (_A to add, _M to modify)
        /// and merges the first returned row. In any other state the checks run but nothing is sent
        /// and the editors stay as they are.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            mensaje("");
            if (this.ultraTabControl1.SelectedTab.Index == 0)
            {
                if (string.IsNullOrEmpty(this.uteTituloMarca.Text))
                {
                    MessageBox.Show("Debe ingresar el título de la Marca.");
                    return;
                }
                else if (AccionVar == AccionEnum.NUEVO || AccionVar == AccionEnum.MODIFICAR)
                {
                    DataSet ds = new DataSet();
                    DataTable dt = null;

                    if (AccionVar == AccionEnum.NUEVO)
                        dt = new DataTable("SOL_SEGURO_REFVEHICULOS_MARCA_A");
                    else
                        dt = new DataTable("SOL_SEGURO_REFVEHICULOS_MARCA_M");

                    dt.Columns.Add("id", typeof(int));
                    dt.Columns.Add("marca", typeof(string));
                    ds.Tables.Add(dt);

                    DataRow dr = dt.NewRow();
                    dr["marca"] = this.uteTituloMarca.Text;
                    // The brand id travels in uteTituloModelo.Tag, which metModificarFormaBase
                    // fills from the selected ugMarca row; when adding, id stays DBNull.
                    if (AccionVar == AccionEnum.MODIFICAR)
                        dr["id"] = this.uteTituloModelo.Tag;
                    dt.Rows.Add(dr);
                    try
                    {
                        ds = this.Transaction(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // A returned id already in dtMarcas renames that row in place;
                            // otherwise the row is imported, e.g. returned id 12 with no local
                            // match appears as a new row in both brand grids. An empty result
                            // leaves the table unchanged but still ends edit mode.
                            DataRow[] dtRows = dtMarcas.Select("id=" + ds.Tables[0].Rows[0]["id"]);
                            if (dtRows.Length > 0)
                                dtRows[0]["marca"] = ds.Tables[0].Rows[0]["marca"];
                            else
                                dtMarcas.ImportRow(ds.Tables[0].Rows[0]);
                        }
                        this.ultraTabControl1.Tabs[1].Enabled = true;
                        this.ugMarca.Enabled = true;
                        this.uteTituloMarca.ReadOnly = true;

                        AccionesBloqueo(null, AccionEnum.CONSULTAR);
                        mensaje("Los cambios se guardaron con éxito.");
                    }
                    catch (Exception exe)
                    {
                        // Only these two server messages become status text; edit mode stays on so
                        // the user can correct the name, and any other error propagates.
                        if (exe.Message.Contains("Marca duplicada"))
                        {
                            mensaje("Marca duplicada");
                        }
                        else if (exe.Message.Contains("La marca ya está registrada."))
                        {
                            mensaje("La marca ya está registrada.");
                        }
                        else
                            throw;
                    }
                }
            }
            else
            {
                // Checks run in order title, class, tonnage, body, and the first missing value
                // stops the save with a message box; tonnage is also tested for DBNull because an
                // empty numeric editor can report that instead of null.
                if (string.IsNullOrEmpty(this.uteTituloModelo.Text))
                {
                    MessageBox.Show("Debe ingresar el título del Modelo.");
                    return;
                }
                else if (this.uceClase.Value == null)
                {
                    MessageBox.Show("Debe seleccionar la clase de Vehículo.");
                    return;
                }
                else if (this.uneTonelaje.Value is DBNull || this.uneTonelaje.Value == null)
                {
                    MessageBox.Show("Debe ingresar el tonelaje del Vehículo.");
                    return;
                }
                else if (this.uceCarroceria.Value == null)
                {
                    MessageBox.Show("Debe seleccionar la carrocería del Vehículo.");
                    return;
                }
                else if (AccionVar == AccionEnum.NUEVO || AccionVar == AccionEnum.MODIFICAR)
                {
                    DataSet ds = new DataSet();
                    DataTable dt = null;

                    if (AccionVar == AccionEnum.NUEVO)
                        dt = new DataTable("SOL_SEGURO_REFVEHICULOS_MODELO_A");
                    else
                        dt = new DataTable("SOL_SEGURO_REFVEHICULOS_MODELO_M");

                    dt.Columns.Add("marcaId", typeof(int));
                    dt.Columns.Add("id", typeof(int));
                    dt.Columns.Add("modelo", typeof(string));
                    dt.Columns.Add("puertas", typeof(int));
                    dt.Columns.Add("claseId", typeof(int));
                    dt.Columns.Add("tonelaje", typeof(int));
                    dt.Columns.Add("carroceriaId", typeof(int));
                    ds.Tables.Add(dt);

                    DataRow dr = dt.NewRow();
                    // Taken from the brand selected in ugMarcas; that grid was disabled when
                    // editing started with one brand selected, so the selection should not have
                    // moved.
                    dr["marcaId"] = ugMarcas.Selected.Rows[0].Cells["id"].Value;
                    dr["modelo"] = this.uteTituloModelo.Text;
                    dr["claseId"] = this.uceClase.Value;
                    dr["tonelaje"] = this.uneTonelaje.Value;
                    dr["carroceriaId"] = this.uceCarroceria.Value;

                    if (AccionVar == AccionEnum.MODIFICAR)
                        dr["id"] = this.uteTituloModelo.Tag;
                    dt.Rows.Add(dr);
                    try
                    {
                        ds = this.Transaction(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            // Matches on both id and marcaId of the returned row; a match is
                            // updated field by field, otherwise the row is imported and the
                            // current RowFilter decides whether it shows.
                            DataRow[] dtRows = subramosGeneral.Select("id=" + ds.Tables[0].Rows[0]["id"] + "AND marcaId=" + ds.Tables[0].Rows[0]["marcaId"]);
                            if (dtRows.Length > 0)
                            {
                                dtRows[0]["modelo"] = ds.Tables[0].Rows[0]["modelo"];
                                dtRows[0]["puertas"] = ds.Tables[0].Rows[0]["puertas"];
                                dtRows[0]["claseId"] = ds.Tables[0].Rows[0]["claseId"];
                                dtRows[0]["tonelaje"] = ds.Tables[0].Rows[0]["tonelaje"];
                                dtRows[0]["carroceriaId"] = ds.Tables[0].Rows[0]["carroceriaId"];
                            }
                            else
                            {
                                subramosGeneral.ImportRow(ds.Tables[0].Rows[0]);
                            }
                        }
                        this.ultraTabControl1.Tabs[0].Enabled = true;
                        // Rebinding here reapplies the brand filter after the new or changed row
                        // has been merged.
                        ugVehiculosMarcasModelos_ItemSelectionChanged();
                        this.ugMarcas.Enabled = true;
                        this.ugModelos.Enabled = true;
                        this.uteTituloModelo.ReadOnly = true;
                        this.uceClase.ReadOnly = true;
                        this.uneTonelaje.ReadOnly = true;
                        this.uceCarroceria.ReadOnly = true;

                        AccionesBloqueo(null, AccionEnum.CONSULTAR);
                        mensaje("Los cambios se guardaron con éxito.");
                    }
                    catch (Exception exe)
                    {
                        if (exe.Message.Contains("Modelo duplicada"))
                        {
                            mensaje("Modelo duplicada");
                        }
                        else if (exe.Message.Contains("El modelo ya está registrado."))
                        {
                            mensaje("El modelo ya está registrado.");
                        }
                        else
                            throw;
                    }
                }
            }
        }

        /// <summary>
        /// Edit mode starts only with a row selected; the editors already hold its values from the
        /// select-change handlers, and the selected id is parked in uteTituloModelo.Tag for both
        /// brands and models, where metGuardarFormaBase reads it back.
        /// </summary>
        public override void metModificarFormaBase()
        {

            if (this.ultraTabControl1.SelectedTab.Index == 0)
            {
                if (ugMarca.Selected.Rows.Count == 1)
                {
                    this.ultraTabControl1.Tabs[1].Enabled = false;
                    this.ugMarca.Enabled = false;
                    this.uteTituloMarca.ReadOnly = false;
                    this.uteTituloModelo.Tag = ugMarca.Selected.Rows[0].Cells["id"].Value;

                    AccionesBloqueo(null, AccionEnum.MODIFICAR);
                }
            }
            else if (ugMarcas.Selected.Rows.Count == 1)
            {
                if (ugModelos.Selected.Rows.Count > 0)
                {
                    this.ultraTabControl1.Tabs[0].Enabled = false;
                    this.ugMarcas.Enabled = false;
                    this.ugModelos.Enabled = false;
                    this.uteTituloModelo.ReadOnly = false;
                    this.uceClase.ReadOnly = false;
                    this.uneTonelaje.ReadOnly = false;
                    this.uceCarroceria.ReadOnly = false;
                    this.uteTituloModelo.Tag = ugModelos.Selected.Rows[0].Cells["id"].Value;

                    AccionesBloqueo(null, AccionEnum.MODIFICAR);
                }
            }
        }

        /// <summary>
        /// Acts only when AccionVar is ELIMINAR. The local row is removed only when the returned
        /// first table is empty, and AcceptChanges right after Delete drops it from the table
        /// instead of leaving it in the Deleted state.
        /// </summary>
        public override void metEliminarFormaBase()
        {

            mensaje("");
            try
            {
                if (AccionVar == AccionEnum.ELIMINAR)
                {
                    if (this.ultraTabControl1.SelectedTab.Index == 0)
                    {
                        if (ugMarca.Selected.Rows.Count > 0)
                        {
                            DataSet ds = new DataSet();
                            var dt = new DataTable("SOL_SEGURO_REFVEHICULOS_MARCA_E");
                            dt.Columns.Add("id", typeof(string));
                            ds.Tables.Add(dt);
                            DataRow dr = dt.NewRow();
                            dr["id"] = ugMarca.Selected.Rows[0].Cells["id"].Value;
                            dt.Rows.Add(dr);

                            ds = Transaction(ds);
                            if (ds.Tables[0].Rows.Count == 0)
                            {
                                var dtRows = dtMarcas.Select("id=" + dr["id"]);
                                if (dtRows.Length > 0)
                                {
                                    dtRows[0].Delete();
                                    dtMarcas.AcceptChanges();
                                }
                            }
                        }

                        // Called whether or not a row was selected, so the button state is reset
                        // either way.
                        AccionesBloqueo(null, AccionEnum.ELIMINAR);
                    }
                    else
                    {
                        if (ugModelos.Selected.Rows.Count > 0)
                        {
                            DataSet ds = new DataSet();
                            var dt = new DataTable("SOL_SEGURO_REFVEHICULOS_MODELO_E");
                            dt.Columns.Add("marcaId", typeof(int));
                            dt.Columns.Add("id", typeof(string));
                            ds.Tables.Add(dt);
                            DataRow dr = dt.NewRow();
                            // The model's own brand: the brand row may have been deselected (Ctrl+click).
                            dr["marcaId"] = ugModelos.Selected.Rows[0].Cells["marcaId"].Value;
                            dr["id"] = ugModelos.Selected.Rows[0].Cells["id"].Value;
                            dt.Rows.Add(dr);

                            ds = Transaction(ds);
                            if (ds.Tables[0].Rows.Count == 0)
                            {
                                var dtRows = subramosGeneral.Select("id=" + dr["id"] + "AND marcaId=" + dr["marcaId"]);
                                if (dtRows.Length > 0)
                                {
                                    dtRows[0].Delete();
                                    subramosGeneral.AcceptChanges();
                                }
                            }
                        }

                        AccionesBloqueo(null, AccionEnum.ELIMINAR);
                    }
                }
            }
            catch (Exception exe)
            {
                // A foreign-key conflict from the delete is rethrown with a readable message and
                // the original exception as inner; other errors pass through unchanged.
                if (exe.Message.Contains("The DELETE statement conflicted with the REFERENCE"))
                    throw new Exception("El elemento seleccionado no puede ser eliminado por la existencia de referencias al mismo.", exe);
                else
                    throw;
            }
        }

        /// <summary>
        /// Leaves edit mode for the current tab without saving: the editors keep whatever was typed
        /// but become read-only, and the locked tab and grids are enabled again. The stored id in
        /// uteTituloModelo.Tag is cleared only on the brands tab.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            if (this.ultraTabControl1.SelectedTab.Index == 0)
            {
                this.ultraTabControl1.Tabs[1].Enabled = true;
                this.ugMarca.Enabled = true;
                this.uteTituloMarca.ReadOnly = true;
                this.uteTituloModelo.Tag = null;
            }
            else
            {
                this.ultraTabControl1.Tabs[0].Enabled = true;
                this.ugMarcas.Enabled = true;
                this.ugModelos.Enabled = true;
                // Rebinding reapplies the brand filter so the model list matches the brand
                // selected in ugMarcas again.
                ugVehiculosMarcasModelos_ItemSelectionChanged();
                this.uteTituloModelo.ReadOnly = true;
                this.uceClase.ReadOnly = true;
                this.uneTonelaje.ReadOnly = true;
                this.uceCarroceria.ReadOnly = true;
            }
            AccionesBloqueo(null, AccionEnum.LIMPIAR);
        }

        /// <summary>
        /// Search, print and index only update the button state; metIndiceFormaBase passes COPIAR.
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
            AccionesBloqueo(null, AccionEnum.COPIAR);
        }
        #endregion
    }
}
