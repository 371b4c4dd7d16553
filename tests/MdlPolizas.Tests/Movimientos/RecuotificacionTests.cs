/*
 * Reschedules a policy in branch 931 that was saved through the policy view and then invoiced. The
 * constructor prepares the branch and adds a reinsurance limit row for it. The test saves a new
 * policy in the view, marks it issued and invoices it. It then finds the policy on the
 * rescheduling screen and generates a plan of 3 payments with form FC and no down payment before
 * saving. The checks compare the plan header, the policy's payment form, the plan detail rows and
 * the receivable auxiliary movements with the policy total.
 */
using System;
using MdlPolizas.Tests.Emision;
using MdlPolizasEmisionUI.MenuMovimientos;
using MdlPolizasProcesos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Recuotificación de una póliza emitida en PolizaVista y facturada (ramo 931).</summary>
    public class RecuotificacionTests : IDisposable
    {
        private const int Ramo = 931;

        public RecuotificacionTests()
        {
            Movimiento.Preparar(Ramo);
            // Dispose deletes every limit row for branch 931, not just the one inserted here.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO (id_reaseguro_cedido, ejercicio, ramo, tipo_contratoFK, limite) VALUES (1, '2020', 931, 51, 1000000)");
        }

        public void Dispose()
        {
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO WHERE ramo = 931");
            Movimiento.Limpiar(Ramo);
        }

        // La póliza guardada al contado en PolizaVista apunta a su plan de pagos, que la recuotificación reemplaza.
        [Fact]
        public void UnNuevoPlanEnCuotasReemplazaLasCuotasYLosMovimientosPorCobrar()
        {
            var vista = EmisionTests.AbrirNueva("OD", Ramo);
            // Tag holds the Poliza the view edits; after saving, its AnexoPrincipal gives the
            // policy number and the plan id the checks use.
            var p = (Poliza)vista.Tag;
            EmisionTests.Llenar(p, 10000, 1m, true);
            Pantallas.Herramienta(vista, "btonGuardar");
            vista.Close();
            // Emitida (status E), como la deja la autorización.
            Bd.Ejecutar("UPDATE SOL_SEGURO_POLIZAS SET status = 'E' WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND poliza = @p1", Ramo, p.AnexoPrincipal.Poliza);
            // The returned value is discarded; only what the invoicing procedure writes to the
            // database matters to the test.
            Movimiento.Facturar(p);
            var form = (Recuotificacion)Pantallas.Abrir("Recuotificación");
            Movimiento.BuscarPoliza(() => Pantallas.Herramienta(form, "btonBuscar"), p);

            form.NuevaFormaDePago.Value = "FC";
            form.NuevaFrecuenciaDePagos.Value = "1";
            form.NuevoNumeroDePagos.Value = 3;
            form.NuevoPagoInicial.Value = 0m;
            form.GenerarPlan.PerformClick();
            Pantallas.Herramienta(form, "btonGuardar");
            // An empty message from Pantallas.Mensaje means the save left no message on the form.
            Assert.Equal("", Pantallas.Mensaje(form));

            // PlanDePagosId comes from the in-memory policy, so the rescheduled plan is expected
            // under the same id the policy already pointed to.
            var plan = Bd.Tabla("SELECT forma, numeroPagos FROM SOL_SEGURO_PLAN_PAGOS WHERE id = @p0", p.AnexoPrincipal.PlanDePagosId).Rows[0];
            Assert.Equal("FC", plan["forma"]);
            Assert.Equal(3, plan["numeroPagos"]);
            Assert.Equal("FC", Movimiento.Valor(p, "forma_pago"));
            var total = Convert.ToDecimal(Movimiento.Valor(p, "total"));
            // Four detail rows are expected for three payments with a zero initial payment; MySQL
            // returns COUNT as a 64-bit value, hence 4L.
            Assert.Equal(4L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_PLAN_PAGOS_DETALLE WHERE planDePagosId = @p0", p.AnexoPrincipal.PlanDePagosId));
            Assert.Equal(total, Bd.Escalar("SELECT SUM(valor) FROM SOL_SEGURO_PLAN_PAGOS_DETALLE WHERE planDePagosId = @p0", p.AnexoPrincipal.PlanDePagosId));
            // HAVING COUNT(*) = 4 makes the query return no row when the number of auxiliary
            // movements differs, so Escalar then yields no value and the equality fails even if
            // the sum matches.
            Assert.Equal(total, Bd.Escalar("SELECT SUM(a.MOV_VALOR) FROM SOL_CXC_MOV_AUXILIARES a JOIN SOL_CXC_MOV m ON m.MOV_ID = a.MOV_ID " +
                                           "WHERE m.MOV_CODDOCGEN = @p0 HAVING COUNT(*) = 4", Movimiento.Valor(p, "codigo_poliza")));
            form.Close();
        }
    }
}
