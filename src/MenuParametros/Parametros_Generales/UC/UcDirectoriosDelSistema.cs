/*
 * A user control that shows three directory settings (templates, temporary, policies) held in a
 * shared parameters DataTable and writes edits back into that table. On Load it filters the table
 * by CiaId, Sucursal, table code 1 and ids 1 to 3 to fill the three text editors. A folder-browse
 * click confirmed with OK, or leaving a text editor, passes the matching id and text to
 * CambiarValor, which updates or adds the row. CiaId, Sucursal and ParametrosGenerales must be set
 * before Load, because the filters read them then.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    internal partial class UcDirectoriosDelSistema : UserControl
    {
        /// <summary>
        /// All three directories share this table code and are told apart only by id 1, 2 or 3.
        /// </summary>
        private const int tablaCodigo = 1; // Tabla de Directorios del Sistema
        #region Propiedades
        public string CiaId { get; set; } = "POR";
        public Int64 Sucursal { get; set; } = 1;
        /// <summary>
        /// Rows are read and changed in place, so the caller sees every edit in its own table.
        /// </summary>
        public System.Data.DataTable ParametrosGenerales { get; set; }
        #endregion
        #region Constructor
        public UcDirectoriosDelSistema()
        {
            InitializeComponent();
        }
        #endregion
        #region Eventos
        private void UcDirectoriosDelSistema_Load(object sender, EventArgs e)
        {
            if (ParametrosGenerales != null)
            {
                DataView dtwParametrosGenerales1 = new DataView(ParametrosGenerales);
                // With the defaults and id 1 the filter reads "ciaId = 'POR' AND sucursal=1 AND
                // tablaCodigo=1 AND id=1". If nothing matches, the editor keeps its current text,
                // and only the first match is used.
                dtwParametrosGenerales1.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 1.ToString();
                if (dtwParametrosGenerales1.Count > 0)
                    uteDirectorioDePlantillas.Value = dtwParametrosGenerales1[0]["valor"];
                // The same view is reused by replacing its RowFilter.
                dtwParametrosGenerales1.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 2.ToString();
                if (dtwParametrosGenerales1.Count > 0)
                    uteDirectorioDeTemporales.Value = dtwParametrosGenerales1[0]["valor"];
                dtwParametrosGenerales1.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + 3.ToString();
                if (dtwParametrosGenerales1.Count > 0)
                    uteDirectorioDePolizas.Value = dtwParametrosGenerales1[0]["valor"];
            }
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Upserts on the same four keys: descripcion is written only when a new row is created,
        /// and an existing row gets only its valor changed.
        /// </summary>
        private void CambiarValor(int id, string descripcion, string valor)
        {
            DataRow[] renglon = ParametrosGenerales.Select("ciaId = '" + CiaId + "' AND sucursal=" + Sucursal.ToString() + " AND tablaCodigo=" + tablaCodigo.ToString() + " AND id=" + id.ToString());
            if (renglon.Length == 0)
            {
                DataRow drwnuevo1 = ParametrosGenerales.NewRow();
                drwnuevo1["ciaId"] = CiaId;
                drwnuevo1["sucursal"] = Sucursal;
                drwnuevo1["tablaCodigo"] = tablaCodigo;
                drwnuevo1["id"] = id;
                drwnuevo1["descripcion"] = descripcion;
                drwnuevo1["valor"] = valor;
                ParametrosGenerales.Rows.Add(drwnuevo1);
            }
            else
            {
                renglon[0]["valor"] = valor;
            }
        }
        #endregion
        #region Eventos
        private void ubtnDirectorioDePlantillas_Click(object sender, EventArgs e)
        {
            // A cancelled dialog leaves both the editor and the table unchanged.
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                // The editor is set first because CambiarValor is passed the editor's text.
                uteDirectorioDePlantillas.Text = folderBrowserDialog1.SelectedPath;
                CambiarValor(1, "DIRECTORIO PLANTILLAS", uteDirectorioDePlantillas.Text);
            }
        }

        private void ubtnDirectorioDeTemporal_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                uteDirectorioDeTemporales.Text = folderBrowserDialog1.SelectedPath;
                CambiarValor(2, "DIRECTORIO TEMPORAL", uteDirectorioDeTemporales.Text);
            }
        }

        private void ubtnDirectorioDePolizas_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == folderBrowserDialog1.ShowDialog())
            {
                uteDirectorioDePolizas.Text = folderBrowserDialog1.SelectedPath;
                CambiarValor(3, "DIRECTORIO POLIZAS", uteDirectorioDePolizas.Text);
            }
        }
        /// <summary>
        /// Any text is stored as it stands, so clearing the box writes an empty valor.
        /// </summary>
        private void uteDirectorioDePlantillas_Leave(object sender, EventArgs e)
        {
            CambiarValor(1, "DIRECTORIO PLANTILLAS", uteDirectorioDePlantillas.Text);
        }

        private void uteDirectorioDeTemporales_Leave(object sender, EventArgs e)
        {
            CambiarValor(2, "DIRECTORIO TEMPORAL", uteDirectorioDeTemporales.Text);
        }

        private void uteDirectorioDePolizas_Leave(object sender, EventArgs e)
        {
            CambiarValor(3, "DIRECTORIO POLIZAS", uteDirectorioDePolizas.Text);
        }
        #endregion
    }
}
