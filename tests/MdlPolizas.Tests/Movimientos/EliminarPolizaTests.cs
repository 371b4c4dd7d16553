/*
 * Exercises the delete-policy screen for ramo 933 on invoiced policies. A plain one must disappear
 * together with its entries, receivable movement and invoice. One with a payment recorded against
 * its receivable is refused and kept. The Eliminar helper opens the screen, searches the policy
 * from the toolbar, checks it was loaded and presses delete.
 */
using System;
using MdlPolizasEmisionUI.MenuMovimientos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Eliminación de una póliza facturada, y su rechazo cuando tiene pagos (ramo 933).</summary>
    public class EliminarPolizaTests : IDisposable
    {
        private const int Ramo = 933;

        public EliminarPolizaTests()
        {
            Movimiento.Preparar(Ramo);
        }

        public void Dispose()
        {
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void UnaPolizaFacturadaSeEliminaConSusAsientosYSuFactura()
        {
            var p = Movimiento.Emitir(Ramo);
            var factura = Movimiento.Facturar(p);
            var codigo = Movimiento.Valor(p, "codigo_poliza");
            var asiento = Movimiento.Valor(p, "codigo_asiento").ToString();

            Eliminar(p);

            Assert.Contains("ya se encuentra facturada", Pantallas.Mensajes[0]);
            // The confirmation message lists the accounting entry code followed by a comma.
            Assert.Contains(asiento + ",", Pantallas.Mensajes[0]);
            Assert.Equal("Se elimino la póliza indicada", Pantallas.Mensajes[1]);
            // A null poliza value is how the test detects that the policy row is gone.
            Assert.Null(Movimiento.Valor(p, "poliza"));
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_CON_ASIENTOS WHERE ASI_DOCUMENTO = @p0", codigo));
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_CXC_MOV WHERE MOV_CODDOCGEN = @p0", codigo));
            Assert.Equal(0L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_FACTURAS WHERE numero = @p0", factura));
        }

        [Fact]
        public void UnaPolizaConPagosNoSeElimina()
        {
            var p = Movimiento.Emitir(Ramo);
            Movimiento.Facturar(p);
            var codigo = Movimiento.Valor(p, "codigo_poliza");
            // Inserts a receipt movement coded REC- plus the policy code. A payment row then links
            // the policy's own receivable movement, found by MOV_CODDOCGEN equal to the code, to
            // that receipt.
            Bd.Ejecutar("INSERT INTO SOL_CXC_MOV (MOV_CODDOCGEN) VALUES (CONCAT('REC-', @p0))", codigo);
            Bd.Ejecutar("INSERT INTO SOL_CXC_PAGOS (MOV_ID, MOV_ID_RECIBO) SELECT d.MOV_ID, r.MOV_ID FROM SOL_CXC_MOV d JOIN SOL_CXC_MOV r " +
                        "ON r.MOV_CODDOCGEN = CONCAT('REC-', d.MOV_CODDOCGEN) WHERE d.MOV_CODDOCGEN = @p0", codigo);

            Eliminar(p);

            Assert.Equal("La póliza tienen pagos asociados, no se puede eliminar", Pantallas.Mensajes[1]);
            Assert.Equal(codigo, Movimiento.Valor(p, "codigo_poliza"));
            // The PRO entry for the policy code still exists, so the refusal deleted no
            // accounting.
            Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_CON_ASIENTOS WHERE ASI_DOCUMENTO = @p0 AND ASI_TIPO = 'PRO'", codigo));
        }

        private static void Eliminar(global::MdlPolizasProcesos.Poliza p)
        {
            var form = (FrmEliminarPoliza)Pantallas.Abrir("Eliminar póliza");
            Movimiento.BuscarPoliza(() => Pantallas.Herramienta(form, "btonBuscar"), p);
            // Delete is pressed only after the number box shows this policy, so an empty or
            // different search result fails here instead.
            Assert.Equal(p.AnexoPrincipal.Poliza.ToString(), Pantallas.Control<System.Windows.Forms.Control>(form, "txtPoliza").Text);
            Pantallas.Herramienta(form, "btonEliminar");
            form.Close();
        }
    }
}
