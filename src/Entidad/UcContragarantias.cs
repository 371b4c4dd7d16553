/*
 * Shows the rows of the bound table in a read-only grid, with a toolbar that adds, edits or
 * deletes the grid's current row. Editar passes a row and Parametros to DlgContragarantia. A new
 * row is filled in first with CodigoEntidad and a state value, and joins the table only when the
 * dialog returns OK. Both DtContragarantias and Parametros must be set before Agregar or Modificar
 * does anything.
 */
using System.Data;
using System.Windows.Forms;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.Entidad
{
    /// <summary>
    /// Contragarantías del cliente CodigoEntidad: las filas de DtContragarantias que deja ver su DefaultView. Agregar y
    /// Modificar las editan en DlgContragarantia, Eliminar las quita; quien aloja el control guarda los cambios de la tabla.
    /// </summary>
    public class UcContragarantias : UserControl
    {
        private readonly DataGridView dgvContragarantias = new DataGridView
        {
            Name = "dgvContragarantias", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };
        private DataTable _dtContragarantias;

        public UcContragarantias()
        {
            var herramientas = new ToolStrip { Name = "tsContragarantias" };
            herramientas.Items.Add(new ToolStripButton("Agregar", null, (s, e) => Editar(null)) { Name = "tsbAgregar" });
            herramientas.Items.Add(new ToolStripButton("Modificar", null, (s, e) => Editar(Actual)) { Name = "tsbModificar" });
            // With no current row nothing happens; DataRow.Delete removes a row still in Added
            // state and marks any other row Deleted.
            herramientas.Items.Add(new ToolStripButton("Eliminar", null, (s, e) => Actual?.Delete()) { Name = "tsbEliminar" });
            dgvContragarantias.DataBindingComplete += (s, e) =>
            {
                // This runs after every binding, because generated columns are rebuilt; Contains
                // keeps a table without one of these columns from throwing.
                foreach (var columna in new[] { "codigoEntidad", "codigo", "tipo", "estado" })
                    if (dgvContragarantias.Columns.Contains(columna))
                        dgvContragarantias.Columns[columna].Visible = false;
            };
            // The last control added docks first, so the toolbar sits at the top and the grid
            // fills the rest.
            Controls.Add(dgvContragarantias);
            Controls.Add(herramientas);
        }

        public Parametros Parametros { get; set; }

        public int CodigoEntidad { get; set; }

        public DataTable DtContragarantias
        {
            get { return _dtContragarantias; }
            set
            {
                _dtContragarantias = value;
                dgvContragarantias.DataSource = value;
            }
        }

        private DataRow Actual
        {
            // Null when no row is current or the grid is not bound through DataRowViews.
            get { return (dgvContragarantias.CurrentRow?.DataBoundItem as DataRowView)?.Row; }
        }

        /// <summary>Edits the row, or a new one of the client that is added when the dialog is accepted.</summary>
        private void Editar(DataRow fila)
        {
            if (_dtContragarantias == null || Parametros == null)
                return;
            var nueva = fila == null;
            if (nueva)
            {
                fila = _dtContragarantias.NewRow();
                fila["codigoEntidad"] = CodigoEntidad;
                fila["estado"] = "A";
            }
            // A new row comes from NewRow and stays detached, so a cancelled dialog leaves the
            // table unchanged.
            using (var dialogo = new DlgContragarantia(Parametros, fila))
                if (dialogo.ShowDialog(this) == DialogResult.OK && nueva)
                    _dtContragarantias.Rows.Add(fila);
        }
    }
}
