/*
 * Shows a list of deducible texts fetched through the Transaction delegate and lets the user view,
 * add, edit and delete each entry's title and rich-text content. Each of the four backend calls
 * builds a DataSet holding one table, whose name selects the request and whose single row carries
 * the parameters, passes it to Transaction, and reads the first table of the result. Each list
 * item's Key holds its record id as a string. Selecting an item loads its details and copies that
 * Key into uteTitulo.Tag, which a later save in Modificar mode sends back as the id. The toolbar
 * overrides switch the form between a read-only browse state and an edit state in which the list
 * is disabled.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinListView;
using MdlPolizasEmisionUI.UIControles;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Deducibles
{
    public partial class DlgDeducibles : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Created and laid out by InitializeComponent: the list fills the fixed 286-pixel left
        /// column, and the title and content editors sit in the column to its right.
        /// </summary>
        private UltraListView ultraListView1;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTitulo;
        private ucEditorTexto ucteContenido;

        /// <summary>
        /// The editors start read-only so the form opens in browse mode; only metNuevoFormaBase and
        /// metModificarFormaBase unlock them.
        /// </summary>
        public DlgDeducibles(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            // Assigning the event field inside the class replaces any earlier handler with the
            // delegate from connectionInformation, so every request from this form goes through
            // it.
            Transaction = connectionInformation.Transaction;
            uteTitulo.ReadOnly = true;
            ucteContenido.richText.ReadOnly = true;
        }

        /// <summary>
        /// Takes a request DataSet and returns a response DataSet; each call site checks it for
        /// null before invoking it.
        /// </summary>
        public event TransactionHandler Transaction;

        #region métodos
        private void DlgDeducibles_Shown(object sender, EventArgs e)
        {
            // CargarForma reaches the default branch of AccionesBloqueo, so the buttons are in
            // browse state before the list is filled.
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.CargarForma);
            UpdateListView();
        }

        /// <summary>
        /// Requests all records with one row whose id is left null. On success it returns the first
        /// response table, removed from its DataSet so it is no longer attached to it. When
        /// Transaction is null, the request table itself is returned.
        /// </summary>
        private DataTable GetAll()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("SOL_SEGURO_REF_DEDUCIBLES_C");
            dt.Columns.Add("id", typeof(int));
            dt.Rows.Add(dt.NewRow());
            ds.Tables.Add(dt);

            try
            {
                if (Transaction != null)
                {
                    ds = Transaction(ds);
                    dt = ds.Tables[0];
                    ds.Tables.Remove(dt);
                }
            }
            catch (Exception ex)
            {
                // A timeout and any other failure both report the error and yield an empty table.
                if (ex.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                    return new DataTable();
                }
                mensaje(ex.Message);
                return new DataTable();
            }

            return dt;
        }

        private void UpdateListView()
        {
            // GetAll runs before the wait cursor and lock are applied; after a failure it returns
            // a table with no rows, so the loop adds nothing and the list ends up empty.
            DataTable dt = GetAll();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // CargarForma and Desbloquear both reach the default branch of AccionesBloqueo, so
                // the buttons show the same browse state during and after the refresh.
                AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.CargarForma);

                ultraListView1.BeginUpdate();
                ultraListView1.Items.Clear();

                // Items are built into one array and added with AddRange between BeginUpdate and
                // EndUpdate, so the list redraws once. Each Key is the id as a string, so id 12
                // becomes Key "12"; the displayed Value is the titulo column.
                UltraListViewItem[] itemsToAdd = new UltraListViewItem[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                    itemsToAdd[i] = new UltraListViewItem()
                    {
                        Key = Convert.ToString(dt.Rows[i]["id"]),
                        Value = dt.Rows[i]["titulo"],
                    };

                ultraListView1.Items.AddRange(itemsToAdd);
            }
            finally
            {
                // The finally block restores drawing, buttons and cursor even if the loop throws,
                // for example when a row has no titulo column.
                ultraListView1.EndUpdate();
                AccionesBloqueo(Controls, Utilidad_Base.frm_Base.AccionEnum.Desbloquear);
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion

        #region eventos
        private void ultraListView1_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            ultraListView1_ItemSelectionChanged();
        }

        /// <summary>
        /// Loads the selected record's details. The id comes from the item's string Key, and the
        /// int column converts it on assignment, so Key "12" is sent as 12. There is no catch here,
        /// so a failing Transaction call propagates to whoever raised the selection change.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged()
        {
            if (ultraListView1.SelectedItems.Count == 1)
            {
                DataSet dsparametros = new DataSet();
                DataTable dtparametros = new DataTable("SOL_SEGURO_REF_DEDUCIBLES_C");
                dtparametros.Columns.Add("id", typeof(int));
                dsparametros.Tables.Add(dtparametros);
                DataRow rowparametros = dtparametros.NewRow();
                rowparametros["id"] = ultraListView1.SelectedItems[0].Key;
                dtparametros.Rows.Add(rowparametros);
                if (Transaction != null)
                    dsparametros = Transaction(dsparametros);

                if (dsparametros.Tables[0].Rows.Count > 0)
                {
                    uteTitulo.Value = dsparametros.Tables[0].Rows[0]["titulo"];
                    ucteContenido.richText.RtfText = dsparametros.Tables[0].Rows[0]["contenido"].ToString();
                }
                else
                {
                    // With no matching row only the title is cleared; the content editor keeps the
                    // previous record's text.
                    uteTitulo.Value = "";
                }

                // This saved Key is the id that metGuardarFormaBase sends when saving in Modificar
                // mode.
                uteTitulo.Tag = ultraListView1.SelectedItems[0].Key;
            }
            else
            {
                // With zero or several selected items only the title is cleared, and the content
                // editor is left as it was.
                uteTitulo.Value = "";
            }
        }
        #endregion

        #region Eventos Botonera

        /// <summary>
        /// Maps each action to one of two button patterns. Nuevo and Modificar get the edit
        /// pattern, Cancelar leaves the buttons unchanged, and every other action, including
        /// CargarForma, Desbloquear, Guardar and Eliminar, gets the browse pattern. The controls
        /// argument is not read.
        /// </summary>
        public override void AccionesBloqueo(System.Windows.Forms.Control.ControlCollection controls, Utilidad_Base.frm_Base.AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case Utilidad_Base.frm_Base.AccionEnum.Nuevo:
                    case Utilidad_Base.frm_Base.AccionEnum.Modificar:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;
                    case Utilidad_Base.frm_Base.AccionEnum.Cancelar:
                        break;
                    default:
                        BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }
            }
            catch (Exception excp)
            {
                throw excp;
            }
        }

        public override void metNuevoFormaBase()
        {
            // Disabling the list stops the selection, and with it uteTitulo.Tag, from changing
            // while a new record is typed.
            ultraListView1.Enabled = false;
            uteTitulo.ReadOnly = false;
            ucteContenido.richText.ReadOnly = false;
            uteTitulo.Value = "";
            ucteContenido.richText.Text = string.Empty;

            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Nuevo);
        }

        public override void metGuardarFormaBase()
        {
            // An empty title stops the save with a message and leaves the form in edit mode.
            if (string.IsNullOrEmpty(uteTitulo.Text))
                MessageBox.Show("Debe ingresar el título del Deducible.");
            else
            {
                // Only Nuevo and Modificar send a save request; for any other AccionVar the list
                // is still refreshed and the form returned to browse state.
                if (AccionVar == Utilidad_Base.frm_Base.AccionEnum.Nuevo || AccionVar == Utilidad_Base.frm_Base.AccionEnum.Modificar)
                {
                    DataSet dsparametros = new DataSet();
                    DataTable dtparametros = new DataTable("SOL_SEGURO_REF_DEDUCIBLES_A");
                    dtparametros.Columns.Add("id", typeof(int));
                    dtparametros.Columns.Add("titulo", typeof(string));
                    dtparametros.Columns.Add("estado", typeof(string));
                    dtparametros.Columns.Add("contenido", typeof(string));
                    dsparametros.Tables.Add(dtparametros);
                    DataRow rowparametros = dtparametros.NewRow();
                    rowparametros["titulo"] = uteTitulo.Text;
                    rowparametros["contenido"] = ucteContenido.richText.RtfText;

                    // A new record leaves id null in the request; a modified one reuses the id
                    // stored in uteTitulo.Tag by the last selection.
                    if (AccionVar == Utilidad_Base.frm_Base.AccionEnum.Modificar)
                        rowparametros["id"] = uteTitulo.Tag;

                    dtparametros.Rows.Add(rowparametros);

                    try
                    {
                        if (Transaction != null)
                            dsparametros = Transaction(dsparametros);
                    }
                    catch (Exception ex)
                    {
                        // Any error stops the save and keeps the form in edit mode.
                        if (ex.Message.Contains("Deducible duplicada")) 
                        {
                            MessageBox.Show("Deducible duplicada");
                            return;
                        }
                        MessageBox.Show(ex.Message);
                        return;
                    }
                }

                // The list is reloaded so a new or renamed title appears, then the selection
                // handler re-reads the details for whatever item is still selected.
                UpdateListView();
                ultraListView1_ItemSelectionChanged();
                ultraListView1.Enabled = true;
                uteTitulo.ReadOnly = true;
                ucteContenido.richText.ReadOnly = true;

                AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Guardar);
            }
        }

        public override void metModificarFormaBase()
        {
            // Editing needs exactly one selected item, whose id the selection handler has already
            // placed in uteTitulo.Tag; otherwise nothing changes.
            if (ultraListView1.SelectedItems.Count == 1)
            {
                ultraListView1.Enabled = false;
                uteTitulo.ReadOnly = false;
                ucteContenido.richText.ReadOnly = false;

                AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Modificar);
            }
        }

        public override void metEliminarFormaBase()
        {
            // The delete request is sent only when AccionVar is Eliminar and exactly one item is
            // selected; the list refresh and button reset below run in every case.
            if (AccionVar == Utilidad_Base.frm_Base.AccionEnum.Eliminar && ultraListView1.SelectedItems.Count == 1)
            {
                DataSet dsparametros = new DataSet();
                DataTable dtparametros = new DataTable("SOL_SEGURO_REF_DEDUCIBLES_E");
                dtparametros.Columns.Add("id", typeof(int));
                dsparametros.Tables.Add(dtparametros);
                // The row deleted is the one currently selected in ultraListView1.
                DataRow rowparametros = dtparametros.NewRow();
                rowparametros["id"] = ultraListView1.SelectedItems[0].Key;
                dtparametros.Rows.Add(rowparametros);

                // The response is discarded, and because there is no catch here, a failing delete
                // propagates before the refresh below runs.
                if (Transaction != null)
                    Transaction(dsparametros);
            }

            UpdateListView();
            ultraListView1_ItemSelectionChanged();
            ultraListView1.Enabled = true;
            uteTitulo.ReadOnly = true;
            ucteContenido.richText.ReadOnly = true;

            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Eliminar);
        }

        public override void metLimpiarFormaBase()
        {
            // Re-running the selection handler reloads the selected item from the backend,
            // replacing unsaved edits; with no single selection only the title is cleared.
            ultraListView1.Enabled = true;
            ultraListView1_ItemSelectionChanged();
            uteTitulo.ReadOnly = true;
            ucteContenido.richText.ReadOnly = true;

            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Limpiar);
        }

        /// <summary>
        /// Search, print and index only reset the buttons, through the default branch of
        /// AccionesBloqueo.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Buscar);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Imprimir);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, Utilidad_Base.frm_Base.AccionEnum.Indice);
        }
        #endregion


    }
}
