/*
 * A form that lists coverage records on the left and shows the selected record's details in an
 * information panel. Create, modify and delete are driven by the base form's toolbar overrides.
 * Every read and write goes through the Transaction handler: the form builds a DataSet holding one
 * table, whose name selects the request (the _C table to read, _A to save, _E to delete), and
 * reads back the returned DataSet. Selecting a single item stores its key in the panel's Tag, and
 * later save and delete calls take the record id from there. While editing, the list is disabled;
 * save, delete and clear re-enable it and return the panel to its empty style.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utilidad_Base;
using Infragistics.Win.UltraWinListView;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.Coberturas
{
    public class DlgCoberturas : frm_Base
    {
        /// <summary>
        /// Each item's Key is the record id as a string and its Value is the title.
        /// </summary>
        private UltraListView ulvCoberturas;
        /// <summary>
        /// Detail panel; its Tag carries the id of the record last selected.
        /// </summary>
        private UcInformacionCobertura ucCobertura1;
        private System.ComponentModel.IContainer components = null;

        public DlgCoberturas(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            // All data requests of this form are passed to the handler taken from the connection
            // information.
            Transaction = connectionInformation.Transaction;

            ucCobertura1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Vacio;
        }

        /// <summary>
        /// Receives a request DataSet and returns the result DataSet.
        /// </summary>
        public event TransactionHandler Transaction;

        private void DlgCoberturas_Shown(object sender, EventArgs e)
        {
            // Sets the button state for loading, then fills the list.
            AccionesBloqueo(null, AccionEnum.Cargar);
            UpdateListView();
        }

        private DataTable GetAll()
        {
            DataSet ds = new DataSet();

            DataTable dt = new DataTable("SOL_SEGURO_REF_COBERTURAS_C");
            dt.Columns.Add("id", typeof(int));
            // The request row leaves id as DBNull, while the single-record lookup in the selection
            // handler sets it.
            dt.Rows.Add(dt.NewRow());
            ds.Tables.Add(dt);

            try
            {
                ds = this.Transaction(ds);
                dt = ds.Tables[0];
                // Detaches the result table, because a DataTable can belong to only one DataSet at
                // a time.
                ds.Tables.Remove(dt);
            }
            catch (Exception ex)
            {
                // A timeout is reported in short and any other failure with its message; either way
                // the request table comes back emptied, with the columns the list and the
                // parent-coverage choice read, so the list shows no items.
                mensaje(ex.Message.Contains("Connection Timeout") ? "Connection Timeout." : ex.Message);
                dt.Rows.Clear();
                dt.Columns.Add("codigo", typeof(string));
                dt.Columns.Add("titulo", typeof(string));
                dt.Columns.Add("subCoberturaDe", typeof(int));
            }

            return dt;
        }

        private void UpdateListView()
        {
            try
            {
                DataTable dt = GetAll();
                Cursor.Current = Cursors.WaitCursor;
                AccionesBloqueo(this.Controls, AccionEnum.Cargar);
                // BeginUpdate/EndUpdate bracket the clear and the AddRange, so the list repaints
                // once. For example, three result rows become three items added in one call.
                this.ulvCoberturas.BeginUpdate();
                this.ulvCoberturas.Items.Clear();
                UltraListViewItem[] items = new UltraListViewItem[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    items[i] = new UltraListViewItem();
                    // A row with id 7 gives Key "7"; the selection handler writes this string back
                    // into an int column.
                    items[i].Key = Convert.ToString(dt.Rows[i]["id"]);
                    items[i].Value = dt.Rows[i]["titulo"];
                }
                this.ulvCoberturas.Items.AddRange(items);
                // The same table also feeds the panel's list of coverages.
                this.ucCobertura1.SetCoberturas(dt);
            }
            finally
            {
                // Runs even when loading throws, so the list leaves update mode and the buttons
                // and cursor are restored. No catch is present, so the exception still reaches the
                // caller.
                this.ulvCoberturas.EndUpdate();
                AccionesBloqueo(this.Controls, AccionEnum.Iniciar);
                Cursor.Current = Cursors.Default;
            }
        }

        private void ultraListView1_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            ultraListView1_ItemSelectionChanged();
        }

        private void ultraListView1_ItemSelectionChanged()
        {
            // Only an exact single selection loads a record; no selection or several selected
            // items blank the panel.
            if (this.ulvCoberturas.SelectedItems.Count == 1)
            {
                DataSet ds = new DataSet();

                DataTable dt = new DataTable("SOL_SEGURO_REF_COBERTURAS_C");
                dt.Columns.Add("id", typeof(int));
                ds.Tables.Add(dt);

                DataRow dr = dt.NewRow();
                // The DataRow converts the string key to the column's int type on assignment.
                dr["id"] = this.ulvCoberturas.SelectedItems[0].Key;
                dt.Rows.Add(dr);

                // Not wrapped in try, so a failed lookup propagates out of the selection event.
                ds = this.Transaction(ds);

                if (ds.Tables[0].Rows.Count > 0)
                {
                    String codigo = Convert.ToString(ds.Tables[0].Rows[0]["codigo"]);
                    String titulo = Convert.ToString(ds.Tables[0].Rows[0]["titulo"]);
                    // A DBNull parent becomes null, which marks a top-level coverage.
                    int? subCoberturaDe = (int?)Common.Common.DBNullToNull(ds.Tables[0].Rows[0]["subCoberturaDe"]);
                    String contenido = Convert.ToString(ds.Tables[0].Rows[0]["contenido"]);
                    ucCobertura1.SetData(codigo, titulo, subCoberturaDe, contenido);
                }
                else
                {
                    // When no row comes back, the fields are blanked, but Tag is still set below.
                    ucCobertura1.SetData("", "", null, "");
                }

                ucCobertura1.Tag = this.ulvCoberturas.SelectedItems[0].Key;
            }
            else
            {
                ucCobertura1.SetData("", "", null, "");
            }
        }

        /// <summary>
        /// The controls argument is not read. Nuevo and Modificar share one button pattern,
        /// Cancelar leaves the buttons unchanged, and every other action gets the default pattern.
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
                    case AccionEnum.Cancelar:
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

        public override void metNuevoFormaBase()
        {
            // Disabling the list keeps the selection, and so Tag, from changing while a new record
            // is entered.
            this.ulvCoberturas.Enabled = false;
            ucCobertura1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Crear;
            ucCobertura1.SetData("", "", null, "");
            AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        public override void metGuardarFormaBase()
        {
            // The title check runs before the mode check, so an empty title stops every save path.
            if (string.IsNullOrEmpty(ucCobertura1.Titulo))
            {
                MessageBox.Show("Debe ingresar el título de la Cobertura.");
                return;
            }
            // AccionVar comes from the base form. In any other mode, nothing is sent and the code
            // only refreshes.
            if (AccionVar == AccionEnum.Nuevo || AccionVar == AccionEnum.Modificar)
            {
                DataSet ds = new DataSet();

                DataTable dt = new DataTable("SOL_SEGURO_REF_COBERTURAS_A");
                dt.Columns.Add("id", typeof(int));
                dt.Columns.Add("codigo", typeof(string));
                dt.Columns.Add("titulo", typeof(string));
                dt.Columns.Add("contenido", typeof(string));
                dt.Columns.Add("estado", typeof(string));
                dt.Columns.Add("subCoberturaDe", typeof(int));
                ds.Tables.Add(dt);

                DataRow dr = dt.NewRow();
                dr["codigo"] = ucCobertura1.Codigo;
                dr["titulo"] = ucCobertura1.Titulo;
                dr["contenido"] = ucCobertura1.Contenido;
                dr["subCoberturaDe"] = Common.Common.NullToDBNull(ucCobertura1.SubCoberturaDe);

                // A new record leaves id as DBNull; a modification sends the id held in Tag.
                if (AccionVar == AccionEnum.Modificar)
                    dr["id"] = ucCobertura1.Tag;

                dt.Rows.Add(dr);

                try
                {
                    // The returned DataSet is not read further; reaching the next line means the
                    // save succeeded.
                    ds = this.Transaction(ds);
                    MessageBox.Show("Datos Guardados con Exito", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // A duplicate or any other error returns at once and keeps the form in edit
                    // mode so the entry can be corrected; other errors are shown in the status bar.
                    if (ex.Message.Contains("Cobertura duplicada"))
                    {
                        MessageBox.Show("Cobertura duplicada");
                        return;
                    }
                    mensaje(ex.Message);
                    return;
                }
            }
            // After a save, reloads the list, re-reads the selection and leaves edit mode.
            UpdateListView();
            ultraListView1_ItemSelectionChanged();
            this.ulvCoberturas.Enabled = true;
            ucCobertura1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Vacio;
            AccionesBloqueo(null, AccionEnum.Guardar);
        }

        public override void metModificarFormaBase()
        {
            // Modify only takes effect with one selected item; otherwise the form stays as it is.
            if (this.ulvCoberturas.SelectedItems.Count == 1)
            {
                this.ulvCoberturas.Enabled = false;
                ucCobertura1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Modificar;
                AccionesBloqueo(null, AccionEnum.Modificar);
            }
        }

        public override void metEliminarFormaBase()
        {
            // Both the Eliminar mode and a single selection are required. The confirmation
            // defaults to No.
            if (AccionVar == AccionEnum.Eliminar && this.ulvCoberturas.SelectedItems.Count == 1)
                if (DialogResult.Yes == MessageBox.Show("Va a eliminar la cobertura '" + ucCobertura1.Titulo + "'.\nEstá seguro(a)?", "Eliminar", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                {
                    DataSet ds = new DataSet();

                    DataTable dt = new DataTable("SOL_SEGURO_REF_COBERTURAS_E");
                    dt.Columns.Add("id", typeof(int));
                    ds.Tables.Add(dt);

                    DataRow dr = dt.NewRow();
                    // Deletion uses the id kept in Tag from the single selected item.
                    dr["id"] = ucCobertura1.Tag;
                    dt.Rows.Add(dr);

                    // A failure here propagates and skips the refresh below.
                    ds = this.Transaction(ds);
                }
            // Runs whether or not the deletion was confirmed, resetting the list and panel.
            UpdateListView();
            ultraListView1_ItemSelectionChanged();
            this.ulvCoberturas.Enabled = true;
            ucCobertura1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Vacio;
            AccionesBloqueo(null, AccionEnum.Eliminar);
        }

        public override void metLimpiarFormaBase()
        {
            this.ulvCoberturas.Enabled = true;
            // Re-reading the selection replaces any unsaved edits in the panel with the stored
            // record.
            ultraListView1_ItemSelectionChanged();
            ucCobertura1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Vacio;
            AccionesBloqueo(null, AccionEnum.Limpiar);
        }

        public override void metBuscarFormaBase()
        {
            // Search, print and index only update the button state here.
            AccionesBloqueo(null, AccionEnum.Buscar);
        }

        public override void metImprimirFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Imprimir);
        }

        public override void metIndiceFormaBase()
        {
            AccionesBloqueo(null, AccionEnum.Indice);
        }

        protected override void Dispose(bool disposing)
        {
            // Standard dispose; components stays null unless the designer creates it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the list on the left at 208 pixels wide, fills the rest with the panel, caps
        /// titles at 300 characters, and wires the selection and Shown handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.ulvCoberturas = new Infragistics.Win.UltraWinListView.UltraListView();
            this.ucCobertura1 = new UcInformacionCobertura();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvCoberturas)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 343);
            this.stb_mensages.Size = new System.Drawing.Size(1113, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 316);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1113, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 316);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1113, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 316);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1113, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.ucCobertura1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ulvCoberturas);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(1113, 316);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // ulvCoberturas
            // 
            this.ulvCoberturas.Dock = System.Windows.Forms.DockStyle.Left;
            this.ulvCoberturas.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ulvCoberturas.ItemSettings.HideSelection = false;
            this.ulvCoberturas.Location = new System.Drawing.Point(0, 0);
            this.ulvCoberturas.Name = "ulvCoberturas";
            this.ulvCoberturas.Size = new System.Drawing.Size(208, 316);
            this.ulvCoberturas.TabIndex = 0;
            this.ulvCoberturas.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ulvCoberturas.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.ulvCoberturas.ViewSettingsList.MultiColumn = false;
            this.ulvCoberturas.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListView1_ItemSelectionChanged);
            // 
            // ucCobertura1
            // 
            this.ucCobertura1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ucCobertura1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucCobertura1.Estilo = Utilidad.Enumeradores.EstadosAcciones.Vacio;
            this.ucCobertura1.Location = new System.Drawing.Point(208, 0);
            this.ucCobertura1.Name = "ucCobertura1";
            this.ucCobertura1.Size = new System.Drawing.Size(905, 316);
            this.ucCobertura1.TabIndex = 1;
            this.ucCobertura1.TituloMaxLength = 300;
            // 
            // DlgCoberturas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1113, 364);
            this.Name = "DlgCoberturas";
            this.Text = "Coberturas";
            this.Shown += new System.EventHandler(this.DlgCoberturas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulvCoberturas)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
