/*
 * Drives the endorsement cancellation screen against the database. Each test emits a policy for
 * ramo 934 and an endorsement on it, then cancels the endorsement through the form, with or
 * without a reason. It then checks the captured screen messages, the stored status and the stored
 * reason. xUnit builds a new instance for each test, so the constructor prepares the ramo before
 * every test and Dispose cleans it afterwards.
 */
using System;
using System.Windows.Forms;
using MdlPolizasEmisionUI.MenuMovimientos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Anulación de un endoso de cambio de fechas con su motivo (ramo 934).</summary>
    public class AnularEndososTests : IDisposable
    {
        private const int Ramo = 934;

        public AnularEndososTests()
        {
            Movimiento.Preparar(Ramo);
        }

        public void Dispose()
        {
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void ElEndosoQuedaAnuladoConSuMotivo()
        {
            var endoso = Endoso();

            // The reason is saved against annex 1, which is where the Endoso helper asserts the
            // endorsement lands.
            Anular(endoso, "Emitido por error");

            Assert.Equal("Se anulo el endoso", Pantallas.Mensajes[1]);
            Assert.Equal("A", Movimiento.Valor(endoso, "status"));
            Assert.Equal("Emitido por error", Bd.Escalar("SELECT motivo FROM SOL_SEGURO_POLIZAS_ANULACIONES WHERE ciaId = 'POR' AND sucursal = 1 " +
                                                         "AND ramo = @p0 AND poliza = @p1 AND anexo = '1'", Ramo, endoso.AnexoPrincipal.Poliza));
        }

        [Fact]
        public void SinMotivoNoSeAnula()
        {
            var endoso = Endoso();

            Anular(endoso, "");

            // With an empty reason, the validation text is the first captured message and the
            // endorsement keeps status E.
            Assert.Equal("Debe de ingresar un motivo para la inactivacion de la póliza", Pantallas.Mensajes[0]);
            Assert.Equal("E", Movimiento.Valor(endoso, "status"));
        }

        private static global::MdlPolizasProcesos.Poliza Endoso()
        {
            var poliza = Movimiento.Emitir(Ramo).AnexoPrincipal.Poliza;
            var endoso = Movimiento.Emitir(Ramo, 14, poliza);
            // The second emission on the same policy must become annex 1, the annex the first
            // test's reason lookup filters by.
            Assert.Equal("1", endoso.AnexoPrincipal.Anexo);
            return endoso;
        }

        private static void Anular(global::MdlPolizasProcesos.Poliza endoso, string motivo)
        {
            var form = (FrmInactivarEndosos)Pantallas.Abrir("Anular endosos");
            Pantallas.Herramienta(form, "btonNuevo");
            Movimiento.BuscarPoliza(() => Pantallas.Control<Button>(form, "btnPoliza").PerformClick(), endoso);
            Pantallas.Control<Control>(form, "txtMotivo").Text = motivo;
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();
        }
    }
}
