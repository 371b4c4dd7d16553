/*
 * Covers the invoicing search screen for ramo 938, with the SRI stub started by the constructor.
 * An emitted annex is invoiced and authorised, an annex already invoiced is refused, and the annex
 * invoiced is the one in the chosen grid row. The Facturar helper fills ramo, policy and annex 0,
 * searches, optionally retypes the annex box, activates the first row and presses consult.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.MenuMovimientos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>
    /// Facturación de un anexo emitido: factura, asientos y documento por cobrar, y la factura electrónica enviada al
    /// servicio stubs/Sri (ramo 938).
    /// </summary>
    public class FacturacionTests : IDisposable
    {
        private const int Ramo = 938;

        public FacturacionTests()
        {
            Movimiento.Preparar(Ramo);
            Pantallas.IniciarSri();
        }

        public void Dispose()
        {
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void FacturarEmiteLaFacturaConSuAsientoYLaAutorizaElSri()
        {
            var p = Movimiento.Emitir(Ramo);

            Facturar(p);

            var numero = Movimiento.Valor(p, "numero_documento_comercial").ToString();
            // The number has the form 001-001 followed by nine digits. It is then used to find
            // both the invoice and its electronic receipt.
            Assert.Matches("^001-001-[0-9]{9}$", numero);
            Assert.Equal("El documento se encuentra autorizado por el SRI", Pantallas.Mensajes[1]);
            // Message 1 is the SRI authorisation and message 2 a summary that includes the new
            // number.
            Assert.Contains("Numero: " + numero, Pantallas.Mensajes[2]);
            Assert.Equal("F", Bd.Escalar("SELECT tipo_comprobante FROM SOL_SEGURO_FACTURAS WHERE numero = @p0", numero));
            Assert.Equal("AUTORIZADO", Bd.Escalar("SELECT estado FROM SOL_DOCELECTRONICOS_COMPROBANTES WHERE numero = @p0", numero));
            var asiento = Bd.Tabla("SELECT SUM(DET_DEBE) AS debe, SUM(DET_HABER) AS haber FROM SOL_CON_ASIENTOS_DETALLE WHERE ASI_COD = @p0",
                Movimiento.Valor(p, "codigo_asiento")).Rows[0];
            // The entry's debit total equals the policy total and balances its credit total, and
            // the receivable movement carries the same amount.
            Assert.Equal(Movimiento.Valor(p, "total"), asiento["debe"]);
            Assert.Equal(asiento["debe"], asiento["haber"]);
            Assert.Equal(Movimiento.Valor(p, "total"), Bd.Escalar("SELECT MOV_VALOR FROM SOL_CXC_MOV WHERE MOV_CODDOCGEN = @p0", Movimiento.Valor(p, "codigo_poliza")));
        }

        [Fact]
        public void UnAnexoFacturadoNoSeVuelveAFacturar()
        {
            var p = Movimiento.Emitir(Ramo);
            var factura = Movimiento.Facturar(p);

            Facturar(p);

            Assert.Equal("El registro seleccionado ya posee un numero de factura/nota de credito", Pantallas.Mensajes[0]);
            // Only the invoice made by Movimiento.Facturar exists for the ramo, and the policy
            // keeps that number.
            Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_FACTURAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", Ramo));
            Assert.Equal(factura, Movimiento.Valor(p, "numero_documento_comercial"));
        }

        [Fact]
        public void SeFacturaElAnexoDeLaFilaElegidaAunqueCambieLaCaja()
        {
            var p = Movimiento.Emitir(Ramo);
            Movimiento.Emitir(Ramo, 2, p.AnexoPrincipal.Poliza);

            // After the search lists annex 0, the box is changed to 1. The single invoice must
            // still be for annex 0, the row that was picked.
            Facturar(p, "1");

            Assert.Equal("0", Bd.Escalar("SELECT GROUP_CONCAT(anexo) FROM SOL_SEGURO_FACTURAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", Ramo));
        }

        // anexo: what the user types in the annex box after the search, before choosing the row.
        private static void Facturar(global::MdlPolizasProcesos.Poliza p, string anexo = null)
        {
            var form = (Busqueda_Polizas_Sin_Facturar)Pantallas.Abrir("Facturación de pólizas");
            Pantallas.Control<UltraComboEditor>(form, "cmbRamo").Value = Ramo;
            Pantallas.Control<UltraNumericEditor>(form, "txtPoliza").Value = p.AnexoPrincipal.Poliza;
            Pantallas.Control<Control>(form, "txtAnexo").Text = "0";
            Pantallas.Control<Button>(form, "ubtnBuscar").PerformClick();
            if (anexo != null)
                Pantallas.Control<Control>(form, "txtAnexo").Text = anexo;
            var grilla = Pantallas.Control<UltraGrid>(form, "gvPoliza");
            // The consult button works on the active row, which is why the third test can type
            // another annex and still get row 0 invoiced.
            grilla.ActiveRow = grilla.Rows[0];
            Pantallas.Control<Button>(form, "ubtnConsultar").PerformClick();
            form.Close();
        }
    }
}
