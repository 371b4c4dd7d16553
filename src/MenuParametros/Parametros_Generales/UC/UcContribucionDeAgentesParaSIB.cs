/*
 * Shows and edits two decimal rates, id 1 for natural persons and id 2 for legal persons, kept in
 * a shared parameter DataTable. On Load, rows matching the company, branch, table code and id fill
 * the two editors. Each later edit writes its value back through CambiarValor, adding a row when
 * none matches. ParametrosGenerales, CiaId and Sucursal must be set before Load, because the
 * filters are built from them.
 */
#region

using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MdlPolizasProcesos;

#endregion

namespace MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.UC
{
    internal partial class UcContribucionDeAgentesParaSIB : UserControl
    {
        public UcContribucionDeAgentesParaSIB()
        {
            InitializeComponent();
        }

        #region Propiedades

        public DataTable ParametrosGenerales { get; set; }

        public string CiaId { get; set; } = "POR";

        public long Sucursal { get; set; } = 1;

        #endregion

        #region Eventos

        /// <summary>
        /// Table code shared by the load filters and CambiarValor, so both rates are read from and
        /// written to the same rows.
        /// </summary>
        private const int tablaCodigo = 28;

        private void UcDirectoriosDelSistema_Load(object sender, EventArgs e)
        {
            // Mostrar parámetros
            if (ParametrosGenerales != null)
            {
                var dv = new DataView(ParametrosGenerales);
                // valor holds the rate with a point as decimal separator, whatever the machine's
                // culture; a comma written by an earlier version is read as the same separator.
                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal + " AND tablaCodigo=" + tablaCodigo +
                               " AND id=" + 1;
                // Setting Value can raise the editor's ValueChanged handler, which rewrites valor
                // in invariant form. Without a match, the editor stays empty and no row is added.
                if (dv.Count > 0)
                    unePersonaNatural.Value = Parametros.Numero(dv[0]["valor"]);

                dv.RowFilter = "ciaId = '" + CiaId + "' AND sucursal=" + Sucursal + " AND tablaCodigo=" + tablaCodigo +
                               " AND id=" + 2;
                if (dv.Count > 0)
                    unePersonaJuridica.Value = Parametros.Numero(dv[0]["valor"]);
            }
        }

        /// <summary>
        /// Updates valor on the first matching row, or appends a row when none exists. Descripcion
        /// is written only on insert, and nothing happens when no table is assigned.
        /// </summary>
        private void CambiarValor(int id, string descripcion, string valor)
        {
            if (ParametrosGenerales == null)
                return;
            var rows = ParametrosGenerales.Select("ciaId = '" + CiaId + "' AND sucursal=" + Sucursal +
                                                  " AND tablaCodigo=" + tablaCodigo + " AND id=" + id);
            if (rows.Length == 0)
            {
                var row = ParametrosGenerales.NewRow();
                row["ciaId"] = CiaId;
                row["sucursal"] = Sucursal;
                row["tablaCodigo"] = tablaCodigo;
                row["id"] = id;
                row["descripcion"] = descripcion;
                row["valor"] = valor;
                ParametrosGenerales.Rows.Add(row);
            }
            else
            {
                rows[0]["valor"] = valor;
            }
        }

        private void unePersonaNatural_ValueChanged(object sender, EventArgs e)
        {
            // Convert.ToDecimal turns a null value from the nullable editor into 0, so clearing
            // the field stores "0".
            decimal tasa = Convert.ToDecimal( unePersonaNatural.Value);
            // The decimal is formatted with the invariant culture, so valor reads the same on every
            // machine.
            CambiarValor(1, "PERSONA NATURAL", tasa.ToString(CultureInfo.InvariantCulture));
        }


        private void unePersonaJuridica_ValueChanged(object sender, EventArgs e)
        {
            decimal tasa = Convert.ToDecimal(unePersonaJuridica.Value);
            CambiarValor(2, "PERSONA JURIDICA", tasa.ToString(CultureInfo.InvariantCulture));
        }

        #endregion
    }
}
