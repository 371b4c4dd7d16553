using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace MdlPolizas.Tests.Parametros.Configuracion
{
    /// <summary>Consecutivo de pólizas: the next policy number of a ramo in the branch (ramos 9602 and 9603, deleted at
    /// the end).</summary>
    public class ConsecutivoTests : IDisposable
    {
        private const int Ramo = 9602;

        public ConsecutivoTests()
        {
            Dispose();
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo) VALUES (@p0, 'Ramo de consecutivos'), (@p0 + 1, 'Ramo sin consecutivo')", Ramo);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS_CONSECUTIVOS (ramo, sucursal, subseccion, consecutivo) VALUES (@p0, 1, '', 41)", Ramo);
        }

        public void Dispose()
        {
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE ramo = @p0", Ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id IN (@p0, @p0 + 1)", Ramo);
        }

        [Fact]
        public void ElSiguienteNumeroDePolizaSeGuardaComoUltimoUsado()
        {
            var form = Pantallas.Abrir("Consecutivo de pólizas");
            try
            {
                var nuevo = Pantallas.Control<UltraNumericEditor>(form, "txtConsecutivoNuevo");
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal(new[] { "Seleccione el Ramo" }, Pantallas.Mensajes);

                var ramo = Pantallas.Control<UltraCombo>(form, "cmbRamo");
                var actual = Pantallas.Control<UltraNumericEditor>(form, "txtConsecutivoActual");
                ramo.Value = Ramo;
                Assert.Equal(41, Convert.ToInt32(actual.Value));
                // A ramo without a number yet shows none, not the one shown before.
                ramo.Value = Ramo + 1;
                Assert.Null(actual.Value);
                ramo.Value = Ramo;
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal("Ingrese el consecutivo que se va a actualizar", Pantallas.Mensajes[1]);

                nuevo.Value = 1500;
                Pantallas.Herramienta(form, "btonGuardar");
                Assert.Equal("Se actualizo el consecutivo", Pantallas.Mensajes[2]);
                Assert.Equal(1499, Convert.ToInt32(Bd.Escalar("SELECT consecutivo FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE ramo = @p0 AND sucursal = 1", Ramo)));
            }
            finally
            {
                form.Close();
            }
        }
    }
}
