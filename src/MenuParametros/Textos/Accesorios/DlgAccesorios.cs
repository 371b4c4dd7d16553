/*
 * Shows a list of accessory titles fetched through the Transaction delegate and lets the user add,
 * edit or delete one title at a time. Every request is a DataSet holding one table with an id
 * column: GetAll and the selection handler send the _C table, saving sends the _A table with title
 * and status, and deleting sends the _E table. The base form's toolbar calls the met...FormaBase
 * overrides, which switch between browse mode (list enabled, title read-only) and edit mode (list
 * disabled, title editable). uteTitulo.Tag carries the selected item's id from the selection
 * handler to the save and delete methods.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Accesorios
{
    public partial class DlgAccesorios : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Metodo constructor del formulario Accesorios
        /// </summary>
        public DlgAccesorios(Common.ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            // Every later request goes through this delegate, so if
            // connectionInformation.Transaction is null, each Invoke call throws
            // NullReferenceException.
            Transaction = connectionInformation.Transaction;
            uteTitulo.ReadOnly = true; 
        }
        /*Function: connectionInformation delegator*/ 
        public 
            event       Common.TransactionHandler Transaction;
        private void DlgAccesorios_Shown(object sender, EventArgs e)
        {            
            // With Inicio the switch in AccionesBloqueo falls to its default branch, so the
            // buttons start in the browse set before the list loads.
            AccionesBloqueo(null, frm_Base.AccionEnum.Inicio);
            UpdateListView();
        }
        /// <summary>
        /// Metodo ObtenerTodo de Accesorios
        /// </summary>
        private DataTable GetAll()
        {
            DataSet dsRequest = new DataSet();
 
            // The request carries a single row whose id is left as DBNull.
            DataTable dtRequest = new DataTable("SOL_SEGURO_REF_ACCESORIOS_C");
            dtRequest.Columns.Add("id", typeof(int));
            dtRequest.Rows.Add(dtRequest.NewRow());           
 
            dsRequest.Tables.Add(dtRequest);
 
            try
            {
                DataSet dsResponse = Transaction.Invoke(dsRequest);
                // The first response table is detached from the response DataSet and returned on
                // its own.
                dtRequest = dsResponse.Tables[0];
                dsResponse.Tables.Remove(dtRequest);
            }
            catch (Exception ex)
            {
                // A connection timeout or any other failure is reported and yields an empty table.
                if (ex.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                    return new DataTable();
                }
                mensaje(ex.Message);
                return new DataTable();
            }
            return dtRequest;
        }
        private void UpdateListView()
        {
            // GetAll runs before the wait cursor is set; on failure it returns a table with no
            // rows, so the loop adds nothing and the list ends up empty.
            DataTable dt = GetAll();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Inicio and Fin both take the default branch, so the buttons stay in the browse
                // set during the reload.
                AccionesBloqueo(this.Controls, frm_Base.AccionEnum.Inicio);
                ultraListView1.BeginUpdate();
                ultraListView1.Items.Clear();
 
                Infragistics.Win.UltraWinListView.UltraListViewItem[] items =
                new Infragistics.Win.UltraWinListView.UltraListViewItem[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    items[i] = new Infragistics.Win.UltraWinListView.UltraListViewItem();
                    // The id is kept as text in Key and converted back to int when a later request
                    // row stores it in its int id column.
                    items[i].Key = Convert.ToString(dt.Rows[i]["id"]);
                    // If a row has no titulo column this throws, and the finally block still ends
                    // the update and restores the buttons and cursor.
                    items[i].Value = dt.Rows[i]["titulo"];
 
                }
                ultraListView1.Items.AddRange(items);
            }
            finally
            {
                // EndUpdate must run even on failure, or the list would stay in update mode and
                // stop repainting.
                ultraListView1.EndUpdate();
                AccionesBloqueo(this.Controls, frm_Base.AccionEnum.Fin);
                Cursor.Current = Cursors.Default;
            }
        }
 
        private void ultraListView1_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            // The event handler delegates to the parameterless overload so that save, delete and
            // clear can rerun the same load.
            ultraListView1_ItemSelectionChanged();
        }
        /// <summary>
        /// Metodo CargarDesdeListView de Accesorios
        /// </summary>
        private void ultraListView1_ItemSelectionChanged()
        {            
            // With zero or several items selected, no request is sent and the title is blanked.
            if (ultraListView1.SelectedItems.Count == 1)
            {                
                DataSet dsRequest = new DataSet();
                DataTable dtRequest = new DataTable("SOL_SEGURO_REF_ACCESORIOS_C");
                dtRequest.Columns.Add("id", typeof(int));
                dsRequest.Tables.Add(dtRequest);
                
                DataRow newRow = dtRequest.NewRow();
                newRow["id"] = ultraListView1.SelectedItems[0].Key;
                dtRequest.Rows.Add(newRow);
                // Unlike GetAll there is no try/catch here, so an exception from Invoke propagates
                // to the caller.
                dsRequest = Transaction.Invoke(dsRequest);

                if (dsRequest.Tables[0].Rows.Count > 0)                                 
                    uteTitulo.Value = dsRequest.Tables[0].Rows[0]["titulo"];
                else                 
                    uteTitulo.Value = "";
                
                uteTitulo.Tag = (ultraListView1.SelectedItems[0].Key); //Tag que almacena el id del item en el lista de Accesorios
            }
            else
            {                
                uteTitulo.Value = "";
            }
        }

        /// <summary>
        /// Metodo BloquearAcciones de frm_Base 
        /// (Bloquea, Desbloquea y limpia campos)
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, frm_Base.AccionEnum accionBlo)
        {
            
            try
            {
                // Nuevo and Modificar switch to the edit button set, Establecer leaves the buttons
                // as they are, and every other action uses the browse set.
                switch (accionBlo)
                {
                    case frm_Base.AccionEnum.Nuevo:
                    case frm_Base.AccionEnum.Modificar:
                       
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case frm_Base.AccionEnum.Establecer:                        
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
            // The list is disabled so the selection, and with it Tag, cannot change while a new
            // title is typed.
            ultraListView1.Enabled = false;
            uteTitulo.ReadOnly = false;
           
            uteTitulo.Value = "";            
            AccionesBloqueo(null, frm_Base.AccionEnum.Nuevo);
        }

        /// <summary>
        /// Metodo GuardarInformacion de frm_Base
        /// </summary>
        public override void metGuardarFormaBase()
        {            
            // Only an empty or null title is rejected; a title of spaces passes.
            if (string.IsNullOrEmpty(uteTitulo.Text))
            {
                MessageBox.Show("Debe ingresar el título del Deducible.");
                return;
            }            
                
            // The save request is sent only when the base form's action is Nuevo or Modificar;
            // otherwise the form just returns to browse mode.
            if (AccionVar == frm_Base.AccionEnum.Nuevo || AccionVar == frm_Base.AccionEnum.Modificar)
            {                                                
                DataSet dsRequest = new DataSet();                
                DataTable dtRequest = new DataTable("SOL_SEGURO_REF_ACCESORIOS_A");
                dtRequest.Columns.Add("id", typeof(int));
                dtRequest.Columns.Add("titulo", typeof(string));
                dtRequest.Columns.Add("estado", typeof(string));

                dsRequest.Tables.Add(dtRequest);
                DataRow newRow = dtRequest.NewRow();
                
                newRow["titulo"] = uteTitulo.Text;
                // For a new item id stays DBNull, and estado is never set, so it is sent as DBNull
                // in both cases.
                if (AccionVar == frm_Base.AccionEnum.Modificar)
                    newRow["id"] = uteTitulo.Tag;//Tag con el Id de Accesorios

                dtRequest.Rows.Add(newRow);
                try
                {
                    dsRequest = Transaction.Invoke(dsRequest);
                }
                catch (Exception ex)
                {
                    // A duplicate title or any other failure is reported and keeps the form in
                    // edit mode.
                    if (ex.Message.Contains("Deducible duplicada"))
                    {
                        MessageBox.Show("Deducible duplicada");
                        return;
                    }
                    MessageBox.Show(ex.Message);
                    return;
                }                
            }

            // The reload clears and refills the list, so the following call reloads the title from
            // whatever selection remains and blanks it when there is none.
            UpdateListView();
            ultraListView1_ItemSelectionChanged();
            ultraListView1.Enabled = true; // habilitar lista de item
            uteTitulo.ReadOnly = true;
            
            AccionesBloqueo(null, frm_Base.AccionEnum.Guardar);
        }

        public override void metModificarFormaBase()
        {
            // Exactly one selected item is required, so Tag holds the id of the item being edited.
            if (ultraListView1.SelectedItems.Count == 1)
            {
                ultraListView1.Enabled = false; // deshabilitar lista de item
                uteTitulo.ReadOnly = false;
                AccionesBloqueo(null, frm_Base.AccionEnum.Modificar);
            }
        }
        /// <summary>
        /// Eliminar Registro
        /// </summary>
        public override void metEliminarFormaBase()
        {
            // The delete request is sent only when the base form has set the action to Eliminar
            // and exactly one item is selected; the screen is refreshed either way.
            if (AccionVar == frm_Base.AccionEnum.Eliminar && ultraListView1.SelectedItems.Count == 1)
            {
                DataSet dsRequest = new DataSet();
                DataTable dtRequest = new DataTable("SOL_SEGURO_REF_ACCESORIOS_E");
                dtRequest.Columns.Add("id", typeof(int));
                dsRequest.Tables.Add(dtRequest);

                DataRow newRow = dtRequest.NewRow();
                // Tag holds the id of the single selected item.
                newRow["id"] = uteTitulo.Tag;
                dtRequest.Rows.Add(newRow);
                // The response is not read, and any exception from Invoke propagates uncaught.
                Transaction.Invoke(dsRequest);                
            }

            // The refresh runs even when no delete request was sent, returning the form to browse
            // mode.
            UpdateListView();
            ultraListView1_ItemSelectionChanged();
            ultraListView1.Enabled = true;
            uteTitulo.ReadOnly = true;
            AccionesBloqueo(null, frm_Base.AccionEnum.Eliminar);
        }

        public override void metLimpiarFormaBase()
        {
            // Re-enabling the list and reloading the title from the current selection discards any
            // unsaved text in the title box.
            ultraListView1.Enabled = true;
            ultraListView1_ItemSelectionChanged();
            uteTitulo.ReadOnly = true;
            
            AccionesBloqueo(null, frm_Base.AccionEnum.Limpiar);
        }

        public override void metBuscarFormaBase()
        {
            // Buscar, Imprimir and Indice only reset the buttons to the browse set; no request is
            // sent.
            AccionesBloqueo(null, frm_Base.AccionEnum.Buscar);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, frm_Base.AccionEnum.Imprimir);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, frm_Base.AccionEnum.Indice);
        }
    }
}
