/*
 * Shows the afianzado's counter-guarantees in a read-only grid that is filled in OnLoad through
 * the injected query delegate, so CodigoAfianzado must be set before the form is shown. Both the
 * Aceptar button and a double click on a cell run Aceptar. It takes the current row, asks for an
 * amount capped by that row's Restante, packs the result into a one-table DataSet, raises
 * OnAceptar with it and then closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace MdlPolizasEmisionUI.Emision.Contragarantias
{
    /// <summary>
    /// Las contragarantías (personales y reales) del afianzado, con lo que aún no cubre otras pólizas. Al elegir una se pide
    /// el monto que cubre esta póliza (DlgContragarantiaMontoMaximo, hasta lo restante) y OnAceptar entrega una fila con
    /// codigoEntidad, id, codigoContragarantia, titulo, valor, vence, garantePersonal, inicio, avaluo, perito y valorParcial.
    /// </summary>
    public class DlgListadoDeContragarantias : Form
    {
        /// <summary>
        /// This is the caller's query. OnLoad calls it twice with the same table and afianzado,
        /// once with "PER" and once with "REA".
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly DataGridView dgvContragarantias = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false
        };

        public DlgListadoDeContragarantias(Traer_FiltradoHandler traerFiltrado)
        {
            _traerFiltrado = traerFiltrado;
            Text = "Contragarantías del Afianzado";
            Width = 800;
            Height = 300;
            var aceptar = new Button { Name = "ubtnAceptar", Text = "Aceptar", Dock = DockStyle.Bottom };
            aceptar.Click += (s, e) => Aceptar();
            dgvContragarantias.CellDoubleClick += (s, e) => Aceptar();
            Controls.Add(dgvContragarantias);
            Controls.Add(aceptar);
        }

        public int CodigoAfianzado { get; set; }

        public event ExportarHandler OnAceptar;

        protected override void OnLoad(EventArgs e)
        {
            var contragarantias = _traerFiltrado("SOL_SEGURO_ENTIDADES_GARANTIAS_C", CodigoAfianzado, "PER").Tables[0];
            // Merge appends the REA rows to the PER table. If that table has a primary key, rows
            // whose keys match are combined rather than duplicated.
            contragarantias.Merge(_traerFiltrado("SOL_SEGURO_ENTIDADES_GARANTIAS_C", CodigoAfianzado, "REA").Tables[0]);
            dgvContragarantias.DataSource = contragarantias;
            base.OnLoad(e);
        }

        private void Aceptar()
        {
            // When there is no current row, nothing is raised and the list stays open.
            if (!(dgvContragarantias.CurrentRow?.DataBoundItem is DataRowView vista)) return;
            var elegida = vista.Row;
            decimal monto;
            // Convert.ToDecimal throws if Restante holds DBNull.
            using (var dialogo = new DlgContragarantiaMontoMaximo { MontoMaximo = Convert.ToDecimal(elegida["Restante"]) })
            {
                // Cancelling the amount dialog returns to the list without raising OnAceptar.
                if (dialogo.ShowDialog(this) != DialogResult.OK) return;
                monto = dialogo.Monto;
            }
            var tabla = new DataTable("Contragarantia");
            tabla.Columns.Add("codigoEntidad", typeof(int));
            tabla.Columns.Add("id", typeof(int));
            tabla.Columns.Add("codigoContragarantia", typeof(int));
            foreach (var columna in new[] { "titulo", "valor", "vence", "garantePersonal", "inicio", "avaluo", "perito", "valorParcial" })
                tabla.Columns.Add(columna, typeof(object));
            // Values are given in column order. codEntidad goes to codigoEntidad, codigo to id,
            // tipo to codigoContragarantia, tipoDes to titulo, fechaVcmtoCDP to vence and garantes
            // to garantePersonal. avaluo and perito stay DBNull, and valorParcial gets the amount
            // that was entered.
            tabla.Rows.Add(elegida["codEntidad"], elegida["codigo"], elegida["tipo"], elegida["tipoDes"], elegida["valor"], elegida["fechaVcmtoCDP"],
                elegida["garantes"], elegida["inicio"], DBNull.Value, DBNull.Value, monto);
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            OnAceptar?.Invoke(ds);
            Close();
        }
    }
}
