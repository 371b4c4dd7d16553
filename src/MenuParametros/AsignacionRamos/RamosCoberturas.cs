/*
 * Lets the user assign coberturas to each ramo of the current company and branch office, edit
 * per-assignment flags, and save only the differences. On load, lookups fill the ramo list, the
 * cobertura catalog and an editable table of assignments that the grid binds to. Choosing a ramo
 * filters that table's default view and rebuilds the list of coberturas not yet assigned to it.
 * The arrow buttons move coberturas between that list and the table by adding, restoring or
 * deleting rows. Saving turns the table's row states into delete, add and modify tables for the
 * Transaction handler, then reloads the table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using Common;

namespace MdlPolizasEmisionUI.MenuParametros.AsignacionRamos
{
    /// <summary>
    /// Form built on the base form: the constructor hides the base toolbar buttons that do not
    /// apply, and the base save and clear hooks are overridden below.
    /// </summary>
    public class RamosCoberturas : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Supplies CodigoEmpresa and CodigoSucursal, which are used as query parameters and
        /// stamped on each new assignment row.
        /// </summary>
        private readonly SeguroAcceso _acceso;
        /// <summary>
        /// Cobertura catalog whose titulo values are rewritten on load to "codigo-titulo"; it feeds
        /// the free list and the grid's unbound Titulo column.
        /// </summary>
        private DataTable _coberturas;
        /// <summary>
        /// Assignments for every ramo of this company and office, bound to the grid. Its Added,
        /// Deleted and Modified row states are what the save turns into operations, so pending
        /// changes must stay in it until then.
        /// </summary>
        private DataTable _coberturasEnRamo;
        private DataTable _coberturasLibres;
        /// <summary>
        /// Ramos returned for this company and office with the "A" parameter; used only to fill the
        /// ramo list.
        /// </summary>
        private DataTable _ramosSucursal;
        private UltraGrid ugCoberturas;
        private Panel panel3;
        private Infragistics.Win.Misc.UltraButton ubtnQuitar;
        private Infragistics.Win.Misc.UltraButton ubtnAgregar;
        private Infragistics.Win.UltraWinListView.UltraListView ulvCoberturas;
        private SplitContainer splitContainer1;
        private Infragistics.Win.UltraWinListView.UltraListView ulvRamos;
        private SplitContainer splitContainer2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Every lookup and the save go through the handlers copied here. Load fills its tables
        /// only when TraerFiltrado is set.
        /// </summary>
        public RamosCoberturas(ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            Transaction = connectionInformation.Transaction;
            TraerFiltrado = connectionInformation.TraerFiltrado;
            _acceso = connectionInformation.SeguroAcceso;

            //Ocultar componentes del menú y de la barra de herramientas...
            VerBtonNuevo = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonImprimir = false;
        }

        /// <summary>
        /// Receives one DataSet whose table names name the operation to run (_E delete, _A add, _M
        /// modify).
        /// </summary>
        public event TransactionHandler Transaction;
        /// <summary>
        /// Called with a query name and a parameter array; this form always reads Tables[0] of the
        /// result.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Order matters: catalog and ramos first, then the assignment table, then the ramo list,
        /// and the grid binding last. Any failure is shown in a message box, and the cursor is
        /// restored in every case.
        /// </summary>
        private void RamosCoberturasNew_Load(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                if (TraerFiltrado != null)
                {
                    DataSet dsResultado = TraerFiltrado("SOL_SEGURO_RAMOS_SUCURSAL_C", new object[] { _acceso.CodigoEmpresa, _acceso.CodigoSucursal, "A" }); 
                    DataTable tabla = dsResultado.Tables[0];
                    // Detaches the table from the result DataSet so the form holds it on its own.
                    dsResultado.Tables.Remove(tabla);
                    _ramosSucursal = tabla;
                    dsResultado = TraerFiltrado("SOL_SEGURO_REF_COBERTURAS_C", new object[0]); 
                    tabla = dsResultado.Tables[0];
                    dsResultado.Tables.Remove(tabla);
                    // The list and grid show this combined text; for example, codigo 5 with titulo
                    // Fire becomes "5-Fire".
                    foreach (DataRow dr in tabla.Rows) dr["titulo"] = $"{dr["codigo"]}-{dr["titulo"]}";
                    _coberturas = tabla;
                }

                _coberturasLibres = _coberturas.Clone();

                // The assignment table must exist before a ramo is selected, because the selection
                // handler filters it.
                CargarCoberturasEnRamo();

                // Each item key is the ramo id as text; later handlers place that key directly
                // into filter expressions.
                foreach (DataRow dr in _ramosSucursal.Rows) ulvRamos.Items.Add(dr["id"].ToString(), dr["titulo"]);
                // Ensures a ramo is selected from the start, so Agregar_Click has a target.
                if (ulvRamos.Items.Count > 0) ulvRamos.SelectedItems.Add(ulvRamos.Items[0]);

                // Binding a DataTable binds its DefaultView, so the RowFilter set on ramo
                // selection limits the grid to that ramo's rows.
                ugCoberturas.DataSource = _coberturasEnRamo;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it is shown modally; an MDI child is closed
        /// explicitly.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            DialogResult = DialogResult.Cancel;
            if (IsMdiChild) Close();
        }

        /// <summary>
        /// The first call adopts the queried table. Later calls refill the same instance, so the
        /// grid binding and the DefaultView filter stay in place.
        /// </summary>
        private void CargarCoberturasEnRamo()
        {
            if (TraerFiltrado == null) return;
            //Consulta las coberturas en el ramo...
            DataSet dsResultado = TraerFiltrado("SOL_SEGURO_RAMOS_COBERTURAS_C", new object[] { _acceso.CodigoEmpresa, _acceso.CodigoSucursal });
            DataTable tabla = dsResultado.Tables[0];
            dsResultado.Tables.Remove(tabla);
            if (_coberturasEnRamo == null)
            {   //Es la primera vez que carga...
                _coberturasEnRamo = tabla;
            }
            else
            {   //Se actualiza los datos...
                // Clear and Merge drop any pending changes. AcceptChanges then marks every
                // reloaded row Unchanged, so the next save sees only new edits.
                _coberturasEnRamo.BeginLoadData();
                _coberturasEnRamo.Clear();
                _coberturasEnRamo.Merge(tabla);
                _coberturasEnRamo.EndLoadData();
                _coberturasEnRamo.AcceptChanges();
            }
        }

        /// <summary>
        /// Moves every selected free cobertura into the selected ramo, either restoring an earlier
        /// removal or creating a new row.
        /// </summary>
        private void Agregar_Click(object sender, EventArgs e)
        {
            if (ulvRamos.SelectedItems.Count == 0)
            {
                MessageBox.Show("Debe seleccionar algún ramo de la tabla general para agregar a la sucursal.");
                return;
            }
            
            if (ulvCoberturas.SelectedItems.Count == 0)
            { 
                MessageBox.Show("Debe seleccionar una o varias coberturas para agregar.");
                return;
            }

            // The key is text, and it is placed unquoted in the Select filter below, so it must be
            // a numeric id.
            var intRamoId = ulvRamos.SelectedItems[0].Key;
            // Each pass handles the first selected item and then removes it from the list, which
            // shrinks SelectedItems until the loop ends.
            while (ulvCoberturas.SelectedItems.Count > 0) 
            {
                var intCoberturaId = ulvCoberturas.SelectedItems[0].Key;
                //Buscar si la cobertura ya estuvo agregada y fue eliminada...
                DataRow[] fila = _coberturasEnRamo.Select($"ramoId={intRamoId} AND id={intCoberturaId}", "", DataViewRowState.Deleted);
                if (fila.Length > 0)
                    fila[0].RejectChanges();
                else
                {
                    // New assignments default to not basic, adding to capital and over 1000.
                    // requerido and reaseguroCobertura are not set here.
                    var dr = _coberturasEnRamo.NewRow();
                    dr["ciaId"] = _acceso.CodigoEmpresa;
                    dr["sucursal"] = _acceso.CodigoSucursal;
                    dr["ramoId"] = intRamoId;
                    dr["id"] = intCoberturaId;
                    dr["estado"] = "A";
                    dr["esBasica"] = false;
                    dr["sumaAcapital"] = true;
                    dr["esSobre1000"] = true;
                    _coberturasEnRamo.Rows.Add(dr);
                }
                ulvCoberturas.Items.Remove(ulvCoberturas.SelectedItems[0]);
            }
        }

        /// <summary>
        /// With no explicit selection, the active row is used. Removed coberturas go back to the
        /// end of the free list, keyed by id and shown with the grid's Titulo text.
        /// </summary>
        private void Quitar_Click(object sender, EventArgs e)
        {
            if (ugCoberturas.Selected.Rows.Count == 0 && ugCoberturas.ActiveRow != null) ugCoberturas.ActiveRow.Selected = true;
            if (ugCoberturas.Selected.Rows.Count == 0)
            {
                MessageBox.Show("Debe seleccionar la cobertura a retirar.");
                return;
            }

            foreach (UltraGridRow row in ugCoberturas.Selected.Rows)
                ulvCoberturas.Items.Add(Convert.ToString(row.Cells["id"].Value), row.Cells["Titulo"].Value);
            // The false argument deletes without a prompt. Loaded rows become Deleted, which the
            // save turns into deletions; rows added since the last load are removed outright.
            ugCoberturas.DeleteSelectedRows(false);
        }

        private void Aceptar_Click(object sender, EventArgs e)
        {
            
        }

        private void Cancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            if (IsMdiChild) Close();
        }

        /// <summary>
        /// Runs before the selection changes, so it reads the incoming item from e.SelectedItems.
        /// An empty new selection leaves the grid and the list as they are.
        /// </summary>
        private void ulvRamos_ItemSelectionChanging(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangingEventArgs e)
        {
            if (e.SelectedItems.Count == 0) return;
            _coberturasEnRamo.DefaultView.RowFilter = "ramoId=" + e.SelectedItems[0].Key;
            _coberturasEnRamo.DefaultView.Sort = "";

            //Cargar las coberturas disponibles...
            ulvCoberturas.BeginUpdate();
            ulvCoberturas.Items.Clear();
            var tab = new DataTable();
            tab.Columns.Add("id", typeof(int));
            tab.Columns.Add("titulo", typeof(string));
            foreach (DataRow row in _coberturas.Rows)
            {
                // The default Select skips Deleted rows, so removed coberturas reappear as free.
                // One Select runs for each catalog row.
                DataRow[] fila = _coberturasEnRamo.Select("ramoId=" + e.SelectedItems[0].Key + " AND id=" + row["id"]);
                if (fila.Length == 0) tab.Rows.Add(row["id"].ToString(), row["titulo"]);
            }
            // The sort is on text, so "10-..." comes before "2-...". ToTable materialises the
            // sorted order for the loop below.
            tab.DefaultView.Sort = "titulo";
            DataTable localTable = tab.DefaultView.ToTable();
            foreach (DataRow row in localTable.Rows) ulvCoberturas.Items.Add(row["id"].ToString(), row["titulo"]);
            ulvCoberturas.EndUpdate();
        }

        /// <summary>
        /// Adds the unbound Titulo column if it is missing, hides the key and estado columns, and
        /// orders and sizes the flag columns. Three header lines are needed because the requerido
        /// caption has three lines.
        /// </summary>
        private void ugCoberturas_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            UltraGridBand dr = e.Layout.Bands[0];
            ColumnsCollection cols = dr.Columns;
            dr.ColHeaderLines = 3;
            if(!cols.Exists("Titulo")) cols.Add("Titulo", "Titulo");
            cols["ciaId"].Hidden = true;
            cols["sucursal"].Hidden = true;
            cols["ramoId"].Hidden = true;
            cols["id"].Hidden = true;
            cols["estado"].Hidden = true;
            cols["Titulo"].Header.VisiblePosition = 1;
            cols["Titulo"].Width = 100;
            cols["esBasica"].Header.VisiblePosition = 2;
            cols["esBasica"].Header.Caption = "Es\nBásica";
            cols["esBasica"].Width = 35;
            cols["sumaAcapital"].Header.VisiblePosition = 3;
            cols["sumaAcapital"].Header.Caption = "Suma\na Capital";
            cols["sumaAcapital"].Width = 35;
            cols["esSobre1000"].Header.VisiblePosition = 4;
            cols["esSobre1000"].Header.Caption = "Sobre\n1000";
            cols["esSobre1000"].Width = 35;
            cols["requerido"].Header.Caption = "Límite\núnico\ncombinado ";
            cols["requerido"].Width = 35;
            cols["reaseguroCobertura"].Header.Caption = "Reaseguro\nCobertura";
            cols["reaseguroCobertura"].Width = 35;
            // Clicking a title selects the whole row, which Quitar_Click and the shortcuts act on.
            cols["Titulo"].CellClickAction = CellClickAction.RowSelect;
        }

        /// <summary>
        /// Fills the unbound Titulo cell from the catalog. Compute("max(titulo)", "id=5") returns
        /// that cobertura's "5-..." text, or DBNull when no catalog row matches.
        /// </summary>
        private void ugCoberturas_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            object intValor = Common.Common.DBNullToNull(e.Row.Cells["id"].Value);
            if (intValor == null) return;
            e.Row.Cells["Titulo"].Value = _coberturas.Compute("max(titulo)", "id=" + (intValor));
        }

        /// <summary>
        /// Delete removes the selected rows. Ctrl+B, Ctrl+K and Ctrl+M toggle esBasica,
        /// sumaAcapital and esSobre1000 for every selected row, using the active row when nothing
        /// is selected.
        /// </summary>
        private void ugCoberturas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Quitar_Click(null, new System.EventArgs()); 
            }
            else if (e.Control == true && e.KeyCode == Keys.B)
            {
                if (ugCoberturas.ActiveRow != null && !ugCoberturas.ActiveRow.Selected) ugCoberturas.ActiveRow.Selected = true;
                if (ugCoberturas.Selected.Rows.Count > 0)
                {
                    // The new value is the opposite of the first selected row's value; DBNull
                    // becomes null, and Convert.ToBoolean(null) is false, so an empty flag toggles
                    // to true.
                    object bolValor = !Convert.ToBoolean(Common.Common.DBNullToNull(ugCoberturas.Selected.Rows[0].Cells["esBasica"].Value));
                    foreach (UltraGridRow gd in ugCoberturas.Selected.Rows)
                    {
                        if ((bool)bolValor)
                        {
                            // These are cleared before esBasica is set, so the sumaAcapital check
                            // in ugCoberturas_BeforeCellUpdate, which rejects any change once
                            // esBasica is true, does not block them.
                            gd.Cells["sumaAcapital"].Value = false;
                            gd.Cells["requerido"].Value = false;
                        }
                        gd.Cells["esBasica"].Value = bolValor;
                    }
                    // Commits the cell values to the bound rows so they become Modified and are
                    // picked up by the save.
                    ugCoberturas.UpdateData();
                }                
            }
            else if (e.Control == true && e.KeyCode == Keys.K)
            {
                if (ugCoberturas.ActiveRow != null && !ugCoberturas.ActiveRow.Selected) ugCoberturas.ActiveRow.Selected = true;
                if (ugCoberturas.Selected.Rows.Count > 0)
                {
                    object bolValor = !Convert.ToBoolean(Common.Common.DBNullToNull(ugCoberturas.Selected.Rows[0].Cells["sumaAcapital"].Value));
                    foreach (UltraGridRow gd in ugCoberturas.Selected.Rows) gd.Cells["sumaAcapital"].Value = bolValor;
                    ugCoberturas.UpdateData();
                }                 
            }
            else if (e.Control == true && e.KeyCode == Keys.M)
            {
                if (ugCoberturas.ActiveRow != null && !ugCoberturas.ActiveRow.Selected) ugCoberturas.ActiveRow.Selected = true;
                if (ugCoberturas.Selected.Rows.Count > 0)
                {
                    object bolValor = !Convert.ToBoolean(Common.Common.DBNullToNull(ugCoberturas.Selected.Rows[0].Cells["esSobre1000"].Value));
                    foreach (UltraGridRow gd in ugCoberturas.Selected.Rows) gd.Cells["esSobre1000"].Value = bolValor;
                    ugCoberturas.UpdateData();
                }                
            }
        }

        private void ugCoberturas_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            

        }

        /// <summary>
        /// Keeps two rules for basic coberturas. sumaAcapital cannot change at all while esBasica
        /// is true, and requerido cannot be set to true. Other columns pass unchecked.
        /// </summary>
        private void ugCoberturas_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            switch (e.Cell.Column.Key)
            {
                case "requerido":
                    break;
                case "sumaAcapital":
                    if (bool.Parse(e.Cell.Row.Cells["esBasica"].Value.ToString()))
                    {
                        e.Cancel = true;
                        MessageBox.Show("Las cobertura básica no suman capital.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    }
                    return;
                default:
                    return;
            }

            // Only the requerido case reaches this point.
            if (bool.Parse(e.NewValue.ToString()))
                if (bool.Parse(e.Cell.Row.Cells["esBasica"].Value.ToString()))
                {
                    e.Cancel = true;
                    MessageBox.Show("No se puede establecer como (Coberturas de límite único combinado) a una cobertura básica", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                }
        }

        private void ugCoberturas_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// Runs while the checkbox is still being edited, so e.Cell.Text holds the new state.
        /// Checking esBasica clears the two flags a basic cobertura may not keep.
        /// </summary>
        private void ugCoberturas_CellChange(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key != "esBasica") return;
            if (!bool.Parse(e.Cell.Text)) return;
            UltraGridRow dr = e.Cell.Row;
            dr.Cells["sumaAcapital"].Value = false;
            dr.Cells["requerido"].Value = false;
        }

        /// <summary>
        /// UpdateData comes first so that an edit still open in the grid is reflected in the row
        /// states read below.
        /// </summary>
        public override void metGuardarFormaBase()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                
                ugCoberturas.UpdateData();
                
                // Clone copies only the schema; each table is named after its operation only when
                // it gets rows.
                DataTable T_Borrar = _coberturasEnRamo.Clone();
                DataTable T_Agregar = _coberturasEnRamo.Clone();
                DataTable T_Editar = _coberturasEnRamo.Clone();

                //Chequear las coberturas agregadas al ramo que se van a eliminar de la tabla de ramos 
                DataRow[] foundRows = _coberturasEnRamo.Select("", "", DataViewRowState.Deleted);
                if (foundRows.Length > 0)
                {
                    T_Borrar.TableName = "SOL_SEGURO_RAMOS_COBERTURAS_E";
                    foreach (DataRow row1 in foundRows)
                    {
                        DataRow dr = T_Borrar.NewRow();
                        // A Deleted row exposes only its Original version, so just the key columns
                        // are read from it.
                        dr["ciaId"] = row1["ciaId", DataRowVersion.Original];
                        dr["sucursal"] = row1["sucursal", DataRowVersion.Original];
                        dr["ramoId"] = row1["ramoId", DataRowVersion.Original];
                        dr["id"] = row1["id", DataRowVersion.Original];
                        T_Borrar.Rows.Add(dr);
                    }
                }

                //Chequear las coberturas agregadas al ramo que se van a añadir en la tabla de ramos
                DataRow[] foundRows2 = _coberturasEnRamo.Select("", "", DataViewRowState.Added);
                if (foundRows2.Length > 0)
                {
                    T_Agregar.TableName = "SOL_SEGURO_RAMOS_COBERTURAS_A";
                    foreach (DataRow row in foundRows2)
                    {
                        // ImportRow keeps the row's values and its Added state.
                        T_Agregar.ImportRow(row);
                    }
                }

                //Chequear las coberturas que se van a actualizar en la tabla de ramos
                DataRow[] foundRows3 = _coberturasEnRamo.Select("", "", DataViewRowState.ModifiedCurrent);
                if (foundRows3.Length > 0)
                {
                    T_Editar.TableName = "SOL_SEGURO_RAMOS_COBERTURAS_M";
                    foreach (DataRow row1 in foundRows3)
                    {
                        DataRow dr = T_Editar.NewRow();
                        // Keys come from the original version and flags from the current one, and
                        // estado is always sent as "A".
                        dr["ciaId"] = row1["ciaId", DataRowVersion.Original];
                        dr["sucursal"] = row1["sucursal", DataRowVersion.Original];
                        dr["ramoId"] = row1["ramoId", DataRowVersion.Original];
                        dr["id"] = row1["id", DataRowVersion.Original];
                        dr["estado"] = "A";
                        dr["esBasica"] = row1["esBasica"];
                        dr["sumaAcapital"] = row1["sumaAcapital"];
                        dr["esSobre1000"] = row1["esSobre1000"];
                        dr["requerido"] = row1["requerido"];
                        dr["reaseguroCobertura"] = row1["reaseguroCobertura"];
                        T_Editar.Rows.Add(dr);
                    }
                }

                // Only non-empty tables are added, in the order delete, add, modify.
                var dts = new DataSet();
                
                if (T_Borrar.Rows.Count > 0) 
                    dts.Tables.Add(T_Borrar);

                if (T_Agregar.Rows.Count > 0)
                    dts.Tables.Add(T_Agregar);

                if (T_Editar.Rows.Count > 0) 
                    dts.Tables.Add(T_Editar);

                //Aquí se ejecutan las operaciones sql
                if (dts.Tables.Count > 0)
                {
                    if (Transaction != null) 
                        Transaction.Invoke(dts);
                    // Reloading replaces the local changes with the stored state and resets the
                    // row states. If an exception occurs before this, the pending states remain,
                    // so a later save sends them again.
                    CargarCoberturasEnRamo();
                }

                MessageBox.Show("Actualizacion Exitosa", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Disposes the designer's component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds three side-by-side panes: the ramo list, the free cobertura list, and the arrow
        /// buttons with the assignment grid. It also wires the grid events, the buttons, the ramo
        /// selection handler and Load.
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
            ugCoberturas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            panel3 = new System.Windows.Forms.Panel();
            ubtnQuitar = new Infragistics.Win.Misc.UltraButton();
            ubtnAgregar = new Infragistics.Win.Misc.UltraButton();
            ulvCoberturas = new Infragistics.Win.UltraWinListView.UltraListView();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            groupBox1 = new System.Windows.Forms.GroupBox();
            ulvRamos = new Infragistics.Win.UltraWinListView.UltraListView();
            splitContainer2 = new System.Windows.Forms.SplitContainer();
            groupBox2 = new System.Windows.Forms.GroupBox();
            groupBox3 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(stb_mensages)).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ugCoberturas)).BeginInit();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ulvCoberturas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ulvRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).BeginInit();
            splitContainer2.Panel1.SuspendLayout();
            splitContainer2.Panel2.SuspendLayout();
            splitContainer2.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MdiMergeable = false;
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 399);
            stb_mensages.Size = new System.Drawing.Size(1313, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 372);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1313, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 372);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1313, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 372);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1313, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(1313, 372);
            // 
            // progressBar
            // 
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ugCoberturas
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            ugCoberturas.DisplayLayout.Appearance = appearance1;
            ugCoberturas.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ugCoberturas.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            ugCoberturas.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            ugCoberturas.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            ugCoberturas.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            ugCoberturas.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            ugCoberturas.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            ugCoberturas.DisplayLayout.MaxColScrollRegions = 1;
            ugCoberturas.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            ugCoberturas.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            ugCoberturas.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            ugCoberturas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            ugCoberturas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            ugCoberturas.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ugCoberturas.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            ugCoberturas.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            ugCoberturas.DisplayLayout.Override.CellAppearance = appearance8;
            ugCoberturas.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            ugCoberturas.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            ugCoberturas.DisplayLayout.Override.HeaderAppearance = appearance10;
            ugCoberturas.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ugCoberturas.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            ugCoberturas.DisplayLayout.Override.RowAppearance = appearance11;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            ugCoberturas.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            ugCoberturas.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            ugCoberturas.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ugCoberturas.Dock = System.Windows.Forms.DockStyle.Fill;
            ugCoberturas.Location = new System.Drawing.Point(3, 17);
            ugCoberturas.Name = "ugCoberturas";
            ugCoberturas.Size = new System.Drawing.Size(669, 352);
            ugCoberturas.TabIndex = 1;
            ugCoberturas.Text = "ultraGrid1";
            ugCoberturas.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(ugCoberturas_AfterCellUpdate);
            ugCoberturas.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ugCoberturas_InitializeLayout);
            ugCoberturas.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(ugCoberturas_InitializeRow);
            ugCoberturas.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(ugCoberturas_CellChange);
            ugCoberturas.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(ugCoberturas_AfterSelectChange);
            ugCoberturas.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(ugCoberturas_BeforeCellUpdate);
            ugCoberturas.KeyDown += new System.Windows.Forms.KeyEventHandler(ugCoberturas_KeyDown);
            // 
            // panel3
            // 
            panel3.Controls.Add(ubtnQuitar);
            panel3.Controls.Add(ubtnAgregar);
            panel3.Dock = System.Windows.Forms.DockStyle.Left;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(53, 372);
            panel3.TabIndex = 2;
            // 
            // ubtnQuitar
            // 
            ubtnQuitar.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance13.TextVAlignAsString = "Bottom";
            ubtnQuitar.Appearance = appearance13;
            ubtnQuitar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ubtnQuitar.Location = new System.Drawing.Point(11, 193);
            ubtnQuitar.Name = "ubtnQuitar";
            ubtnQuitar.Size = new System.Drawing.Size(30, 23);
            ubtnQuitar.TabIndex = 1;
            ubtnQuitar.Text = "<<";
            ubtnQuitar.Click += new System.EventHandler(Quitar_Click);
            // 
            // ubtnAgregar
            // 
            ubtnAgregar.Anchor = System.Windows.Forms.AnchorStyles.None;
            appearance14.TextVAlignAsString = "Bottom";
            ubtnAgregar.Appearance = appearance14;
            ubtnAgregar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            ubtnAgregar.Location = new System.Drawing.Point(11, 136);
            ubtnAgregar.Name = "ubtnAgregar";
            ubtnAgregar.Size = new System.Drawing.Size(30, 23);
            ubtnAgregar.TabIndex = 0;
            ubtnAgregar.Text = ">>";
            ubtnAgregar.Click += new System.EventHandler(Agregar_Click);
            // 
            // ulvCoberturas
            // 
            ulvCoberturas.Dock = System.Windows.Forms.DockStyle.Fill;
            ulvCoberturas.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            ulvCoberturas.ItemSettings.HideSelection = false;
            ulvCoberturas.Location = new System.Drawing.Point(3, 17);
            ulvCoberturas.Name = "ulvCoberturas";
            ulvCoberturas.Size = new System.Drawing.Size(279, 352);
            ulvCoberturas.TabIndex = 5;
            ulvCoberturas.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            ulvCoberturas.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            ulvCoberturas.ViewSettingsList.MultiColumn = false;
            // 
            // splitContainer1
            // 
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            splitContainer1.Panel1.Controls.Add(groupBox1);
            // 
            // splitContainer1.Panel2
            // 
            splitContainer1.Panel2.Controls.Add(splitContainer2);
            splitContainer1.Size = new System.Drawing.Size(1313, 372);
            splitContainer1.SplitterDistance = 292;
            splitContainer1.TabIndex = 2;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(ulvRamos);
            groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(292, 372);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "Ramos";
            // 
            // ulvRamos
            // 
            ulvRamos.Dock = System.Windows.Forms.DockStyle.Fill;
            ulvRamos.ItemSettings.AllowEdit = Infragistics.Win.DefaultableBoolean.False;
            ulvRamos.ItemSettings.HideSelection = false;
            ulvRamos.Location = new System.Drawing.Point(3, 17);
            ulvRamos.Name = "ulvRamos";
            ulvRamos.Size = new System.Drawing.Size(286, 352);
            ulvRamos.TabIndex = 6;
            ulvRamos.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.List;
            ulvRamos.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
            ulvRamos.ViewSettingsList.MultiColumn = false;
            ulvRamos.ItemSelectionChanging += new Infragistics.Win.UltraWinListView.ItemSelectionChangingEventHandler(ulvRamos_ItemSelectionChanging);
            // 
            // splitContainer2
            // 
            splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer2.Location = new System.Drawing.Point(0, 0);
            splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            splitContainer2.Panel1.Controls.Add(groupBox2);
            // 
            // splitContainer2.Panel2
            // 
            splitContainer2.Panel2.Controls.Add(groupBox3);
            splitContainer2.Panel2.Controls.Add(panel3);
            splitContainer2.Size = new System.Drawing.Size(1017, 372);
            splitContainer2.SplitterDistance = 285;
            splitContainer2.TabIndex = 3;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(ulvCoberturas);
            groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox2.Location = new System.Drawing.Point(0, 0);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(285, 372);
            groupBox2.TabIndex = 6;
            groupBox2.TabStop = false;
            groupBox2.Text = "Coberturas";
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(ugCoberturas);
            groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupBox3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            groupBox3.Location = new System.Drawing.Point(53, 0);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(675, 372);
            groupBox3.TabIndex = 3;
            groupBox3.TabStop = false;
            groupBox3.Text = "Coberturas asociadas al ramo";
            // 
            // RamosCoberturas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.SystemColors.ActiveBorder;
            ClientSize = new System.Drawing.Size(1313, 420);
            Controls.Add(splitContainer1);
            Name = "RamosCoberturas";
            Text = "Coberturas por Ramo";
            Load += new System.EventHandler(RamosCoberturasNew_Load);
            Controls.SetChildIndex(_frm_Base_Toolbars_Dock_Area_Top, 0);
            Controls.SetChildIndex(stb_mensages, 0);
            Controls.SetChildIndex(_frm_Base_Toolbars_Dock_Area_Bottom, 0);
            Controls.SetChildIndex(_frm_Base_Toolbars_Dock_Area_Right, 0);
            Controls.SetChildIndex(_frm_Base_Toolbars_Dock_Area_Left, 0);
            Controls.SetChildIndex(progressBar, 0);
            Controls.SetChildIndex(frm_Base_Fill_Panel, 0);
            Controls.SetChildIndex(splitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(stb_mensages)).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ugCoberturas)).EndInit();
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ulvCoberturas)).EndInit();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(ulvRamos)).EndInit();
            splitContainer2.Panel1.ResumeLayout(false);
            splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer2)).EndInit();
            splitContainer2.ResumeLayout(false);
            groupBox2.ResumeLayout(false);
            groupBox3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
