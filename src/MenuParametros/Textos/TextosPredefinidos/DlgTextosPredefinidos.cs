/*
 * Maintains predefined texts for each ramo: the left list shows the texts of the ramo chosen in
 * the panel's combo, and the right panel shows and edits the selected one. Every data call goes
 * through the Transaction delegate as a DataSet holding one table, whose name picks the operation
 * and whose single row carries its parameters. The base form's toolbar calls the met*FormaBase
 * overrides, which switch the list's Enabled state, the panel's Estilo and the button layout
 * through AccionesBloqueo. After a save or delete the list is reloaded and the selection re-read
 * so the panel matches what is stored. The panel's Tag holds the key of the last single selected
 * text and serves as the id for updates and deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;

using Common;
using static Utilidad.Enumeradores;
using Utilidad_Base;
using ModeloDeDatos;
using Infragistics.Win.UltraWinListView;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.TextosPredefinidos
{
    public partial class DlgTextosPredefinidos : frm_Base
    {
        /// <summary>
        /// Both handlers are copied from the connection information in the constructor; every
        /// query, save and delete below depends on them.
        /// </summary>
        public event TransactionHandler Transaction;
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// The ValueChanged handler is attached before SetDataRamo runs, so any value change made
        /// while the combo is filled reloads the list.
        /// </summary>
        public DlgTextosPredefinidos(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            this.Transaction = connectionInformation.Transaction;
            this.TraerFiltrado = connectionInformation.TraerFiltrado;

            //ramo
            this.ucCobertura1.panelRamo.Visible = true;
            this.ucCobertura1.Estilo = EstadosAcciones.Ninguno;
            this.ucCobertura1.cmbRamo.ValueChanged += new EventHandler(cmbRamo_ValueChanged);
            // The ramo query is sent with a one-element array whose element is null; the combo is
            // filled only when at least one table comes back.
            var resultado = this.TraerFiltrado("SOL_SEGURO_REF_RAMOS_C", new object[1]);
            if (resultado.Tables.Count > 0) this.ucCobertura1.SetDataRamo(resultado.Tables[0]);

            // Indice falls to the default branch of AccionesBloqueo, giving the idle button layout
            // before the form is shown.
            this.AccionesBloqueo(null, AccionEnum.Indice);
        }

        private void cmbRamo_ValueChanged(object sender, EventArgs e)
        {
            UpdateListView();
        }

        private void DlgTextosPredefinidos_Shown(object sender, EventArgs e)
        {
            // The list is loaded here, once the form is visible, and again each time the ramo
            // changes.
            this.AccionesBloqueo(null, AccionEnum.CancelarBack);
            UpdateListView();
        }

        /// <summary>
        /// Sends one row that carries only the current ramo and returns the first table of the
        /// reply, or an empty table on failure.
        /// </summary>
        private DataTable GetAll()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS_C");
            dt.Columns.Add("id", typeof(Int32));
            dt.Columns.Add("ramo", typeof(Int32));

            DataRow dr = dt.NewRow();

            dr["id"] = DBNull.Value;
            dr["ramo"] = this.ucCobertura1.cmbRamo.Value;

            dt.Rows.Add(dr);
            ds.Tables.Add(dt);

            try
            {
                ds = this.Transaction(ds);
                dt = ds.Tables[0];
                // A DataTable can belong to only one DataSet, so removing it lets the table be
                // returned on its own.
                ds.Tables.Remove(dt);
            }
            catch (Exception er)
            {
                // A timeout is reported in short and any other failure with its message; either way
                // an empty table is returned, so the list shows no texts.
                if (er.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                    return new DataTable();
                }
                mensaje(er.Message);
                return new DataTable();
            }
            return dt;
        }

        private void UpdateListView()
        {
            // GetAll runs before the wait cursor is set, so its error message appears first; on
            // failure the empty table has no rows and the list ends up empty.
            DataTable dt = GetAll();

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // CancelarBack and the Aceptar used in the finally block both reach the default
                // branch of AccionesBloqueo, so the buttons end in the same layout whether the
                // fill succeeds or throws.
                this.AccionesBloqueo(this.Controls, AccionEnum.CancelarBack);
                this.ultraListView1.BeginUpdate();
                this.ultraListView1.Items.Clear();

                // Items are built into an array and added in one AddRange inside BeginUpdate; for
                // a row with id 7, the item's Key is "7" and its Value is that row's titulo.
                var viewItem = new UltraListViewItem[dt.Rows.Count];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    var viewItmsub = new UltraListViewItem();
                    viewItmsub.Key = Convert.ToString(dt.Rows[i]["id"]);
                    viewItmsub.Value = dt.Rows[i]["titulo"];
                    viewItem[i] = viewItmsub;
                }

                this.ultraListView1.Items.AddRange(viewItem);
            }
            finally
            {
                this.ultraListView1.EndUpdate();
                this.AccionesBloqueo(Controls, AccionEnum.Aceptar);
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Forwards to the parameterless overload, which save, delete and clear also call directly.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            ultraListView1_ItemSelectionChanged();
        }

        /// <summary>
        /// Only a single selection loads details; none or several clear the panel. The query reuses
        /// GetAll's table name, this time with the selected key as id.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged()
        {
            if (this.ultraListView1.SelectedItems.Count == 1)
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable("SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS_C");
                dt.Columns.Add("id", typeof(Int32));
                dt.Columns.Add("ramo", typeof(Int32));

                ds.Tables.Add(dt);
                DataRow dr = dt.NewRow();

                dr["id"] = this.ultraListView1.SelectedItems[0].Key;
                dr["ramo"] = this.ucCobertura1.cmbRamo.Value;

                dt.Rows.Add(dr);
                ds = this.Transaction(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    var Codigo = Convert.ToString(ds.Tables[0].Rows[0]["codigo"]);
                    var Titulo = Convert.ToString(ds.Tables[0].Rows[0]["titulo"]);
                    var Contenido = Convert.ToString(ds.Tables[0].Rows[0]["contenido"]);
                    this.ucCobertura1.SetData(Codigo, Titulo, Contenido);

                }
                else
                {
                    this.ucCobertura1.SetData("", "", "");
                }

                // Tag is set even when the reply has no rows, so a later update or delete still
                // uses this key.
                this.ucCobertura1.Tag = this.ultraListView1.SelectedItems[0].Key;

            }
            else
            {
                this.ucCobertura1.SetData("", "", "");
            }
        }

        /// <summary>
        /// Nuevo and Modificar get the edit layout, Ninguno leaves the buttons as they are, and
        /// every other action gets the idle layout.
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.Nuevo:
                    case AccionEnum.Modificar:
                        BloquearBotones(true, false, false, true, true, true, true, true);
                        break;

                    case AccionEnum.Ninguno:
                        break;

                    default:
                        BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// The list is disabled so the selection, and with it the Tag, cannot change while a new
        /// text is entered.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            this.ultraListView1.Enabled = false;
            this.ucCobertura1.Estilo = EstadosAcciones.Nuevo;
            this.ucCobertura1.SetData("", "", "");
            this.AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        /// <summary>
        /// The title is checked before the ramo; either failure returns with the dialog still in
        /// edit mode.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            if (String.IsNullOrEmpty(this.ucCobertura1.Titulo))
            {
                System.Windows.Forms.MessageBox.Show("Debe ingresar el título de la Cobertura.");
                return;
            }
            else if (String.IsNullOrEmpty(Convert.ToString(this.ucCobertura1.cmbRamo.Value)))
            {
                System.Windows.Forms.MessageBox.Show("Debe seleccionar el Ramo para ingresar el Texto.");
                return;
            }
            else
            {
                // Only Nuevo and Modificar send data; any other AccionVar skips straight to the
                // refresh below.
                if (AccionVar == AccionEnum.Nuevo || AccionVar == AccionEnum.Modificar)
                {
                    DataSet ds = new DataSet();
                    DataTable dt = new DataTable("SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS_A");
                    dt.Columns.Add("id", typeof(Int32));
                    dt.Columns.Add("ramo", typeof(Int32));
                    dt.Columns.Add("codigo", typeof(String));
                    dt.Columns.Add("titulo", typeof(String));
                    dt.Columns.Add("contenido", typeof(String));
                    dt.Columns.Add("estado", typeof(String));

                    ds.Tables.Add(dt);
                    DataRow dr = dt.NewRow();

                    dr["ramo"] = this.ucCobertura1.cmbRamo.Value;
                    dr["codigo"] = this.ucCobertura1.Codigo;
                    dr["titulo"] = this.ucCobertura1.Titulo;
                    dr["contenido"] = this.ucCobertura1.Contenido;
                    // For Nuevo the id stays null; for Modificar it is the Tag set by the last
                    // single selection.
                    if (AccionVar == AccionEnum.Modificar)
                        dr["id"] = this.ucCobertura1.Tag;

                    dt.Rows.Add(dr);

                    try
                    {
                        ds = this.Transaction(ds);
                    }
                    catch (Exception er)
                    {
                        // A duplicate or any other failure is reported, and then the dialog stays
                        // in edit mode.
                        if (er.Message.Contains("Cobertura duplicada"))
                        {
                            System.Windows.Forms.MessageBox.Show("Cobertura duplicada");
                            return;
                        }
                        System.Windows.Forms.MessageBox.Show(er.Message);
                        return;
                    }
                }

                // Reloading the list and re-reading the selection makes the panel show what is
                // selected after the reload.
                UpdateListView();
                ultraListView1_ItemSelectionChanged();

                this.ultraListView1.Enabled = true;
                this.ucCobertura1.Estilo = EstadosAcciones.Ninguno;
                this.AccionesBloqueo(null, AccionEnum.Guardar);
            }
        }

        /// <summary>
        /// With no single selection nothing changes, so the dialog stays in idle mode.
        /// </summary>
        public override void metModificarFormaBase()
        {
            if (this.ultraListView1.SelectedItems.Count == 1)
            {
                this.ultraListView1.Enabled = false;
                this.ucCobertura1.Estilo = EstadosAcciones.Modificar;
                this.AccionesBloqueo(null, AccionEnum.Modificar);
            }
        }

        public override void metEliminarFormaBase()
        {
            // The delete is sent only when the toolbar has set Eliminar and exactly one text is
            // selected. Otherwise the method just refreshes and resets the view.
            if (AccionVar == AccionEnum.Eliminar && this.ultraListView1.SelectedItems.Count == 1)
            {
                DataSet ds = new DataSet();
                DataTable dt = new DataTable("SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS_E");
                dt.Columns.Add("id", typeof(Int32));

                ds.Tables.Add(dt);
                DataRow dr = dt.NewRow();

                // This is the Tag set by the single selected text.
                dr["id"] = this.ucCobertura1.Tag;

                dt.Rows.Add(dr);

                // The call is not wrapped in a catch, so if it throws, the refresh and reset below
                // do not run.
                ds = this.Transaction(ds);
            }

            // The refresh runs whether or not a delete was sent.
            UpdateListView();
            ultraListView1_ItemSelectionChanged();

            this.ultraListView1.Enabled = true;
            this.ucCobertura1.Estilo = EstadosAcciones.Ninguno;
            this.AccionesBloqueo(null, AccionEnum.Eliminar);

        }

        /// <summary>
        /// Re-reading the selection overwrites or clears the panel, dropping any unsaved edits, and
        /// re-enables the list.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            this.ultraListView1.Enabled = true;
            ultraListView1_ItemSelectionChanged();

            this.ucCobertura1.Estilo = EstadosAcciones.Ninguno;
            this.AccionesBloqueo(null, AccionEnum.Limpiar);
        }

        /// <summary>
        /// Only resets the button layout; no search is done here.
        /// </summary>
        public override void metBuscarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Buscar);
        }

        /// <summary>
        /// Only resets the button layout; nothing is printed here.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Imprimir);
        }


        /// <summary>
        /// Gives the same idle layout that the constructor sets.
        /// </summary>
        public override void metIndiceFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Indice);
        }
    }
}
