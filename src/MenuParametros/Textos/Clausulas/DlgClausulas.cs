/*
 * A maintenance screen for clauses: a list on the left shows clause titles, and the panel on the
 * right shows the code, title and content of the selected clause. All data access goes through the
 * Transaction delegate copied from the connection information. It takes a DataSet whose single
 * table name picks the operation (the _C name for both reads, _A for save, _E for delete) and
 * whose one row carries the parameters. The toolbar actions inherited from frm_Base drive the
 * flow: new or modify locks the list and switches the editor to an editing style, and save, delete
 * and clear reload or reselect and return to normal. The selected clause id is kept in the
 * editor's Tag and reused as the key for modify and delete.
 */
using Infragistics.Win.UltraWinListView;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static Utilidad.Enumeradores;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Clausulas
{
    public class DlgClausulas : frm_Base
    {
        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
        private MenuParametros.UI.UcTituloDescripcion ucClausula1;

        /// <summary>
        /// Copies both handlers from connectionInformation into this form's events. Every data call
        /// invokes Transaction directly, so it must be non-null before the form is shown, or the
        /// first load throws.
        /// </summary>
        public DlgClausulas(Common.ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            Transaction = connectionInformation.Transaction;
            TraerFiltrado = connectionInformation.TraerFiltrado;
            ucClausula1.Estilo = EstadosAcciones.Normal;
        }

        public event Common.TransactionHandler Transaction;
        public event Common.Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Buttons are set to their initial pattern before the first load, so they are not left in
        /// the designer state if loading fails.
        /// </summary>
        private void DlgClausulas_Shown(object sender, EventArgs e)
        {
            AccionesBloqueo(null, AccionEnum.Inicio);
            UpdateListView();
        }

        /// <summary>
        /// Sends a read request with a DBNull id; the selection handler uses the same table name
        /// with a real id, so a null id is what asks for every clause. The result table is removed
        /// from its DataSet so it can be returned on its own.
        /// </summary>
        private DataTable GetAll()
        {
            DataSet ds = new DataSet();
            DataTable tab = new DataTable("SOL_SEGURO_REF_CLAUSULAS_C");

            tab.Columns.Add("id", typeof(int));
            DataRow row = tab.NewRow();
            row["id"] = DBNull.Value;
            tab.Rows.Add(row);
            ds.Tables.Add(tab);
            try
            {
                ds = Transaction(ds);
                tab = ds.Tables[0];
                ds.Tables.Remove(tab);
            }
            catch (Exception ex)
            {
                // Only a message containing "Connection Timeout" is absorbed; it shows a notice
                // and returns an empty table, which leaves the list empty. Any other failure is
                // rethrown to the caller.
                if (ex.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                    return new DataTable();
                }
                else
                    throw;
            }
            return tab;
        }
        /// <summary>
        /// GetAll runs before the try, so if it throws, the list, cursor and buttons are left as
        /// they were. Inside, the finally always ends the batch update and restores the buttons and
        /// the cursor, even if building items fails.
        /// </summary>
        private void UpdateListView()
        {
            DataTable tab = GetAll();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                AccionesBloqueo(Controls, AccionEnum.Inicio);
                ultraListView1.BeginUpdate();
                ultraListView1.Items.Clear();
                Infragistics.Win.UltraWinListView.UltraListViewItem[] items = new Infragistics.Win.UltraWinListView.UltraListViewItem[tab.Rows.Count];
                for (int i = 0; i < tab.Rows.Count; i++)
                {
                    // Each item's Key is the id as text and its Value is the title; for example, a
                    // row with id 7 becomes Key "7".
                    items[i] = new Infragistics.Win.UltraWinListView.UltraListViewItem { Key = Convert.ToString(tab.Rows[i]["id"]), Value = tab.Rows[i]["titulo"] };
                }
                ultraListView1.Items.AddRange(items);
            }
            finally
            {
                ultraListView1.EndUpdate();
                AccionesBloqueo(Controls, AccionEnum.Visualizar);
                Cursor.Current = Cursors.Default;
            }
        }
        private void ultraListView1_ItemSelectionChanged(object sender, ItemSelectionChangedEventArgs e)
        {
            ultraListView1_ItemSelectionChanged();
        }

        /// <summary>
        /// Runs on selection change and is also called directly after save, delete and clear to
        /// re-sync the editor. With exactly one item selected, it reads that clause by id. The
        /// string Key is stored in an int column, so the DataTable converts it back.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged()
        {
            if (ultraListView1.SelectedItems.Count == 1)
            {
                DataSet ds = new DataSet();
                DataTable tab = new DataTable("SOL_SEGURO_REF_CLAUSULAS_C");
                tab.Columns.Add("id", typeof(int));
                ds.Tables.Add(tab);
                DataRow row = tab.NewRow();
                row["id"] = ultraListView1.SelectedItems[0].Key;
                tab.Rows.Add(row);
                ds = Transaction(ds);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    string codigo = Convert.ToString(ds.Tables[0].Rows[0]["codigo"]);
                    string titulo = Convert.ToString(ds.Tables[0].Rows[0]["titulo"]);
                    string contenido = Convert.ToString(ds.Tables[0].Rows[0]["contenido"]);
                    ucClausula1.SetData(codigo, titulo, contenido);
                }
                else
                {
                    // No row found still sets Tag below, so delete remains possible for an id the
                    // read did not return.
                    ucClausula1.SetData("", "", "");
                }
                ucClausula1.Tag = ultraListView1.SelectedItems[0].Key;
            }
            else
            {
                ucClausula1.SetData("", "", "");
                // Clearing Tag is what blocks delete when nothing or several items are selected.
                ucClausula1.Tag = null;
            }
        }

        /// <summary>
        /// Nuevo and Modificar share one button pattern, Salir leaves the buttons untouched, and
        /// every other action falls to the default pattern.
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
                    case AccionEnum.Salir:
                        break;
                    default:
                        BloquearBotones(false, true, false, true, false, false, true, false);
                        break;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The list is disabled so a selection change cannot overwrite the editor while a new
        /// clause is typed.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            ultraListView1.Enabled = false;
            ucClausula1.Estilo = EstadosAcciones.Nuevo;
            ucClausula1.SetData("", "", "");
            AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        public override void metGuardarFormaBase()
        {
            // An empty title stops here, before any request, and the form stays in its current
            // mode.
            if (string.IsNullOrEmpty(ucClausula1.Titulo))
            {
                MessageBox.Show("Debe ingresar el título de la Clausula.", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only new or modify sends a request. In any other mode the method skips straight to
            // reload and returns to normal.
            if (AccionVar == AccionEnum.Nuevo || AccionVar == AccionEnum.Modificar)
            {
                DataSet ds = new DataSet();
                DataTable tab = new DataTable("SOL_SEGURO_REF_CLAUSULAS_A");
                tab.Columns.Add("id", typeof(int));
                tab.Columns.Add("codigo", typeof(string));
                tab.Columns.Add("titulo", typeof(string));
                tab.Columns.Add("contenido", typeof(string));
                tab.Columns.Add("estado", typeof(string));
                ds.Tables.Add(tab);
                DataRow row = tab.NewRow();
                row["codigo"] = ucClausula1.Codigo;
                row["titulo"] = ucClausula1.Titulo;
                row["contenido"] = ucClausula1.Contenido;
                row["estado"] = "A";
                // For a new clause, id stays DBNull; for a modification, it comes from Tag, set by
                // the selection handler.
                if (AccionVar == AccionEnum.Modificar)
                    row["id"] = ucClausula1.Tag;
                tab.Rows.Add(row);
                try
                {
                    ds = Transaction(ds);
                    if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        int valor;
                        // Success is judged only by the first cell of the first row: a positive
                        // integer means saved. Text such as "0" or a message parses to 0 and is
                        // shown as the error. Either way, the form then returns to normal.
                        int.TryParse(ds.Tables[0].Rows[0][0].ToString(), out valor);
                        if (valor > 0)
                        {
                            MessageBox.Show("Datos Guardados con Exito", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                        else
                        {
                            var mensaje = ds.Tables[0].Rows[0][0].ToString();
                            MessageBox.Show("Ocurrio un error \n" + mensaje, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A duplicate code is detected by the index name in the error message; it
                    // returns early, so the form stays in edit mode and the typed data is kept.
                    // Other errors are shown and also keep the form in edit mode.
                    if (ex.Message.Contains("IX_SOL_SEGURO_REF_CLAUSULAS"))
                    {
                        MessageBox.Show("Codigo de clausula duplicada");
                        return;
                    }
                    MessageBox.Show("Ocurrio un error \n" + ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // After a save attempt that did not throw, the list is reloaded, the editor is re-read
            // from the current selection, and the list is unlocked.
            UpdateListView();
            ultraListView1_ItemSelectionChanged();
            ultraListView1.Enabled = true;
            ucClausula1.Estilo = EstadosAcciones.Normal;
            AccionesBloqueo(null, AccionEnum.Guardar);
        }

        public override void metModificarFormaBase()
        {
            // With no single selection nothing happens, so there is always a Tag id to save
            // against.
            if (ultraListView1.SelectedItems.Count == 1)
            {
                ultraListView1.Enabled = false;
                ucClausula1.Estilo = EstadosAcciones.Modificar;
                AccionesBloqueo(null, AccionEnum.Modificar);
            }
        }

        public override void metEliminarFormaBase()
        {
            // Deletion needs the Eliminar mode and a selected id. The dialog defaults to No, and
            // the result of Transaction is not checked.
            if (AccionVar == AccionEnum.Eliminar && ucClausula1.Tag != null)
                if (DialogResult.Yes == MessageBox.Show("Va a eliminar la cláusula '" + ucClausula1.Titulo + "'.\nEstá seguro(a)?",
                "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2))
                {
                    DataSet ds = new DataSet();
                    DataTable tab = new DataTable("SOL_SEGURO_REF_CLAUSULAS_E");
                    tab.Columns.Add("id", typeof(int));
                    ds.Tables.Add(tab);
                    DataRow row = tab.NewRow();
                    row["id"] = ucClausula1.Tag;
                    tab.Rows.Add(row);
                    Transaction(ds);
                }
            // These steps run whether or not the user confirmed, so the list is reloaded after
            // every delete attempt.
            UpdateListView();
            ultraListView1_ItemSelectionChanged();
            ultraListView1.Enabled = true;
            ucClausula1.Estilo = EstadosAcciones.Normal;
            AccionesBloqueo(null, AccionEnum.Eliminar);
        }

        /// <summary>
        /// Re-reading the selection replaces any unsaved edits with stored data, or blanks the
        /// editor when there is no single selection.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            ultraListView1.Enabled = true;
            ultraListView1_ItemSelectionChanged();
            ucClausula1.Estilo = EstadosAcciones.Normal;
            AccionesBloqueo(null, AccionEnum.Limpiar);
        }

        /// <summary>
        /// Search, print and help only reset the buttons to the default pattern.
        /// </summary>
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
            AccionesBloqueo(null, AccionEnum.Ayuda);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Componetes

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer layout: the list is docked left at 209 pixels with editing off, and the editor
        /// fills the rest. Selection and Shown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ucClausula1 = new MenuParametros.UI.UcTituloDescripcion();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 479);
            this.stb_mensages.Size = new System.Drawing.Size(1138, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 452);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1138, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 452);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1138, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 452);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1138, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.ucClausula1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraListView1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(1138, 452);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // ultraListView1
            // 
            this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.Location = new System.Drawing.Point(0, 0);
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(209, 452);
            this.ultraListView1.TabIndex = 0;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListView1.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.ultraListView1.ViewSettingsList.MultiColumn = false;
            this.ultraListView1.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListView1_ItemSelectionChanged);
            // 
            // ucClausula1
            // 
            this.ucClausula1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucClausula1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Normal;
            this.ucClausula1.Location = new System.Drawing.Point(209, 0);
            this.ucClausula1.Name = "ucClausula1";
            this.ucClausula1.Size = new System.Drawing.Size(929, 452);
            this.ucClausula1.TabIndex = 1;
            // 
            // DlgClausulas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1138, 500);
            this.Name = "DlgClausulas";
            this.Text = "Clausulas";
            this.Shown += new System.EventHandler(this.DlgClausulas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
