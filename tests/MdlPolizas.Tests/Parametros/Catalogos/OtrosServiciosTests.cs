/*
 * Tests the other-services catalogue form: each test opens it through Pantallas, works it with the
 * toolbar tools and its editors, and checks both the grid and the rows in
 * SOL_SEGURO_REF_OTROS_SERVICIOS. Every title used starts with "TST CAT ". Each test's finally
 * block deletes those titles with a LIKE pattern, so no row outlives a test even when an assertion
 * fails midway.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Catalogos
{
    /// <summary>Catálogo de otros servicios: a grid of services with title, value and state.</summary>
    public class OtrosServiciosTests
    {
        private const string Caption = "Catálogo de otros servicios";

        private static void Seleccionar(Form form, string titulo)
        {
            // Marks as selected the first grid row whose titulo cell matches, and First throws
            // when none matches. DoEvents then lets the form react before the next tool is
            // clicked.
            Pantallas.Control<UltraGrid>(form, "ugClases").Rows.First(r => Convert.ToString(r.Cells["titulo"].Value) == titulo).Selected = true;
            Application.DoEvents();
        }

        [Fact]
        public void NuevoModificarYEliminar()
        {
            var form = Pantallas.Abrir(Caption);
            try
            {
                Pantallas.Herramienta(form, "btonNuevo");
                Pantallas.Control<UltraTextEditor>(form, "uteTitulo").Text = "TST CAT SERVICIO";
                Pantallas.Control<UltraNumericEditor>(form, "uneValor").Value = 12.5m;
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Contains(Pantallas.Control<UltraGrid>(form, "ugClases").Rows, r => Convert.ToString(r.Cells["titulo"].Value) == "TST CAT SERVICIO");
                var fila = Bd.Tabla("SELECT valor, estado FROM SOL_SEGURO_REF_OTROS_SERVICIOS WHERE titulo = 'TST CAT SERVICIO'").Rows[0];
                Assert.Equal(12.5m, fila["valor"]);
                // The test never sets the state, so "A" checks what the form writes for a new
                // service.
                Assert.Equal("A", fila["estado"]);

                Seleccionar(form, "TST CAT SERVICIO");
                Pantallas.Herramienta(form, "btonModificar");
                Pantallas.Control<UltraNumericEditor>(form, "uneValor").Value = 20m;
                // Inactivates the service along with the new value, and both must reach the same
                // row.
                Pantallas.Control<UltraOptionSet>(form, "uosEstado").Value = "I";
                Pantallas.Herramienta(form, "btonGuardar");
                fila = Bd.Tabla("SELECT valor, estado FROM SOL_SEGURO_REF_OTROS_SERVICIOS WHERE titulo = 'TST CAT SERVICIO'").Rows[0];
                Assert.Equal(20m, fila["valor"]);
                Assert.Equal("I", fila["estado"]);

                Seleccionar(form, "TST CAT SERVICIO");
                Pantallas.Herramienta(form, "btonEliminar");
                Assert.Equal(0, Listas.Cuantos("SOL_SEGURO_REF_OTROS_SERVICIOS", "TST CAT SERVICIO"));
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_OTROS_SERVICIOS WHERE titulo LIKE 'TST CAT %'");
            }
        }

        [Fact]
        public void RechazaElTituloVacioYElRepetido()
        {
            // Two services exist beforehand: UNO is the duplicate for Nuevo, and DOS is the row
            // renamed onto UNO through Modificar.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_OTROS_SERVICIOS (titulo) VALUES ('TST CAT UNO'), ('TST CAT DOS')");
            var form = Pantallas.Abrir(Caption);
            try
            {
                Pantallas.Herramienta(form, "btonNuevo");
                Pantallas.Herramienta(form, "btonGuardar");
                // The rejection is read from the status bar, not from a message box.
                Assert.Equal("Debe ingresar el título del servicio.", Pantallas.Mensaje(form));
                Pantallas.Control<UltraTextEditor>(form, "uteTitulo").Text = "TST CAT UNO";
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal("Servicio duplicado.", Pantallas.Mensaje(form));
                // Still one UNO row, so the duplicate was not inserted.
                Assert.Equal(1, Listas.Cuantos("SOL_SEGURO_REF_OTROS_SERVICIOS", "TST CAT UNO"));

                // Clears the form after the rejected Nuevo, before DOS is picked.
                Pantallas.Herramienta(form, "btonLimpiar");
                Seleccionar(form, "TST CAT DOS");
                Pantallas.Herramienta(form, "btonModificar");
                Pantallas.Control<UltraTextEditor>(form, "uteTitulo").Text = "TST CAT UNO";
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal("Ya existe el servicio con el nombre indicado.", Pantallas.Mensaje(form));
                // DOS is still there, so the rejected rename did not touch it.
                Assert.Equal(1, Listas.Cuantos("SOL_SEGURO_REF_OTROS_SERVICIOS", "TST CAT DOS"));
            }
            finally
            {
                form.Close();
                Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_OTROS_SERVICIOS WHERE titulo LIKE 'TST CAT %'");
            }
        }
    }
}
