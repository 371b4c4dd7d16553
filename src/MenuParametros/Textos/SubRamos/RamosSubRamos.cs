/*
 * Shows insurance lines in a left grid and their sub-lines in a right grid, with a detail box for
 * the selected sub-line's code, title and resolution. Every read and write goes through the
 * Transaction delegate: the form sends a DataSet holding one request table whose single row
 * carries the parameters, and reads use the first table of the reply. On show, all sub-lines are
 * loaded once and the selected line filters their default view by ramoId; activating a row in
 * either grid selects it, and selecting a sub-line fills the editors. The toolbar overrides run a
 * new/modify/save/delete cycle that disables both grids and unlocks the editors until save, delete
 * or clear reloads the sub-lines and locks them again.
 */
#region Directivas
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Infragistics.Win.UltraWinGrid;
using Utilidad_Base;
using Common;
using ModeloDeDatos;
using Utilidad;
#endregion Directivas


namespace MdlPolizasEmisionUI.MenuParametros.Textos.SubRamos
{
    public partial class RamosSubRamos : frm_Base
    {

        /// <summary>
        /// Lines returned by the load in Ramos_Shown; this is the data source of ugRamos and it is
        /// not reloaded afterwards.
        /// </summary>
        DataTable ramosSucursal;
        /// <summary>
        /// Every sub-line of every line, replaced on each reload by ugRamos_ItemSelectionChanged;
        /// the sub-line grid binds its DefaultView, so choosing a line sets a RowFilter on this
        /// table instead of running a new query.
        /// </summary>
        DataTable subramosGeneral;

        /// <summary>
        /// Taken from the connection information in the constructor and invoked directly for each
        /// request; if none was provided the call throws, which the load in Ramos_Shown reports as
        /// a message.
        /// </summary>
        public event TransactionHandler Transaction;

        // constructor pantalla
        public RamosSubRamos(ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            this.Transaction = connectionInformation.Transaction;

            // SALIR falls into the default branch of AccionesBloqueo, the same toolbar state a
            // save, delete, clear, search or print returns to.
            AccionesBloqueo((System.Windows.Forms.Control.ControlCollection)null, AccionEnum.SALIR);
            // The editors stay read-only until new or modify unlocks them.
            Codigo.ReadOnly = true;
            uteTitulo.ReadOnly = true;
            Resolucion.ReadOnly = true;

        }

