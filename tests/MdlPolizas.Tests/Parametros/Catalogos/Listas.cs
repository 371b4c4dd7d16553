/*
 * Helpers shared by the catalogue tests: they read and select the titles of an UltraListView on a
 * form, and count the rows of a title in a table.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinListView;

namespace MdlPolizas.Tests.Parametros.Catalogos
{
    /// <summary>The title list of the catalogue forms.</summary>
    internal static class Listas
    {
        public static string[] Titulos(Form form, string lista)
        {
            var items = Pantallas.Control<UltraListView>(form, lista).Items;
            // Each item's Value is turned into a string, in list order; an empty list gives an
            // empty array.
            return Enumerable.Range(0, items.Count).Select(i => Convert.ToString(items[i].Value)).ToArray();
        }

        /// <summary>Selects the item of that title alone, as a click on it would.</summary>
        public static void Seleccionar(Form form, string lista, string titulo)
        {
            var vista = Pantallas.Control<UltraListView>(form, lista);
            ((ListView)vista).SelectedItems.Clear();
            var items = vista.Items;
            // First throws if no item has that title, so a missing title fails the test here.
            vista.SelectedItems.Add(Enumerable.Range(0, items.Count).Select(i => items[i]).First(i => Convert.ToString(i.Value) == titulo));
            Application.DoEvents();
        }

        public static long Cuantos(string tabla, string titulo)
        {
            return Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE titulo = @p0", titulo));
        }
    }
}
