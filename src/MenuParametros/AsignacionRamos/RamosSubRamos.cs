/*
 * A WinForms screen that assigns SubRamos to the Ramos of one company and sucursal. When the form
 * is shown, it loads three tables through the Transaction event: the sucursal's ramos, the general
 * subramo list, and the subramos already assigned. Selecting a ramo builds a free list and a
 * filtered view of the assigned subramos for that ramo. The add and remove buttons move rows
 * between those two lists and leave Added or Deleted row states in the assigned table. Saving
 * turns those row states into an add table and a delete table, sends them, and then accepts the
 * changes.
 */
using Common;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utilidad_Base;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    public class RamosSubRamos : frm_Base
    {
        /// <summary>
        /// Taken once from the connection info and stamped on every query parameter row and every
        /// new assignment row.
        /// </summary>
        private readonly string _ciaId;
        private readonly long _sucursal;
        private DataTable _ramosSucursal;
        private DataTable _subRamosGeneral;
        /// <summary>
        /// Rebuilt from scratch on each ramo selection; it stays null until a ramo has been
        /// selected.
        /// </summary>
        private DataTable _subRamosLibres;
        /// <summary>
        /// Its pending Added and Deleted rows are the only record of unsaved edits; the save step
        /// reads nothing else.
        /// </summary>
        private DataTable _subRamosSucursal;
        private UltraGrid ugSubRamosSucursal;
        private UltraGrid ugSubRamosGeneral;
        private UltraButton ubtnQuitar;
        private UltraButton ubtnAgregar;
        private UltraGrid ugRamos;
        private Splitter splitter2;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private System.ComponentModel.IContainer components = null;

        public RamosSubRamos(ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            _ciaId = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _sucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            Transaction = connectionInformation.Transaction;

            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;
        }

        /// <summary>
        /// Every load and save goes through this event, with a DataSet whose table name picks the
        /// request. It is invoked directly, so it needs a subscriber before the form is shown.
        /// </summary>
        public event TransactionHandler Transaction;

        private void Ramos_Shown(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                var ds = new DataSet();
                // The request table carries one parameter row with ciaId and sucursal; estado is
                // left null.
                var table = new DataTable("SOL_SEGURO_RAMOS_SUCURSAL_C");
                table.Columns.Add("ciaId", typeof(string));
                table.Columns.Add("sucursal", typeof(long));
                table.Columns.Add("estado", typeof(string));
                ds.Tables.Add(table);
                var row = table.NewRow();
                row["ciaId"] = _ciaId;
                row["sucursal"] = _sucursal;
                table.Rows.Add(row);
                ds = Transaction(ds);
                table = ds.Tables[0];
                // The result table is detached from its DataSet so it can be kept as a field and
                // bound on its own, because a DataTable belongs to at most one DataSet.
                ds.Tables.Remove(table);
                _ramosSucursal = table;

                //Subramos en General
                ds = new DataSet();
                // This request is sent with its ramoId column but no row, and the whole result is
                // kept; per-ramo filtering happens later on the client.
                table = new DataTable("SOL_SEGURO_REF_SUBRAMOS_C");
                table.Columns.Add("ramoId", typeof(int));
                ds.Tables.Add(table);
                ds = Transaction(ds);
                table = ds.Tables[0];
                ds.Tables.Remove(table);
                _subRamosGeneral = table;

                ds = new DataSet();
                table = new DataTable("SOL_SEGURO_RAMOS_SUBRAMOS_C");
                table.Columns.Add("ciaId", typeof(string));
                table.Columns.Add("sucursal", typeof(long));
                table.Columns.Add("ramoId", typeof(int));
                table.Columns.Add("estado", typeof(string));
                ds.Tables.Add(table);
                row = table.NewRow();
                row["ciaId"] = _ciaId;
                row["sucursal"] = _sucursal;
                table.Rows.Add(row);
                ds = Transaction(ds);
                table = ds.Tables[0];
                ds.Tables.Remove(table);
                _subRamosSucursal = table;
                // Selecting a ramo reads the other two tables, so this grid is bound only after
                // both are loaded.
                ugRamos.DataSource = _ramosSucursal;
            }
            catch (Exception ex)
            {
                // Timeouts get a short notice and any other failure shows its message; either way
                // the grids stay empty.
                if (ex.Message.Contains("Connection Timeout")) MessageBox.Show("Connection Timeout.");
                else MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugRamos.DisplayLayout.Bands[0];
            var column = band.Columns;
            column["id"].Hidden = true;
            column["titulo"].Header.Caption = "Ramos";
        }

        private void ugRamosGeneral_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugSubRamosGeneral.DisplayLayout.Bands[0];
            var column = band.Columns;
            column["id"].Hidden = true;
            column["titulo"].Header.Caption = "SubRamos Libres";
            var cols = band.SortedColumns;
            // Sorts the free list ascending by title; false means not descending.
            cols.Add(column["titulo"], false);
        }

        private void ugRamosSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var band = ugSubRamosSucursal.DisplayLayout.Bands[0];
            var column = band.Columns;
            column["ciaId"].Hidden = true;
            column["sucursal"].Hidden = true;
            column["ramoId"].Hidden = true;
            column["id"].Hidden = true;
            column["estado"].Hidden = true;
            // InitializeLayout runs again whenever DataSource is reset on each ramo selection, so
            // the unbound Titulo column is added only once.
            if (!column.Exists("Titulo"))
            {
                column.Add("Titulo", "Titulo");
                column["Titulo"].DataType = typeof(string);
            }
            column["Titulo"].Header.Caption = "SubRamos en Sucursal";
            var cols = band.SortedColumns;
            cols.Add(column["Titulo"], false);
        }

        private void ugRamosSucursal_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            // Fills the unbound Titulo from the general list. For ramoId 3 and id '07', the filter
            // is "ramoId=3 AND id='07'", and max() returns that row's title, or DBNull when there
            // is no match, which leaves the cell blank.
            var titulo = _subRamosGeneral.Compute("max(titulo)",
                "ramoId=" + e.Row.Cells["ramoId"].Value + " AND id='" + e.Row.Cells["id"].Value + "'");
            e.Row.Cells["Titulo"].Value = titulo;
        }

        private void Agregar_Click(object sender, EventArgs e)
        {
            // With nothing selected, the active row counts as the selection.
            if (ugSubRamosGeneral.Selected.Rows.Count == 0 && ugSubRamosGeneral.ActiveRow != null)
                ugSubRamosGeneral.ActiveRow.Selected = true;

            if (ugSubRamosGeneral.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la tabla general para agregar a la sucursal.");
            }
            else if (ugRamos.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar el ramo al que desea agregar.");
            }
            else
            {
                foreach (var rows in ugSubRamosGeneral.Selected.Rows)
                {
                    // This searches only Deleted rows, which finds a subramo that was removed from
                    // this ramo earlier and not yet saved.
                    var r = _subRamosSucursal.Select("id='" + rows.Cells["id"].Value + "' AND ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value, "", DataViewRowState.Deleted);
                    if (r.Length != 0)
                    {
                        // Restoring the deleted row returns it to its prior state, so the save
                        // neither deletes it nor sends it as a duplicate add.
                        r[0].RejectChanges();
                    }
                    else
                    {
                        var row = _subRamosSucursal.NewRow();
                        row["ciaId"] = _ciaId;
                        row["sucursal"] = _sucursal;
                        row["ramoId"] = ugRamos.Selected.Rows[0].Cells["id"].Value;
                        row["id"] = rows.Cells["id"].Value;
                        // A fresh row is in Added state, so the save sends it in the add table;
                        // the filtered view shows it at once under the current ramo.
                        _subRamosSucursal.Rows.Add(row);
                    }
                }
                // The false argument skips the confirmation prompt. Removing the rows from the
                // free table is then made final by AcceptChanges, since that table is never saved.
                ugSubRamosGeneral.DeleteSelectedRows(false);
                _subRamosLibres.AcceptChanges();
            }
        }

        private void Quitar_Click(object sender, EventArgs e)
        {
            if (ugSubRamosSucursal.Selected.Rows.Count == 0 && ugSubRamosSucursal.ActiveRow != null)
                ugSubRamosSucursal.ActiveRow.Selected = true;

            if (ugSubRamosSucursal.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la sucursal a retirar.");
            }
            else
            {
                foreach (var rows in ugSubRamosSucursal.Selected.Rows)
                {
                    // The displayed Titulo is copied so the subramo reappears in the free list
                    // without another lookup.
                    var row = _subRamosLibres.NewRow();
                    row["id"] = rows.Cells["id"].Value;
                    row["titulo"] = rows.Cells["Titulo"].Value;
                    _subRamosLibres.Rows.Add(row);
                }
                // Deleting through the filtered view deletes the DataRows in _subRamosSucursal.
                // Saved rows become Deleted and go to the delete table, while rows added this
                // session vanish outright.
                ugSubRamosSucursal.DeleteSelectedRows(false);
                _subRamosLibres.AcceptChanges();
            }
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            // Closes the form explicitly only as an MDI child; for a modal form, setting
            // DialogResult alone closes it.
            if (IsMdiChild) Close();
        }

        private void ugRamos_AfterRowActivate(object sender, EventArgs e)
        {
            // Activating a row by keyboard or click also selects it, so AfterSelectChange runs and
            // the lists follow the active ramo.
            if (ugRamos.ActiveRow != null) ugRamos.ActiveRow.Selected = true;
        }

        private void ugRamos_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            try
            {
                // A deselected line leaves nothing to list; the lists keep the last line's.
                if (ugRamos.Selected.Rows.Count == 0) return;

                Cursor.Current = Cursors.WaitCursor;

                _subRamosLibres = new DataTable("SubRamosLibres");
                _subRamosLibres.Columns.Add("id", typeof(string));
                _subRamosLibres.Columns.Add("titulo", typeof(string));
                var dv = new DataView(_subRamosGeneral);
                // The ramo id comes from the grid cell's text; for example "3" becomes 3 and is
                // used in both filters.
                var id = int.Parse(ugRamos.Selected.Rows[0].Cells["id"].Value.ToString());
                dv.RowFilter = "ramoId=" + id;
                foreach (DataRowView row in dv)
                {
                    var dr = row.Row;
                    // Compute counts only current rows. A subramo removed this session therefore
                    // counts 0 and shows as free again, matching what Agregar restores.
                    var cont = Convert.ToInt32(_subRamosSucursal.Compute(
                        "count(id)", "ramoId=" + ugRamos.Selected.Rows[0].Cells["id"].Value + " AND id='" +
                                     dr["id"] + "'"));
                    if (cont == 0)
                    {
                        var rows = _subRamosLibres.NewRow();
                        rows["id"] = dr["id"];
                        rows["titulo"] = dr["titulo"];
                        _subRamosLibres.Rows.Add(rows);
                    }
                }
                ugSubRamosGeneral.DataSource = _subRamosLibres;
                // The assigned grid is bound through a DataView, so it shows only this ramo and
                // its deletes and adds land in _subRamosSucursal.
                dv = new DataView(_subRamosSucursal) { RowFilter = "ramoId=" + id };
                ugSubRamosSucursal.DataSource = dv;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        // Guardar
        public override void metGuardarFormaBase()
        {
            // Pending edits are split by row state into two cloned tables whose names select the
            // add and delete requests. Nothing is sent when both are empty. If Transaction throws,
            // AcceptChanges is skipped, so the same changes are sent again on the next save.
            try
            {
                var added = _subRamosSucursal.Select("", "", DataViewRowState.Added);
                var t1 = _subRamosSucursal.Clone();
                t1.TableName = "SOL_SEGURO_RAMOS_SUBRAMOS_A";
                foreach (var row in added)
                    t1.ImportRow(row);

                var deleted = _subRamosSucursal.Select("", "", DataViewRowState.Deleted);
                // Deleted rows cannot be imported with readable values, so new rows are built from
                // their Original version instead; reading Current on a Deleted row throws.
                var del = _subRamosSucursal.Clone();
                del.TableName = "SOL_SEGURO_RAMOS_SUBRAMOS_E";
                foreach (var row in deleted)
                {
                    var nRow = del.NewRow();
                    nRow["ciaId"] = row["ciaId", row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current];
                    nRow["sucursal"] = row["sucursal", row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current];
                    nRow["ramoId"] = row["ramoId", row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current];
                    nRow["id"] = row["id", row.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Current];
                    del.Rows.Add(nRow);
                }

                var ds = new DataSet();
                // The delete table goes into the DataSet before the add table, and an empty table
                // is left out.
                if (del.Rows.Count > 0) ds.Tables.Add(del);
                if (t1.Rows.Count > 0) ds.Tables.Add(t1);
                if (ds.Tables.Count > 0) Transaction(ds);
                // After a successful send, Added rows become Unchanged and Deleted rows are
                // dropped, so a second save does not resend them.
                _subRamosSucursal.AcceptChanges();

                MessageBox.Show("Datos Guardado con Exito", "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Ocurrio un error al Guardar los Datos\n" + ex.Message, "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a four-column table holding, in order, the ramos grid, the free subramo grid,
        /// the add and remove buttons, and the assigned subramo grid, and wires the grid, button
        /// and Shown events used above.
        /// </summary>
        private void InitializeComponent()
        {
            Appearance appearance1 = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            Appearance appearance28 = new Appearance();
            Appearance appearance29 = new Appearance();
            Appearance appearance30 = new Appearance();
            Appearance appearance31 = new Appearance();
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            Appearance appearance36 = new Appearance();
            this.ubtnQuitar = new Infragistics.Win.Misc.UltraButton();
            this.ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            this.ugSubRamosGeneral = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugSubRamosSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSubRamosGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSubRamosSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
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
            this.stb_mensages.Location = new System.Drawing.Point(0, 449);
            this.stb_mensages.Size = new System.Drawing.Size(849, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 422);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(849, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 422);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(849, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 422);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(849, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.tableLayoutPanel1);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(849, 422);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(250, 425);
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // ubtnQuitar
            // 
            this.ubtnQuitar.Location = new System.Drawing.Point(14, 196);
            this.ubtnQuitar.Name = "ubtnQuitar";
            this.ubtnQuitar.Size = new System.Drawing.Size(32, 23);
            this.ubtnQuitar.TabIndex = 1;
            this.ubtnQuitar.Text = "<<";
            this.ubtnQuitar.Click += new System.EventHandler(this.Quitar_Click);
            // 
            // ubtnAgregar
            // 
            this.ubtnAgregar.Location = new System.Drawing.Point(14, 155);
            this.ubtnAgregar.Name = "ubtnAgregar";
            this.ubtnAgregar.Size = new System.Drawing.Size(32, 23);
            this.ubtnAgregar.TabIndex = 0;
            this.ubtnAgregar.Text = ">>";
            this.ubtnAgregar.Click += new System.EventHandler(this.Agregar_Click);
            // 
            // ugSubRamosGeneral
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSubRamosGeneral.DisplayLayout.Appearance = appearance1;
            this.ugSubRamosGeneral.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugSubRamosGeneral.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSubRamosGeneral.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSubRamosGeneral.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSubRamosGeneral.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugSubRamosGeneral.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSubRamosGeneral.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugSubRamosGeneral.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSubRamosGeneral.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSubRamosGeneral.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSubRamosGeneral.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugSubRamosGeneral.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSubRamosGeneral.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.ugSubRamosGeneral.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSubRamosGeneral.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugSubRamosGeneral.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugSubRamosGeneral.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSubRamosGeneral.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.ugSubRamosGeneral.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugSubRamosGeneral.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugSubRamosGeneral.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.ugSubRamosGeneral.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugSubRamosGeneral.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSubRamosGeneral.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugSubRamosGeneral.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSubRamosGeneral.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSubRamosGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSubRamosGeneral.Location = new System.Drawing.Point(0, 0);
            this.ugSubRamosGeneral.Name = "ugSubRamosGeneral";
            this.ugSubRamosGeneral.Size = new System.Drawing.Size(249, 416);
            this.ugSubRamosGeneral.TabIndex = 1;
            this.ugSubRamosGeneral.Text = "ultraGrid1";
            this.ugSubRamosGeneral.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosGeneral_InitializeLayout);
            // 
            // ugSubRamosSucursal
            // 
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSubRamosSucursal.DisplayLayout.Appearance = appearance13;
            this.ugSubRamosSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugSubRamosSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSubRamosSucursal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance14.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance14.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSubRamosSucursal.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSubRamosSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.ugSubRamosSucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance16.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance16.BackColor2 = System.Drawing.SystemColors.Control;
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSubRamosSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.ugSubRamosSucursal.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSubRamosSucursal.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSubRamosSucursal.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSubRamosSucursal.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugSubRamosSucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSubRamosSucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugSubRamosSucursal.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = System.Drawing.Color.Silver;
            appearance20.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSubRamosSucursal.DisplayLayout.Override.CellAppearance = appearance20;
            this.ugSubRamosSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.ugSubRamosSucursal.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = System.Drawing.SystemColors.Control;
            appearance21.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance21.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance21.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSubRamosSucursal.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlignAsString = "Left";
            this.ugSubRamosSucursal.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.ugSubRamosSucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugSubRamosSucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.BorderColor = System.Drawing.Color.Silver;
            this.ugSubRamosSucursal.DisplayLayout.Override.RowAppearance = appearance23;
            this.ugSubRamosSucursal.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance24.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSubRamosSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.ugSubRamosSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSubRamosSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSubRamosSucursal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSubRamosSucursal.Location = new System.Drawing.Point(0, 0);
            this.ugSubRamosSucursal.Name = "ugSubRamosSucursal";
            this.ugSubRamosSucursal.Size = new System.Drawing.Size(250, 416);
            this.ugSubRamosSucursal.TabIndex = 3;
            this.ugSubRamosSucursal.Text = "ultraGrid2";
            this.ugSubRamosSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamosSucursal_InitializeLayout);
            this.ugSubRamosSucursal.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugRamosSucursal_InitializeRow);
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
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugRamos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            appearance33.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance33.BorderColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlignAsString = "Left";
            this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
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
            this.ugRamos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugRamos.Location = new System.Drawing.Point(0, 0);
            this.ugRamos.Name = "ugRamos";
            this.ugRamos.Size = new System.Drawing.Size(264, 416);
            this.ugRamos.TabIndex = 3;
            this.ugRamos.Text = "ultraGrid1";
            this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
            this.ugRamos.AfterRowActivate += new System.EventHandler(this.ugRamos_AfterRowActivate);
            this.ugRamos.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugRamos_AfterSelectChange);
            // 
            // splitter2
            // 
            this.splitter2.Location = new System.Drawing.Point(0, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 422);
            this.splitter2.TabIndex = 4;
            this.splitter2.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.84138F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.04448F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8.069652F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.04448F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel4, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(849, 422);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ugRamos);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(264, 416);
            this.panel1.TabIndex = 0;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ugSubRamosGeneral);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(273, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(249, 416);
            this.panel2.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.ubtnAgregar);
            this.panel3.Controls.Add(this.ubtnQuitar);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(528, 3);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(62, 416);
            this.panel3.TabIndex = 2;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.ugSubRamosSucursal);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(596, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(250, 416);
            this.panel4.TabIndex = 3;
            // 
            // RamosSubRamos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 470);
            this.Controls.Add(this.splitter2);
            this.Name = "RamosSubRamos";
            this.Text = "SubRamos";
            this.Shown += new System.EventHandler(this.Ramos_Shown);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.splitter2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSubRamosGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugSubRamosSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