        // cargar al activar la ventana
        private void Ramos_Shown(object sender, EventArgs e)
        {


            try
            {

                Cursor.Current = Cursors.WaitCursor;

                DataSet ds = new DataSet();

                DataTable dt = new DataTable("SOL_SEGURO_REF_RAMOS_C");
                dt.Columns.Add("ramoId", typeof(int));

                ds.Tables.Add(dt);

                // agregar un row nuevo que es para la busqueda
                dt.Rows.Add(dt.NewRow());

                // The reply replaces ds; only its first table is used.
                ds = Transaction(ds);

                dt = ds.Tables[0];

                // A DataTable can belong to only one DataSet at a time, so detaching it from the
                // reply lets it stand alone as a grid's data source.
                ds.Tables.Remove(dt);

                ramosSucursal = dt;

                // Loads the sub-lines before the lines are bound, so the second grid has data before
                // anything is selected (binding activates and selects the first line).
                ugRamos_ItemSelectionChanged();
                ugRamos.DataSource = ramosSucursal;
              
            }
            catch (Exception ex)
            {
                // A timeout is reported in short and any other load error with its message; either
                // way the grids stay empty.
                if (ex.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                }
                else
                {
                    mensaje(ex.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Reloads all sub-lines with an empty ramoId search row, rebinds the sub-line grid and
        /// reapplies the filter for the selected line; a selected line with id 3 gives the filter
        /// "ramoId=3", and with no line selected every sub-line shows. It has no catch: during
        /// Ramos_Shown errors reach that method's handler, while after save, delete or clear they
        /// propagate to the caller.
        /// </summary>
        private void ugRamos_ItemSelectionChanged(){

            try
            {

                Cursor.Current = Cursors.Default;

                DataSet ds = new DataSet();

                DataTable dt = new DataTable("SOL_SEGURO_REF_SUBRAMOS_C");
                dt.Columns.Add("ramoId", typeof(int));

                ds.Tables.Add(dt);

                // agregar un row nuevo que es para la busqueda
                dt.Rows.Add(dt.NewRow());

                ds = Transaction(ds);

                dt = ds.Tables[0];

                ds.Tables.Remove(dt);

                subramosGeneral = dt;

                // Binding the fresh table's view drops any earlier RowFilter, which is why the
                // filter is set again just below.
                ugSubRamosGeneral.DataSource = subramosGeneral.DefaultView;

                if(ugRamos.Selected.Rows.Count > 0)
                    subramosGeneral.DefaultView.RowFilter = "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value?.ToString();

            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

        }


        /// <summary>
        /// Shows only the titulo column, captioned Ramos; hiding every column first keeps any other
        /// column in the result out of view without naming it.
        /// </summary>
        private void ugRamos_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

            {
                UltraGridBand _band = ugRamos.DisplayLayout.Bands[0];
                ColumnsCollection _columnas = _band.Columns;

                foreach (UltraGridColumn _columna in _columnas)
                {
                    _columna.Hidden = true;
                }

            }

            UltraGridBand band = ugRamos.DisplayLayout.Bands[0];
            ColumnsCollection columnas = band.Columns;


            columnas["titulo"].Hidden = false;
            columnas["titulo"].Header.Caption = "Ramos";
        }
        /// <summary>
        /// Hides the ramoId, id and estado columns of the sub-line grid and sorts by titulo
        /// ascending; titulo and the remaining columns, such as Resolucion, stay visible.
        /// </summary>
        private void ugRamosGeneral_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {

            UltraGridBand band = ugSubRamosGeneral.DisplayLayout.Bands[0];
            ColumnsCollection columnas = band.Columns;

            columnas["ramoId"].Hidden = true;
            columnas["id"].Hidden = true;
            columnas["estado"].Hidden = true;
            columnas["titulo"].Header.Caption = "SubRamos";



            // orden ascendente en la columna nombre
            band.SortedColumns.Add(columnas["titulo"], false);
        }

        /// <summary>
        /// The other handlers read Selected.Rows rather than ActiveRow, so selecting the active row
        /// keeps them working on the row the user moved to.
        /// </summary>
        private void ugRamos_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugRamos.ActiveRow != null)
                ugRamos.ActiveRow.Selected = true;
        }

        private void ugRamos_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // The editors are cleared because the sub-line they showed may not belong to the newly
            // selected line.
            Codigo.Value = "";
            uteTitulo.Value = "";
            Resolucion.Value = "";

            if (ugRamos.Selected.Rows.Count > 0)
                subramosGeneral.DefaultView.RowFilter = "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value?.ToString();
        }

        private void ugSubRamosGeneral_AfterRowActivate(object sender, EventArgs e)
        {
            if (ugSubRamosGeneral.ActiveRow != null)
                ugSubRamosGeneral.ActiveRow.Selected = true;
        }

        /// <summary>
        /// Copies the first selected sub-line's id, titulo and Resolucion cell text into the
        /// editors; with no selection the editors keep their previous values.
        /// </summary>
        private void ugSubRamosGeneral_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            if (ugSubRamosGeneral.Selected.Rows.Count > 0)
            {
                Codigo.Value = ugSubRamosGeneral.Selected.Rows[0].Cells["id"].Text;
                uteTitulo.Value = ugSubRamosGeneral.Selected.Rows[0].Cells["titulo"].Text;
                Resolucion.Value = ugSubRamosGeneral.Selected.Rows[0].Cells["Resolucion"].Text;
            }
        }

        // metodos sobre carga
        // cambio estado a los botones de barra de menu
        public override void AccionesBloqueo(System.Windows.Forms.Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                // NUEVO and MODIFICAR share the editing button state, INDICE leaves the buttons as
                // they are, and every other action, including SALIR, GUARDAR, ELIMINAR, LIMPIAR,
                // BUSCAR and IMPRIMIR, gets the resting state.
                switch (accionBlo)
                {
                    case AccionEnum.NUEVO:
                    case AccionEnum.MODIFICAR:

                        BloquearBotones(true, false, false, true, true, true, true, true);

                        break;
                    case AccionEnum.INDICE:

                        break;
                    default:
                        BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }
            }
            catch (Exception error)
            {
                throw error;
            }
        }
        // fin

