/*
 * Shows the documents of one policy annex in a grid and saves the edited ones back. CargarDatos
 * fetches the rows for CiaId, Sucursal, Ramo, Poliza and Anexo through the Traer_Filtrado
 * subscriber and keeps that table. While HabilitarCambios is on, edits go into the table, and
 * GuardarCambios sends only the modified rows through the Transaction subscriber before marking
 * them unchanged.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;

namespace Common_UI.Documentos
{
    /// <summary>
    /// Documentos de un anexo de póliza: cada documento del catálogo con si se recibió, la fecha y observaciones
    /// (SOL_SEGURO_POLIZAS_DOCUMENTOS_C); con HabilitarCambios se editan y GuardarCambios guarda los cambiados
    /// (SOL_SEGURO_POLIZAS_DOCUMENTOS_A por Transaction).
    /// </summary>
    public class UcDocumentos : UserControl
    {
        private readonly DataGridView dgvDocumentos = new DataGridView
        {
            Name = "dgvDocumentos", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false
        };
        private DataTable _documentos;

        public UcDocumentos()
        {
            // Runs after every bind, so the id column stays hidden and the description stays
            // read-only after each CargarDatos.
            dgvDocumentos.DataBindingComplete += (s, e) =>
            {
                dgvDocumentos.Columns["documentoId"].Visible = false;
                dgvDocumentos.Columns["descripcion"].ReadOnly = true;
            };
            Controls.Add(dgvDocumentos);
        }

        public event Traer_FiltradoHandler Traer_Filtrado;
        public event TransactionHandler Transaction;

        public string CiaId { get; set; }
        public long Sucursal { get; set; }
        public int Ramo { get; set; }
        public int Poliza { get; set; }
        public int? Anexo { get; set; }

        public bool HabilitarCambios
        {
            get { return !dgvDocumentos.ReadOnly; }
            set
            {
                dgvDocumentos.ReadOnly = !value;
                // The check covers the time before any data is bound, when the columns do not
                // exist yet.
                if (dgvDocumentos.Columns.Contains("descripcion"))
                    dgvDocumentos.Columns["descripcion"].ReadOnly = true;
            }
        }

        public void CargarDatos()
        {
            // Anexo is sent as text, or as NULL when it is not set.
            _documentos = Traer_Filtrado("SOL_SEGURO_POLIZAS_DOCUMENTOS_C", CiaId, Sucursal, Ramo, Poliza, Anexo?.ToString()).Tables[0];
            dgvDocumentos.DataSource = _documentos;
        }

        public void GuardarCambios()
        {
            // Commits a cell that is still being edited, so it counts as a change.
            dgvDocumentos.EndEdit();
            var cambios = _documentos?.GetChanges(DataRowState.Modified);
            // GetChanges returns null when nothing was modified, and then nothing is sent.
            if (cambios == null)
                return;
            var tabla = new DataTable("SOL_SEGURO_POLIZAS_DOCUMENTOS_A");
            foreach (var columna in new[] { "ciaId", "sucursal", "ramo", "poliza", "anexo", "documentoId", "recibido", "fecha_recepcion", "observaciones" })
                tabla.Columns.Add(columna, typeof(object));
            foreach (DataRow fila in cambios.Rows)
                tabla.Rows.Add(CiaId, Sucursal, Ramo, Poliza, (object)Anexo?.ToString() ?? DBNull.Value, fila["documentoId"], fila["recibido"],
                    fila["fecha_recepcion"], fila["observaciones"]);
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            Transaction(ds);
            // Reached only if Transaction returns without error; it clears the modified state so
            // the same rows are not sent again.
            _documentos.AcceptChanges();
        }
    }
}
