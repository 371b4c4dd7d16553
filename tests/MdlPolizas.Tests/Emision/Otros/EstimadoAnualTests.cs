/*
 * Tests the annual-estimate adjustment in ramo 944 on a policy estimated at 10,000 at 1 % for a
 * year that has already ended. Elegir opens or reuses the EstimadoAnual form and picks the policy
 * in the search its Póliza button opens. Picking the policy generates the adjustment anexo, and
 * the test reads the resulting anexo grid and rows.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using MdlPolizas.Tests.Movimientos;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Otros
{
    /// <summary>
    /// Ajuste del estimado anual (EstimadoAnual) de pólizas emitidas sobre un estimado de 10.000 al 1 % (prima 100) por un año ya
    /// vencido, en el ramo 944.
    /// </summary>
    public class EstimadoAnualTests : IDisposable
    {
        private const int Ramo = 944;
        /// <summary>
        /// 400 days back, so a 365-day term ends 35 days before today.
        /// </summary>
        private static readonly DateTime Desde = DateTime.Today.AddDays(-400);

        public EstimadoAnualTests()
        {
            Anexos.Preparar(Ramo);
        }

        public void Dispose()
        {
            Anexos.Limpiar(Ramo);
        }

        [Fact]
        public void LasOperacionesDeclaradasPorEncimaDelEstimadoSeCobranEnUnAnexoDeAjuste()
        {
            var estimado = Anexos.Guardar(Ramo, Desde, Desde.AddDays(365), 10000);
            // Declares 15,000 of operations as anexo of the same policy (tipo 2, tasa 0) from day
            // 100.
            Anexos.Guardar(Ramo, Desde.AddDays(100), Desde.AddDays(365), 15000, 0m, estimado.AnexoPrincipal.Poliza, 2);

            var anexos = Elegir(estimado);

            // Picking the policy adds anexo 2, the adjustment, after anexos 0 and 1.
            Assert.Equal(new[] { "0", "1", "2" }, anexos.Rows.Select(r => r.Cells["Anexo"].Value.ToString()));
            var ajuste = Bd.Tabla("SELECT tipo_documento, signo, prima_neta, status, anexo_referencia FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' " +
                                  "AND sucursal = 1 AND ramo = @p0 AND poliza = @p1 AND anexo = '2'", Ramo, estimado.AnexoPrincipal.Poliza).Rows[0];
            // 50 matches the excess 15,000 − 10,000 at the 1 % rate; signo 1 charges it, it stays
            // temporary and refers to anexo 0.
            Assert.Equal(new object[] { 2, 1, 50m, "T", "0" }, ajuste.ItemArray);
        }

        [Fact]
        public void SinOperacionesSeDevuelveLoQueExcedeAl70PorCientoUnaSolaVezYNadaAntesDeVencer()
        {
            var estimado = Anexos.Guardar(Ramo, Desde, Desde.AddDays(365), 10000);
            var vigente = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);

            Elegir(estimado);
            // The second pick must not add a second refund, so the grid still holds anexos 0 and
            // 1.
            var anexos = Elegir(estimado).Rows.Count;
            var otros = Elegir(vigente).Rows.Count;

            Assert.Equal(2, anexos);
            // Document type 3 with signo −1 returns 30, the 100 premium less its 70 %.
            Assert.Equal(new object[] { 3, -1, -30m }, Bd.Tabla("SELECT tipo_documento, signo, prima_neta FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' " +
                "AND sucursal = 1 AND ramo = @p0 AND poliza = @p1 AND anexo = '1'", Ramo, estimado.AnexoPrincipal.Poliza).Rows[0].ItemArray);
            // The current policy has not ended, so picking it adds nothing beyond anexo 0.
            Assert.Equal(1, otros);
        }

        // Elige el estimado en la búsqueda de pólizas que abre el botón Póliza; devuelve la grilla de anexos.
        private static UltraGrid Elegir(Poliza p)
        {
            // Reuses the open form so repeated picks act on the same window.
            var form = Application.OpenForms.OfType<MdlPolizasEmisionUI.Emision.EstimadoAnual.EstimadoAnual>().FirstOrDefault()
                       ?? Pantallas.Abrir("Estimado anual");
            // EnVentana presses the button and answers the search window that opens with the given
            // policy.
            Pantallas.EnVentana<Busqueda_Polizas>(() => Pantallas.Pulsar(Pantallas.Control<Control>(form, "ubtnPoliza")), b => Movimiento.Elegir(b, p));
            return Pantallas.Control<UltraGrid>(form, "ugAnexos");
        }
    }
}
