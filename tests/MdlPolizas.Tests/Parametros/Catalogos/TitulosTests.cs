/*
 * Runs the same checks on four title-only catalogues, each given as its menu caption and its
 * table. Every form has a list named ultraListView1 and a title editor named uteTitulo. The tests
 * add, rename and delete titles through the toolbar, reject empty and repeated titles, and check
 * that Eliminar with nothing selected deletes nothing. Each test removes its "TST CAT " rows in
 * finally, whatever the outcome.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Catalogos
{
    /// <summary>The catalogues edited by their title (accesorios, deducibles, giros de negocio, objetos): a list and the title editor.</summary>
    public class TitulosTests
    {
        private static void Escribir(Form form, string titulo)
        {
            // Sets the editor's text only; nothing is saved until Guardar.
            Pantallas.Control<UltraTextEditor>(form, "uteTitulo").Text = titulo;
        }

        [Theory]
        [InlineData("Catálogo de accesorios", "SOL_SEGURO_REF_ACCESORIOS")]
        [InlineData("Catálogo de giros de negocio", "SOL_SEGURO_REF_GIROS_DE_NEGOCIOS")]
        [InlineData("Catálogo de objetos", "SOL_SEGURO_REF_OBJETOS")]
        [InlineData("Catálogo de deducibles", "SOL_SEGURO_REF_DEDUCIBLES")]
        public void NuevoModificarYEliminar(string caption, string tabla)
        {
            var form = Pantallas.Abrir(caption);
            try
            {
                Pantallas.Herramienta(form, "btonNuevo");
                Escribir(form, "TST CAT UNO");
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Contains("TST CAT UNO", Listas.Titulos(form, "ultraListView1"));
                // Exactly one row, so one Guardar inserts the title once.
                Assert.Equal(1, Listas.Cuantos(tabla, "TST CAT UNO"));

                Listas.Seleccionar(form, "ultraListView1", "TST CAT UNO");
                Pantallas.Herramienta(form, "btonModificar");
                Escribir(form, "TST CAT DOS");
                Pantallas.Herramienta(form, "btonGuardar");
                // Modificar renames the row: UNO drops to zero and DOS rises to one, instead of a
                // second row being added.
                Assert.Equal(0, Listas.Cuantos(tabla, "TST CAT UNO"));
                Assert.Equal(1, Listas.Cuantos(tabla, "TST CAT DOS"));

                Listas.Seleccionar(form, "ultraListView1", "TST CAT DOS");
                Pantallas.Herramienta(form, "btonEliminar");
                Assert.Equal(0, Listas.Cuantos(tabla, "TST CAT DOS"));
                // The list is checked as well as the table, so the form must refresh the list
                // after deleting.
                Assert.DoesNotContain("TST CAT DOS", Listas.Titulos(form, "ultraListView1"));
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE titulo LIKE 'TST CAT %'");
            }
        }

        [Theory]
        [InlineData("Catálogo de giros de negocio", "SOL_SEGURO_REF_GIROS_DE_NEGOCIOS")]
        [InlineData("Catálogo de objetos", "SOL_SEGURO_REF_OBJETOS")]
        public void EliminarSinTituloElegidoNoBorraElQueSeSolto(string caption, string tabla)
        {
            Bd.Ejecutar("INSERT INTO " + tabla + " (titulo) VALUES ('TST CAT SUELTO')");
            var form = Pantallas.Abrir(caption);
            try
            {
                // The user picks the title, then unselects it: Eliminar has no title to delete.
                Listas.Seleccionar(form, "ultraListView1", "TST CAT SUELTO");
                ((ListView)Pantallas.Control<UltraListView>(form, "ultraListView1")).SelectedItems.Clear();
                // DoEvents lets the cleared selection reach the form before Eliminar.
                Application.DoEvents();
                Pantallas.Herramienta(form, "btonEliminar");
                // Still one row and still listed: Eliminar after the selection was cleared must
                // leave the title that was picked before.
                Assert.Equal(1, Listas.Cuantos(tabla, "TST CAT SUELTO"));
                Assert.Contains("TST CAT SUELTO", Listas.Titulos(form, "ultraListView1"));
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE titulo LIKE 'TST CAT %'");
            }
        }

        [Theory]
        [InlineData("Catálogo de accesorios", "SOL_SEGURO_REF_ACCESORIOS")]
        [InlineData("Catálogo de giros de negocio", "SOL_SEGURO_REF_GIROS_DE_NEGOCIOS")]
        [InlineData("Catálogo de objetos", "SOL_SEGURO_REF_OBJETOS")]
        [InlineData("Catálogo de deducibles", "SOL_SEGURO_REF_DEDUCIBLES")]
        public void RechazaElTituloVacioYElRepetido(string caption, string tabla)
        {
            // The repeated title is inserted straight into the table, so the form sees it as
            // existing when it opens.
            Bd.Ejecutar("INSERT INTO " + tabla + " (titulo) VALUES ('TST CAT REPETIDO')");
            var form = Pantallas.Abrir(caption);
            try
            {
                Pantallas.Herramienta(form, "btonNuevo");
                // The first Guardar has an empty title and the second the repeated one; each
                // rejection is a message box that Pantallas answers.
                Pantallas.Herramienta(form, "btonGuardar");
                Escribir(form, "TST CAT REPETIDO");
                Pantallas.Herramienta(form, "btonGuardar");
                // Abrir cleared Mensajes, so it holds only these two texts; a third box or another
                // order fails the test.
                Assert.Equal(new[] { "Debe ingresar el título del Deducible.", "Deducible duplicada" }, Pantallas.Mensajes);
                // One row, so the rejected duplicate was not inserted.
                Assert.Equal(1, Listas.Cuantos(tabla, "TST CAT REPETIDO"));
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE titulo LIKE 'TST CAT %'");
            }
        }
    }
}
