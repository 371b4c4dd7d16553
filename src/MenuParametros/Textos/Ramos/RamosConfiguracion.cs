/*
 * Lets the user browse a list of ramos records, edit their fields and send the edited rows back,
 * all through the Transaction delegate. The constructor hooks that delegate and loads the rows
 * into _ramos. Each list item carries its DataRow in Tag, so activating an item fills the editors
 * from that row, and leaving an editor writes its value back into the same row. Saving, the base
 * form's clear action and closing the form all work from the rows GetChanges reports as Modified.
 * A successful save reloads everything, so the list and the rows match the source again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Common;

using Infragistics.Win.Misc;
using Utilidad_Base;
using Infragistics.Win.UltraWinEditors;
using Common_UI;
using Infragistics.Win.UltraWinListView;


namespace MdlPolizasEmisionUI.MenuParametros.Textos.Ramos
{
    /// <summary>
    /// Extends frm_Base, filling in its menu hooks and button-state override; most of the menu
    /// hooks are left empty.
    /// </summary>
    public class RamosConfiguracion : frm_Base
    {

        /// <summary>
        /// Rows currently shown. The list items' Tag values point into this table, so edits land
        /// here. It is replaced on every reload, and after a failed load it is an empty table with
        /// no columns.
        /// </summary>
        private DataTable _ramos;
        private SplitContainer splitContainer1;
        private UltraListView lvRamos;
        private UltraGroupBox NombreDelRamo;
        private UltraTextEditor Titulo;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraTextEditor CodigoSIB;
        private UltraTextEditor Siglas;
        private UltraTextEditor Grupo;
        private UltraTextEditor Clasificacion2;
        private UltraTextEditor DescripcionCorta;
        private UltraTextEditor Clasificacion1;
        private UltraTextEditor Clasificacion3;
        private UltraLabel ultraLabel9;
        private UltraTextEditor CodigoSISE;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel8;
        private UltraLabel ultraLabel5;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel4;
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Transaction has to be assigned before Actualizar, because GetAll invokes it to load the
        /// rows.
        /// </summary>
        public RamosConfiguracion(ConnectionInformation connectionInformation)
        {
            this.InitializeComponent();

            // The controls argument is null because this override never reads it; only the button
            // state matters here.
            this.AccionesBloqueo(null, AccionEnum.Ninguno);

            Transaction = connectionInformation.Transaction;
            Actualizar();

        }

        /// <summary>
        /// Used as a single delegate rather than a list of listeners: the constructor assigns it
        /// with =, and GetAll and Guardar call it directly and use the DataSet it returns.
        /// </summary>
        public event TransactionHandler Transaction;

        #region METODOS
        #region DATOS


        /// <summary>
        /// Rebuilds the list from a fresh load, keyed by the id text and labelled with titulo.
        /// Clearing first drops the items that pointed at rows of the previous table.
        /// </summary>
        private void Actualizar()
        {
            _ramos = GetAll();

            lvRamos.Items.Clear();
            foreach (DataRow ramo in _ramos.Rows)
            {
                var lviItem = lvRamos.Items.Add(Convert.ToString(ramo["id"]), Convert.ToString(ramo["titulo"]));
                lviItem.Tag = ramo;
            }
        }

        /// <summary>
        /// Builds a request DataSet holding one table with a single int column id and one row whose
        /// id is not set. The first table of the reply becomes the result.
        /// </summary>
        private DataTable GetAll()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("SOL_SEGURO_REF_RAMOS_C");
            dt.Columns.Add("id", typeof(int));
            dt.Rows.Add(dt.NewRow());
            ds.Tables.Add(dt);

            try
            {
                DataSet dts = this.Transaction(ds);
                dt = dts.Tables[0];
                // Detaching the table from the reply DataSet lets it stand alone as _ramos, and it
                // can later be added to another DataSet without error.
                dts.Tables.Remove(dt);
            }
            catch (Exception e)
            {
                // A timeout is reported in short and any other failure with its message; either way
                // an empty table is returned, so the list shows no ramos.
                if (e.Message.Contains("Connection Timeout"))
                {
                    mensaje("Connection Timeout.");
                    return new DataTable();
                }
                mensaje(e.Message);
                return new DataTable();
            }


            return dt;
        }

        /// <summary>
        /// Sends only edited rows, using the same error reporting as GetAll.
        /// </summary>
        private void Guardar()
        {
            // Clears any earlier status message, so only this save's outcome is shown.
            mensaje("");
            // Moving focus to the list makes any editor still being typed in raise Leave, which
            // writes its pending text into the row before GetChanges reads the table.
            lvRamos.Focus();

            DataSet ds = new DataSet();
            // GetChanges returns a copy holding only Modified rows, or null when there are none.
            // For example, editing siglas on two of ten rows gives a two-row table.
            DataTable dt = _ramos.GetChanges(DataRowState.Modified);

            if (dt == null)
            {
                mensaje("No hay cambios realizados.");
                return;
            }

            // The save request differs from the load in GetAll by this table name; the copied rows
            // carry both their original and current values.
            dt.TableName = "SOL_SEGURO_REF_RAMOS_M";
            ds.Tables.Add(dt);

            try
            {
                this.Transaction(ds);
                mensaje("Los cambios se guardaron con éxito.");
                // Reloading brings back fresh rows and refreshes the list labels, which
                // Titulo_Leave does not update.
                Actualizar();
            }
            catch (Exception e)
            {
                // As in GetAll, a timeout is reported in short and any other failure with its
                // message. The rows stay Modified, so the closing prompt will still offer to save
                // them.
                if (e.Message.Contains("Connection Timeout")) mensaje("Connection Timeout.");
                else mensaje(e.Message);
            }
        }




        #endregion

        #region FUNCIONES


        #endregion
        #endregion

        #region EVENTOS
        #region KEYDOWN


        #endregion

        #region FUNCIONES HEREDABLES
        #region load_main
        #region datos

        /// <summary>
        /// Three cases: an item with a DataRow tag is shown and made editable; an item without one,
        /// or no item at all, shows "Sin Ramo" with empty read-only editors.
        /// </summary>
        private void lvRamos_ItemActivated(object sender, ItemActivatedEventArgs e)
        {
            if (e.Item != null)
            {
                var drRamo = e.Item.Tag as DataRow;
                if (drRamo != null)
                {
                    NombreDelRamo.Text = e.Item.Text;
                    Titulo.Value = Convert.ToString(drRamo["titulo"]);
                    // Convert.ToString turns a null result into an empty string, so a null column
                    // shows as a blank editor.
                    Siglas.Value = Convert.ToString(Common.Common.DBNullToNull(drRamo["siglas"]));
                    CodigoSIB.Value = Convert.ToString(Common.Common.DBNullToNull(drRamo["codigoSuper"]));
                    CodigoSISE.Value = Convert.ToString(Common.Common.DBNullToNull(drRamo["codigo"]));
                    Clasificacion1.Value = Convert.ToString(Common.Common.DBNullToNull(drRamo["tipo1"]));
                    Clasificacion2.Value = Convert.ToString(Common.Common.DBNullToNull(drRamo["tipo2"]));
                    Clasificacion3.Value = Convert.ToString(Common.Common.DBNullToNull(drRamo["tipo3"]));
                    DescripcionCorta.Value = Convert.ToString(Common.Common.DBNullToNull(drRamo["descripcion_corta"]));
                    Grupo.Value = Convert.ToString(Common.Common.DBNullToNull(drRamo["grupo"]));

                    // Editors become writable only once a row is shown, so the Leave handlers
                    // always have a row to write to.
                    Titulo.ReadOnly = false;
                    Siglas.ReadOnly = false;
                    CodigoSIB.ReadOnly = false;
                    CodigoSISE.ReadOnly = false;
                    Clasificacion1.ReadOnly = false;
                    Clasificacion2.ReadOnly = false;
                    Clasificacion3.ReadOnly = false;
                    DescripcionCorta.ReadOnly = false;
                    Grupo.ReadOnly = false;

                }
                else
                {
                    // The item has a tag that is not a DataRow, so there is nothing to edit.
                    Titulo.ReadOnly = true;
                    Siglas.ReadOnly = true;
                    CodigoSIB.ReadOnly = true;
                    CodigoSISE.ReadOnly = true;
                    Clasificacion1.ReadOnly = true;
                    Clasificacion2.ReadOnly = true;
                    Clasificacion3.ReadOnly = true;
                    DescripcionCorta.ReadOnly = true;
                    Grupo.ReadOnly = true;

                    NombreDelRamo.Text = "Sin Ramo";
                    Titulo.Value = null;
                    Siglas.Value = null;
                    CodigoSIB.Value = null;
                    CodigoSISE.Value = null;
                    Clasificacion1.Value = null;
                    Clasificacion2.Value = null;
                    Clasificacion3.Value = null;
                    DescripcionCorta.Value = null;
                    Grupo.Value = null;
                }
            }
            else
            {
                // No item is active, for example when activation is lost.
                Titulo.ReadOnly = true;
                Siglas.ReadOnly = true;
                CodigoSIB.ReadOnly = true;
                CodigoSISE.ReadOnly = true;
                Clasificacion1.ReadOnly = true;
                Clasificacion2.ReadOnly = true;
                Clasificacion3.ReadOnly = true;
                DescripcionCorta.ReadOnly = true;
                Grupo.ReadOnly = true;

                NombreDelRamo.Text = "Sin Ramo";
                Titulo.Value = null;
                Siglas.Value = null;
                CodigoSIB.Value = null;
                CodigoSISE.Value = null;
                Clasificacion1.Value = null;
                Clasificacion2.Value = null;
                Clasificacion3.Value = null;
                DescripcionCorta.Value = null;
                Grupo.Value = null;
            }
        }

        /// <summary>
        /// Both sides are compared as text, with a null column read as "". Leaving an untouched
        /// field, or an empty editor over a null column, therefore writes nothing and leaves the
        /// row as it was.
        /// </summary>
        private void Titulo_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                // The list label keeps the old titulo until the next reload.
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["titulo"])) != Titulo.Text) dr["titulo"] = Titulo.Value;
            }
        }

        /// <summary>
        /// Same pattern as Titulo_Leave, for column siglas.
        /// </summary>
        private void Siglas_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["siglas"])) != Siglas.Text) dr["siglas"] = Siglas.Value;
            }
        }

        /// <summary>
        /// The editor named CodigoSIB maps to column codigoSuper, and CodigoSISE below maps to
        /// codigo.
        /// </summary>
        private void CodigoSIB_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["codigoSuper"])) != CodigoSIB.Text) dr["codigoSuper"] = CodigoSIB.Value;
            }
        }

        private void CodigoSISE_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["codigo"])) != CodigoSISE.Text) dr["codigo"] = CodigoSISE.Value;
            }
        }

        /// <summary>
        /// Clasificacion1 to Clasificacion3 map to columns tipo1 to tipo3.
        /// </summary>
        private void Clasificacion1_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["tipo1"])) != Clasificacion1.Text) dr["tipo1"] = Clasificacion1.Value;
            }
        }

        private void Clasificacion2_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["tipo2"])) != Clasificacion2.Text) dr["tipo2"] = Clasificacion2.Value;
            }
        }

        private void Clasificacion3_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["tipo3"])) != Clasificacion3.Text) dr["tipo3"] = Clasificacion3.Value;
            }
        }

        /// <summary>
        /// Maps to column descripcion_corta.
        /// </summary>
        private void DescripcionCorta_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["descripcion_corta"])) != DescripcionCorta.Text) dr["descripcion_corta"] = DescripcionCorta.Value;
            }
        }
        /// <summary>
        /// Maps to column grupo.
        /// </summary>
        private void Grupo_Leave(object sender, EventArgs e)
        {
            if (lvRamos.ActiveItem != null)
            {
                var dr = lvRamos.ActiveItem.Tag as DataRow;
                if (dr != null && Convert.ToString(Common.Common.DBNullToNull(dr["grupo"])) != Grupo.Text) dr["grupo"] = Grupo.Value;
            }
        }

        #endregion
        #endregion
        #endregion
        #endregion
        #region ACCIONES BLOQUEO
        /// <summary>
        /// Every action value, whether listed or handled by default, leads to the same
        /// BloquearBotones call. The buttons therefore end up the same whatever action is passed.
        /// </summary>
        public override void AccionesBloqueo(Control.ControlCollection controls, AccionEnum accionBlo)
        {
            try
            {
                switch (accionBlo)
                {
                    case AccionEnum.GuardarAuto:
                    case AccionEnum.AccionNugurable:
                    case AccionEnum.Modificar:
                    case AccionEnum.Eliminar:
                    case AccionEnum.Buscar:
                    case AccionEnum.Nuevo:
                    case AccionEnum.FiltrarPorCaja:
                    case AccionEnum.Guardar:
                    default:
                        this.BloquearBotones(true, false, false, true, true, true, true, false);
                        break;
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region MENU FORMA

        /// <summary>
        /// The empty overrides here and below make those menu actions do nothing on this form.
        /// </summary>
        public override void metNuevoFormaBase()
        {
        }

        public override void metGuardarFormaBase()
        {
            Guardar();
            // Guardar already reloads after a successful save. This second reload also runs when
            // nothing changed, but not when the save failed, so the rows still Modified are kept.
            if (_ramos.GetChanges(DataRowState.Modified) == null) Actualizar();
        }

        public override void metModificarFormaBase()
        {
        }

        public override void metEliminarFormaBase()
        {
        }

        /// <summary>
        /// Reloading replaces _ramos with fresh rows, so any unsaved edits are discarded without a
        /// prompt.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            Actualizar();
        }

        public override void metBuscarFormaBase()
        {
        }

        public override void metImprimirFormaBase()
        {
        }

        public override void metIndiceFormaBase()
        {
        }
        #endregion

        private void Ramos_FormClosing(object sender, FormClosingEventArgs e) // Prompt before closing if changes were made and not saved
        {
            // As in Guardar, moving focus flushes an editor's pending text into its row before
            // checking for changes.
            lvRamos.Focus();
            DataTable dtCambios = _ramos.GetChanges(DataRowState.Modified);

            // When there are no Modified rows, the form closes without asking.
            if (dtCambios != null)
            {
                var respuesta = MessageBox.Show("Desea guardar los cambios antes de salir?", "Guardar", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                // Cancel keeps the form open. No closes without saving, and Yes saves and then
                // closes, or keeps the form open with the rows still Modified if the save failed.
                if (respuesta == DialogResult.Cancel) e.Cancel = true;
                if (respuesta == DialogResult.Yes) Guardar();
                if (respuesta == DialogResult.Yes && _ramos.GetChanges(DataRowState.Modified) != null) e.Cancel = true;
            }
        }

        #region Codigo generado por el Diseñador 

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lvRamos = new Infragistics.Win.UltraWinListView.UltraListView();
            this.NombreDelRamo = new Infragistics.Win.Misc.UltraGroupBox();
            this.Grupo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Clasificacion2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.CodigoSIB = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.DescripcionCorta = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Clasificacion1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Siglas = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Clasificacion3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this.CodigoSISE = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this.Titulo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lvRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NombreDelRamo)).BeginInit();
            this.NombreDelRamo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Clasificacion2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodigoSIB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescripcionCorta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Clasificacion1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Siglas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Clasificacion3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodigoSISE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Titulo)).BeginInit();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 299);
            this.stb_mensages.Size = new System.Drawing.Size(613, 19);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 272);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(613, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 272);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(613, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 272);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(613, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackgroundImage = null;
            this.frm_Base_Fill_Panel.Controls.Add(this.splitContainer1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(613, 272);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lvRamos);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.NombreDelRamo);
            this.splitContainer1.Size = new System.Drawing.Size(613, 272);
            this.splitContainer1.SplitterDistance = 204;
            this.splitContainer1.TabIndex = 0;
            // 
            // lvRamos
            // 
            this.lvRamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvRamos.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            this.lvRamos.ItemSettings.HotTracking = true;
            this.lvRamos.Location = new System.Drawing.Point(0, 0);
            this.lvRamos.MinimumSize = new System.Drawing.Size(150, 250);
            this.lvRamos.Name = "lvRamos";
            this.lvRamos.Size = new System.Drawing.Size(204, 272);
            this.lvRamos.TabIndex = 0;
            this.lvRamos.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            this.lvRamos.ViewSettingsDetails.ImageSize = new System.Drawing.Size(0, 0);
            this.lvRamos.ItemActivated += new Infragistics.Win.UltraWinListView.ItemActivatedEventHandler(this.lvRamos_ItemActivated);
            // 
            // NombreDelRamo
            // 
            appearance1.FontData.BoldAsString = "True";
            this.NombreDelRamo.Appearance = appearance1;
            this.NombreDelRamo.Controls.Add(this.Grupo);
            this.NombreDelRamo.Controls.Add(this.Clasificacion2);
            this.NombreDelRamo.Controls.Add(this.CodigoSIB);
            this.NombreDelRamo.Controls.Add(this.DescripcionCorta);
            this.NombreDelRamo.Controls.Add(this.Clasificacion1);
            this.NombreDelRamo.Controls.Add(this.Siglas);
            this.NombreDelRamo.Controls.Add(this.Clasificacion3);
            this.NombreDelRamo.Controls.Add(this.ultraLabel9);
            this.NombreDelRamo.Controls.Add(this.CodigoSISE);
            this.NombreDelRamo.Controls.Add(this.ultraLabel6);
            this.NombreDelRamo.Controls.Add(this.ultraLabel8);
            this.NombreDelRamo.Controls.Add(this.Titulo);
            this.NombreDelRamo.Controls.Add(this.ultraLabel5);
            this.NombreDelRamo.Controls.Add(this.ultraLabel7);
            this.NombreDelRamo.Controls.Add(this.ultraLabel3);
            this.NombreDelRamo.Controls.Add(this.ultraLabel4);
            this.NombreDelRamo.Controls.Add(this.ultraLabel2);
            this.NombreDelRamo.Controls.Add(this.ultraLabel1);
            this.NombreDelRamo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NombreDelRamo.Location = new System.Drawing.Point(0, 0);
            this.NombreDelRamo.MinimumSize = new System.Drawing.Size(350, 250);
            this.NombreDelRamo.Name = "NombreDelRamo";
            this.NombreDelRamo.Size = new System.Drawing.Size(405, 272);
            this.NombreDelRamo.TabIndex = 0;
            this.NombreDelRamo.Text = "Nombre Del Ramo";
            // 
            // Grupo
            // 
            this.Grupo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Grupo.Location = new System.Drawing.Point(99, 245);
            this.Grupo.MaxLength = 2;
            this.Grupo.Name = "Grupo";
            this.Grupo.Size = new System.Drawing.Size(40, 22);
            this.Grupo.TabIndex = 3;
            this.Grupo.Leave += new System.EventHandler(this.Grupo_Leave);
            // 
            // Clasificacion2
            // 
            this.Clasificacion2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Clasificacion2.Location = new System.Drawing.Point(99, 189);
            this.Clasificacion2.MaxLength = 15;
            this.Clasificacion2.Name = "Clasificacion2";
            this.Clasificacion2.Size = new System.Drawing.Size(120, 22);
            this.Clasificacion2.TabIndex = 3;
            this.Clasificacion2.Leave += new System.EventHandler(this.Clasificacion2_Leave);
            // 
            // CodigoSIB
            // 
            this.CodigoSIB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.CodigoSIB.Location = new System.Drawing.Point(99, 105);
            this.CodigoSIB.MaxLength = 3;
            this.CodigoSIB.Name = "CodigoSIB";
            this.CodigoSIB.Size = new System.Drawing.Size(40, 22);
            this.CodigoSIB.TabIndex = 3;
            this.CodigoSIB.Leave += new System.EventHandler(this.CodigoSIB_Leave);
            // 
            // DescripcionCorta
            // 
            this.DescripcionCorta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.DescripcionCorta.Location = new System.Drawing.Point(99, 49);
            this.DescripcionCorta.MaxLength = 25;
            this.DescripcionCorta.Name = "DescripcionCorta";
            this.DescripcionCorta.Size = new System.Drawing.Size(200, 22);
            this.DescripcionCorta.TabIndex = 2;
            this.DescripcionCorta.Leave += new System.EventHandler(this.DescripcionCorta_Leave);
            // 
            // Clasificacion1
            // 
            this.Clasificacion1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Clasificacion1.Location = new System.Drawing.Point(99, 161);
            this.Clasificacion1.MaxLength = 10;
            this.Clasificacion1.Name = "Clasificacion1";
            this.Clasificacion1.Size = new System.Drawing.Size(80, 22);
            this.Clasificacion1.TabIndex = 2;
            this.Clasificacion1.Leave += new System.EventHandler(this.Clasificacion1_Leave);
            // 
            // Siglas
            // 
            this.Siglas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Siglas.Location = new System.Drawing.Point(99, 77);
            this.Siglas.MaxLength = 10;
            this.Siglas.Name = "Siglas";
            this.Siglas.Size = new System.Drawing.Size(80, 22);
            this.Siglas.TabIndex = 2;
            this.Siglas.Leave += new System.EventHandler(this.Siglas_Leave);
            // 
            // Clasificacion3
            // 
            this.Clasificacion3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Clasificacion3.Location = new System.Drawing.Point(99, 217);
            this.Clasificacion3.MaxLength = 20;
            this.Clasificacion3.Name = "Clasificacion3";
            this.Clasificacion3.Size = new System.Drawing.Size(160, 22);
            this.Clasificacion3.TabIndex = 1;
            this.Clasificacion3.Leave += new System.EventHandler(this.Clasificacion3_Leave);
            // 
            // ultraLabel9
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel9.Appearance = appearance2;
            this.ultraLabel9.Location = new System.Drawing.Point(6, 246);
            this.ultraLabel9.Name = "ultraLabel9";
            this.ultraLabel9.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel9.TabIndex = 0;
            this.ultraLabel9.Text = "Grupo:";
            // 
            // CodigoSISE
            // 
            this.CodigoSISE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.CodigoSISE.Location = new System.Drawing.Point(99, 133);
            this.CodigoSISE.MaxLength = 3;
            this.CodigoSISE.Name = "CodigoSISE";
            this.CodigoSISE.Size = new System.Drawing.Size(40, 22);
            this.CodigoSISE.TabIndex = 1;
            this.CodigoSISE.Leave += new System.EventHandler(this.CodigoSISE_Leave);
            // 
            // ultraLabel6
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance3;
            this.ultraLabel6.Location = new System.Drawing.Point(6, 190);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel6.TabIndex = 0;
            this.ultraLabel6.Text = "Clasificación 2:";
            // 
            // ultraLabel8
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel8.Appearance = appearance4;
            this.ultraLabel8.Location = new System.Drawing.Point(6, 49);
            this.ultraLabel8.Name = "ultraLabel8";
            this.ultraLabel8.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel8.TabIndex = 0;
            this.ultraLabel8.Text = "Descripción Corta:";
            // 
            // Titulo
            // 
            this.Titulo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Titulo.Location = new System.Drawing.Point(99, 21);
            this.Titulo.MaxLength = 50;
            this.Titulo.Name = "Titulo";
            this.Titulo.Size = new System.Drawing.Size(295, 22);
            this.Titulo.TabIndex = 1;
            this.Titulo.Leave += new System.EventHandler(this.Titulo_Leave);
            // 
            // ultraLabel5
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel5.Appearance = appearance5;
            this.ultraLabel5.Location = new System.Drawing.Point(6, 161);
            this.ultraLabel5.Name = "ultraLabel5";
            this.ultraLabel5.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel5.TabIndex = 0;
            this.ultraLabel5.Text = "Clasificación 1:";
            // 
            // ultraLabel7
            // 
            appearance6.TextHAlignAsString = "Right";
            appearance6.TextVAlignAsString = "Middle";
            this.ultraLabel7.Appearance = appearance6;
            this.ultraLabel7.Location = new System.Drawing.Point(6, 216);
            this.ultraLabel7.Name = "ultraLabel7";
            this.ultraLabel7.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel7.TabIndex = 0;
            this.ultraLabel7.Text = "Clasificación 3:";
            // 
            // ultraLabel3
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance7;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 106);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Código SIB:";
            // 
            // ultraLabel4
            // 
            appearance8.TextHAlignAsString = "Right";
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance8;
            this.ultraLabel4.Location = new System.Drawing.Point(6, 132);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel4.TabIndex = 0;
            this.ultraLabel4.Text = "Código Sist. Ant.:";
            // 
            // ultraLabel2
            // 
            appearance9.TextHAlignAsString = "Right";
            appearance9.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance9;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 77);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Siglas:";
            // 
            // ultraLabel1
            // 
            appearance10.TextHAlignAsString = "Right";
            appearance10.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance10;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(91, 23);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Título:";
            // 
            // RamosConfiguracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(613, 318);
            this.MinimumSize = new System.Drawing.Size(621, 345);
            this.Name = "RamosConfiguracion";
            this.Text = "Ramos";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ramos_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lvRamos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NombreDelRamo)).EndInit();
            this.NombreDelRamo.ResumeLayout(false);
            this.NombreDelRamo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grupo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Clasificacion2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodigoSIB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescripcionCorta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Clasificacion1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Siglas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Clasificacion3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodigoSISE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Titulo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
