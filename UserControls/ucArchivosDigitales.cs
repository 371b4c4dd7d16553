/*
 * A grid of the files attached to a document, bound to Dt. Agregar asks for a file through
 * Datos.MostrarOpenFileDialog. It adds a row with the file's bytes and the Cia, Suc, Doc and Cod
 * values current at that moment. Quitar removes the selected row. Only nombre and extension appear
 * in the grid, because AutoGenerateColumns is off. CargarTabla builds a new, empty Dt and rebinds
 * the grid, so calling it again drops any rows already added.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using Utilidad;

namespace UserControls
{
    /// <summary>
    /// Archivos digitales de un documento (Cia, Suc, Doc, Cod): Agregar lee el archivo elegido en una fila de Dt
    /// (nombre, extensión con punto, contenido; id 0 y acción "A"), Quitar saca la fila. Quien lo usa guarda Dt.
    /// </summary>
    public class ucArchivosDigitales : UserControl
    {
        private readonly DataGridView dgvArchivos = new DataGridView
        {
            Name = "dgvArchivos", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            AutoGenerateColumns = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        public ucArchivosDigitales()
        {
            dgvArchivos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "nombre", HeaderText = "Archivo", Width = 300 });
            dgvArchivos.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "extension", HeaderText = "Extensión" });
            var barra = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var agregar = new Button { Name = "btnAgregar", Text = "Agregar", AutoSize = true };
            var quitar = new Button { Name = "btnQuitar", Text = "Quitar", AutoSize = true };
            // The empty string returned when the dialog is cancelled is what Agregar checks for.
            agregar.Click += (s, e) => Agregar(Datos.MostrarOpenFileDialog("", "Agregar archivo", "Todos los archivos|*.*"));
            quitar.Click += (s, e) =>
            {
                // Rows.Remove takes the row out of the table altogether rather than marking it
                // deleted, so it leaves no trace in Dt.
                if (dgvArchivos.CurrentRow?.DataBoundItem is DataRowView fila)
                    Dt.Rows.Remove(fila.Row);
            };
            barra.Controls.AddRange(new Control[] { agregar, quitar });
            Controls.Add(dgvArchivos);
            Controls.Add(barra);
        }

        public string Cia { get; set; }
        public long Suc { get; set; }
        public string Doc { get; set; }
        public string Cod { get; set; }
        public DataTable Dt { get; private set; }

        /// <summary>
        /// Agregar fills rows by position with Rows.Add, so the order of these columns must match
        /// the values it passes.
        /// </summary>
        public void CargarTabla()
        {
            Dt = new DataTable("Archivos");
            Dt.Columns.Add("id", typeof(int));
            Dt.Columns.Add("cia", typeof(string));
            Dt.Columns.Add("suc", typeof(long));
            Dt.Columns.Add("doc", typeof(string));
            Dt.Columns.Add("cod", typeof(string));
            Dt.Columns.Add("nombre", typeof(string));
            Dt.Columns.Add("extension", typeof(string));
            Dt.Columns.Add("archivo", typeof(byte[]));
            Dt.Columns.Add("modulo", typeof(string));
            Dt.Columns.Add("accion", typeof(string));
            dgvArchivos.DataSource = Dt;
        }

        private void Agregar(string ruta)
        {
            if (ruta == "")
                return;
            // Dt is created on the first added file when CargarTabla has not been called.
            if (Dt == null)
                CargarTabla();
            // For example, informe.pdf gives nombre "informe" and extension ".pdf". The whole file
            // is read into memory, and modulo stays null.
            Dt.Rows.Add(0, Cia, Suc, Doc, Cod, Path.GetFileNameWithoutExtension(ruta), Path.GetExtension(ruta), File.ReadAllBytes(ruta), null, "A");
        }
    }
}
