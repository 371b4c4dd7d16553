/*
 * Builds a list of SOL_SEGURO_ITEMS from the rows of the Items table by reflection, pairing each
 * writable property with the column of the same name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ModeloDeDatos;

namespace Utilidad
{
    public static class Emision
    {
        /// <summary>
        /// Turns the rows of the policy data's "Items" table into SOL_SEGURO_ITEMS entities, copying
        /// each column into the property of the same name.
        /// </summary>
        public static List<SOL_SEGURO_ITEMS> ConvierteTablaAObjeto(DataSet datosDePoliza)
        {
            var items = datosDePoliza.Tables["Items"];
            // Only writable properties that have a column of the same name take part; other
            // columns are ignored, and other properties keep their defaults.
            var propiedades = typeof(SOL_SEGURO_ITEMS).GetProperties()
                .Where(p => p.CanWrite && items.Columns.Contains(p.Name)).ToList();
            var lista = new List<SOL_SEGURO_ITEMS>();
            foreach (DataRow fila in items.Rows)
            {
                // Deleted rows are skipped, because reading the fields of a deleted row throws.
                if (fila.RowState == DataRowState.Deleted)
                    continue;
                var item = new SOL_SEGURO_ITEMS();
                foreach (var propiedad in propiedades)
                {
                    var valor = fila[propiedad.Name];
                    // A nullable property is set through its underlying type. A value already of
                    // that type is set as it is; any other value goes through Convert.ChangeType,
                    // so an int 5 for a decimal property becomes 5m. DBNull leaves the property
                    // unset.
                    var tipo = Nullable.GetUnderlyingType(propiedad.PropertyType) ?? propiedad.PropertyType;
                    if (valor != DBNull.Value)
                        propiedad.SetValue(item, tipo.IsInstanceOfType(valor) ? valor : Convert.ChangeType(valor, tipo));
                }
                lista.Add(item);
            }
            return lista;
        }
    }
}
