/*
 * A search dialog. When the form loads, it wraps Tipo.Datos in a DataView that feeds the grid.
 * Each change in the search box rebuilds that view's RowFilter. Aceptar, or a double-click on a
 * data row, stores the current row and closes the dialog with OK. Tipo has to be set before the
 * form is shown; when it is null an empty table is displayed. Cancelar or Escape closes the dialog
 * with Cancel and leaves Selecciono false.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace UserControls
{
    /// <summary>
    /// Muestra las filas de Tipo.Datos; lo escrito filtra las filas por cualquier columna. La fila elegida (doble
    /// clic o Aceptar) queda en Row y Selecciono en true.
    /// </summary>
    public class FrmBuscador : Form
    {
        private readonly TextBox txtBuscar = new TextBox { Name = "txtBuscar", Width = 300 };
        private readonly DataGridView dgvDatos = new DataGridView
        {
            Name = "dgvDatos", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };
        /// <summary>
        /// Created in OnLoad and filtered by Filtrar; it stays null until the form has loaded.
        /// </summary>
        private DataView _vista;

        public FrmBuscador()
        {
            Text = "Buscar";
            Size = new Size(720, 400);
            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var aceptar = new Button { Name = "btnAceptar", Text = "Aceptar", AutoSize = true };
            var cancelar = new Button { Text = "Cancelar", AutoSize = true, DialogResult = DialogResult.Cancel };
            barra.Controls.AddRange(new Control[] { new Label { Text = "Buscar:", AutoSize = true, Margin = new Padding(3, 7, 0, 0) }, txtBuscar, aceptar, cancelar });
            Controls.Add(dgvDatos);
            Controls.Add(barra);
            CancelButton = cancelar;
            aceptar.Click += (s, e) => Elegir();
            // RowIndex is -1 on the header row, so double-clicking a column header chooses
            // nothing.
            dgvDatos.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0) Elegir(); };
            txtBuscar.TextChanged += (s, e) => Filtrar();
        }

        public Estilo Tipo { get; set; }
        public bool Paginado { get; set; }
        public int TamanioPagina { get; set; }
        public bool Selecciono { get; private set; }
        public DataRow Row { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _vista = new DataView(Tipo?.Datos ?? new DataTable());
            dgvDatos.DataSource = _vista;
        }

        private void Filtrar()
        {
            // The LIKE wildcards and brackets ([, ], %, *) are wrapped in brackets, and a single
            // quote is doubled, so each is matched literally. For example, 50% becomes 50[%] and
            // O'Neil becomes O''Neil.
            var texto = string.Concat(txtBuscar.Text.Select(c => "[]%*".IndexOf(c) >= 0 ? "[" + c + "]" : c == '\'' ? "''" : c.ToString()));
            // Every column is converted to text and tested for the typed text as a substring, and
            // the tests are joined with OR, so a row stays when any column contains it. For
            // columns A and B and text x the filter is CONVERT([A], 'System.String') LIKE '%x%' OR
            // CONVERT([B], 'System.String') LIKE '%x%'. Empty text clears the filter.
            _vista.RowFilter = texto.Length == 0 ? null : string.Join(" OR ", _vista.Table.Columns.Cast<DataColumn>()
                .Select(c => "CONVERT([" + c.ColumnName + "], 'System.String') LIKE '%" + texto + "%'"));
        }

        private void Elegir()
        {
            // When there is no current row, for example when the filter hides every row, nothing
            // is stored and the dialog stays open.
            if (!(dgvDatos.CurrentRow?.DataBoundItem is DataRowView fila))
                return;
            Row = fila.Row;
            Selecciono = true;
            // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
            DialogResult = DialogResult.OK;
        }
    }
}
