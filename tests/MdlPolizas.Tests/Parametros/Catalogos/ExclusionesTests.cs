/*
 * Tests for the exclusions catalogue, through its menu screen and through the older
 * DlgExclusionesListarOld form. Nuevo or Modificar on the toolbar opens DlgExclusion, Aceptar
 * fills and accepts that dialog, and only Guardar on the main form writes the exclusion and its
 * object links. Every row a test creates has a title starting "TST CAT ", so Limpiar can find it.
 * Each test cleans up in a finally block, so an assertion failure still removes its rows.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.MenuParametros.Textos.Exclusiones;
using Seguros;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Catalogos
{
    /// <summary>Catálogo de exclusiones: the list, the edit dialog with the exclusion's objects, and one save for all.</summary>
    public class ExclusionesTests
    {
        /// <summary>
        /// This is the menu caption Pantallas.Abrir looks up to open the catalogue screen.
        /// </summary>
        private const string Caption = "Catálogo de exclusiones";

        private static void Activar(Form form, string titulo)
        {
            var grilla = Pantallas.Control<UltraGrid>(form, "ugExclusiones");
            // Convert.ToString turns a null or DBNull title into an empty string instead of
            // throwing.
            grilla.ActiveRow = grilla.Rows.First(r => Convert.ToString(r.Cells["titulo"].Value) == titulo);
            Application.DoEvents();
        }

        /// <summary>Fills the open edit dialog (title and whether the test object is checked) and accepts it.</summary>
        private static void Aceptar(string titulo, bool conObjeto)
        {
            // Single requires exactly one DlgExclusion open. When a dialog rejects its input and
            // stays open, the next call reuses that same dialog.
            var dlg = Application.OpenForms.OfType<DlgExclusion>().Single();
            Pantallas.Control<TextBox>(dlg, "txtExclusion").Text = titulo;
            var objetos = Pantallas.Control<CheckedListBox>(dlg, "clbObjetos");
            // The list's items are DataRowView rows, so the test object is found by its titulo
            // column; First throws when it is missing. The check is set either way, so one helper
            // both links and unlinks.
            int i = Enumerable.Range(0, objetos.Items.Count).First(n => Convert.ToString(((DataRowView)objetos.Items[n])["titulo"]) == "TST CAT OBJETO");
            objetos.SetItemChecked(i, conObjeto);
            Pantallas.Control<Button>(dlg, "btnAceptar").PerformClick();
            Application.DoEvents();
        }

        private static long Enlaces(string titulo)
        {
            // The join goes by titles, so the ids the database generated never need to be known.
            return Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_REF_EXCLUSIONES_OBJETOS l JOIN SOL_SEGURO_REF_EXCLUSIONES e ON e.id = l.exclusionId " +
                "JOIN SOL_SEGURO_REF_OBJETOS o ON o.id = l.objetoId WHERE e.titulo = @p0 AND o.titulo = 'TST CAT OBJETO'", titulo));
        }

        private static void Limpiar()
        {
            // Links go first, then exclusions, then objects, so no link is left pointing at a
            // deleted row.
            Bd.Ejecutar("DELETE l FROM SOL_SEGURO_REF_EXCLUSIONES_OBJETOS l JOIN SOL_SEGURO_REF_EXCLUSIONES e ON e.id = l.exclusionId WHERE e.titulo LIKE 'TST CAT %'");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_EXCLUSIONES WHERE titulo LIKE 'TST CAT %'");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_OBJETOS WHERE titulo LIKE 'TST CAT %'");
        }

        [Fact]
        public void NuevoModificarYEliminar()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_OBJETOS (titulo) VALUES ('TST CAT OBJETO')");
            var form = Pantallas.Abrir(Caption);
            try
            {
                Pantallas.Herramienta(form, "btonNuevo");
                Aceptar("TST CAT EXCLUSION", true);
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal(1, Enlaces("TST CAT EXCLUSION"));
                Assert.Contains(Pantallas.Control<UltraGrid>(form, "ugExclusiones").Rows, r => Convert.ToString(r.Cells["titulo"].Value) == "TST CAT EXCLUSION");

                Activar(form, "TST CAT EXCLUSION");
                Pantallas.Herramienta(form, "btonModificar");
                Aceptar("TST CAT EXCLUIDO", false);
                Pantallas.Herramienta(form, "btonGuardar");
                // After Modificar and Guardar, the old title must be gone and the new one present
                // once.
                Assert.Equal(0, Listas.Cuantos("SOL_SEGURO_REF_EXCLUSIONES", "TST CAT EXCLUSION"));
                Assert.Equal(1, Listas.Cuantos("SOL_SEGURO_REF_EXCLUSIONES", "TST CAT EXCLUIDO"));
                Assert.Equal(0, Enlaces("TST CAT EXCLUIDO"));

                Activar(form, "TST CAT EXCLUIDO");
                Pantallas.Herramienta(form, "btonEliminar");
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal(0, Listas.Cuantos("SOL_SEGURO_REF_EXCLUSIONES", "TST CAT EXCLUIDO"));
            }
            finally
            {
                form.Close();
                Limpiar();
            }
        }

        [Fact]
        public void RechazaElTituloVacioElRepetidoYEliminarLaQueTieneEnlaces()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_OBJETOS (titulo) VALUES ('TST CAT OBJETO')");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_EXCLUSIONES (titulo) VALUES ('TST CAT EXCLUSION')");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_EXCLUSIONES_OBJETOS (exclusionId, objetoId) SELECT e.id, o.id FROM SOL_SEGURO_REF_EXCLUSIONES e, SOL_SEGURO_REF_OBJETOS o " +
                "WHERE e.titulo = 'TST CAT EXCLUSION' AND o.titulo = 'TST CAT OBJETO'");
            var form = Pantallas.Abrir(Caption);
            try
            {
                Activar(form, "TST CAT EXCLUSION");
                Pantallas.Herramienta(form, "btonEliminar");
                // Deletion is refused because the exclusion still has a linked object.
                Assert.Equal("Debe quitar los objetos, las clausulas y las coberturas asignadas a la exclusion.", Pantallas.Mensaje(form));

                Pantallas.Herramienta(form, "btonNuevo");
                Aceptar("", false);
                // The empty title is rejected inside the dialog, which stays open; that is why the
                // next Aceptar finds it again.
                Assert.Equal(new[] { "Debe ingresar el título de la exclusión." }, Pantallas.Mensajes);
                Aceptar("TST CAT EXCLUSION", false);
                Pantallas.Herramienta(form, "btonGuardar");
                // A duplicate title is caught on save, and the existing exclusion and its one link
                // must stay unchanged.
                Assert.Equal("Deducible duplicada", Pantallas.Mensaje(form));
                Assert.Equal(1, Listas.Cuantos("SOL_SEGURO_REF_EXCLUSIONES", "TST CAT EXCLUSION"));
                Assert.Equal(1, Enlaces("TST CAT EXCLUSION"));
            }
            finally
            {
                form.Close();
                Limpiar();
            }
        }

        /// <summary>The older form (no menu entry of its own) with an object linked to the first exclusion of its list:
        /// showing it activates that exclusion, whose link grid shows the object's title.</summary>
        [Fact]
        public void LaFormaAnteriorMuestraLosEnlacesDeLaPrimeraExclusion()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_OBJETOS (titulo) VALUES ('TST CAT OBJETO')");
            // The first exclusion by title (LIMIT 1) gets linked to the test object. That is the
            // exclusion the old form activates on showing.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_EXCLUSIONES_OBJETOS (exclusionId, objetoId) SELECT (SELECT id FROM SOL_SEGURO_REF_EXCLUSIONES ORDER BY titulo LIMIT 1), id " +
                "FROM SOL_SEGURO_REF_OBJETOS WHERE titulo = 'TST CAT OBJETO'");
            var form = new DlgExclusionesListarOld(Program.CrearConexion()) { MdiParent = Pantallas.Principal };
            try
            {
                form.Show();
                Application.DoEvents();
                Assert.Equal("TST CAT OBJETO", Pantallas.Control<UltraGrid>(form, "ugObjetos").Rows.Single().Cells["titulo"].Value);
            }
            finally
            {
                form.Close();
                // The linked exclusion is not a "TST CAT" one, so its link is removed by the
                // object's title before Limpiar deletes the object.
                Bd.Ejecutar("DELETE l FROM SOL_SEGURO_REF_EXCLUSIONES_OBJETOS l JOIN SOL_SEGURO_REF_OBJETOS o ON o.id = l.objetoId WHERE o.titulo LIKE 'TST CAT %'");
                Limpiar();
            }
        }

        /// <summary>The older form with no exclusion at all (the seed's are put back after): the first one, linked to an object,
        /// is added and saved.</summary>
        [Fact]
        public void LaFormaAnteriorGuardaLaPrimeraExclusion()
        {
            // The existing exclusions are saved with id, titulo and estado, so the finally block
            // can put them back with their original ids after the table is emptied.
            var iniciales = Bd.Tabla("SELECT id, titulo, estado FROM SOL_SEGURO_REF_EXCLUSIONES");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_OBJETOS (titulo) VALUES ('TST CAT OBJETO')");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_EXCLUSIONES");
            var form = new DlgExclusionesListarOld(Program.CrearConexion()) { MdiParent = Pantallas.Principal };
            try
            {
                form.Show();
                Application.DoEvents();
                Pantallas.Herramienta(form, "btonNuevo");
                Aceptar("TST CAT EXCLUSION", true);
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal(1, Enlaces("TST CAT EXCLUSION"));
            }
            finally
            {
                form.Close();
                Limpiar();
                foreach (DataRow fila in iniciales.Rows)
                    Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_EXCLUSIONES (id, titulo, estado) VALUES (@p0, @p1, @p2)", fila.ItemArray);
            }
        }
    }
}
