/*
 * Draws the preview straight onto each page. The constructor takes a DataSet that must hold
 * dtAsientos and dtEmpresa, and it creates the four parameters empty for the caller to fill.
 * OnPrintPage writes the company, parameter and column-header lines, then as many dtAsientos rows
 * as fit. _fila keeps the next row to print from one page to the next. The page that prints the
 * last row also gets a totals line.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Contabilidad
{
    /// <summary>
    /// Vista previa del asiento contable: la empresa (dtEmpresa), la sucursal, el período y el usuario de los
    /// parámetros, las filas de dtAsientos en columnas y al final el total de cada columna numérica.
    /// </summary>
    public class rptGenAsientoPrevia : XtraReport
    {
        /// <summary>
        /// Index of the next dtAsientos row to print. OnBeginPrint sets it back to 0, so every
        /// print run starts from the first row.
        /// </summary>
        private int _fila;

        public rptGenAsientoPrevia(DataSet datos)
        {
            DataSource = datos;
            foreach (var nombre in new[] { "parUsuario", "parDesde", "parHasta", "parSucursal" })
                Parameters.Add(new Parameter { Name = nombre });
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _fila = 0;
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            var datos = (DataSet)DataSource;
            var asientos = datos.Tables["dtAsientos"];
            var empresa = datos.Tables["dtEmpresa"];
            var area = e.MarginBounds;
            // Every column gets an equal share of the printable width; with a width of 800 and 4
            // columns, each slot is 200 wide.
            var ancho = (float)area.Width / asientos.Columns.Count;
            float y = area.Top;
            using (var titulo = new Font("Arial", 11, FontStyle.Bold))
            using (var negrita = new Font("Arial", 7, FontStyle.Bold))
            using (var fuente = new Font("Arial", 7))
            {
                // Draws one line with each value in its own column slot, or across the full width
                // when there is only one value, then moves y down by the font height plus 2.
                // Decimal and double values use the N2 format, so 1234.5 prints with group
                // separators and two decimals.
                void Linea(Font letra, params object[] celdas)
                {
                    for (var i = 0; i < celdas.Length; i++)
                    {
                        var valor = celdas[i];
                        var texto = valor is decimal || valor is double ? string.Format("{0:N2}", valor) : Convert.ToString(valor);
                        e.Graphics.DrawString(texto, letra, Brushes.Black, new RectangleF(area.Left + i * ancho, y, celdas.Length == 1 ? area.Width : ancho, letra.Height));
                    }
                    y += letra.GetHeight(e.Graphics) + 2;
                }

                // Joins every field of the first dtEmpresa row with spaces; when there is no row,
                // the line is blank.
                Linea(titulo, string.Join(" ", empresa.Rows.Count > 0 ? empresa.Rows[0].ItemArray : new object[0]));
                Linea(negrita, "Asiento contable (vista previa) - Sucursal: " + Parameters["parSucursal"].Value + "   Desde: " + Parameters["parDesde"].Value
                    + "   Hasta: " + Parameters["parHasta"].Value + "   Usuario: " + Parameters["parUsuario"].Value);
                Linea(negrita, asientos.Columns.Cast<DataColumn>().Select(c => (object)c.ColumnName).ToArray());
                // Rows print while some remain and at least two font heights are left above the
                // bottom margin; the rest go to later pages.
                for (; _fila < asientos.Rows.Count && y + 2 * fuente.Height < area.Bottom; _fila++)
                    Linea(fuente, asientos.Rows[_fila].ItemArray);
                // This line prints only once every row is out, that is on the last page. Decimal
                // and double columns show the sum over all rows, with nulls counted as 0. A
                // non-numeric first column shows Total, and the other columns stay empty.
                if (_fila == asientos.Rows.Count)
                    Linea(negrita, asientos.Columns.Cast<DataColumn>().Select((c, i) => c.DataType == typeof(decimal) || c.DataType == typeof(double)
                        ? (object)asientos.Rows.Cast<DataRow>().Sum(r => r.IsNull(c) ? 0m : Convert.ToDecimal(r[c])) : i == 0 ? "Total" : null).ToArray());
            }
            // Asks for another page while rows remain; the page after starts again from its header
            // lines.
            e.HasMorePages = _fila < asientos.Rows.Count;
        }
    }
}
