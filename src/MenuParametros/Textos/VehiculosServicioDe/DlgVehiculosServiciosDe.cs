/*
 * A maintenance dialog for the vehicle service list. It loads every row through the Traer_Filtrado
 * delegate into a read-only grid, shows the chosen row's SERVICIO in an upper-case text box, and
 * sends add, modify and delete requests through the Transaction handler as one-table DataSets
 * named with the _A, _M and _E suffixes. The text box Tag carries the selected row's id from row
 * activation to the save and delete handlers. The base-form button overrides switch between a
 * browsing state (grid enabled, text read-only) and an editing state (grid disabled, text
 * editable), and AccionesBloqueo sets the toolbar buttons for each state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosServicioDe
{
    public partial class DlgVehiculosServiciosDe : Utilidad_Base.frm_Base
    {
        #region Variables

        /// <summary>
        /// Holds the first table of the last query result, detached from its DataSet by GetAll.
        /// </summary>
        private DataTable _datos;

        #endregion

        #region constructor

        /// <summary>
        /// Both delegates must be assigned before UpdateListView runs, because it calls
        /// Traer_Filtrado through GetAll.
        /// </summary>
        public DlgVehiculosServiciosDe(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            this.Traer_Filtrado = connectionInformation.TraerFiltrado;
            this.Transaction = connectionInformation.Transaction;
            uteTitulo.ReadOnly = true;
            // lngBloquear falls into the default branch of AccionesBloqueo, which gives the
            // browsing button layout.
            AccionesBloqueo(null, AccionEnum.lngBloquear);
            UpdateListView();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Invoked directly by the add, modify, delete and title-refresh paths, so it must be set;
        /// the constructor takes it from connectionInformation.
        /// </summary>
        public event Common.TransactionHandler Transaction;
        private event Common.Traer_FiltradoHandler Traer_Filtrado;

        #endregion

        #region Metodos

        #region Datos

        private DataTable GetAll()
        {
            try
            {
                // A result with no tables makes Tables[0] throw, and that error is reported
                // through the catch below like any other.
                DataSet datos = Traer_Filtrado("SOL_SEGURO_REFVEHICULOS_SERVICIO_C");
                _datos = datos.Tables[0];
                // A DataTable can belong to only one DataSet, so removing it here leaves the table
                // standalone.
                datos.Tables.Remove(_datos);
            }
            catch (Exception ex)
            {
                // A connection timeout is turned into a message and an empty table. Any other
                // failure is reported too and returns no table, so the grid shows no rows.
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

        #endregion

        #region Controles

        /// <summary>
        /// GetAll runs before the wait cursor is set, so the cursor does not change during the
        /// query itself.
        /// </summary>
        private void UpdateListView()
        {
            DataTable dt = GetAll();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AccionesBloqueo(Controls, AccionEnum.lngBloquear);
                // Binding fires ugServicios_InitializeLayout, which expects the id and SERVICIO
                // columns.
                ugServicios.DataSource = dt;

            }
            finally
            {
                // Both bracket calls land in the default branch of AccionesBloqueo, so the buttons
                // end in the browsing layout.
                AccionesBloqueo(Controls, AccionEnum.lngDesBloquear);
                Cursor.Current = Cursors.Default;
            }
        }


        #endregion

        private void ultraListView1_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            ultraListView1_ItemSelectionChanged();
        }

        /// <summary>
        /// With exactly one selected row, the title is re-read from the server: a one-row _C table
        /// carries the row's id, and the first returned row's SERVICIO is shown, or empty text if
        /// nothing comes back. With zero or several selected rows, only the text is cleared and Tag
        /// keeps its previous id.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged()
        {
            if (ugServicios.Selected.Rows.Count == 1)
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable("SOL_SEGURO_REFVEHICULOS_SERVICIO_C");
                dt.Columns.Add("id", typeof(int));
                ds.Tables.Add(dt);
                DataRow dr = dt.NewRow();
                dr["id"] = ugServicios.Selected.Rows[0].Cells["id"].Value;
                dt.Rows.Add(dr);
                // The returned DataSet replaces the request, and its first table is read as the
                // answer.
                ds = Transaction(ds);
                if (ds.Tables[0].Rows.Count > 0)
                    uteTitulo.Value = ds.Tables[0].Rows[0]["SERVICIO"];
                else
                    uteTitulo.Value = "";

                uteTitulo.Tag = ugServicios.Selected.Rows[0].Cells["id"].Value;
            }
            else
            {
                uteTitulo.Value = "";
            }
        }

        #region Formulario

        /// <summary>
        /// Only accionBlo is used; the controls argument is ignored. Add and modify get the editing
        /// layout (true, false, false, true, true, true, true, true), print leaves the buttons
        /// unchanged, and every other action gets the browsing layout (false, true, false, true,
        /// false, false, true, false).
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.lngAdicionar:
                    case AccionEnum.lngModificar:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case AccionEnum.lngImprimir:
                        break;
                    default:
                        BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion

        #region Botones

        /// <summary>
        /// The grid is disabled so the selection cannot change while typing. Tag keeps the old id,
        /// but the _A table built on save has no id column.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            ugServicios.Enabled = false;
            uteTitulo.ReadOnly = false;
            uteTitulo.Value = null;
            AccionesBloqueo(null, AccionEnum.lngAdicionar);
            
        }

        /// <summary>
        /// Requires non-empty text, then sends SERVICIO alone for add, or id plus SERVICIO for
        /// modify. On success it reloads the grid, refreshes the title and returns to browsing. On
        /// failure, two known duplicate messages are shortened, other errors are shown verbatim,
        /// and the form stays in editing.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            mensaje("");
            if (String.IsNullOrEmpty(uteTitulo.Text))
            {
                mensaje("Debe ingresar el título del Deducible.");
                return;
            }

            if (AccionVar == AccionEnum.lngAdicionar || AccionVar == AccionEnum.lngModificar)
            {
                DataSet ds = new DataSet();
                DataTable dt1 = null;

                if (AccionVar == AccionEnum.lngAdicionar)
                {
                    dt1 = new DataTable("SOL_SEGURO_REFVEHICULOS_SERVICIO_A");
                    dt1.Columns.Add("SERVICIO", typeof(string));
                }
                else
                {
                    dt1 = new DataTable("SOL_SEGURO_REFVEHICULOS_SERVICIO_M");
                    dt1.Columns.Add("id", typeof(int));
                    dt1.Columns.Add("SERVICIO", typeof(string));
                }

                ds.Tables.Add(dt1);

                DataRow dr = dt1.NewRow();
                dr["SERVICIO"] = uteTitulo.Text;

                // The id comes from Tag, set by the last row activation or title refresh.
                if (AccionVar == AccionEnum.lngModificar)
                    dr["id"] = uteTitulo.Tag;


                dt1.Rows.Add(dr);

                try
                {
                    ds = Transaction(ds);
                    UpdateListView();
                    // Re-reads the title for whatever row is selected after rebinding, or clears
                    // the text if none is.
                    ultraListView1_ItemSelectionChanged();
                    ugServicios.Enabled = true;
                    uteTitulo.ReadOnly = true;
                    AccionesBloqueo(null, AccionEnum.lngGuardar);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Deducible duplicada"))
                    {
                        mensaje("Deducible duplicada");
                        return;
                    }

                    if (ex.Message.Contains("La servicio ya está registrada"))
                    {
                        mensaje("La servicio ya está registrada.");
                        return;
                    }

                    mensaje(ex.Message);
                }
            }
        }

        /// <summary>
        /// Proceeds only with exactly one selected row, and keeps the current text so the user
        /// edits it in place.
        /// </summary>
        public override void metModificarFormaBase()
        {
            if (ugServicios.Selected.Rows.Count == 1)
            {
                ugServicios.Enabled = false;
                uteTitulo.ReadOnly = false;
                AccionesBloqueo(null, AccionEnum.lngModificar);
            }
        }

        /// <summary>
        /// Runs only when the base form's AccionVar is lngEliminar and Tag holds an id. No is the
        /// default answer. Errors from Transaction here are not caught.
        /// </summary>
        public override void metEliminarFormaBase()
        {
            if (AccionVar == AccionEnum.lngEliminar && uteTitulo.Tag != null)
                if (DialogResult.Yes == MessageBox.Show("Esta seguro?", "Eliminación",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                                        MessageBoxDefaultButton.Button2))
                {
                    DataSet ds = new DataSet();
                    DataTable dt1 = new DataTable("SOL_SEGURO_REFVEHICULOS_SERVICIO_E");
                    dt1.Columns.Add("id", typeof(int));
                    ds.Tables.Add(dt1);
                    DataRow dr = dt1.NewRow();
                    dr["id"] = uteTitulo.Tag;
                    dt1.Rows.Add(dr);
                    ds = Transaction(ds);
                    UpdateListView();
                    ultraListView1_ItemSelectionChanged();
                    ugServicios.Enabled = true;
                    uteTitulo.ReadOnly = true;
                    AccionesBloqueo(null, AccionEnum.lngEliminar);
                }
        }

        /// <summary>
        /// The server-read title is then overwritten by the grid's SERVICIO cell when a row is
        /// selected, so the grid value is what stays shown.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            ugServicios.Enabled = true;
            ultraListView1_ItemSelectionChanged();
            uteTitulo.ReadOnly = true;
            if (ugServicios.Selected.Rows.Count > 0)
                uteTitulo.Value = ugServicios.Selected.Rows[0].Cells["SERVICIO"].Value;
            AccionesBloqueo(null, AccionEnum.lngLimpiar);
        }

        /// <summary>
        /// Search, print and index only reset the buttons; print keeps the current layout and the
        /// others get the browsing one.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.lngBuscar);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.lngImprimir);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.lngIndice);
        }

        #endregion

        #endregion

        /// <summary>
        /// Selects the activated row and copies its text and id, then clears ActiveRow so that a
        /// later click on the same row activates it again.
        /// </summary>
        private void ugServicios_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugServicios.ActiveRow != null)
            {
                ugServicios.ActiveRow.Selected = true;
                uteTitulo.Value = ugServicios.ActiveRow.Cells["SERVICIO"].Text;

                uteTitulo.Tag = ugServicios.ActiveRow.Cells["id"].Value;
            }
            ugServicios.ActiveRow = null;
        }

        /// <summary>
        /// Hides the id column and relies on the bound table having both id and SERVICIO.
        /// </summary>
        private void ugServicios_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection columnasPoliza = band.Columns;

            columnasPoliza["id"].Hidden = true;
            columnasPoliza["SERVICIO"].Header.Caption = "SERVICIO";
        }
        
    }
}
