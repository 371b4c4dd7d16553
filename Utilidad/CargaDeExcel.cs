using System.Data;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace Utilidad
{
    /// <summary>
    /// Reads a sheet of an Excel workbook (.xlsx or .xls) into a table: the first row names the
    /// columns, and empty rows are skipped.
    /// </summary>
    public static class CargaDeExcel
    {
        /// <summary>Reads the named sheet; a trailing "$" ("Detalle$") is ignored.</summary>
        public static DataTable LeeArchivoExcel(string archivo, string hoja)
        {
            return Leer(archivo, hoja.TrimEnd('$'));
        }

        /// <summary>Reads the first sheet.</summary>
        public static DataTable ConvertExcelToDataTable(string archivo)
        {
            return Leer(archivo, null);
        }

        private static DataTable Leer(string archivo, string hoja)
        {
            using (var stream = File.Open(archivo, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var lector = ExcelReaderFactory.CreateReader(stream))
            {
                while (hoja != null && lector.Name != hoja)
                    if (!lector.NextResult())
                        throw new IOException("El archivo no tiene la hoja " + hoja + ".");
                var tabla = new DataTable(lector.Name);
                if (!lector.Read())
                    return tabla;
                for (var i = 0; i < lector.FieldCount; i++)
                    tabla.Columns.Add((lector.GetValue(i) ?? "Column" + (i + 1)).ToString().Trim(), typeof(object));
                while (lector.Read())
                {
                    var valores = Enumerable.Range(0, tabla.Columns.Count).Select(lector.GetValue).ToArray();
                    if (valores.Any(v => v != null && v.ToString().Trim() != ""))
                        tabla.Rows.Add(valores);
                }
                return tabla;
            }
        }
    }
}
