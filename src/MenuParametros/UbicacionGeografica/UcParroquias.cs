/*
 * Edits the parishes of one country, province and canton. Set_Datos receives the keys and a shared
 * DataTable, filters that table's DefaultView to the canton and binds it to the grid. Activating a
 * grid row copies it into the Codigo, Descripcion and Estado editors and keeps the row's code in
 * Codigo.Tag, where a null Tag marks a new record. Guardar packs the editors into a one-row
 * DataSet and hands it to the Transaction delegate. It then raises On_GuardarNuevo or
 * On_GuardarModificado so subscribers can update their own data, while Update_View switches the
 * toolbar and editors between browsing and editing.
 */
using Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    /// <summary>
    /// Set_Datos must run before saving or filtering, because the location keys and Parroquias are
    /// assigned only there.
    /// </summary>
    internal class UcParroquias : UserControl
    {
        private UltraGroupBox ultraGroupBox1;
        private Panel panel1;
        private UltraOptionSet Estado;
        private UltraTextEditor Descripcion;
        /// <summary>
        /// Besides the code text, Tag holds the code of the row being edited; Guardar sends it as
        /// codigoAnterior, so an edit can change the code itself.
        /// </summary>
        private UltraTextEditor Codigo;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel1;
        private UltraGrid ugDatos;
        private ToolStrip toolStrip1;
        private ToolStripButton Nuevo;
        private ToolStripButton Modificar;
        private ToolStripButton Guardar;
        private ToolStripButton Cancelar;
        private System.ComponentModel.IContainer components = null;

        public UcParroquias()
        {
            this.InitializeComponent();
        }

        public string CodigoPais { get; private set; }
        public string CodigoProvincia { get; private set; }
        /// <summary>
        /// Unlike the other keys, the canton code can also be set from outside; the row filters and
        /// saved rows read whatever value it has when they run.
        /// </summary>
        public string CodigoCanton { get; set; }
        public string NombrePais { get; private set; }
        /// <summary>
        /// Its DefaultView is what the grid shows, so any RowFilter set here or in
        /// OcultarElementosInactivos changes the grid directly.
        /// </summary>
        public DataTable Parroquias { get; set; }

        /// <summary>
        /// Receives status text for the user; an empty string clears the previous message.
        /// </summary>
        public event MensajeHandler Mensajes;

        /// <summary>
        /// Receives the DataSet built by Guardar_Click and its result replaces ds; if it throws, no
        /// event is raised and the view stays in edit mode.
        /// </summary>
        public event TransactionHandler Transaction;

        public void Set_Datos(string codigoPais, string codigoProvincia, string codigoCanton, string nombrePais, DataTable parroquias)
        {
            this.CodigoPais = codigoPais;
            this.CodigoProvincia = codigoProvincia;
            this.CodigoCanton = codigoCanton;
            this.NombrePais = nombrePais;
            this.Parroquias = parroquias;

            // Clearing Tag puts the editors in new-record mode until a row is activated.
            this.Codigo.Tag = null;
            this.Codigo.Value = null;
            this.Descripcion.Value = null;
            this.Estado.Value = null;

            // Starts in read-only browse mode, whatever state the previous canton left the toolbar
            // in.
            this.Update_View(UbicacionGeograficaEstados.Cancelar);

            //REmoveremos la palabra PAISES, que se conforma de la siguiente manera: PAISES\\Ecuador, la palabra a remover es PAISES\\
            this.ultraGroupBox1.Text = nombrePais.Remove(0, "PAISES\\".Length);

            // For keys "01", "17" and "05" the filter is codigoPais='01' AND codigoProvincia='17'
            // AND codigoCiudad='05'; the canton is matched against the codigoCiudad column.
            this.Parroquias.DefaultView.RowFilter = "codigoPais='" + codigoPais + "' AND codigoProvincia='" + codigoProvincia + "' AND codigoCiudad='" + codigoCanton + "'";
            this.ugDatos.DataSource = this.Parroquias.DefaultView;
            // With no active row the editors stay empty; they are filled only when
            // ugDatos_AfterRowActivate runs.
            this.ugDatos.ActiveRow = null;
        }

        private void Nuevo_Click(object sender, EventArgs e)
        {
            // Guardar_Click treats a null Tag as an insert, so Tag must be cleared before editing
            // starts.
            this.Codigo.Tag = null;
            this.Codigo.Value = null;
            this.Descripcion.Value = null;
            this.Estado.Value = null;

            this.Update_View(UbicacionGeograficaEstados.Nuevo);
        }

        private void Modificar_Click(object sender, EventArgs e)
        {
            // With no row loaded there is no original code to update, so the button does nothing.
            if (this.Codigo.Tag != null)
            {
                this.Update_View(UbicacionGeograficaEstados.Modificar);
            }
        }

        private void Guardar_Click(object sender, EventArgs e)
        {
            this.Mensajes("");
            DataSet ds = new DataSet();
            DataTable dt = null;

            // The table name and the extra codigoAnterior column are what tell an update apart
            // from an insert in the DataSet given to Transaction.
            if (this.Codigo.Tag == null)
            {
                dt = new DataTable("SOL_SEGURO_REF_UBICGEOG_PARROQUIA_A");
                dt.Columns.Add("codigoPais", typeof(string));
                dt.Columns.Add("codigoProvincia", typeof(string));
                dt.Columns.Add("codigoCanton", typeof(string));
            }
            else
            {
                dt = new DataTable("SOL_SEGURO_REF_UBICGEOG_PARROQUIA_M");
                dt.Columns.Add("codigoPais", typeof(string));
                dt.Columns.Add("codigoProvincia", typeof(string));
                dt.Columns.Add("codigoCanton", typeof(string));
                dt.Columns.Add("codigoAnterior", typeof(string));
            }

            dt.Columns.Add("codigo", typeof(string));
            dt.Columns.Add("descripcion", typeof(string));
            dt.Columns.Add("estado", typeof(string));

            //Agregamos la tabla al DataSet
            ds.Tables.Add(dt);

            DataRow dr = dt.NewRow();

            // Only the update table has a codigoAnterior column; writing it for an insert would
            // throw because the column does not exist.
            if (this.Codigo.Tag != null) dr["codigoAnterior"] = this.Codigo.Tag;
            dr["codigoPais"] = this.CodigoPais;
            dr["codigoProvincia"] = this.CodigoProvincia;
            dr["codigoCanton"] = this.CodigoCanton;
            dr["codigo"] = this.Codigo.Text;
            dr["descripcion"] = this.Descripcion.Text;
            dr["estado"] = this.Estado.Value;
            dt.Rows.Add(dr);

            try
            {
                //Guardamos los datos.
                ds = this.Transaction(ds);

                // Events are raised only after Transaction returns without throwing; the old code
                // comes from Tag and the new one from the editor.
                if (this.Codigo.Tag != null) this.RaiseTheEvent(new ModificarParroquiaEventArgs(this.CodigoPais, this.CodigoProvincia, this.CodigoCanton, Convert.ToString(this.Codigo.Tag), this.Codigo.Text, this.Descripcion.Text, this.Estado.Value as string));
                else this.RaiseTheEvent(new NuevoParroquiaEventArgs(this.CodigoPais, this.CodigoProvincia, this.CodigoCanton, this.Codigo.Text, this.Descripcion.Text, this.Estado.Value as string));

                // After an edit the saved code becomes the original code, so renaming 0001 to 0002
                // and editing again sends 0002 as codigoAnterior. After an insert Tag stays null,
                // so Modificar does nothing until a row is activated.
                if (this.Codigo.Tag != null) this.Codigo.Tag = this.Codigo.Text;
                this.Update_View(UbicacionGeograficaEstados.Guardar);
                this.Mensajes("Guardado con éxito.");
            }
            catch (Exception ex)
            {
                // The editors keep their typed values and stay editable, so the user can correct
                // them and save again.
                this.Mensajes("Error - Cantón: " + ex.Message);
            }
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            this.Mensajes("");
            // Reloads the editors from the active row; with no active row the typed values remain
            // but become read-only.
            this.ugDatos_AfterRowActivate(this.ugDatos, System.EventArgs.Empty);
            this.Update_View(UbicacionGeograficaEstados.Cancelar);
        }

        /// <summary>
        /// Only two layouts exist: browse mode for Cancelar and Guardar, and edit mode for Nuevo
        /// and Modificar.
        /// </summary>
        private void Update_View(UbicacionGeograficaEstados est)
        {
            switch (est)
            {
                case UbicacionGeograficaEstados.Cancelar:
                case UbicacionGeograficaEstados.Guardar:
                    this.Nuevo.Enabled = true;
                    this.Modificar.Enabled = true;

                    this.Guardar.Enabled = false;
                    this.Cancelar.Enabled = false;

                    this.Codigo.ReadOnly = true;
                    this.Descripcion.ReadOnly = true;
                    this.Estado.Enabled = false;

                    break;

                case UbicacionGeograficaEstados.Modificar:
                case UbicacionGeograficaEstados.Nuevo:
                    this.Nuevo.Enabled = false;
                    this.Modificar.Enabled = false;

                    this.Guardar.Enabled = true;
                    this.Cancelar.Enabled = true;

                    this.Codigo.ReadOnly = false;
                    this.Descripcion.ReadOnly = false;
                    this.Estado.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// Runs both when the grid activates a row and when Cancelar_Click calls it directly. It
        /// always returns to browse mode first, so activating another row discards any unsaved
        /// edit.
        /// </summary>
        private void ugDatos_AfterRowActivate(object sender, EventArgs e)
        {
            //Se actualiza la distribución
            this.Update_View(UbicacionGeograficaEstados.Cancelar);

            if (this.ugDatos.ActiveRow != null)
            {
                //Set los datos
                this.Codigo.Tag = this.ugDatos.ActiveRow.Cells["codigo"].Value;
                // Tag and Value start with the same code; only Value changes while the user edits.
                this.Codigo.Value = this.Codigo.Tag;
                this.Descripcion.Value = this.ugDatos.ActiveRow.Cells["descripcion"].Value;
                this.Estado.Value = this.ugDatos.ActiveRow.Cells["estado"].Value;
            }
        }

        private void ugDatos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            e.Layout.Grid.CalcManager = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.Container);

            UltraGridBand band = e.Layout.Bands[0];
            ColumnsCollection cols = band.Columns;

            #region "Ocultar columnas"
            cols["codigoPais"].Hidden = true;
            cols["codigoProvincia"].Hidden = true;
            // The key columns are hidden because every row under the filter shares them, and the
            // raw estado code is shown through NombreEstado instead.
            cols["codigoCiudad"].Hidden = true;

            cols["estado"].Hidden = true;
            #endregion

            #region "Personalización" "
            // InitializeLayout runs again when the data source is set again, as Set_Datos does for
            // each canton, so the unbound column is added only once.
            if (!cols.Exists("NombreEstado"))
                cols.Add("NombreEstado", "Estado");
            #endregion

            #region "Ajustar tamaño"
            cols["codigo"].Width = 40;
            cols["NombreEstado"].Width = 80;
            #endregion 

            #region "Ajustar orden"
            cols["codigo"].Header.VisiblePosition = 1;
            cols["descripcion"].Header.VisiblePosition = 2;
            cols["NombreEstado"].Header.VisiblePosition = 3;
            #endregion

        }

        private void ugDatos_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Fills the unbound column for each row: 'A' shows ACTIVO, and anything else,
            // including 'E', null or empty, shows INACTIVO.
            if (Convert.ToString(e.Row.Cells["estado"].Value) == "A")
                e.Row.Cells["NombreEstado"].Value = "ACTIVO";
            else
                e.Row.Cells["NombreEstado"].Value = "INACTIVO";
        }

        #region "Funciones de Eventos"

        public event EventHandler<NuevoParroquiaEventArgs> On_GuardarNuevo;

        public event EventHandler<ModificarParroquiaEventArgs> On_GuardarModificado;

        /// <summary>
        /// Calls each subscriber separately inside its own try, so one failing handler neither
        /// stops the others nor reaches Guardar_Click's catch; its message only goes to the
        /// console.
        /// </summary>
        public void RaiseTheEvent(NuevoParroquiaEventArgs eventArgs)
        {
            EventHandler<NuevoParroquiaEventArgs> handler = this.On_GuardarNuevo;

            if (handler != null)
            {
                Delegate[] delegates = handler.GetInvocationList();
                foreach (EventHandler<NuevoParroquiaEventArgs> del in delegates)
                {
                    try
                    {
                        del(this, eventArgs);
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Same isolation of subscribers as the insert overload, for the edit event.
        /// </summary>
        public void RaiseTheEvent(ModificarParroquiaEventArgs eventArgs)
        {
            EventHandler<ModificarParroquiaEventArgs> handler = this.On_GuardarModificado;

            if (handler != null)
            {
                Delegate[] delegates = handler.GetInvocationList();
                foreach (EventHandler<ModificarParroquiaEventArgs> del in delegates)
                {
                    try
                    {
                        del(this, eventArgs);
                    }
                    catch (Exception ex)
                    {
                        Console.Write(ex.Message);
                    }
                }
            }
        }

        public void OcultarElementosInactivos_CheckedChanged(object sender, EventArgs e)
        {
            // The cast needs an UltraCheckEditor as sender; with any other sender rb is null and
            // the next line throws.
            UltraCheckEditor rb = sender as UltraCheckEditor;
            this.OcultarElementosInactivos(rb.Checked);
        }

        public void OcultarElementosInactivos(bool OcultarElementosInactivos)
        {
            // Before Set_Datos there is no table to filter, so the call is ignored.
            if (this.Parroquias == null) return;

            // 'E' is the data value of the Inactivo option in Estado, so checking the box hides
            // rows saved as inactive. Both branches rebuild the canton filter because RowFilter
            // replaces the whole expression.
            if (OcultarElementosInactivos)
                this.Parroquias.DefaultView.RowFilter = "codigoPais='" + this.CodigoPais + "' AND codigoProvincia='" + this.CodigoProvincia + "' AND codigoCiudad='" + this.CodigoCanton +"' AND estado<>'E'";
            else
                this.Parroquias.DefaultView.RowFilter = "codigoPais='" + this.CodigoPais + "' AND codigoProvincia='" + this.CodigoProvincia + "' AND codigoCiudad='" + this.CodigoCanton + "'";
        }

        #endregion "Funciones de Eventos"

        /// <summary>
        /// Components are released only on explicit disposal; the base call then disposes the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: Estado stores Activo as 'A' and Inactivo as 'E', Codigo takes at
        /// most 4 characters and Descripcion at most 100, and the grid is read-only with single-row
        /// selection. The four toolbar buttons and three grid events are wired to the handlers
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugDatos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Estado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.Descripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.Codigo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.Nuevo = new System.Windows.Forms.ToolStripButton();
            this.Modificar = new System.Windows.Forms.ToolStripButton();
            this.Guardar = new System.Windows.Forms.ToolStripButton();
            this.Cancelar = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDatos)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Estado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Descripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Codigo)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            appearance1.FontData.BoldAsString = "True";
            appearance1.FontData.SizeInPoints = 9F;
            this.ultraGroupBox1.Appearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.ugDatos);
            this.ultraGroupBox1.Controls.Add(this.panel1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(426, 412);
            this.ultraGroupBox1.TabIndex = 3;
            this.ultraGroupBox1.Text = "Parroquias";
            // 
            // ugDatos
            // 
            this.ugDatos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugDatos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ugDatos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugDatos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugDatos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugDatos.DisplayLayout.Override.RowAlternateAppearance = appearance2;
            this.ugDatos.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugDatos.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ugDatos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ugDatos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.ugDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDatos.Location = new System.Drawing.Point(3, 102);
            this.ugDatos.Name = "ugDatos";
            this.ugDatos.Size = new System.Drawing.Size(420, 307);
            this.ugDatos.TabIndex = 2;
            this.ugDatos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugDatos_InitializeLayout);
            this.ugDatos.AfterRowActivate += new System.EventHandler(this.ugDatos_AfterRowActivate);
            this.ugDatos.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugDatos_InitializeRow);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Estado);
            this.panel1.Controls.Add(this.Descripcion);
            this.panel1.Controls.Add(this.Codigo);
            this.panel1.Controls.Add(this.ultraLabel3);
            this.panel1.Controls.Add(this.ultraLabel2);
            this.panel1.Controls.Add(this.ultraLabel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 18);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(420, 84);
            this.panel1.TabIndex = 3;
            // 
            // Estado
            // 
            this.Estado.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem1.DataValue = "A";
            valueListItem1.DisplayText = "Activo";
            valueListItem2.DataValue = "E";
            valueListItem2.DisplayText = "Inactivo";
            this.Estado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.Estado.ItemSpacingHorizontal = 20;
            this.Estado.ItemSpacingVertical = 4;
            this.Estado.Location = new System.Drawing.Point(83, 58);
            this.Estado.Name = "Estado";
            this.Estado.Size = new System.Drawing.Size(175, 21);
            this.Estado.TabIndex = 2;
            // 
            // Descripcion
            // 
            this.Descripcion.Location = new System.Drawing.Point(83, 28);
            this.Descripcion.MaxLength = 100;
            this.Descripcion.Name = "Descripcion";
            this.Descripcion.Size = new System.Drawing.Size(330, 21);
            this.Descripcion.TabIndex = 1;
            // 
            // Codigo
            // 
            this.Codigo.Location = new System.Drawing.Point(83, 3);
            this.Codigo.MaxLength = 4;
            this.Codigo.Name = "Codigo";
            this.Codigo.Size = new System.Drawing.Size(100, 21);
            this.Codigo.TabIndex = 1;
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(3, 55);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(74, 21);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Estado:";
            // 
            // ultraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(3, 28);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(74, 21);
            this.ultraLabel2.TabIndex = 0;
            this.ultraLabel2.Text = "Descripción:";
            // 
            // ultraLabel1
            // 
            appearance5.TextHAlignAsString = "Right";
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(3, 3);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(74, 21);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "Código:";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Nuevo,
            this.Modificar,
            this.Guardar,
            this.Cancelar});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(426, 25);
            this.toolStrip1.TabIndex = 4;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // Nuevo
            // 
            this.Nuevo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Nuevo.Image = global::MdlPolizasEmisionUI.Properties.Resources.sheet_new;
            this.Nuevo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Nuevo.Name = "Nuevo";
            this.Nuevo.Size = new System.Drawing.Size(23, 22);
            this.Nuevo.Text = "Nuevo Parroquia";
            this.Nuevo.Click += new System.EventHandler(this.Nuevo_Click);
            // 
            // Modificar
            // 
            this.Modificar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Modificar.Image = global::MdlPolizasEmisionUI.Properties.Resources.edit;
            this.Modificar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Modificar.Name = "Modificar";
            this.Modificar.Size = new System.Drawing.Size(23, 22);
            this.Modificar.Text = "Modificar Parroquia";
            this.Modificar.Click += new System.EventHandler(this.Modificar_Click);
            // 
            // Guardar
            // 
            this.Guardar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Guardar.Image = global::MdlPolizasEmisionUI.Properties.Resources.saveHS;
            this.Guardar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Guardar.Name = "Guardar";
            this.Guardar.Size = new System.Drawing.Size(23, 22);
            this.Guardar.Text = "Guardar Parroquia";
            this.Guardar.Click += new System.EventHandler(this.Guardar_Click);
            // 
            // Cancelar
            // 
            this.Cancelar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Cancelar.Image = global::MdlPolizasEmisionUI.Properties.Resources.cancel;
            this.Cancelar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Cancelar.Name = "Cancelar";
            this.Cancelar.Size = new System.Drawing.Size(23, 22);
            this.Cancelar.Text = "Cancelar Acción";
            this.Cancelar.Click += new System.EventHandler(this.Cancelar_Click);
            // 
            // UcParroquias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "UcParroquias";
            this.Size = new System.Drawing.Size(426, 437);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDatos)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Estado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Descripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Codigo)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    #region "Clases para Argumentos de Eventos"

    /// <summary>
    /// Carries the values of a newly inserted parish to On_GuardarNuevo subscribers. The
    /// constructor overwrites the String.Empty defaults, so a null argument such as an unset Estado
    /// stays null.
    /// </summary>
    public class NuevoParroquiaEventArgs : EventArgs
    {
        public String CodigoPais { get; } = String.Empty;

        public String CodigoProvincia { get; } = String.Empty;

        public String CodigoCanton { get; } = String.Empty;

        public String Codigo { get; } = String.Empty;

        public String Descripcion { get; } = String.Empty;

        public String Estado { get; } = String.Empty;

        public NuevoParroquiaEventArgs(String codigoPais, String codigoProvincia, String codigoCanton, String codigo, String descripcion, String estado)
        {
            this.CodigoPais = codigoPais;
            this.CodigoProvincia = codigoProvincia;
            this.CodigoCanton = codigoCanton;
            this.Codigo = codigo;
            this.Descripcion = descripcion;
            this.Estado = estado;
        }
    }

    /// <summary>
    /// Carries an edited parish to On_GuardarModificado subscribers. CodigoAnterior holds the code
    /// before saving, so subscribers can find the row even when Codigo changed.
    /// </summary>
    public class ModificarParroquiaEventArgs : EventArgs
    {
        public String CodigoPais { get; } = String.Empty;

        public String CodigoProvincia { get; } = String.Empty;

        public String CodigoCanton { get; } = String.Empty;

        public String CodigoAnterior { get; } = String.Empty;

        public String Codigo { get; } = String.Empty;

        public String Descripcion { get; } = String.Empty;

        public String Estado { get; } = String.Empty;

        public ModificarParroquiaEventArgs(String codigoPais, String codigoProvincia, String codigoCanton, String codigoAnterior, String codigo, String descripcion, String estado)
        {
            this.CodigoPais = codigoPais;
            this.CodigoProvincia = codigoProvincia;
            this.CodigoCanton = codigoCanton;
            this.CodigoAnterior = codigoAnterior;
            this.Codigo = codigo;
            this.Descripcion = descripcion;
            this.Estado = estado;
        }
    }

    #endregion "Clases para Argumentos de Eventos"
}
