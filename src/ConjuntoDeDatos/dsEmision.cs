/*
 * Builds a DataSet in code with a single table whose columns are fixed at construction. Each row
 * is keyed by company, branch, ramo, poliza, anexo, item sequence and object id, and holds that
 * object's description, insured value, two premium and rate pairs, an agreed rate and the flags
 * that include each premium.
 */
using System.Data;

namespace MdlPolizasEmisionUI.ConjuntoDeDatos
{
    /// <summary>
    /// Conjunto tipado de la emisión: la tabla SOL_SEGURO_ITEMS_OBJETOS (objetos de un item) que enlazan las rejillas de
    /// UcObjetosIncendio.
    /// </summary>
    public class dsEmision : DataSet
    {
        public dsEmision()
        {
            DataSetName = "dsEmision";
            // Callers reach the table through Tables["SOL_SEGURO_ITEMS_OBJETOS"]. No primary key
            // or unique constraint is set, so rows that repeat the same key columns are all
            // accepted.
            var objetos = Tables.Add("SOL_SEGURO_ITEMS_OBJETOS");
            objetos.Columns.Add("ciaId", typeof(string));
            objetos.Columns.Add("sucursal", typeof(long));
            foreach (var columna in new[] { "ramo", "poliza" })
                objetos.Columns.Add(columna, typeof(int));
            objetos.Columns.Add("anexo", typeof(string));
            foreach (var columna in new[] { "secuenciaItem", "objetoId" })
                objetos.Columns.Add(columna, typeof(int));
            objetos.Columns.Add("descripcion", typeof(string));
            // valorAsegurado is a double, while the premium and rate columns below are decimal, so
            // arithmetic that mixes them needs an explicit conversion.
            objetos.Columns.Add("valorAsegurado", typeof(double));
            foreach (var columna in new[] { "prima", "tasa", "prima1", "tasa1", "tasaPactada" })
                objetos.Columns.Add(columna, typeof(decimal));
            foreach (var columna in new[] { "incluirPrima", "incluirPrima1", "primapactada" })
                objetos.Columns.Add(columna, typeof(bool));
            objetos.Columns.Add("estado", typeof(string));
        }
    }
}
