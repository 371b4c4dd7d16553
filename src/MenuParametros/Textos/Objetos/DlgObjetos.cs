/*
 * Lists reference "objects" records through the Transaction delegate, shows the selected record's
 * title, and lets the base form's toolbar methods create, modify and delete records. Each request
 * is a DataSet holding one table whose name picks the operation: the name ending in C is used for
 * queries, A for saves and E for deletes. Showing the form loads the list, and each single
 * selection runs a per-id query that fills uteTitulo. uteTitulo.Tag keeps the id of the last
 * single selection, and modify and delete send that id. Save and delete reload the list and query
 * the selection again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Utilidad;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Objetos
{
    public partial class DlgObjetos : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Taken from the connection information in the constructor; every request in this form
        /// goes through this delegate.
        /// </summary>
        public event TransactionHandler Transaction;

        public DlgObjetos(ConnectionInformation connectionInformation)
        {
            //Necesario para el Diseñador de Windows Forms                        
            InitializeComponent();
            Transaction = connectionInformation.Transaction;
            // The title stays read-only until the new or modify methods unlock it.
            uteTitulo.ReadOnly = true;
        }

        private void DlgObjetos_Shown(object sender, EventArgs e)
        {
            // Sets the toolbar before the first load, through the default branch of
            // AccionesBloqueo.
            AccionesBloqueo(null, AccionEnum.bloqueoTodo);
            UpdateListView();
        }

        private DataTable GetAll()
        {
            DataSet requestDataSet = new DataSet();
            DataTable dataTable = new DataTable("SOL_SEGURO_REF_OBJETOS_C");
            dataTable.Columns.Add("id", typeof (int));
            // Unlike the per-item query, this request carries one row whose id is left null.
            dataTable.Rows.Add(dataTable.NewRow());
            requestDataSet.Tables.Add(dataTable);
            try
            {
                DataSet responseDataSet = Transaction(requestDataSet);
                dataTable = responseDataSet.Tables[0];
                // A DataTable can belong to only one DataSet, so it is detached here before being
                // returned on its own.
                responseDataSet.Tables.Remove(dataTable);
            }
            catch (System.Exception exc)
            {
                // Both branches return an empty table, so UpdateListView adds no items and the
                // list ends up empty instead of failing.
                if (exc.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                    return (new DataTable());
                }
                mensaje(exc.Message);
                return (new DataTable());
            }
            return dataTable;
        }

        private void UpdateListView()
        {
            // GetAll handles its own errors, so it runs before the try block and before the wait
            // cursor is set.
            DataTable dataTable = GetAll();
            try
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                AccionesBloqueo(Controls, AccionEnum.bloqueoTodo);
                // EndUpdate and the unlock sit in finally, so painting resumes and the buttons are
                // reset even if reading a row throws.
                ultraListView1.BeginUpdate();
                ultraListView1.Items.Clear();
                Infragistics.Win.UltraWinListView.UltraListViewItem[] items =
                    new Infragistics.Win.UltraWinListView.UltraListViewItem[dataTable.Rows.Count];
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    items[i] = new Infragistics.Win.UltraWinListView.UltraListViewItem();
                    // The id becomes the item's string key, so id 7 is stored as "7". Later
                    // requests write that key back into an int column.
                    items[i].Key = Convert.ToString(dataTable.Rows[i]["id"]);
                    items[i].Value = dataTable.Rows[i]["titulo"];
                }
                ultraListView1.Items.AddRange(items);
            }
            finally
            {
                ultraListView1.EndUpdate();
                // desbloqueoTodo and bloqueoTodo both reach the default branch of AccionesBloqueo,
                // so they give the same button pattern.
                AccionesBloqueo(Controls, AccionEnum.desbloqueoTodo);
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        private void ultraListView1_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            ultraListView1_ItemSelectionChanged();
        }

        private void ultraListView1_ItemSelectionChanged()
        {
            // With zero or several items selected, the title is blanked and Tag keeps its previous
            // value. Tag changes only when exactly one item is selected.
            if (ultraListView1.SelectedItems.Count == 1)
            {
                DataSet requestDataSet = new DataSet();
                DataTable dataTable = new DataTable("SOL_SEGURO_REF_OBJETOS_C");
                dataTable.Columns.Add("id", typeof(int));
                requestDataSet.Tables.Add(dataTable);
                DataRow row = dataTable.NewRow();
                row["id"] = ultraListView1.SelectedItems[0].Key;
                dataTable.Rows.Add(row);
                // The response replaces the request. Its first row's titulo is shown, or an empty
                // string if there are no rows. Errors from this call are not caught here.
                requestDataSet = Transaction(requestDataSet);
                if (requestDataSet.Tables[0].Rows.Count > 0)
                    uteTitulo.Value = requestDataSet.Tables[0].Rows[0]["titulo"];
                else
                    uteTitulo.Value = "";
                uteTitulo.Tag = ultraListView1.SelectedItems[0].Key;
            }
            else
            {
                uteTitulo.Value = "";
            }
        }

        /// <summary>
        /// nuevo and modificar share one button pattern, consultar leaves the buttons as they are,
        /// and every other action takes the default pattern.
        /// </summary>
        public override void AccionesBloqueo(System.Windows.Forms.Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.nuevo:
                    case AccionEnum.modificar:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case AccionEnum.consultar:
                        break;
                    default:
                        BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }
            }
            catch (Exception ex)
            { throw ex; }
        }

        public override void metNuevoFormaBase()
        {
            // The list is disabled while editing, so the selection and therefore Tag cannot change
            // before saving or cancelling.
            ultraListView1.Enabled = false;
            uteTitulo.ReadOnly = false;
            uteTitulo.Value = "";
            AccionesBloqueo(null, AccionEnum.nuevo);
        }

        public override void metGuardarFormaBase()
        {
            // An empty title stops the save, and the form stays in edit mode.
            if (System.String.IsNullOrEmpty(uteTitulo.Text))
            {
                MessageBox.Show("Debe ingresar el título del Deducible.");
            }
            else
            {
                // For any other action no request is sent, and the method only refreshes the view
                // and restores the read-only state.
                if (this.AccionVar == AccionEnum.nuevo || this.AccionVar == AccionEnum.modificar)
                {
                    DataSet requestDataSet = new DataSet();
                    DataTable dataTable = new DataTable("SOL_SEGURO_REF_OBJETOS_A");
                    dataTable.Columns.Add("id", typeof(int));
                    dataTable.Columns.Add("titulo", typeof(string));
                    dataTable.Columns.Add("estado", typeof(string));
                    requestDataSet.Tables.Add(dataTable);
                    DataRow row = dataTable.NewRow();
                    row["titulo"] = uteTitulo.Text;
                    // A new record is sent with a null id. A modified one uses the id that Tag
                    // holds from the last single selection.
                    if (this.AccionVar == AccionEnum.modificar)
                        row["id"] = uteTitulo.Tag;                    
                    dataTable.Rows.Add(row);
                    try
                    {
                        requestDataSet = Transaction(requestDataSet);
                    }
                    catch (Exception exc)
                    {
                        // On a duplicate the method returns before the refresh, so the list stays
                        // disabled and the title stays editable. Other errors are rethrown with
                        // their stack intact.
                        if (exc.Message.Contains("Deducible duplicada"))
                        {
                            MessageBox.Show("Deducible duplicada");
                            return;
                        }
                        else
                        {
                            throw;
                        }
                    }
                }
                // The list is reloaded and the selection queried again so that a changed title
                // appears in both controls.
                UpdateListView();
                ultraListView1_ItemSelectionChanged();
                ultraListView1.Enabled = true;
                uteTitulo.ReadOnly = true;
                AccionesBloqueo(null, AccionEnum.guardar);
            }
        }

        public override void metModificarFormaBase()
        {
            // Modify does nothing unless exactly one item is selected.
            if (ultraListView1.SelectedItems.Count == 1)
            {
                ultraListView1.Enabled = false;
                uteTitulo.ReadOnly = false;
                AccionesBloqueo(null, AccionEnum.modificar);
            }
        }

        public override void metEliminarFormaBase()
        {
            // The delete request is sent only in the eliminarR state with one item selected. In
            // any other case the method just refreshes the view.
            if (this.AccionVar == AccionEnum.eliminarR && ultraListView1.SelectedItems.Count == 1)
            {
                DataSet requestDataSet = new DataSet();
                DataTable dataTable = new DataTable("SOL_SEGURO_REF_OBJETOS_E");
                dataTable.Columns.Add("id", typeof(int));
                requestDataSet.Tables.Add(dataTable);
                DataRow row = dataTable.NewRow();
                row["id"] = uteTitulo.Tag;
                dataTable.Rows.Add(row);
                // The response is ignored, and any exception thrown by the delegate reaches the
                // caller before the refresh.
                Transaction(requestDataSet);
            }
            UpdateListView();
            ultraListView1_ItemSelectionChanged();
            ultraListView1.Enabled = true;
            uteTitulo.ReadOnly = true;
            AccionesBloqueo(null, AccionEnum.eliminarR);
        }

        public override void metLimpiarFormaBase()
        {
            ultraListView1.Enabled = true;
            // Querying the selection again replaces any edited text with the stored title, which
            // discards the edit.
            ultraListView1_ItemSelectionChanged();
            uteTitulo.ReadOnly = true;
            AccionesBloqueo(null, AccionEnum.cancelar);
        }

        /// <summary>
        /// This method and the two that follow only set the toolbar. buscar, imprimir and indice
        /// all fall into the default branch of AccionesBloqueo.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.buscar);
        }
        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.imprimir);
        }
        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.indice);
        }
    }
}
