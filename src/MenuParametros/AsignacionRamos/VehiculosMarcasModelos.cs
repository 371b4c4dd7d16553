/*
 * Lets a user assign giro de negocios entries from a general catalog to each ramo of one company
 * branch, holding every edit in memory until it is saved. When the form is shown, three requests
 * through the Transaction handler load the branch's ramos, the general catalog and the existing
 * assignments. Selecting a ramo builds a free list, which is the catalog minus that ramo's
 * assignments, and shows the assigned entries through a filtered view of the assignments table.
 * The arrow buttons move entries between the two lists by adding or deleting assignment rows.
 * Guardar sends the resulting added and deleted rows in one call and then accepts the changes, so
 * the handlers depend on the load in Shown having run first.
 */
namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    using Common;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Utilidad_Base;

    /// <summary>
    /// Formulario para asignación de giros de negocios a los ramos de una sucursal.
    /// </summary>
    public class VehiculosMarcasModelos : frm_Base
    {
        #region campos

        /// <summary>Almacena la compañía a aplicar.</summary>
        private readonly string ciaId;
        /// <summary>Almacena los exclusiones generales.</summary>
        private DataTable exclusionsGeneral;
        /// <summary>Almacena los exclusiones Libres.</summary>
        private DataTable exclusionsLibres;
        /// <summary>Almacena los exclusiones de sucursal.</summary>
        private DataTable exclusionsSucursal;
        /// <summary>Almacena los ramos de sucursal.</summary>
        private DataTable ramosSucursal;
        /// <summary>Almacena el código de sucursal a modificar.</summary>
        private readonly long sucursal;

        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Bound to a DataView over exclusionsSucursal that is filtered to the selected ramo, so
        /// deleting rows here deletes them in that table; its Titulo column is unbound and is
        /// filled per row from exclusionsGeneral.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugGirosDeNegociosSucursal;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Bound to exclusionsLibres, which is rebuilt on each ramo selection; deleting rows here
        /// removes them from that table.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugGirosDeNegociosGeneral;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private Infragistics.Win.Misc.UltraButton ubtnQuitar;
        private Infragistics.Win.Misc.UltraButton ubtnAgregar;
        private Infragistics.Win.Misc.UltraButton ubtnCancelar;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
        /// <summary>
        /// Bound to ramosSucursal; the designer sets single-row selection, and the handlers read
        /// the chosen ramo as Selected.Rows[0].
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRamos;
        private System.Windows.Forms.Splitter splitter2;
        /// <summary>
        /// Requerido por el Diseñador de Windows Forms
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion campos

        #region ctor

        /// <summary>
        /// Constructor para el formulario de edición de ramos de sucursal..
        /// </summary>
        /// <param name="ciaId">Código de compañía.</param>
        /// <param name="sucursal">Código de sucursal.</param>
        /// <param name="Transaction">Transacción.</param>
        public VehiculosMarcasModelos(string ciaId, long sucursal, global::Common.TransactionHandler Transaction)
        {
            this.InitializeComponent();

            this.ciaId = ciaId;
            this.sucursal = sucursal;
            // Assigning the parameter to the event makes it the only subscriber; every server
            // request in this form is a call to it that passes a request DataSet and uses the
            // DataSet it returns.
            this.Transaction = Transaction;

            this.BloquearBotones(true, true, true, true, true, true, true, false);
        }
        #endregion ctor

        #region Transaction
        /// <summary>Evento que se genera en la transacción con el servidor.</summary>
        public event global::Common.TransactionHandler Transaction;
        #endregion Transaction

        #region shown
        /// <summary>Evento que se produce cuando se muestra el formulario.</summary>
        /// <param name="sender">Objeto de envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void Ramos_Shown(object sender, EventArgs e)
        {
            try
            {
                this.BloquearBotones(true, true, true, true, true, true, true, false);
                Cursor.Current = Cursors.WaitCursor;

                // ramosSucursal
                DataSet rsSucursal = new DataSet();
                // The handler receives this table's name and its single row of ciaId and sucursal;
                // estado is left unset.
                DataTable dtSucursal = new DataTable("SOL_SEGURO_RAMOS_SUCURSAL_C");
                dtSucursal.Columns.Add("ciaId", typeof(string));
                dtSucursal.Columns.Add("sucursal", typeof(long));
                dtSucursal.Columns.Add("estado", typeof(string));
                rsSucursal.Tables.Add(dtSucursal);
                DataRow row = dtSucursal.NewRow();
                row["ciaId"] = this.ciaId;
                row["sucursal"] = this.sucursal;
                dtSucursal.Rows.Add(row);
                rsSucursal = this.Transaction(rsSucursal);
                dtSucursal = rsSucursal.Tables[0];
                // The response table is taken out of the returned DataSet so that it stands alone
                // before it is kept in a field.
                rsSucursal.Tables.Remove(dtSucursal);

                this.ramosSucursal = dtSucursal;

                // exclusionsGeneral
                DataSet rsGeneral = new DataSet();
                DataTable dtGeneral = new DataTable("SOL_SEGURO_REF_GIROS_DE_NEGOCIOS_C");
                // This request carries only an id column and no rows, so no filter values are sent
                // for the catalog.
                dtGeneral.Columns.Add("id", typeof(int));

                rsGeneral.Tables.Add(dtGeneral);
                rsGeneral = this.Transaction(rsGeneral);
                dtGeneral = rsGeneral.Tables[0];
                rsGeneral.Tables.Remove(dtGeneral);

                this.exclusionsGeneral = dtGeneral;
                // exclusionsSucursal
                DataSet rsRamosXSucursal = new DataSet();
                // Loaded once per showing; the arrow buttons edit this table in place, and Guardar
                // derives its changes from the row states it accumulates.
                DataTable dtRamosXSucursal = new DataTable("SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_C");
                dtRamosXSucursal.Columns.Add("ciaId", typeof(string));
                dtRamosXSucursal.Columns.Add("sucursal", typeof(long));
                dtRamosXSucursal.Columns.Add("ramoId", typeof(int));
                dtRamosXSucursal.Columns.Add("estado", typeof(string));
                rsRamosXSucursal.Tables.Add(dtRamosXSucursal);
                row = dtRamosXSucursal.NewRow();
                row["ciaId"] = this.ciaId;
                row["sucursal"] = this.sucursal;
                dtRamosXSucursal.Rows.Add(row);
                rsRamosXSucursal = this.Transaction(rsRamosXSucursal);
                dtRamosXSucursal = rsRamosXSucursal.Tables[0];
                rsRamosXSucursal.Tables.Remove(dtRamosXSucursal);

                this.exclusionsSucursal = dtRamosXSucursal;
                // Binding ugRamos can raise its selection events, which read exclusionsGeneral and
                // exclusionsSucursal, so both are loaded first.
                this.ugRamos.DataSource = this.ramosSucursal;
            }
            catch (Exception ex)
            {
                // Timeouts get a short notice and any other failure shows its message; either way
                // the grids stay empty.
                if (ex.Message.Contains("Connection Timeout"))
                {
                    MessageBox.Show("Connection Timeout.");
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion shown

        #region InitializeLayout
        /// <summary>Propiedades a mostrar en la tabla general de Ramos.</summary>
        /// <param name="sender">Objeto de envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The id column stays in the band because the button handlers read it, but it is
            // hidden; the false argument sorts titulo ascending.
            UltraGridBand gridBand = this.ugRamos.DisplayLayout.Bands[0];
            ColumnsCollection col = gridBand.Columns;
            
            col["id"].Hidden = true;
            col["titulo"].Header.Caption = "Ramos";

            gridBand.SortedColumns.Add(col["titulo"], false);
        }
        /// <summary>Propiedades a mostrar en la tabla de exclusiones General.</summary>
        /// <param name="sender">Objeto de envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void ugRamosGeneral_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Same layout as the ramos grid, applied to the id and titulo columns of
            // exclusionsLibres.
            UltraGridBand gridBand = this.ugGirosDeNegociosGeneral.DisplayLayout.Bands[0];
            ColumnsCollection col = gridBand.Columns;

            col["id"].Hidden = true;
            col["titulo"].Header.Caption = "GirosDeNegocios Libres";

            gridBand.SortedColumns.Add(col["titulo"], false);
        }
        /// <summary>Propiedades a mostrar en la tabla de exclusiones de Sucursal.</summary>
        /// <param name="sender">Objeto de envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void ugRamosSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand gridBand = this.ugGirosDeNegociosSucursal.DisplayLayout.Bands[0];
            ColumnsCollection col = gridBand.Columns;

            col["ciaId"].Hidden = true;
            col["sucursal"].Hidden = true;
            col["ramoId"].Hidden = true;
            col["id"].Hidden = true;
            col["estado"].Hidden = true;
            // InitializeLayout runs again each time DataSource is reassigned on a ramo selection,
            // so the unbound Titulo column is added only when it is missing.
            if(!col.Exists("Titulo"))
            {
                col.Add("Titulo", "Titulo");
                col["Titulo"].DataType = typeof(string);
            }
            col["Titulo"].Header.Caption = "GirosDeNegocios en Sucursal";

            gridBand.SortedColumns.Add(col["Titulo"], false);
        }
        /// <summary>Propiedades a mostrar en la tabla de exclusiones de Sucursal.</summary>
        /// <param name="sender">Objeto de envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void ugRamosSucursal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Looks up the title in the general catalog by id, and max() turns the single match
            // into a scalar. For example, id 7 gives the titulo of the catalog row with id 7, and
            // no match gives DBNull.
            object valor = exclusionsGeneral.Compute("max(titulo)", "id=" + e.Row.Cells["id"].Value?.ToString());
            e.Row.Cells["Titulo"].Value = valor;
        }
        #endregion InitializeLayout

        #region botones
        /// <summary>Evento para agregar un ramo a la sucursal.</summary>
        /// <param name="sender">Objeto que envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void Agregar_Click(object sender, EventArgs e)
        {
            // With nothing selected, the active row counts as the selection, so a single click is
            // enough.
            if(this.ugGirosDeNegociosGeneral.Selected.Rows.Count == 0 && this.ugGirosDeNegociosGeneral.ActiveRow != null)
            {
                this.ugGirosDeNegociosGeneral.ActiveRow.Selected = true;
            }

            if(this.ugGirosDeNegociosGeneral.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la tabla general para agregar a la sucursal.");
                return;
            }
            if(this.ugRamos.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar el ramo al que desea agregar.");
                return;
            }

            foreach(UltraGridRow gridRow in this.ugGirosDeNegociosGeneral.Selected.Rows)
            {
                // A Deleted row for the same ramo and id means the pair was removed earlier in
                // this session and not yet saved. Rejecting its changes restores it as unchanged,
                // so Guardar sends neither a delete nor an insert for it. For Deleted rows, Select
                // matches the filter against the original values.
                DataRow[] rows = this.exclusionsSucursal.Select("ramoId=" + this.ugRamos.Selected.Rows[0].Cells["id"].Value?.ToString() + " AND id=" + gridRow.Cells["id"].Value?.ToString(),
                    "", DataViewRowState.Deleted);
                if(rows.Length > 0)
                {
                    rows[0].RejectChanges();
                    continue;
                }

                // Otherwise a new row in Added state is created. If its ramoId matches the view's
                // filter, it appears at once in the branch grid, where InitializeRow fills its
                // title.
                DataRow row = this.exclusionsSucursal.NewRow();
                row["ciaId"] = this.ciaId;
                row["sucursal"] = this.sucursal;
                row["ramoId"] = this.ugRamos.Selected.Rows[0].Cells["id"].Value;
                row["id"] = gridRow.Cells["id"].Value;
                this.exclusionsSucursal.Rows.Add(row);
            }
            // Deleting from the grid without a prompt marks the rows Deleted in exclusionsLibres,
            // and AcceptChanges then drops them from the table, since that table is never saved.
            this.ugGirosDeNegociosGeneral.DeleteSelectedRows(false);
            this.exclusionsLibres.AcceptChanges();
        }
        /// <summary>Evento para quitar un ramo a la sucursal.</summary>
        /// <param name="sender">Objeto que envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void Quitar_Click(object sender, EventArgs e)
        {
            if(this.ugGirosDeNegociosSucursal.Selected.Rows.Count == 0 && this.ugGirosDeNegociosSucursal.ActiveRow != null)
            {
                this.ugGirosDeNegociosSucursal.ActiveRow.Selected = true;
            }

            if(this.ugGirosDeNegociosSucursal.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la sucursal a retirar.");
                return;
            }

            foreach(UltraGridRow gridRow in this.ugGirosDeNegociosSucursal.Selected.Rows)
            {
                // Each removed entry goes back into the free list with its id and its displayed
                // title.
                DataRow row = this.exclusionsLibres.NewRow();
                row["id"] = gridRow.Cells["id"].Value;
                row["titulo"] = gridRow.Cells["Titulo"].Value;
                this.exclusionsLibres.Rows.Add(row);
            }
            // Deleting through the filtered view acts on exclusionsSucursal. A row added in this
            // session is dropped entirely, while one loaded from the server becomes Deleted and
            // will be sent by Guardar.
            this.ugGirosDeNegociosSucursal.DeleteSelectedRows(false);
            // Makes the new free rows Unchanged.
            this.exclusionsLibres.AcceptChanges();
        }
        /// <summary>Evento para aceptar los cambios realizados.</summary>
        /// <param name="sender">Objeto que envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void Aceptar_Click(object sender, EventArgs e)
        {
            // Nuevos
            DataRow[] AddedRows = this.exclusionsSucursal.Select("", "", DataViewRowState.Added);
            // Clone copies the columns without the rows, and ImportRow keeps each row's Added
            // state and values.
            DataTable dtAdded = this.exclusionsSucursal.Clone();
            dtAdded.TableName = "SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_A";
            foreach(DataRow row in AddedRows)
                dtAdded.ImportRow(row);
            // Eliminados
            DataRow[] DeletedRows = this.exclusionsSucursal.Select("", "", DataViewRowState.Deleted);
            DataTable dtDeleted = this.exclusionsSucursal.Clone();
            dtDeleted.TableName = "SOL_SEGURO_RAMOS_GIROS_DE_NEGOCIOS_E";
            // Reading current values of a Deleted row throws, so each field is read from the
            // Original version into a fresh row; estado is not copied.
            foreach(DataRow row in DeletedRows)
            {
                DataRow dr = dtDeleted.NewRow();
                dr["ciaId"] = row["ciaId", DataRowVersion.Original];
                dr["sucursal"] = row["sucursal", DataRowVersion.Original];
                dr["ramoId"] = row["ramoId", DataRowVersion.Original];
                dr["id"] = row["id", DataRowVersion.Original];
                dtDeleted.Rows.Add(dr);
            }
            
            // Deletions go into the DataSet before additions. An empty table is left out, and when
            // both are empty no request is made.
            DataSet rs = new DataSet();
            if(dtDeleted.Rows.Count > 0)
                rs.Tables.Add(dtDeleted);
            if(dtAdded.Rows.Count > 0)
                rs.Tables.Add(dtAdded);
            // Solo si hay datos para actualizar
            if(rs.Tables.Count > 0)
                this.Transaction(rs);

            // Turns Added rows into Unchanged and removes Deleted ones, so a second Guardar sends
            // nothing. The returned DataSet is not read. If the request throws, this line is not
            // reached and the pending rows keep their states.
            this.exclusionsSucursal.AcceptChanges();
        }
        /// <summary>Evento para cerrar el form sin guardar los cambios.</summary>
        /// <param name="sender">Objeto que envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void Cancelar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal form, while an MDI child needs an explicit
            // Close. Unsaved edits in exclusionsSucursal are discarded with the form.
            this.DialogResult = DialogResult.Cancel;
            if(this.IsMdiChild) this.Close();
        }
        #endregion botones

        #region Eventos ugRamos
        /// <summary>Método que actualiza el ramo seleccionado.</summary>
        /// <param name="sender">Objeto que envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void ugRamos_AfterRowActivate(object sender, EventArgs e)
        {
            // Keeps the selection on the active row, so activating a ramo by any means raises
            // AfterSelectChange and refreshes both lists.
            if(this.ugRamos.ActiveRow != null)
            {
                this.ugRamos.ActiveRow.Selected = true;
            }
        }
        /// <summary>Método que actualiza las exclusiones mostradas.</summary>
        /// <param name="sender">Objeto que envía.</param>
        /// <param name="e">Argumentos de evento.</param>
        private void ugRamos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // A deselected ramo leaves nothing to list; the lists keep the last ramo's.
                if(this.ugRamos.Selected.Rows.Count == 0)
                {
                    return;
                }

                this.BloquearBotones(true, true, true, true, true, true, true, false);
                Cursor.Current = Cursors.Default;

                DataSet rs = new DataSet();
                // A fresh free list is built each time. For example, with catalog ids 1, 2 and 5
                // and current assignments (ramo 3, id 2) and (ramo 4, id 5), selecting ramo 3
                // lists ids 1 and 5.
                this.exclusionsLibres = new DataTable("GirosDeNegociosLibres");
                exclusionsLibres.Columns.Add("id", typeof(int));
                exclusionsLibres.Columns.Add("titulo", typeof(string));

                foreach(DataRow row in this.exclusionsGeneral.Rows)
                {
                    // Compute counts only current rows, so an assignment that was deleted but not
                    // yet saved no longer hides the entry from the free list.
                    int cantidad = Convert.ToInt32(this.exclusionsSucursal.Compute("count(id)", "ramoId=" + this.ugRamos.Selected.Rows[0].Cells["id"].Value?.ToString() + " AND id=" + row["id"]?.ToString()));
                    if(cantidad == 0)
                    {
                        DataRow newRow = this.exclusionsLibres.NewRow();
                        newRow["id"] = row["id"];
                        newRow["titulo"] = row["titulo"];
                        this.exclusionsLibres.Rows.Add(newRow);
                    }
                }
                this.ugGirosDeNegociosGeneral.DataSource = this.exclusionsLibres;

                // A DataView shows current rows only, so the branch grid hides Deleted rows while
                // they stay in exclusionsSucursal for Guardar.
                DataView tableSelectedRamo = new DataView(this.exclusionsSucursal);
                tableSelectedRamo.RowFilter = "ramoId=" + this.ugRamos.Selected.Rows[0].Cells["id"].Value?.ToString();

                this.ugGirosDeNegociosSucursal.DataSource = tableSelectedRamo;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }
        #endregion Eventos ugRamos

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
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
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ugGirosDeNegociosSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ugGirosDeNegociosGeneral = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.ubtnQuitar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ubtnCancelar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugGirosDeNegociosSucursal)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugGirosDeNegociosGeneral)).BeginInit();
            this.panel3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
            this.SuspendLayout();
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 438);
            this.stb_mensages.Size = new System.Drawing.Size(733, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 411);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(733, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 411);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(733, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 411);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(733, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(733, 379);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ugGirosDeNegociosSucursal);
            this.panel1.Controls.Add(this.splitter1);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(204, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(300, 360);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(529, 379);
            this.panel1.TabIndex = 1;
            // 
            // ugGirosDeNegociosSucursal
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Appearance = appearance1;
            this.ugGirosDeNegociosSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugGirosDeNegociosSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugGirosDeNegociosSucursal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGirosDeNegociosSucursal.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGirosDeNegociosSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugGirosDeNegociosSucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGirosDeNegociosSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugGirosDeNegociosSucursal.DisplayLayout.MaxColScrollRegions = 1;
            this.ugGirosDeNegociosSucursal.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugGirosDeNegociosSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugGirosDeNegociosSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugGirosDeNegociosSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugGirosDeNegociosSucursal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugGirosDeNegociosSucursal.Location = new System.Drawing.Point(294, 5);
            this.ugGirosDeNegociosSucursal.Name = "ugGirosDeNegociosSucursal";
            this.ugGirosDeNegociosSucursal.Size = new System.Drawing.Size(230, 369);
            this.ugGirosDeNegociosSucursal.TabIndex = 3;
            this.ugGirosDeNegociosSucursal.Text = "ultraGrid2";
            this.ugGirosDeNegociosSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosSucursal_InitializeLayout);
            this.ugGirosDeNegociosSucursal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugRamosSucursal_InitializeRow);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(291, 5);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 369);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ugGirosDeNegociosGeneral);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(5, 5);
            this.panel2.MinimumSize = new System.Drawing.Size(100, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(286, 369);
            this.panel2.TabIndex = 2;
            // 
            // ugGirosDeNegociosGeneral
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Appearance = appearance13;
            this.ugGirosDeNegociosGeneral.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugGirosDeNegociosGeneral.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugGirosDeNegociosGeneral.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGirosDeNegociosGeneral.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGirosDeNegociosGeneral.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugGirosDeNegociosGeneral.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugGirosDeNegociosGeneral.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugGirosDeNegociosGeneral.DisplayLayout.MaxColScrollRegions = 1;
            this.ugGirosDeNegociosGeneral.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugGirosDeNegociosGeneral.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugGirosDeNegociosGeneral.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugGirosDeNegociosGeneral.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugGirosDeNegociosGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugGirosDeNegociosGeneral.Location = new System.Drawing.Point(0, 0);
            this.ugGirosDeNegociosGeneral.Name = "ugGirosDeNegociosGeneral";
            this.ugGirosDeNegociosGeneral.Size = new System.Drawing.Size(231, 369);
            this.ugGirosDeNegociosGeneral.TabIndex = 1;
            this.ugGirosDeNegociosGeneral.Text = "ultraGrid1";
            this.ugGirosDeNegociosGeneral.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosGeneral_InitializeLayout);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ubtnQuitar);
            this.panel3.Controls.Add(this.ubtnAgregar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(231, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(55, 369);
            this.panel3.TabIndex = 2;
            // 
            // ubtnQuitar
            // 
            this.ubtnQuitar.Location = new System.Drawing.Point(11, 186);
            this.ubtnQuitar.Name = "ubtnQuitar";
            this.ubtnQuitar.Size = new System.Drawing.Size(32, 23);
            this.ubtnQuitar.TabIndex = 1;
            this.ubtnQuitar.Text = "<<";
            this.ubtnQuitar.Click += new System.EventHandler(this.Quitar_Click);
            // 
            // ubtnAgregar
            // 
            this.ubtnAgregar.Location = new System.Drawing.Point(12, 138);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(32, 23);
            this.ubtnAgregar.TabIndex = 0;
            this.ubtnAgregar.Text = ">>";
            this.ubtnAgregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ubtnCancelar);
            this.flowLayoutPanel1.Controls.Add(this.ubtnAceptar);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 379);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(733, 32);
            this.flowLayoutPanel1.TabIndex = 2;
            // 
            // ubtnCancelar
            // 
            this.ubtnCancelar.Location = new System.Drawing.Point(650, 8);
            this.ubtnCancelar.Name = "ubtnCancelar";
            this.ubtnCancelar.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancelar.TabIndex = 1;
            this.ubtnCancelar.Text = "Salir";
            this.ubtnCancelar.Click += new System.EventHandler(this.Cancelar_Click);
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.Location = new System.Drawing.Point(569, 8);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
            this.ubtnAceptar.TabIndex = 0;
            this.ubtnAceptar.Text = "Guardar";
            this.ubtnAceptar.Click += new System.EventHandler(this.Aceptar_Click);
            // 
            // ugRamos
            // 
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            appearance25.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugRamos.DisplayLayout.Appearance = appearance25;
            this.ugRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugRamos.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = System.Drawing.SystemColors.Highlight;
            appearance30.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.ugRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance31.BackColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = System.Drawing.Color.Silver;
            appearance32.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugRamos.DisplayLayout.Override.CellAppearance = appearance32;
            this.ugRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugRamos.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = System.Drawing.SystemColors.Control;
            appearance33.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance33.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = System.Drawing.SystemColors.Window;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            this.ugRamos.DisplayLayout.Override.RowAppearance = appearance35;
            this.ugRamos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugRamos.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.ugRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamos.Dock = System.Windows.Forms.DockStyle.Left;
            this.ugRamos.Location = new System.Drawing.Point(0, 0);
            this.ugRamos.Name = "ugRamos";
            this.ugRamos.Size = new System.Drawing.Size(201, 379);
            this.ugRamos.TabIndex = 3;
            this.ugRamos.Text = "ultraGrid1";
            this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
            this.ugRamos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugRamos_AfterSelectChange);
            this.ugRamos.AfterRowActivate += new System.EventHandler(this.ugRamos_AfterRowActivate);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(201, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 379);
            this.splitter2.TabIndex = 4;
            this.splitter2.TabStop = false;
            // 
            // VehiculosMarcasModelos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 459);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.ugRamos);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "VehiculosMarcasModelos";
            this.Text = "Giros de Negocios";
            this.Shown += new System.EventHandler(this.Ramos_Shown);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.flowLayoutPanel1, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.ugRamos, 0);
            this.Controls.SetChildIndex(this.splitter2, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugGirosDeNegociosSucursal)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugGirosDeNegociosGeneral)).EndInit();
            this.panel3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion Windows Form Designer generated code

    }
}
