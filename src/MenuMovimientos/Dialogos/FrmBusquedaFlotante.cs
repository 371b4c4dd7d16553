/*
 * Shows a search dialog for unliquidated floating policies: the ramo is fixed to id 1 on Load, the
 * user enters a póliza and optional anexo, and Buscar sends them through the TraerFiltrado
 * delegate and binds the first returned table to the grid. Picking a row by click, Enter or the
 * Consultar button copies it into a one-row table for the Exportar event and, when CloseWithOk is
 * set, closes with DialogResult.OK. While open, the dialog disables FormParent; consulting a row
 * or closing re-enables it.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasEmisionUI.MenuMovimientos.Dialogos
{
    public partial class FrmBusquedaFlotante : Form
    {
        public delegate void ExportarHandler(DataTable message);
        private readonly string _ciaId;
        private readonly long _sucursal;

        public Form FormParent;
        public event Traer_FiltradoHandler TraerFiltrado;
        public event ExportarHandler Exportar;
        public bool CloseWithOk { get; set; }


        public FrmBusquedaFlotante()
        {
            CloseWithOk = true;
            InitializeComponent();
        }
        /// <summary>
        /// Company and branch are stored once and passed on every TraerFiltrado call; the
        /// parameterless constructor leaves them at their defaults and attaches no handler.
        /// </summary>
        public FrmBusquedaFlotante(string ciaId, long sucursal, Traer_FiltradoHandler traerFiltrado)
        {
            CloseWithOk = true;
            InitializeComponent();
            _ciaId = ciaId;
            _sucursal = sucursal;
            TraerFiltrado += traerFiltrado;
        }

        #region Búsqueda
        public void Buscar()
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Si el ramo está vacío
                if (cboRamo.Value is DBNull)
                {
                    MessageBox.Show("Debe seleccionar un ramo válido.");
                    cboRamo.Focus();
                    cboRamo.Select();
                    return;
                }

                // Si el ramo está vacío
                if (cboRamo.Value == null)
                {
                    MessageBox.Show("Debe seleccionar un ramo válido.");
                    cboRamo.Focus();
                    cboRamo.Select();
                    return;
                }

                // Si la póliza está vacía
                if (txtPoliza.Value == null)
                {
                    MessageBox.Show("Debe ingresar un número de póliza");
                    txtPoliza.Focus();
                    txtPoliza.Select();
                    return;
                }

                // The unboxing cast needs the selected value to be a boxed int, so the ramos
                // table's id column must hold int values.
                var ramoId = (int) cboRamo.Value;
                var poliza = (int?) Common.Common.DBNullToNull(txtPoliza.Value);
                var anexo = (int?) Common.Common.DBNullToNull(txtAnexo.Value);

                DataSet dsBusqueda = TraerFiltrado(
                        "SOL_SEGURO_POLIZAS_BUSCAR_FLOTANTE_C", _ciaId, _sucursal, ramoId, poliza, anexo,
                        (int) BuscarEstadosDePoliza);

                DataTable table = dsBusqueda.Tables[0];
                ugResultado.DataSource = table;
                ugResultado.Focus();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ubtnBuscar_Click(object sender, EventArgs e)
        {
            Buscar();
        }
        #endregion

        private DataTable _dtRamos;

        private DataTable RamosDataTable
        {
            get
            {
                // The ramos query runs once per form instance; later reads return the cached,
                // sorted table.
                if (_dtRamos != null) return _dtRamos;

                DataSet dsR = TraerFiltrado("SOL_SEGURO_RAMOS_DETALLE_C", _ciaId, _sucursal, "A");
                DataTable dtRamos = dsR.Tables[0];
                // Detaching the table from its DataSet frees it to be renamed and reused on its
                // own.
                dsR.Tables.Remove(dtRamos);
                dtRamos.TableName = "Ramos";
                dtRamos.DefaultView.Sort = "titulo";
                // DefaultView.ToTable builds a new table whose rows are physically ordered by
                // titulo, so the combo lists them alphabetically.
                _dtRamos = dtRamos.DefaultView.ToTable();

                return _dtRamos;
            }
        }

       
        public BuscarEstadosDePoliza BuscarEstadosDePoliza { get; set; }= BuscarEstadosDePoliza.Todos;

        private void InitializeBusqueda_Polizas()
        {
            ugResultado.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            cboRamo.DataSource = RamosDataTable;
            cboRamo.DisplayMember = "titulo";
            cboRamo.ValueMember = "id";
            // The ramo is preselected as id 1 and locked read-only, so every search uses that
            // ramo.
            cboRamo.Value = 1;
            cboRamo.ReadOnly = true;
        }

        private void frmBusquedaFlotante_Load(object sender, EventArgs e)
        {
            try
            {
                InitializeBusqueda_Polizas();

                // The caller stays disabled while this dialog is open; btnConsultar_Click and
                // FormClosing turn it back on.
                if (FormParent != null)
                    FormParent.Enabled = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK);
            }
        }

        private void ugResultado_Click(object sender, EventArgs e)
        {
            // Any click on the grid tries a consulta; with no row selected it only shows the
            // information message.
            btnConsultar_Click(null, null);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used; the grid's SelectTypeRow is Single.
            if (ugResultado.Selected.Rows.Count == 0)
            {
                MessageBox.Show("No ha seleccionado una Póliza o Anexo a consultar.", @"Información",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                DataRow cRow = ((DataRowView) ugResultado.Selected.Rows[0].ListObject).Row;
                if (Exportar != null)
                {
                    // Clone copies only the schema and ImportRow adds one copy of the row, so the
                    // handler gets a one-row table separate from the grid's data source, e.g. row
                    // 3 of 5 becomes a table with one row.
                    var table = cRow.Table.Clone();
                    table.ImportRow(cRow);
                    // Hiding first keeps the dialog off screen while the Exportar handler runs.
                    if (CloseWithOk) Hide();
                    Exportar(table);
                }
                if (CloseWithOk)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }

                if (FormParent != null)
                    FormParent.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void ugResultado_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            var grid = sender as UltraGrid;
            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;

            foreach (UltraGridColumn column in columns)
            {
                // Captions are turned into sentence case: "FECHA_EMISION" becomes "Fecha_emision",
                // a one-letter caption is upper-cased and an empty caption stays empty.
                string caption = column.Header.Caption.Trim();
                if (caption.Length > 1)
                {
                    caption = caption.ToLower();
                    caption = char.ToUpper(caption[0]) + caption.Substring(1);
                }
                else
                {
                    caption = caption.ToUpper();
                }

                column.Header.Caption = caption;
            }

            // Ocultando algunas columnas
            columns["sucursalId"].Hidden = true;
            // The result set must contain every column named here, since the indexer looks each
            // one up by key.
            columns["ramoId"].Hidden = true;
            columns["tipo_documento"].Hidden = true;

            // Zero-padding shows póliza 42 as "000042".
            columns["poliza"].Format = "000000";
            columns["anexo"].Format = "000000";

            columns["sucursal_descripcion"].Header.Caption = "Sucursal"; // Sucursal
            columns["ramo_descripcion"].Header.Caption = "Ramo";
            columns["fecha_emision"].Header.Caption = "Emisión"; // Fecha de Emisión
            columns["vigencia_desde"].Header.Caption = "Desde"; // Vigencia Desde
            columns["vigencia_hasta"].Header.Caption = "Hasta"; // Vigencia Hasta

            columns["poliza"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
            columns["anexo"].CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
        }

        private void ugResultado_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is Enter, which consults the selected row just like the button.
            if (e.KeyChar == 13)
                btnConsultar_Click(sender, EventArgs.Empty);
        }

        private void ugResultado_AfterRowActivate(object sender, EventArgs e)
        {
            // Activating a row by keyboard also selects it, since btnConsultar_Click reads
            // Selected.Rows rather than ActiveRow.
            ugResultado.ActiveRow.Selected = true;
        }

        private void FrmBusquedaFlotante_Shown(object sender, EventArgs e)
        {
            // With no results yet focus goes to the Ramos combo, otherwise to the grid so Enter
            // can consult at once.
            if (ugResultado.Rows.Count == 0)
            {
                Ramos.Focus();
            }
            else
            {
                ugResultado.Focus();
            }
        }

        private void FrmBusquedaFlotante_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Re-enables the caller on any close, including closing without consulting a row.
            if (FormParent != null) FormParent.Enabled = true;
        }

        private void Poliza_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter starts a search; other keys are left to the editor.
            if (e.KeyChar != 13)
                return;

            txtPoliza.Focus();
            txtPoliza.SelectAll();
            // An empty póliza ends here without calling Buscar, so its validation message is not
            // shown.
            if (Common.Common.DBNullToNull(txtPoliza.Value) == null)
                return;

            Buscar();
        }

        private void txtAnexo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the anexo box runs the same steps as Enter in the póliza box.
            if (e.KeyChar != 13)
                return;

            txtPoliza.Focus();
            txtPoliza.SelectAll();
            if (Common.Common.DBNullToNull(txtPoliza.Value) == null)
                return;

            Buscar();
        }
    }
}
