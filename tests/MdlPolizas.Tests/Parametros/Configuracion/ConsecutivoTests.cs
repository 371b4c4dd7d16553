/*
 * Drives the policy-number screen through Pantallas and checks both what it shows and what it
 * writes to SOL_SEGURO_POLIZAS_CONSECUTIVOS through Bd. The constructor first runs Dispose to
 * clear leftovers, then seeds one ramo with a stored number of 41 and a second ramo with none.
 * xUnit builds a new instance and calls Dispose for each test, so every test starts from the same
 * rows. Each test opens the screen by its title, sets combos and editors, clicks tools by name,
 * and closes the form in finally so a failed assertion does not leave it open.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Configuracion
{
    /// <summary>Consecutivo de pólizas: the next policy number of a ramo in the branch (ramos 9602 and 9603, deleted at
    /// the end), and of a subramo of the seed's fianzas ramo 21 (set back to 0).</summary>
    public class ConsecutivoTests : IDisposable
    {
        private const int Ramo = 9602;

        public ConsecutivoTests()
        {
            // Cleanup runs first so that rows left by an interrupted earlier run do not stay under
            // these ids.
            Dispose();
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo) VALUES (@p0, 'Ramo de consecutivos'), (@p0 + 1, 'Ramo sin consecutivo')", Ramo);
            // Only the first ramo gets a row, with branch 1, an empty subseccion and 41 as the
            // stored number; the second ramo has none.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS_CONSECUTIVOS (ramo, sucursal, subseccion, consecutivo) VALUES (@p0, 1, '', 41)", Ramo);
        }

        public void Dispose()
        {
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE ramo = @p0", Ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id IN (@p0, @p0 + 1)", Ramo);
            // The PU row of ramo 21 is set back to 0 rather than deleted, because the second test
            // expects to read 0 from it before saving 300.
            Bd.Ejecutar("UPDATE SOL_SEGURO_POLIZAS_CONSECUTIVOS SET consecutivo = 0 WHERE ramo = 21 AND sucursal = 1 AND subseccion = 'PU'");
        }

        [Fact]
        public void ElSiguienteNumeroDePolizaSeGuardaComoUltimoUsado()
        {
            var form = Pantallas.Abrir("Consecutivo de pólizas");
            try
            {
                var nuevo = Pantallas.Control<UltraNumericEditor>(form, "txtConsecutivoNuevo");
                Pantallas.Herramienta(form, "btonGuardar");
                // With no ramo chosen, saving only reports the missing ramo; Mensajes keeps this
                // test's messages in order, so later ones are read by index.
                Assert.Equal(new[] { "Seleccione el Ramo" }, Pantallas.Mensajes);

                var ramo = Pantallas.Control<UltraCombo>(form, "cmbRamo");
                var actual = Pantallas.Control<UltraNumericEditor>(form, "txtConsecutivoActual");
                ramo.Value = Ramo;
                // The current-number editor shows the stored value itself, 41, while a save stores
                // one less than the number typed.
                Assert.Equal(41, Convert.ToInt32(actual.Value));
                // A ramo without a number yet shows none, not the one shown before.
                ramo.Value = Ramo + 1;
                Assert.Null(actual.Value);
                ramo.Value = Ramo;
                Pantallas.Herramienta(form, "btonGuardar");
                // Once a ramo is chosen but no new number is typed, saving gives this second
                // message.
                Assert.Equal("Ingrese el consecutivo que se va a actualizar", Pantallas.Mensajes[1]);

                nuevo.Value = 1500;
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal("Se actualizo el consecutivo", Pantallas.Mensajes[2]);
                // The typed number is stored minus one, so 1500 becomes 1499 and the row holds the
                // last number used.
                Assert.Equal(1499, Convert.ToInt32(Bd.Escalar("SELECT consecutivo FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE ramo = @p0 AND sucursal = 1", Ramo)));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void ElConsecutivoDeFianzasSeFijaPorSubramo()
        {
            var form = Pantallas.Abrir("Consecutivo de pólizas");
            try
            {
                Pantallas.Control<UltraCombo>(form, "cmbRamo").Value = 21;
                var subramo = Pantallas.Control<UltraCombo>(form, "cmbSubseccion");
                // Choosing ramo 21 fills the subramo combo with PR and then PU, in this order, and
                // the number is then kept per subramo.
                Assert.Equal(new[] { "PR", "PU" }, subramo.Rows.Select(r => r.Cells["id"].Value.ToString()).ToArray());
                subramo.Value = "PU";
                // This reads 0 because Dispose puts the row back to 0 after every test.
                Assert.Equal(0, Convert.ToInt32(Pantallas.Control<UltraNumericEditor>(form, "txtConsecutivoActual").Value));
                Pantallas.Control<UltraNumericEditor>(form, "txtConsecutivoNuevo").Value = 300;
                Pantallas.Herramienta(form, "btonGuardar");

                Assert.Equal(new[] { "Se actualizo el consecutivo" }, Pantallas.Mensajes);
                // The 300 that was typed is stored as 299 on the PU row alone, which is found by
                // ramo, branch and subseccion.
                Assert.Equal(299, Convert.ToInt32(Bd.Escalar("SELECT consecutivo FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE ramo = 21 AND sucursal = 1 AND subseccion = 'PU'")));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
