/*
 * Drives the catalogue forms of a code, a title and a text through their toolbars and checks each
 * step against both the on-screen list and the database table. Each test opens a form by its
 * caption with Pantallas.Abrir and presses tools with Pantallas.Herramienta. The two helpers hold
 * the shared sequences: a full insert, modify and delete, and a pair of refused saves.
 * Pantallas.Mensajes collects the messages the forms show, so tests compare them in order. Every
 * fixture row has a title starting with 'TST CAT ', and each finally block deletes by that prefix
 * so a failed assert leaves nothing behind.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Catalogos
{
    /// <summary>The catalogues of a code, a title and a text (cláusulas, coberturas, textos predefinidos por ramo).</summary>
    public class TextosTests
    {
        /// <summary>
        /// Types the code into the uteContenido editor and the title into uteTitulo, the two fields
        /// every save here needs.
        /// </summary>
        private static void Escribir(Form form, string codigo, string titulo)
        {
            Pantallas.Control<UltraTextEditor>(form, "uteContenido").Text = codigo;
            Pantallas.Control<UltraTextEditor>(form, "uteTitulo").Text = titulo;
        }

        /// <summary>Nuevo (alGuardar fills more before the save, guardado checks more after it), Guardar, then Modificar
        /// the title and Eliminar, checking the table each time.</summary>
        private static void NuevoModificarYEliminar(Form form, string lista, string tabla, Action alGuardar = null, Action guardado = null)
        {
            // Nuevo comes first so that the following Guardar inserts a row instead of updating
            // the selected one.
            Pantallas.Herramienta(form, "btonNuevo");
            Escribir(form, "TSTCAT", "TST CAT UNO");
            // Runs after typing and before the save, so extra fields it sets, such as the parent
            // coverage, go into the insert.
            alGuardar?.Invoke();
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Contains("TST CAT UNO", Listas.Titulos(form, lista));
            // The row is looked up by title because only this sequence writes the title 'TST CAT
            // UNO'.
            Assert.Equal("TSTCAT", Bd.Escalar("SELECT codigo FROM " + tabla + " WHERE titulo = 'TST CAT UNO'"));
            // Runs once the insert is confirmed and before Modificar renames the title, so it can
            // still find the row as 'TST CAT UNO'.
            guardado?.Invoke();

            // The row must be selected before Modificar, or the modify has nothing to act on.
            Listas.Seleccionar(form, lista, "TST CAT UNO");
            Pantallas.Herramienta(form, "btonModificar");
            Pantallas.Control<UltraTextEditor>(form, "uteTitulo").Text = "TST CAT DOS";
            Pantallas.Herramienta(form, "btonGuardar");
            // The title has changed by now, so the row is found by its code, which the modify
            // leaves as TSTCAT.
            Assert.Equal("TST CAT DOS", Bd.Escalar("SELECT titulo FROM " + tabla + " WHERE codigo = 'TSTCAT'"));

            Listas.Seleccionar(form, lista, "TST CAT DOS");
            Pantallas.Herramienta(form, "btonEliminar");
            // COUNT(*) comes back as a long, which is why the expected value is 0L and not 0.
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE codigo = 'TSTCAT'"));
            Assert.DoesNotContain("TST CAT DOS", Listas.Titulos(form, lista));
        }

        /// <summary>A save without title, then one repeating the code of the row of title TST CAT OTRO: both refused.</summary>
        private static void Rechazados(Form form, string tabla, string vacio, string repetido)
        {
            // Clearing first means the assert below sees only the two messages raised by this
            // sequence.
            Pantallas.Mensajes.Clear();
            Pantallas.Herramienta(form, "btonNuevo");
            // A save with empty editors should be refused with the vacio message.
            Pantallas.Herramienta(form, "btonGuardar");
            Escribir(form, "TSTCAT", "TST CAT UNO");
            // The code TSTCAT already belongs to the row titled 'TST CAT OTRO' that the caller
            // inserted, so this save should be refused with the repetido message.
            Pantallas.Herramienta(form, "btonGuardar");
            Assert.Equal(new[] { vacio, repetido }, Pantallas.Mensajes);
            // Neither refused save may have written the title.
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM " + tabla + " WHERE titulo = 'TST CAT UNO'"));
        }

        [Fact]
        public void Clausulas()
        {
            var form = Pantallas.Abrir("Catálogo de cláusulas");
            try
            {
                NuevoModificarYEliminar(form, "ultraListView1", "SOL_SEGURO_REF_CLAUSULAS");
                // The insert and the modify each show this message, so it appears as the first two
                // entries.
                Assert.Equal(new[] { "Datos Guardados con Exito", "Datos Guardados con Exito" }, Pantallas.Mensajes.GetRange(0, 2));
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_CLAUSULAS WHERE titulo LIKE 'TST CAT %'");
            }
        }

        [Fact]
        public void Coberturas()
        {
            // The parent coverage is inserted directly, and its generated id is read back by code
            // so it can be chosen in the combo.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_COBERTURAS (codigo, titulo) VALUES ('TSTCATP', 'TST CAT PRINCIPAL')");
            var principal = Convert.ToInt32(Bd.Escalar("SELECT id FROM SOL_SEGURO_REF_COBERTURAS WHERE codigo = 'TSTCATP'"));
            var form = Pantallas.Abrir("Catálogo de coberturas");
            try
            {
                // The first delegate sets the parent in ucSubCoberturaDe before the save; the
                // second checks that subCoberturaDe stored that same id.
                NuevoModificarYEliminar(form, "ulvCoberturas", "SOL_SEGURO_REF_COBERTURAS", () =>
                    Pantallas.Control<UltraCombo>(form, "ucSubCoberturaDe").Value = principal,
                    () => Assert.Equal(principal, Bd.Escalar("SELECT subCoberturaDe FROM SOL_SEGURO_REF_COBERTURAS WHERE codigo = 'TSTCAT'")));
                // Eliminar on coverages asks for confirmation, quoting the title as it stands
                // after the modify.
                Assert.Contains("Va a eliminar la cobertura 'TST CAT DOS'.\nEstá seguro(a)?", Pantallas.Mensajes);
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_COBERTURAS WHERE titulo LIKE 'TST CAT %'");
            }
        }

        /// <summary>A title longer than the table holds (the form takes up to 300 characters): the failed save is shown and
        /// the typed entry stays in edit mode.</summary>
        [Fact]
        public void LaCoberturaQueNoSeGuardaQuedaEnEdicion()
        {
            var form = Pantallas.Abrir("Catálogo de coberturas");
            try
            {
                Pantallas.Herramienta(form, "btonNuevo");
                // "TST CAT " plus 260 X characters makes 268, within what the form accepts but
                // more than the column holds.
                Escribir(form, "TSTCAT", "TST CAT " + new string('X', 260));
                Pantallas.Herramienta(form, "btonGuardar");
                // The database error text is shown instead of a success message.
                Assert.Contains("Data too long", Pantallas.Mensaje(form));
                // The typed code is still in the editor, which means the form did not clear or
                // leave edit mode after the failure.
                Assert.Equal("TSTCAT", Pantallas.Control<UltraTextEditor>(form, "uteContenido").Text);
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_COBERTURAS WHERE titulo LIKE 'TST CAT %'");
            }
        }

        [Theory]
        [InlineData("Catálogo de cláusulas", "SOL_SEGURO_REF_CLAUSULAS", "Debe ingresar el título de la Clausula.", "Codigo de clausula duplicada")]
        [InlineData("Catálogo de coberturas", "SOL_SEGURO_REF_COBERTURAS", "Debe ingresar el título de la Cobertura.", "Cobertura duplicada")]
        public void RechazaElTituloVacioYElCodigoRepetido(string caption, string tabla, string vacio, string repetido)
        {
            // This is the existing row whose code the second save in Rechazados repeats.
            Bd.Ejecutar("INSERT INTO " + tabla + " (codigo, titulo) VALUES ('TSTCAT', 'TST CAT OTRO')");
            var form = Pantallas.Abrir(caption);
            try
            {
                Rechazados(form, tabla, vacio, repetido);
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE titulo LIKE 'TST CAT %'");
            }
        }

        /// <summary>A title shown and then unselected, so that nothing is selected: Eliminar deletes nothing.</summary>
        [Theory]
        [InlineData("Catálogo de cláusulas", "SOL_SEGURO_REF_CLAUSULAS")]
        [InlineData("Catálogo de deducibles", "SOL_SEGURO_REF_DEDUCIBLES")]
        [InlineData("Catálogo de accesorios", "SOL_SEGURO_REF_ACCESORIOS")]
        public void EliminarSinNadaElegidoNoBorraLoQueSeMostro(string caption, string tabla)
        {
            // Only the title is inserted; the test needs nothing more than a row it can show.
            Bd.Ejecutar("INSERT INTO " + tabla + " (titulo) VALUES ('TST CAT UNO')");
            var form = Pantallas.Abrir(caption);
            try
            {
                // The row is first shown by selecting it, and then its selection is cleared.
                Listas.Seleccionar(form, "ultraListView1", "TST CAT UNO");
                ((ListView)Pantallas.Control<UltraListView>(form, "ultraListView1")).SelectedItems.Clear();
                // Lets the form process the selection change before Eliminar reads what is
                // selected.
                Application.DoEvents();
                Pantallas.Herramienta(form, "btonEliminar");
                // The row that had been shown must still be there exactly once.
                Assert.Equal(1L, Listas.Cuantos(tabla, "TST CAT UNO"));
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE titulo LIKE 'TST CAT %'");
            }
        }

        [Fact]
        public void TextosPredefinidos()
        {
            // The fixed ramo id 9952 ties the predefined texts to a ramo, and the finally block
            // removes it by that id.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo) VALUES (9952, 'TST CAT RAMO')");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS (ramo, codigo, titulo) VALUES (9952, 'TSTCATO', 'TST CAT OTRO')");
            var form = Pantallas.Abrir("Textos predefinidos");
            try
            {
                // Choosing the ramo loads its texts, and DoEvents lets the list refresh before it
                // is read.
                Pantallas.Control<UltraCombo>(form, "cmbRamo").Value = 9952;
                Application.DoEvents();
                // Only the text inserted above belongs to this ramo.
                Assert.Equal(new[] { "TST CAT OTRO" }, Listas.Titulos(form, "ultraListView1"));
                // No extra fields are filled; the check after the save confirms the new text was
                // stored under the chosen ramo 9952.
                NuevoModificarYEliminar(form, "ultraListView1", "SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS", null,
                    () => Assert.Equal(9952, Bd.Escalar("SELECT ramo FROM SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS WHERE titulo = 'TST CAT UNO'")));
                // Once the sequence has deleted TSTCAT, the other row takes that code so that the
                // second save in Rechazados collides with it.
                Bd.Ejecutar("UPDATE SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS SET codigo = 'TSTCAT' WHERE titulo = 'TST CAT OTRO'");
                Rechazados(form, "SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS", "Debe ingresar el título de la Cobertura.", "Cobertura duplicada");
            }
            finally
            {
                form.Close();
                // Texts are deleted before their ramo.
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS WHERE titulo LIKE 'TST CAT %'");
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = 9952");
            }
        }
    }
}