        #region menus
        public override void metNuevoFormaBase()
        {
            // A new sub-line belongs to the selected line; with none there is nothing to add it to.
            if (ugRamos.Selected.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("Debe seleccionar el Ramo del Sub Ramo.");
                return;
            }

            // Both grids are disabled so the selected line cannot change while the entry is open;
            // the save reads that selection for ramoId.
            ugRamos.Enabled = false;
            ugSubRamosGeneral.Enabled = false;
            Codigo.ReadOnly = false;
            Codigo.Value = "";
            uteTitulo.ReadOnly = false;
            uteTitulo.Value = "";
            // Only uteTitulo.Tag is read by the save, so it is the one cleared here.
            uteTitulo.Tag = null;
            Resolucion.ReadOnly = false;
            Resolucion.Value = "";

            AccionesBloqueo(null, AccionEnum.NUEVO);

        }

        public override void metGuardarFormaBase()
        {
            // Code, title and resolution are checked in that order; the first empty one shows a
            // message and returns with the editors still open and the grids disabled.
            if (string.IsNullOrEmpty(Codigo.Text))
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar el Codigo del Sub Ramo.");
                return;
            }

            if (string.IsNullOrEmpty(uteTitulo.Text))
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar el Título del Sub Ramo.");
                return;
            }

            if (string.IsNullOrEmpty(Resolucion.Text))
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar la Resolución del Sub Ramo.");
                return;
            }

            // Outside new or modify mode nothing is sent, but the sub-lines are still reloaded and
            // the editors locked below.
            if (AccionVar == AccionEnum.NUEVO || AccionVar == AccionEnum.MODIFICAR)
            {
                var ds = new DataSet();

                var dt = new DataTable("SOL_SEGURO_REF_SUBRAMOS_A");

                dt.Columns.Add("ramoId", typeof(int));
                dt.Columns.Add("id", typeof(string));
                dt.Columns.Add("titulo", typeof(string));
                dt.Columns.Add("Resolucion", typeof(string));
                // estado is never filled in, so it goes as DBNull.
                dt.Columns.Add("estado", typeof(string));
                dt.Columns.Add("idOld", typeof(string));

                ds.Tables.Add(dt);

                var row = dt.NewRow();
                // New and modify open the editors only with a line selected, and the line grid stays
                // disabled until the save, so Rows[0] is that line.
                row["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
                row["id"] = Codigo.Text;
                row["titulo"] = uteTitulo.Text;
                row["Resolucion"] = Resolucion.Text;
                // idOld carries the sub-line id that was stored in uteTitulo.Tag by modify, so an
                // edited code can still find the old row. A new entry clears the Tag, so it is sent
                // as DBNull.
                row["idOld"] = Common.Common.NullToDBNull(uteTitulo.Tag);

                dt.Rows.Add(row);

                try
                {
                    ds = Transaction(ds);
                }
                catch (Exception ex)
                {
                    // A duplicate reported by the transaction keeps the editors open and the grids
                    // disabled so the entry can be corrected; any other error is rethrown and also
                    // leaves the form in edit mode.
                    if (ex.Message.Contains("Deducible duplicada"))
                    {
                        System.Windows.Forms.MessageBox.Show("Deducible duplicada");
                        return;
                    }
                    else throw;
                }

            }

            // Reloading brings in the saved row, and the filter for the line that stayed selected
            // is reapplied inside.
            ugRamos_ItemSelectionChanged();

            ugRamos.Enabled = true;
            ugSubRamosGeneral.Enabled = true;


            Codigo.ReadOnly = true;
            uteTitulo.ReadOnly = true;
            Resolucion.ReadOnly = true;
            AccionesBloqueo(null, AccionEnum.GUARDAR);
        }

        public override void metModificarFormaBase()
        {


            // Modify needs exactly one selected line and a selected sub-line; otherwise it does
            // nothing and shows no message. The editors keep the values the sub-line selection
            // filled in.
            if (ugRamos.Selected.Rows.Count == 1)
            {


                if (ugSubRamosGeneral.Selected.Rows.Count > 0)
                {

                    ugRamos.Enabled = false;
                    ugSubRamosGeneral.Enabled = false;
                    Codigo.ReadOnly = false;
                    // All three Tags get the sub-line id, though the save reads only
                    // uteTitulo.Tag, as idOld.
                    Codigo.Tag = ugSubRamosGeneral.Selected.Rows[0].Cells["id"].Value;
                    uteTitulo.ReadOnly = false;
                    uteTitulo.Tag = ugSubRamosGeneral.Selected.Rows[0].Cells["id"].Value;
                    Resolucion.ReadOnly = false;
                    Resolucion.Tag = ugSubRamosGeneral.Selected.Rows[0].Cells["id"].Value;

                    AccionesBloqueo(null, AccionEnum.MODIFICAR);


                }

            }

        }

        /// <summary>
        /// Deletes only in ELIMINAR mode. It sends the sub-line's own line id together with its id,
        /// so it also deletes from the unfiltered grid shown when no line is selected.
        /// </summary>
        public override void metEliminarFormaBase()
        {

            // Outside ELIMINAR mode, or with no sub-line selected, nothing is sent, but the reload
            // and reset below still run.
            if (AccionVar == AccionEnum.ELIMINAR)
            {
                if (ugSubRamosGeneral.Selected.Rows.Count > 0)
                {

                    DataSet ds = new DataSet();

                    DataTable dt = new DataTable("SOL_SEGURO_REF_SUBRAMOS_E");
                    dt.Columns.Add("ramoId", typeof(int));
                    dt.Columns.Add("id", typeof(string));

                    ds.Tables.Add(dt);

                    DataRow row = dt.NewRow();
                    row["ramoId"] = ugSubRamosGeneral.Selected.Rows[0].Cells["ramoId"].Value;
                    row["id"] = ugSubRamosGeneral.Selected.Rows[0].Cells["id"].Value;

                    dt.Rows.Add(row);

                    // The reply is not read; an error from the transaction propagates before the
                    // reload runs.
                    Transaction(ds);

                }
            }

            ugRamos_ItemSelectionChanged();

            ugRamos.Enabled = true;
            ugSubRamosGeneral.Enabled = true;


            Codigo.ReadOnly = true;
            uteTitulo.ReadOnly = true;
            Resolucion.ReadOnly = true;
            AccionesBloqueo(null, AccionEnum.ELIMINAR);

        }


        /// <summary>
        /// Nombre: metLimpiarFormaBase
        /// Fecha: 8/2/2016
        /// Versión: 1.0
        /// </summary>
        public override void metLimpiarFormaBase()
        {



            // Clearing abandons any open entry without saving: it re-enables the grids, reloads
            // the sub-lines and relocks the editors, leaving their text as it was.
            ugRamos.Enabled = true;
            ugSubRamosGeneral.Enabled = true;
            ugRamos_ItemSelectionChanged();
            Codigo.ReadOnly = true;
            uteTitulo.ReadOnly = true;
            Resolucion.ReadOnly = true;

            AccionesBloqueo(null, AccionEnum.LIMPIAR);

        }

        /// <summary>
        /// Nombre: metBuscarFormaBase
        /// Fecha: 8/2/2016	
        /// Versión: 1.0
        /// </summary>
        public override void metBuscarFormaBase()
        {
            // Search and print only set the toolbar, which for these actions is the resting state.
            AccionesBloqueo(null, AccionEnum.BUSCAR);
        }

        /// <summary>
        /// Nombre: metImprimirFormaBase
        /// Fecha: 8/2/2016	
        /// Versión: 1.0
        /// </summary>
        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.IMPRIMIR);
        }

        public override void metIndiceFormaBase()
        {
            // INDICE has an empty branch in AccionesBloqueo, so this leaves the toolbar unchanged.
            AccionesBloqueo(null, AccionEnum.INDICE);
        }

        #endregion menus
    }
}
