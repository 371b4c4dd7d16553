/*
 * Tests replacing an anexo's invoice in ramo 945 with a credit note and a new invoice, both sent
 * to the stub SRI service. Each test saves emitted policies and invoices them. Sustituir answers
 * the policy search, opens the substitution form, saves it and returns the messages shown. The
 * tests then check the new anexos, their vouchers, the credit note's XML and the refusals.
 */
using System;
using System.Linq;
using System.Xml.Linq;
using Common_UI.Busqueda;
using MdlPolizas.Tests.Movimientos;
using MdlPolizasEmisionUI.Emision.Dialogos;
using Xunit;

namespace MdlPolizas.Tests.Emision.Otros
{
    /// <summary>
    /// Sustitución de la factura de un anexo (DlgSustitucionFactura): nota de crédito y factura nueva, con sus comprobantes
    /// enviados al servicio stubs/Sri, en el ramo 945.
    /// </summary>
    public class SustitucionFacturaTests : IDisposable
    {
        private const int Ramo = 945;

        public SustitucionFacturaTests()
        {
            Anexos.Preparar(Ramo);
            // Starts the stub service before each test so both vouchers can be authorized.
            Pantallas.IniciarSri();
        }

        public void Dispose()
        {
            Anexos.Limpiar(Ramo);
        }

        [Fact]
        public void LaFacturaSeSustituyeConUnaNotaDeCreditoYUnaFacturaNuevaQueAutorizaElSri()
        {
            var p = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);
            var factura = Movimiento.Facturar(p);

            var mensajes = Sustituir(p);

            // One authorization message for the credit note, one for the new invoice, then the
            // closing notice.
            Assert.Equal(new[] { "El documento se encuentra autorizado por el SRI", "El documento se encuentra autorizado por el SRI",
                "Se procedio con la generación de la nota de crédito y factura" }, mensajes);
            var anexos = Bd.Tabla("SELECT p.anexo, p.tipo_documento, p.anexo_referencia, p.total, f.tipo_comprobante, c.estado FROM SOL_SEGURO_POLIZAS p " +
                                  "JOIN SOL_SEGURO_FACTURAS f ON f.numero = p.numero_documento_comercial JOIN SOL_DOCELECTRONICOS_COMPROBANTES c ON c.numero = f.numero " +
                                  "WHERE p.ciaId = 'POR' AND p.sucursal = 1 AND p.ramo = @p0 AND p.anexo <> '0' ORDER BY p.anexo", Ramo).Rows;
            var total = Convert.ToDecimal(Movimiento.Valor(p, "total"));
            // Anexo 1 is the credit note (NC) for the negated total, anexo 2 the new invoice (F)
            // for the full total; both are type 20, refer to anexo 0 and are authorized.
            Assert.Equal(new object[] { "1", 20, "0", -total, "NC", "AUTORIZADO" }, anexos[0].ItemArray);
            Assert.Equal(new object[] { "2", 20, "0", total, "F", "AUTORIZADO" }, anexos[1].ItemArray);
            // The new invoice gets a number different from the replaced one.
            Assert.NotEqual(factura, Movimiento.Valor(Ramo, p.AnexoPrincipal.Poliza, "2", "numero_documento_comercial"));
        }

        // La factura del día lleva su hora, como la da Facturación; la sustitución fecha sus documentos a medianoche, y el XML
        // de su nota de crédito nombra la factura sustituida, no la que la reemplaza.
        [Fact]
        public void LaNotaDeCreditoDeUnaSustitucionDelDiaNombraLaFacturaSustituida()
        {
            var p = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);
            var a = p.AnexoPrincipal;
            // Queried with DateTime.Now because the day's invoice carries its time, while the
            // substitution dates its documents at midnight.
            var factura = Movimiento.Ci.TraerFiltrado("SOL_SEGURO_ASIENTO_POLIZA", "POR", 1L, a.Ramo, a.Poliza, a.Anexo, "R", DateTime.Now).Tables[0].Rows[0][0];

            Sustituir(p);

            // The XML path is the folder stored in the electronic-document parameters plus the
            // voucher's access key.
            var archivo = Bd.Escalar("SELECT CONCAT(p.DOCE_CONTENIDO1, '/', c.clave_acceso, '.xml') FROM SOL_DOCELECTRONICOS_COMPROBANTES c " +
                                     "JOIN SOL_DOCELECTRONICOS_PARAMETROS p ON p.DOCE_CODIGO = 4 AND p.DOCE_SUCURSAL = 1 WHERE c.numero = @p0",
                Movimiento.Valor(Ramo, a.Poliza, "1", "numero_documento_comercial"));
            var xml = XDocument.Load(archivo.ToString());
            // numDocModificado must name the invoice read before the substitution.
            Assert.Equal(factura, xml.Descendants("numDocModificado").Single().Value);
        }

        [Fact]
        public void NoSeSustituyeUnAnexoSinFacturaNiUnaFacturaYaSustituida()
        {
            var sinFactura = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);
            var sustituida = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);
            var factura = Movimiento.Facturar(sustituida);
            // Runs the substitution procedure directly on anexo 0 so this invoice is already
            // substituted when the form tries again.
            Movimiento.Ci.TraerFiltrado("SOL_SEGURO_POLIZA_ANEXO_SUSTITUCION_FACTURA", "POR", "1", Ramo.ToString(), sustituida.AnexoPrincipal.Poliza.ToString(), "0",
                "", "", DateTime.Today);

            var mensajes = Sustituir(sinFactura).Concat(Sustituir(sustituida));

            const string error = "Ocurrio un error al generar el endoso por sustitución de factura\nError: ";
            Assert.Equal(new[] { error + "El anexo 0 no tiene una factura que sustituir", error + "La factura " + factura + " ya fue sustituida" },
                mensajes);
            // Four rows: the two anexos 0 plus the credit note and invoice from the direct call;
            // the refused attempts add none.
            Assert.Equal(4L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", Ramo));
        }

        // Elige el anexo 0 en la búsqueda del menú y guarda la sustitución; devuelve los mensajes que se mostraron.
        private static string[] Sustituir(global::MdlPolizasProcesos.Poliza p)
        {
            Respuestas.Al<Busqueda_Polizas>(b => Movimiento.Elegir(b, p));
            var form = (DlgSustitucionFactura)Pantallas.Abrir("Sustitución de factura");
            // Confirms the form loaded the chosen policy before saving.
            Assert.Equal(p.AnexoPrincipal.Poliza.ToString(), Pantallas.Control<System.Windows.Forms.Control>(form, "txtPoliza").Text);
            Pantallas.Herramienta(form, "btonGuardar");
            // Closed so the next call opens a fresh form through the menu.
            form.Close();
            return Pantallas.Mensajes.ToArray();
        }
    }
}
