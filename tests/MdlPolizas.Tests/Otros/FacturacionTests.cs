/*
 * Exercises the screen that renumbers a policy annex and changes its invoice, in branch 957. One
 * test moves policy 1 to number 2 with a new invoice and checks the policy, item and invoice rows.
 * The other checks that an invoice held by another policy is refused, as is an annex that does not
 * exist. The window is driven inside Pantallas.EnVentana, and Buscar fills the search keys before
 * each search.
 */
using System;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasEmisionUI.EmisionFactura;
using Xunit;

namespace MdlPolizas.Tests.Otros
{
    /// <summary>El cambio del número de un anexo migrado y de su factura (ramo 957).</summary>
    public class FacturacionTests : IDisposable
    {
        public FacturacionTests()
        {
            Otro.Ramo(957, "N ");
        }

        public void Dispose()
        {
            Otro.Limpiar(957);
        }

        [Fact]
        public void ElAnexoCambiaDeNumeroYDeFactura()
        {
            // The policy, its single item and the invoice row all share policy 1 and invoice
            // 957-001-000000001, so the change must reach all three tables.
            Otro.Poliza(957, 1, "0", "numero_documento_comercial", "957-001-000000001", "tipo_documento_comercial", "F");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_ITEMS (ciaId, sucursal, ramo, poliza, anexo, secuencia) VALUES ('POR', 1, 957, 1, '0', 1)");
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_FACTURAS (numero, tipo_comprobante, fecha_factura, ciaId, sucursal, ramo, poliza, anexo) " +
                        "VALUES ('957-001-000000001', 'F', CURDATE(), 'POR', 1, 957, 1, '0')");

            string factura = null;
            Pantallas.EnVentana<CambioDeFacturaEnPoliza>(() => Pantallas.Abrir("Cambio de factura en póliza"), f =>
            {
                Buscar(f, 1);
                // Read after the search and before any change, to show the search loaded the
                // current invoice.
                factura = Convert.ToString(Pantallas.Control<UltraTextEditor>(f, "plFactura").Value);
                Pantallas.Control<UltraNumericEditor>(f, "NuevaPoliza").Value = 2;
                Pantallas.Control<UltraTextEditor>(f, "NuevaFactura").Value = "957-001-000000002";
                Pantallas.Control<UltraButton>(f, "ubtnModificar").PerformClick();
                Pantallas.Control<UltraButton>(f, "ubtnSalir").PerformClick();
            });

            Assert.Equal("957-001-000000001", factura);
            Assert.Equal(new[] { "Los cambios han sigo guardados con éxito." }, Pantallas.Mensajes);
            // Builds policies:invoices:item policies for branch 957 in one string;
            // 2:957-001-000000002:2 means one policy row renumbered to 2 with its new invoice, and
            // the item moved with it.
            Assert.Equal("2:957-001-000000002:2", Bd.Escalar("SELECT CONCAT(GROUP_CONCAT(p.poliza), ':', GROUP_CONCAT(p.numero_documento_comercial), ':', " +
                "(SELECT GROUP_CONCAT(i.poliza) FROM SOL_SEGURO_ITEMS i WHERE i.ramo = 957)) FROM SOL_SEGURO_POLIZAS p WHERE p.ramo = 957"));
            Assert.Equal("957-001-000000002:2", Bd.Escalar("SELECT CONCAT(numero, ':', poliza) FROM SOL_SEGURO_FACTURAS WHERE ramo = 957"));
        }

        [Fact]
        public void NoSeCambiaUnAnexoInexistenteNiSeUsaLaFacturaDeOtro()
        {
            // Policy 1 owns invoice 957-001-000000001, which the first attempt tries to give to
            // policy 2.
            Otro.Poliza(957, 1, "0", "numero_documento_comercial", "957-001-000000001");
            Otro.Poliza(957, 2, "0", "numero_documento_comercial", "957-001-000000003");

            Pantallas.EnVentana<CambioDeFacturaEnPoliza>(() => Pantallas.Abrir("Cambio de factura en póliza"), f =>
            {
                Buscar(f, 2);
                Pantallas.Control<UltraTextEditor>(f, "NuevaFactura").Value = "957-001-000000001";
                Pantallas.Control<UltraButton>(f, "ubtnModificar").PerformClick();
                // Policy 9 has no row, and Modificar is pressed again without a new search, which
                // should give the no-document message.
                Pantallas.Control<UltraNumericEditor>(f, "plPoliza").Value = 9;
                Pantallas.Control<UltraButton>(f, "ubtnModificar").PerformClick();
                Pantallas.Control<UltraButton>(f, "ubtnSalir").PerformClick();
            });

            Assert.Equal(2, Pantallas.Mensajes.Count);
            Assert.Contains("La factura indicada pertenece a otra póliza", Pantallas.Mensajes[0]);
            Assert.Contains("No existe el documento indicado", Pantallas.Mensajes[1]);
            // Policy 2 still holds its own invoice, so neither attempt wrote anything.
            Assert.Equal("957-001-000000003", Bd.Escalar("SELECT numero_documento_comercial FROM SOL_SEGURO_POLIZAS WHERE ramo = 957 AND poliza = 2"));
        }

        /// <summary>
        /// Searches with office 1, branch 957, the given policy and annex 0, which matches the '0'
        /// anexo that Otro.Poliza stores.
        /// </summary>
        private static void Buscar(CambioDeFacturaEnPoliza f, int poliza)
        {
            Pantallas.Control<UltraComboEditor>(f, "plSucursal").Value = 1L;
            Pantallas.Control<UltraComboEditor>(f, "plRamo").Value = 957;
            Pantallas.Control<UltraNumericEditor>(f, "plPoliza").Value = poliza;
            Pantallas.Control<UltraNumericEditor>(f, "plAnexo").Value = 0;
            Pantallas.Control<UltraButton>(f, "ubtnBuscar").PerformClick();
        }
    }
}
