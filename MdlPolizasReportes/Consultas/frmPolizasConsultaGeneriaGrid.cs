/*
 * Runs a stored procedure with an XML filter through the connection's TraerFiltrado and shows the
 * first returned table in a read-only grid inside a fixed-size window.
 */
using System.Text;
using System.Windows.Forms;
using Common;

namespace MdlPolizasReportes.Consultas
{
    /// <summary>
    /// Muestra en una rejilla de solo lectura las filas que devuelve el procedimiento con el filtro XML dado.
    /// </summary>
    public class frmPolizasConsultaGeneriaGrid : Form
    {
        public frmPolizasConsultaGeneriaGrid(ConnectionInformation connectionInformation, StringBuilder xml, string procedimiento)
        {
            Text = "Historia de tasas";
            Width = 800;
            Height = 400;
            StartPosition = FormStartPosition.CenterScreen;
            // The query runs while the form is being built, so a failing call throws from the
            // constructor before the window appears. The grid binds only to the first table.
            Controls.Add(new DataGridView
            {
                Name = "dgvDatos",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells,
                DataSource = connectionInformation.TraerFiltrado(procedimiento, xml.ToString()).Tables[0]
            });
        }
    }
}
