/*
 * Maintains a list of titled records in a WinForms dialog: a list view shows every record and an
 * upper-case text box edits the selected title. All data access goes through the Transaction
 * handler copied from the connection information; each request is a DataSet with one table whose
 * name picks the operation and whose rows carry the id and title. The base form's toolbar drives
 * the met...FormaBase overrides, and each one ends in AccionesBloqueo to reset the buttons.
 * Selecting an item stores its key in uteTitulo.Tag, and delete and modify read it back from
 * there, so a single selection must come first.
 */
using Common;
using System;
using System.Data;
using System.Windows.Forms;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.Textos.GirosDeNegocios
{
    public class DlgGirosDeNegocios : frm_Base
    {
        public DlgGirosDeNegocios(ConnectionInformation connectionInformation)
        {
            this.InitializeComponent();
            // Every data call below invokes this handler directly, so it must be non-null before
            // the form is shown.
            this.Transaction = connectionInformation.Transaction;
            this.uteTitulo.ReadOnly = true;
        }

        /// <summary>
        /// Takes a request DataSet and returns the reply DataSet.
        /// </summary>
        public event TransactionHandler Transaction;

        /// <summary>
        /// Sends a query table with one blank row (id is DBNull) and returns the reply's first
        /// table; on any failure it shows the message and returns a table with no columns and no
        /// rows, which UpdateListView turns into an empty list.
        /// </summary>
        private DataTable GetAll()
        {
            DataSet set = new DataSet();
            DataTable table = new DataTable("SOL_SEGURO_REF_GIROS_DE_NEGOCIOS_C");
            table.Columns.Add("id", typeof(int));
            table.Rows.Add(table.NewRow());
            set.Tables.Add(table);
            try
            {
                set = this.Transaction(set);
                table = set.Tables[0];
                // A DataTable can belong to only one DataSet, so it is detached before being
                // handed back.
                set.Tables.Remove(table);
                return table;
            }
            catch (Exception exception)
            {
                if (exception.Message.Contains("Connection Timeout"))
                {
                    this.mensaje("Connection Timeout.");
                    return new DataTable();
                }
                this.mensaje(exception.Message);
                return new DataTable();
            }
            return table;
        }

        public override void metEliminarFormaBase()
        {
            // Deletes only in Eliminando mode with exactly one item selected; the id comes from
            // the Tag set by the selection handler, and the reply is ignored.
            if ((this.AccionVar == AccionEnum.Eliminando) && (this.ultraListView1.SelectedItems.Count == 1))
            {
                DataSet dts = new DataSet();
                DataTable tb = new DataTable("SOL_SEGURO_REF_GIROS_DE_NEGOCIOS_E");
                tb.Columns.Add("id", typeof(int));
                dts.Tables.Add(tb);
                DataRow row = tb.NewRow();
                row["id"] = this.uteTitulo.Tag;
                tb.Rows.Add(row);
                this.Transaction(dts);
            }
            this.UpdateListView();
            // Called explicitly after the reload so the title box matches whatever is selected
            // now.
            this.ultraListView1_ItemSelectionChanged();
            this.ultraListView1.Enabled = true;
            this.uteTitulo.ReadOnly = true;
            this.AccionesBloqueo(null, AccionEnum.Eliminando);
        }

        public override void metGuardarFormaBase()
        {
            // An empty title stops the save and leaves the form in its editing mode.
            if (string.IsNullOrEmpty(this.uteTitulo.Text))
            {
                MessageBox.Show("Debe ingresar el título del Deducible.");
            }
            else
            {
                if ((this.AccionVar == AccionEnum.Nuevo) || (this.AccionVar == AccionEnum.Modificando))
                {
                    DataSet dts = new DataSet();
                    DataTable tb = new DataTable("SOL_SEGURO_REF_GIROS_DE_NEGOCIOS_A");
                    tb.Columns.Add("id", typeof(int));
                    tb.Columns.Add("titulo", typeof(string));
                    tb.Columns.Add("estado", typeof(string));
                    dts.Tables.Add(tb);
                    DataRow row = tb.NewRow();
                    row["titulo"] = this.uteTitulo.Text;
                    // Only an edit sends the id; for a new record id stays DBNull, and estado is
                    // always sent as DBNull.
                    if (this.AccionVar == AccionEnum.Modificando)
                    {
                        row["id"] = this.uteTitulo.Tag;
                    }
                    tb.Rows.Add(row);
                    try
                    {
                        dts = this.Transaction(dts);
                    }
                    catch (Exception exception)
                    {
                        // A duplicate error shows a message and returns before the refresh, so the
                        // user stays in edit mode; any other error is rethrown with its stack
                        // intact.
                        if (exception.Message.Contains("Deducible duplicada"))
                        {
                            MessageBox.Show("Deducible duplicada");
                            return;
                        }
                        throw;
                    }
                }
                // Also reached when the mode is neither Nuevo nor Modificando, which only reloads
                // the list.
                this.UpdateListView();
                this.ultraListView1_ItemSelectionChanged();
                this.ultraListView1.Enabled = true;
                this.uteTitulo.ReadOnly = true;
                this.AccionesBloqueo(null, AccionEnum.Guardado);
            }
        }

        public override void metImprimirFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Imprimiendo);
        }

        public override void metIndiceFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Indice);
        }

        /// <summary>
        /// Discards edits without a server call by reloading the title of the current selection.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            this.ultraListView1.Enabled = true;
            this.ultraListView1_ItemSelectionChanged();
            this.uteTitulo.ReadOnly = true;
            this.AccionesBloqueo(null, AccionEnum.Limpio);
        }

        public override void metModificarFormaBase()
        {
            if (this.ultraListView1.SelectedItems.Count == 1)
            {
                // Disabling the list keeps the selection, and so uteTitulo.Tag, fixed while
                // editing.
                this.ultraListView1.Enabled = false;
                this.uteTitulo.ReadOnly = false;
                this.AccionesBloqueo(null, AccionEnum.Modificando);
            }
        }

        public override void metNuevoFormaBase()
        {
            this.ultraListView1.Enabled = false;
            this.uteTitulo.ReadOnly = false;
            // Tag keeps the previous id, but a save in Nuevo mode never reads it.
            this.uteTitulo.Value = "";
            this.AccionesBloqueo(null, AccionEnum.Nuevo);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DlgGirosDeNegocios_Shown(object sender, EventArgs e)
        {
            // Buttons are locked first, then the list loads, and UpdateListView's own
            // Desbloqueando call resets them through the default branch.
            this.AccionesBloqueo(null, AccionEnum.Bloqueando);
            this.UpdateListView();
        }

        private void InitializeComponent()
        {
            this.ultraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
            this.uteTitulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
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
            this.stb_mensages.Size = new System.Drawing.Size(504, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 25);
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 291);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(504, 25);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 291);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(504, 25);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 316);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(504, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraListView1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 25);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(504, 291);
            // 
            // ultraListView1
            // 
            this.ultraListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraListView1.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.ultraListView1.Location = new System.Drawing.Point(0, 47);
            this.ultraListView1.Name = "ultraListView1";
            this.ultraListView1.Size = new System.Drawing.Size(504, 244);
            this.ultraListView1.TabIndex = 0;
            this.ultraListView1.Text = "ultraListView1";
            this.ultraListView1.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.ultraListView1.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            this.ultraListView1.ViewSettingsList.MultiColumn = false;
            this.ultraListView1.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.ultraListView1_ItemSelectionChanged);
            // 
            // uteTitulo
            // 
            this.uteTitulo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.uteTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uteTitulo.Location = new System.Drawing.Point(13, 17);
            this.uteTitulo.Name = "uteTitulo";
            this.uteTitulo.Size = new System.Drawing.Size(478, 22);
            this.uteTitulo.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.ContentPadding.Left = 10;
            this.ultraGroupBox1.ContentPadding.Right = 10;
            this.ultraGroupBox1.Controls.Add(this.uteTitulo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(504, 47);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Título";
            // 
            // DlgGirosDeNegocios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(504, 364);
            this.MinimumSize = new System.Drawing.Size(330, 391);
            this.Name = "DlgGirosDeNegocios";
            this.Text = "Giros de Negocios";
            this.Shown += new System.EventHandler(this.DlgGirosDeNegocios_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteTitulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Re-queries one record by the selected item's key, e.g. key "7" goes into the int id
        /// column as 7, and shows the titulo of the first reply row, or blank if none came back.
        /// </summary>
        private void ultraListView1_ItemSelectionChanged()
        {
            if (this.ultraListView1.SelectedItems.Count == 1)
            {
                DataSet resultDataSet = new DataSet();
                DataTable reqTable = new DataTable("SOL_SEGURO_REF_GIROS_DE_NEGOCIOS_C");
                reqTable.Columns.Add("id", typeof(int));
                resultDataSet.Tables.Add(reqTable);
                DataRow dr = reqTable.NewRow();
                dr["id"]= this.ultraListView1.SelectedItems[0].Key;
                reqTable.Rows.Add(dr);
                resultDataSet = this.Transaction(resultDataSet);
                if (resultDataSet.Tables[0].Rows.Count > 0)
                    this.uteTitulo.Value = resultDataSet.Tables[0].Rows[0]["titulo"];
                else
                    this.uteTitulo.Value = "";
                // Saved as the key string, which Eliminar and Guardar later write into the int id
                // column.
                this.uteTitulo.Tag = this.ultraListView1.SelectedItems[0].Key;

            }
            else
            {
                // With zero or several items selected the title is blanked, but Tag keeps the last
                // id.
                this.uteTitulo.Value = "";
            }
        }
        private void ultraListView1_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            this.ultraListView1_ItemSelectionChanged();
        }

        /// <summary>
        /// Rebuilds the whole list from GetAll: each row's id becomes the item Key and its titulo
        /// the displayed Value.
        /// </summary>
        private void UpdateListView()
        {

            DataTable table = this.GetAll();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.AccionesBloqueo(this.Controls, AccionEnum.Bloqueando);
                this.ultraListView1.BeginUpdate();
                this.ultraListView1.Items.Clear();
                // Items are built into an array and added in one AddRange inside
                // BeginUpdate/EndUpdate; with GetAll's empty fallback the loop never reads titulo.
                Infragistics.Win.UltraWinListView.UltraListViewItem[] itemArray = new Infragistics.Win.UltraWinListView.UltraListViewItem[table.Rows.Count];
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    itemArray[i] = new Infragistics.Win.UltraWinListView.UltraListViewItem();
                    itemArray[i].Key = System.Convert.ToString(table.Rows[i]["id"]);
                    itemArray[i].Value = table.Rows[i]["titulo"];
                }
                this.ultraListView1.Items.AddRange(itemArray);
            }
            finally
            {
                this.ultraListView1.EndUpdate();
                this.AccionesBloqueo(this.Controls, AccionEnum.Desbloqueando);
                Cursor.Current = Cursors.Default;
            }
        }

        public override void metBuscarFormaBase()
        {
            this.AccionesBloqueo(null, AccionEnum.Buscando);
        }

        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                // Nuevo and Modificando share one button layout, Eliminado leaves the buttons as
                // they are, and every other action, including Bloqueando, Desbloqueando, Guardado
                // and Limpio, gets the default layout.
                switch (accionBlo)
                {
                    case AccionEnum.Nuevo:
                    case AccionEnum.Modificando:
                        this.BloquearBotones(true, false, false, true, true, true, true, true);
                        return;
                    case AccionEnum.Eliminado:
                        return;
                    default:
                        this.BloquearBotones(false, true, false, true, false, false, true, false);
                        return;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private Infragistics.Win.UltraWinListView.UltraListView ultraListView1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteTitulo;
        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
    }
}
