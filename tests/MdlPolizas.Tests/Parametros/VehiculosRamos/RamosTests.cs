/*
 * Tests the ramo forms: the ramo catalogue, its parameters per branch, its subramos and its policy
 * texts. Each test instance picks a random ramo id, inserts that ramo into SOL_SEGURO_REF_RAMOS
 * with a title from Unico and grupo 'IT', and inserts its branch row for POR, branch 1. Dispose
 * deletes every row keyed by that id, taking the tables that refer to the ramo before the ramo
 * tables. Fila and Unico come from VehiculosTests through the using static directive. Buscar is
 * the shared step for the texts form: it picks the test's ramo in the search window.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinExplorerBar;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using MdlPolizasEmisionUI.UIControles;
using Xunit;
using static MdlPolizas.Tests.Parametros.VehiculosRamos.VehiculosTests;

namespace MdlPolizas.Tests.Parametros.VehiculosRamos
{
    /// <summary>The ramos: their catalogue, their parameters at the branch, their subramos and their default texts.</summary>
    public class RamosTests : IDisposable
    {
        /// <summary>
        /// Random.Next excludes its upper bound, so ids run from 900000 to 999998.
        /// </summary>
        private readonly int _ramo = new Random().Next(900000, 999999);

        public RamosTests()
        {
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo) VALUES (@p0, @p1, 'IT')", _ramo, Unico());
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, @p0)", _ramo);
        }

        public void Dispose()
        {
            // Each entry ends with its key column, so appending " = @p0" completes the WHERE
            // clause; rows referring to the ramo come before SOL_SEGURO_RAMOS and
            // SOL_SEGURO_REF_RAMOS.
            foreach (var tabla in new[] { "SOL_SEGURO_RAMOS_TEXTOS WHERE ramo", "SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS WHERE ramo",
                "SOL_SEGURO_REF_RAMOS_CARACTERISTICAS WHERE ramo", "SOL_SEGURO_REF_SUBRAMOS WHERE ramoId", "SOL_SEGURO_RAMOS WHERE id", "SOL_SEGURO_REF_RAMOS WHERE id" })
            {
                Bd.Ejecutar("DELETE FROM " + tabla + " = @p0", _ramo);
            }
        }

        [Fact]
        public void LaConfiguracionModificaLosDatosDelRamo()
        {
            var form = Pantallas.Abrir("Configuración de ramos");
            try
            {
                var lista = Pantallas.Control<UltraListView>(form, "lvRamos");
                // The list item is found by its key, which is the ramo id as text; First throws if
                // the ramo is not listed.
                var item = Enumerable.Range(0, lista.Items.Count).Select(i => lista.Items[i]).First(i => i.Key == _ramo.ToString());
                // The item is focused and selected so that it becomes the active item that the
                // form edits, which the next assert checks.
                item.Focused = true;
                lista.SelectedItems.Add(item);
                Assert.Same(item, lista.ActiveItem);
                // The form is activated and each editor focused before its value is set, as a user
                // would do.
                form.Activate();
                var titulo = Pantallas.Control<UltraTextEditor>(form, "Titulo");
                titulo.Focus();
                titulo.Value = "RAMO " + _ramo;
                var siglas = Pantallas.Control<UltraTextEditor>(form, "Siglas");
                siglas.Focus();
                siglas.Value = "SG";
                Pantallas.Herramienta(form, "btonGuardar");

                var fila = Bd.Tabla("SELECT titulo, siglas, grupo FROM SOL_SEGURO_REF_RAMOS WHERE id = @p0", _ramo).Rows[0];
                Assert.Equal("RAMO " + _ramo, fila["titulo"]);
                Assert.Equal("SG", fila["siglas"]);
                // grupo is not edited in this test, so it must still be 'IT'.
                Assert.Equal("IT", fila["grupo"]);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void LosParametrosDelRamoYSusCaracteristicas()
        {
            // Characteristic 1 exists beforehand, so it shows as checked once the ramo's row is
            // active.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS_CARACTERISTICAS (ramo, caracteristica) VALUES (@p0, 1)", _ramo);
            var form = Pantallas.Abrir("Parámetros de ramos por sucursal");
            try
            {
                var grid = Pantallas.Control<UltraGrid>(form, "ugRamosSucursal");
                var caracteristicas = Pantallas.Control<UltraGrid>(form, "ugRamoCaracteristicas");
                // Making the ramo's row active loads its characteristics into the second grid.
                grid.ActiveRow = Fila(grid, "id", _ramo);
                Assert.True((bool)Fila(caracteristicas, "caracteristica", 1).Cells["estado"].Value);
                grid.ActiveRow.Cells["primaminima"].Value = 25m;
                grid.ActiveRow.Cells["generaFactura"].Value = false;
                // Unchecking 1 and checking 44 should leave only 44 in the table after the save.
                Fila(caracteristicas, "caracteristica", 1).Cells["estado"].Value = false;
                Fila(caracteristicas, "caracteristica", 44).Cells["estado"].Value = true;
                Pantallas.Herramienta(form, "btonGuardar");

                Assert.Contains("Se actualizaron los ramos", Pantallas.Mensajes);
                var fila = Bd.Tabla("SELECT generaFactura, primaminima FROM SOL_SEGURO_RAMOS WHERE ciaId = 'POR' AND sucursal = 1 AND id = @p0", _ramo).Rows[0];
                Assert.False(Convert.ToBoolean(fila["generaFactura"]));
                Assert.Equal(25m, fila["primaminima"]);
                Assert.Equal("44", string.Join(",", Bd.Tabla("SELECT caracteristica FROM SOL_SEGURO_REF_RAMOS_CARACTERISTICAS WHERE ramo = @p0", _ramo)
                    .Rows.Cast<System.Data.DataRow>().Select(r => r[0])));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void LosSubramosDelRamo()
        {
            var form = Pantallas.Abrir("Catálogo de subramos");
            try
            {
                var ramos = Pantallas.Control<UltraGrid>(form, "ugRamos");
                var subramos = Pantallas.Control<UltraGrid>(form, "ugSubRamosGeneral");
                var codigo = Pantallas.Control<UltraTextEditor>(form, "Codigo");
                var titulo = Pantallas.Control<UltraTextEditor>(form, "uteTitulo");
                var resolucion = Pantallas.Control<UltraTextEditor>(form, "Resolucion");
                // Fills the code, the title and a resolution "RES-" + code, then saves; for
                // example, "1A" gives the resolution "RES-1A".
                Action<string, string> guardar = (id, t) =>
                {
                    codigo.Value = id;
                    titulo.Value = t;
                    resolucion.Value = "RES-" + id;
                    Pantallas.Herramienta(form, "btonGuardar");
                };
                // Lists the ramo's subramos as id:title pairs ordered by id, for example
                // "1B:SEGUNDO,1C:TERCERO".
                Func<string> enBd = () => string.Join(",", Bd.Tabla("SELECT CONCAT(id, ':', titulo) FROM SOL_SEGURO_REF_SUBRAMOS WHERE ramoId = @p0 ORDER BY id", _ramo)
                    .Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
                // A new subramo goes to the ramo whose row is active, so that row is set before
                // Nuevo.
                ramos.ActiveRow = Fila(ramos, "id", _ramo);
                Pantallas.Herramienta(form, "btonNuevo");
                guardar("1A", "PRIMERO");
                Assert.Equal("1A:PRIMERO", enBd());
                Assert.Equal("RES-1A", Fila(subramos, "id", "1A").Cells["Resolucion"].Value);

                // Modifying can change the code too.
                subramos.ActiveRow = Fila(subramos, "id", "1A");
                Pantallas.Herramienta(form, "btonModificar");
                guardar("1B", "SEGUNDO");
                Assert.Equal("1B:SEGUNDO", enBd());

                // A new one after a modify is added, not written over the one modified.
                subramos.ActiveRow = Fila(subramos, "id", "1B");
                Pantallas.Herramienta(form, "btonModificar");
                // Saving the modify again unchanged leaves the form in a state where the following
                // Nuevo must still insert.
                guardar("1B", "SEGUNDO");
                Pantallas.Herramienta(form, "btonNuevo");
                guardar("1C", "TERCERO");
                Assert.Equal("1B:SEGUNDO,1C:TERCERO", enBd());

                Pantallas.Herramienta(form, "btonNuevo");
                // Code 1C is already taken, so the save is refused and the table keeps its two
                // rows.
                guardar("1C", "OTRO");
                Assert.Contains("Deducible duplicada", Pantallas.Mensajes);
                Assert.Equal("1B:SEGUNDO,1C:TERCERO", enBd());
                // Limpiar clears the refused entry before the delete below.
                Pantallas.Herramienta(form, "btonLimpiar");

                // The ramo and then its subramo are made active again so that Eliminar acts on 1C.
                ramos.ActiveRow = Fila(ramos, "id", _ramo);
                subramos.ActiveRow = Fila(subramos, "id", "1C");
                Pantallas.Herramienta(form, "btonEliminar");
                Assert.Equal("1B:SEGUNDO", enBd());
                Assert.Null(Fila(subramos, "id", "1C"));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void UnSubramoSeEliminaSinRamoElegido()
        {
            var titulo = Unico();
            // The subramo is inserted directly with a unique title, so it can be found in the list
            // that Limpiar shows for every ramo.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_SUBRAMOS (ramoId, id, titulo) VALUES (@p0, '1A', @p1)", _ramo, titulo);
            var form = Pantallas.Abrir("Catálogo de subramos");
            try
            {
                var ramos = Pantallas.Control<UltraGrid>(form, "ugRamos");
                var subramos = Pantallas.Control<UltraGrid>(form, "ugSubRamosGeneral");
                // Ctrl+click on the chosen ramo leaves none chosen, and Limpiar then lists the subramos of every ramo.
                ramos.ActiveRow = Fila(ramos, "id", _ramo);
                // Unselecting the active row leaves no ramo chosen.
                ramos.ActiveRow.Selected = false;
                Pantallas.Herramienta(form, "btonLimpiar");
                subramos.ActiveRow = Fila(subramos, "titulo", titulo);
                Pantallas.Herramienta(form, "btonEliminar");

                Assert.Empty(Pantallas.Errores);
                // The delete worked without a chosen ramo: no error was shown, and the row is gone
                // from the table and the grid.
                Assert.Equal(0L, Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_REF_SUBRAMOS WHERE ramoId = @p0", _ramo)));
                Assert.Null(Fila(subramos, "titulo", titulo));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void UnSubramoNuevoPideElRamo()
        {
            var form = Pantallas.Abrir("Catálogo de subramos");
            try
            {
                var ramos = Pantallas.Control<UltraGrid>(form, "ugRamos");
                ramos.ActiveRow = Fila(ramos, "id", _ramo);
                // No ramo is chosen when Nuevo is pressed.
                ramos.ActiveRow.Selected = false;
                Pantallas.Herramienta(form, "btonNuevo");

                // With no ramo to add it to, new asks for one and leaves the grids usable instead of opening the editors.
                Assert.Contains("Debe seleccionar el Ramo del Sub Ramo.", Pantallas.Mensajes);
                Assert.True(ramos.Enabled);
                // Codigo stays read-only, so the editors were not opened for input.
                Assert.True(Pantallas.Control<UltraTextEditor>(form, "Codigo").ReadOnly);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void LosTextosDeLasPolizasDelRamo()
        {
            var form = Pantallas.Abrir("Textos de pólizas por ramo");
            try
            {
                Buscar(form);
                // Activating the Texto1 item of the Condiciones group shows that text's editor.
                Pantallas.Control<UltraExplorerBar>(form, "uebMain").Groups["Condiciones"].Items["Texto1"].Active = true;
                Pantallas.Herramienta(form, "btonModificar");
                var editor = Pantallas.Control<UcTextEditor2>(form, "Texto1");
                // The text is typed into the RichTextBox inside the Texto1 editor.
                Pantallas.Control<RichTextBox>(editor, "rtbTexto").Text = "Plantilla de items";
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Contains("Registro Actualizado.", Pantallas.Mensajes);
                var texto = Convert.ToString(Bd.Escalar("SELECT texto1 FROM SOL_SEGURO_RAMOS_TEXTOS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", _ramo));
                // The column holds RTF, so the check is only that it starts as RTF and contains
                // the typed words.
                Assert.StartsWith(@"{\rtf", texto);
                Assert.Contains("Plantilla de items", texto);

                // Searching again reloads the ramo, and the saved text must come back as plain
                // text.
                Buscar(form);
                Assert.Equal("Plantilla de items", Pantallas.Control<UcTextEditor2>(form, "Texto1").Texto.Trim());
                Pantallas.Herramienta(form, "btonModificar");
                Pantallas.Herramienta(form, "btonEliminar");
                // The count has no branch filter, so no texts row may remain for the ramo in any
                // branch.
                Assert.Equal(0L, Convert.ToInt64(Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_RAMOS_TEXTOS WHERE ramo = @p0", _ramo)));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ElTextoPredefinidoElegidoSeGuarda()
        {
            // The predefined text belongs to the test's ramo, and its content is RTF.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_TEXTOS_PREDEFINIDOS (ramo, codigo, titulo, contenido) VALUES (@p0, 'TSTRAMO', @p1, @p2)",
                _ramo, "TEXTO " + _ramo, @"{\rtf1\ansi Texto predefinido}");
            var form = Pantallas.Abrir("Textos de pólizas por ramo");
            try
            {
                Buscar(form);
                Pantallas.Control<UltraExplorerBar>(form, "uebMain").Groups["Condiciones"].Items["Texto1"].Active = true;
                Pantallas.Herramienta(form, "btonModificar");
                // The first action presses tsbVistaPrevia on the Texto1 editor; the second picks
                // the ramo's text in the DlgTextosPredefinidos window and accepts it.
                Pantallas.EnVentana<MdlPolizasEmisionUI.Emision.DlgTextosPredefinidos>(
                    () => Pantallas.Herramienta(Pantallas.Control<UcTextEditor2>(form, "Texto1"), "tsbVistaPrevia"), d =>
                    {
                        var lista = Pantallas.Control<ListBox>(d, "lstTextos");
                        // FindStringExact gives the index of the entry whose text is exactly
                        // "TEXTO " + the ramo id.
                        lista.SelectedIndex = lista.FindStringExact("TEXTO " + _ramo);
                        Pantallas.Control<Button>(d, "btnAceptar").PerformClick();
                    });
                Pantallas.Herramienta(form, "btonGuardar");

                // The saved texto1 contains the content of the chosen predefined text.
                Assert.Contains("Texto predefinido", Convert.ToString(Bd.Escalar(
                    "SELECT texto1 FROM SOL_SEGURO_RAMOS_TEXTOS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", _ramo)));
            }
            finally
            {
                form.Close();
            }
        }

        /// <summary>Picks the test's ramo in the search window that Buscar opens.</summary>
        private void Buscar(Form form)
        {
            Pantallas.Herramienta(form, "btonBuscar");
            // The newest open SegurosBusqueda is taken, which is the window that Buscar just
            // opened.
            var busqueda = Application.OpenForms.OfType<SegurosBusqueda>().Last();
            // The ramo's row is made active in the search grid before Aceptar, so that ramo is the
            // one returned.
            busqueda.sp_bus.ActiveRow = Fila(busqueda.sp_bus, "id", _ramo);
            Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();
            // Lets the form load the chosen ramo before the caller goes on.
            Application.DoEvents();
        }
    }
}
