/*
 * Maintains a list of CARROCERIA text entries keyed by id: all rows are loaded into a read-only
 * grid, and the chosen row's text is shown in a single editor where it can be added, changed or
 * deleted through the base form's toolbar overrides. The server is reached only through two
 * delegates taken from the connection information: Traer_Filtrado loads the list by query name,
 * and Transaction receives a DataSet holding one table, named for the call, with one row of
 * arguments. The editor's Tag holds the id of the current row; activating or selecting a grid row
 * sets it, and save and delete read it back. New and Modify disable the grid and unlock the
 * editor, while a successful save or delete reloads the grid and locks the editor again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosCarroceriaDe
{
    public partial class DlgVehiculosCarroceriasDe : frm_Base
    {
        /// <summary>
        /// Both delegates must be assigned before UpdateListView runs, because it calls
        /// Traer_Filtrado to fill the grid; the editor starts read-only and the toolbar starts in
        /// its reading state.
        /// </summary>
        public DlgVehiculosCarroceriasDe(Common.ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            Traer_Filtrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            uteTitulo.ReadOnly = true;
            AccionesBloqueo(null, AccionEnum.Leer);
            UpdateListView();
        }

        public event Common.TransactionHandler Transaction;
        private event Common.Traer_FiltradoHandler Traer_Filtrado;

        /// <summary>
        /// Holds the last table loaded by GetAll, which is also the grid's data source.
        /// </summary>
        DataTable _datos;
        private DataTable GetAll()
        {
            try
            {
                DataSet ds = Traer_Filtrado("SOL_SEGURO_REFVEHICULOS_CARROCERIA_C");
                _datos = ds.Tables[0];
                // Removing the table from its DataSet leaves it standalone, so it can be bound to
                // the grid or added to another DataSet.
                ds.Tables.Remove(_datos);
            }
            catch (Exception ex)
            {
                // A timeout yields an empty table so the grid shows no rows instead of failing;
                // the match is on message text, so a reworded server message skips this branch.
                // Any other failure is reported and returns no table, so the grid shows no rows.
                if (ex.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                    return new DataTable();
                }
                mensaje(ex.Message);
                return null;
            }
            return _datos;
        }

        private void UpdateListView()
        {
            // GetAll runs before the try, so the wait cursor covers only the binding, not the
            // query; the finally block restores the loaded toolbar state even if binding throws.
            DataTable dt = GetAll();

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AccionesBloqueo(Controls, AccionEnum.Leer);
                ugCarrocerias.DataSource = dt;

            }
            finally
            {
                AccionesBloqueo(Controls, AccionEnum.Cargar);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Forwards to the parameterless overload, which the save, delete and clear paths also call
        /// directly.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            ultraListView1_ItemSelectionChanged();
        }

        /// <summary>
        /// Re-reads the selected row's text by sending its id through Transaction rather than
        /// taking the grid cell, so the editor shows the stored value. With no single selected row
        /// the editor is cleared, but Tag keeps the last id.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged()
        {
            if (ugCarrocerias.Selected.Rows.Count == 1)
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable("SOL_SEGURO_REFVEHICULOS_CARROCERIA_C");
                dt.Columns.Add("id", typeof(int));
                ds.Tables.Add(dt);

                DataRow dr = dt.NewRow();
                dr["id"] = ugCarrocerias.Selected.Rows[0].Cells["id"].Value;
                dt.Rows.Add(dr);

                ds = Transaction(ds);
                // Example: selected id 7 sends one row {id = 7}; if the reply's first table has no
                // rows the editor is blanked while Tag still becomes 7.
                if (ds.Tables[0].Rows.Count > 0)
                    uteTitulo.Value = ds.Tables[0].Rows[0]["CARROCERIA"];
                else uteTitulo.Value = "";

                uteTitulo.Tag = ugCarrocerias.Selected.Rows[0].Cells["id"].Value;
            }
            else
            {
                uteTitulo.Value = "";
            }
        }

        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                // Every action except Modificar, Nuevo and Cancelar, including Eliminar and
                // Indice, falls to the default button pattern; Cancelar leaves the buttons as they
                // are.
                switch (accionBlo)
                {
                    case AccionEnum.Modificar:
                    case AccionEnum.Nuevo:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case AccionEnum.Cancelar:
                        break;
                    case AccionEnum.Leer:
                    case AccionEnum.Guardar:
                    case AccionEnum.Cargar:
                    case AccionEnum.Limpiar:
                    case AccionEnum.Buscar:
                    case AccionEnum.Imprimir:
                    default:
                        BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }
            }
            catch (Exception Ex)
            {
                throw Ex;
            }
        }

        public override void metNuevoFormaBase()
        {
            // The grid is disabled so the selection, and with it the Tag id, cannot change while a
            // new entry is typed.
            ugCarrocerias.Enabled = false;
            uteTitulo.ReadOnly = false;
            uteTitulo.Value = null;
            AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        public override void metGuardarFormaBase()
        {
            mensaje("");

            // The editor upper-cases input and stops at 50 characters, so emptiness is the only
            // check made here.
            if (string.IsNullOrEmpty(uteTitulo.Text))
            {
                mensaje("Debe ingresar el título del Deducible.");
                return;
            }

            // A request is built only when AccionVar is Modificar or Nuevo; in any other state
            // save does nothing past the check above.
            if (AccionVar == AccionEnum.Modificar || AccionVar == AccionEnum.Nuevo)
            {
                DataSet ds = new DataSet();
                DataTable dt = null;

                // A new entry sends only the text; a change also sends the id, taken from the
                // editor's Tag set when the row was chosen.
                if (AccionVar == AccionEnum.Nuevo)
                {
                    dt = new DataTable("SOL_SEGURO_REFVEHICULOS_CARROCERIA_A");
                    dt.Columns.Add("CARROCERIA", typeof(string));
                }
                else
                {
                    dt = new DataTable("SOL_SEGURO_REFVEHICULOS_CARROCERIA_M");
                    dt.Columns.Add("id", typeof(int));
                    dt.Columns.Add("CARROCERIA", typeof(string));
                }
                
                ds.Tables.Add(dt);

                DataRow dr = dt.NewRow();

                dr["CARROCERIA"] = uteTitulo.Text;

                if (AccionVar == AccionEnum.Modificar)
                    dr["id"] = uteTitulo.Tag;

                dt.Rows.Add(dr);

                try
                {
                    // On success the list is reloaded and the editor refreshed from the selection
                    // before the grid is unlocked. If Transaction throws, these steps are skipped
                    // and the form stays in edit mode with the typed text.
                    ds = Transaction(ds);

                    UpdateListView();
                    ultraListView1_ItemSelectionChanged();

                    ugCarrocerias.Enabled = true;
                    uteTitulo.ReadOnly = true;
                    AccionesBloqueo(null, AccionEnum.Guardar);
                }
                catch (Exception ex)
                {
                    // Known server errors are matched on message text and shown as short messages;
                    // any other error shows its raw message.
                    if (ex.Message.Contains("Deducible duplicada"))
                    {
                        mensaje("Deducible duplicada");
                        return;
                    }
                    else if (ex.Message.Contains("La carrocería ya está registrada"))
                    {
                        mensaje("La carrocería ya está registrada.");
                        return;
                    }

                    mensaje(ex.Message);
                }
            }
        }

        public override void metModificarFormaBase()
        {
            // Editing needs exactly one selected row, whose id the row handlers have already put
            // in the editor's Tag.
            if (ugCarrocerias.Selected.Rows.Count == 1)
            {
                ugCarrocerias.Enabled = false;
                uteTitulo.ReadOnly = false;

                AccionesBloqueo(null, AccionEnum.Modificar);
            }
        }

        public override void metEliminarFormaBase()
        {
            // Deletion needs AccionVar Eliminar and an id in Tag; the confirmation defaults to No
            // (Button2), and the reload afterwards follows the same order as save.
            if (AccionVar == AccionEnum.Eliminar && uteTitulo.Tag != null)
                if (DialogResult.Yes == MessageBox.Show("Esta seguro?", "Eliminación", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable("SOL_SEGURO_REFVEHICULOS_CARROCERIA_E");
                    dt.Columns.Add("id", typeof(int));
                    ds.Tables.Add(dt);

                    DataRow dr = dt.NewRow();

                    dr["id"] = uteTitulo.Tag;
                    dt.Rows.Add(dr);
                    ds = Transaction(ds);

                    UpdateListView();
                    ultraListView1_ItemSelectionChanged();

                    ugCarrocerias.Enabled = true;
                    uteTitulo.ReadOnly = true;
                    AccionesBloqueo(null, AccionEnum.Eliminar);
                }
        }

        public override void metLimpiarFormaBase()
        {
            // Leaves edit mode: the grid is unlocked and the editor reloaded from the selected
            // row, first through Transaction, then overwritten with the grid cell value.
            ugCarrocerias.Enabled = true;
            ultraListView1_ItemSelectionChanged();

            uteTitulo.ReadOnly = true;
            // With an empty grid no row is selected and the editor keeps the value set above.
            if (ugCarrocerias.Selected.Rows.Count > 0)
                uteTitulo.Value = ugCarrocerias.Selected.Rows[0].Cells["CARROCERIA"].Value;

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

        /// <summary>
        /// Search, print and index only change the toolbar state; Indice falls to the default
        /// button pattern.
        /// </summary>
        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Indice);
        }

        private void ugCarrocerias_AfterRowActivate(object sender, EventArgs e)
        {
            // Copies the activated row's text and id into the editor, then clears ActiveRow; the
            // row stays selected, and selection is what the other methods read through
            // Selected.Rows.
            if (ugCarrocerias.ActiveRow != null)
            {
                ugCarrocerias.ActiveRow.Selected = true;

                uteTitulo.Value = ugCarrocerias.ActiveRow.Cells["CARROCERIA"].Text;
                uteTitulo.Tag = ugCarrocerias.ActiveRow.Cells["id"].Value;
            }

            ugCarrocerias.ActiveRow = null;
        }

        private void ugCarrocerias_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The loaded table must contain columns named id and CARROCERIA; id stays hidden but
            // is still read from the row cells.
            Infragistics.Win.UltraWinGrid.UltraGridBand band = e.Layout.Bands[0];
            Infragistics.Win.UltraWinGrid.ColumnsCollection columns = band.Columns;
            columns["id"].Hidden = true;
            columns["CARROCERIA"].Header.Caption = "CARROCERIA";
        }

    }
}
