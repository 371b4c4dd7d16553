/*
 * Runs electronic invoicing end to end for one policy: an invoice on annex 0 and a credit note on
 * annex 1. The constructor starts the SRI service through Pantallas.IniciarSri, deletes earlier
 * rows of company EFT, and seeds a client, both annexes and their two SOL_SEGURO_FACTURAS rows.
 * Each test builds the XML with GeneraArchivo, signs it with FirmarXml, then calls reception
 * before authorization on EnviarWS. It checks the XML contents and the state stored in
 * SOL_DOCELECTRONICOS_COMPROBANTES.
 */
using System.IO;
using System.Xml;
using EFact;
using EFact.EnvioWS;
using EFact.FirmaXml;
using Utilidad;
using Xunit;

namespace MdlPolizas.Tests.EFact
{
    /// <summary>
    /// Facturación electrónica de un anexo (Busqueda_Polizas_Sin_Facturar, DlgSustitucionFactura): XML, firma con el
    /// certificado de stubs/Sri/certificado, recepción y autorización en el servicio stubs/Sri, sobre filas propias
    /// (compañía EFT) en sc_test.
    /// </summary>
    public class EFactTests
    {
        /// <summary>
        /// The two document numbers key both the SOL_SEGURO_FACTURAS rows and the state lookup in
        /// Estado.
        /// </summary>
        private const string Factura = "001-001-000990001";
        private const string NotaCredito = "001-001-000990002";

        public EFactTests()
        {
            Pantallas.IniciarSri();
            // The placeholders are replaced as plain text, not bound as parameters. With @signo 1
            // the base is 100 + 3.5 + 0.5 + 3 = 107, IVA at 15% is 16.05, and the total is 123.05.
            // With @signo -1 the credit-note annex gets the same amounts negated.
            const string poliza = "INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, anexo_referencia, tipo_documento, signo, "
                + "codigo_pagador, prima_neta, superintendencia_bancos, seguro_social_campesino, derecho_de_emision, tasa_iva, base_imponible, "
                + "base_imponible_iva, iva) SELECT 'EFT', 1, 1, 990001, @anexo, @referencia, 1, @signo, codigo, @signo * 100, @signo * 3.5, "
                + "@signo * 0.5, @signo * 3, 15, @signo * 107, @signo * 107, @signo * 16.05 FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = '1790099999001'";
            // The client row must be inserted before the policy INSERT ... SELECT, because that
            // SELECT takes codigo_pagador from it and inserts nothing if it is missing.
            Bd.Sql("DELETE FROM SOL_SEGURO_FACTURAS WHERE ciaId = 'EFT'",
                "DELETE FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'EFT'",
                "INSERT IGNORE INTO SOL_SEGURO_ENTIDAD (numeroDeIdentificacion, razonSocial) VALUES ('1790099999001', 'CLIENTE EFACT S.A.')",
                poliza.Replace("@anexo", "'0'").Replace("@referencia", "NULL").Replace("@signo", "1"),
                poliza.Replace("@anexo", "'1'").Replace("@referencia", "'0'").Replace("@signo", "-1"),
                "INSERT INTO SOL_SEGURO_FACTURAS (numero, tipo_comprobante, fecha_factura, ciaId, sucursal, ramo, poliza, anexo) VALUES "
                + "('" + Factura + "', 'F', '2024-03-01', 'EFT', 1, 1, 990001, '0'), ('" + NotaCredito + "', 'NC', '2024-03-10', 'EFT', 1, 1, 990001, '1')");
        }

        [Fact]
        public void FacturaFirmadaEsRecibidaYAutorizada()
        {
            // The returned path has no extension, so ".xml" is appended wherever the file is read,
            // and the file name alone is the access key.
            var archivo = new GeneraArchivo().CreacionXmlFacturaPoliza("EFT", 1, Factura);
            new FirmarXml().InsertarFirma(archivo + ".xml", "ASEGURADORA DEMO");
            var ws = new EnviarWS();

            Assert.Equal(Enumeradores.EstadosFactElect.RECIBIDA, ws.RecepcionComprobantesFacturaPolizas("ASEGURADORA DEMO", 1, Factura, archivo, 1));
            Assert.Equal(Enumeradores.EstadosFactElect.AUTORIZADO, ws.RecepcionAutorizacionFacturaPolizas(1, Factura, archivo, 1));

            var clave = Path.GetFileName(archivo);
            var xml = new XmlDocument();
            xml.Load(archivo + ".xml");
            // Fecha, factura (01), RUC del emisor, ambiente 1, serie 001001, secuencial, código numérico, emisión 1, verificador.
            Assert.Matches("^01032024" + "01" + "1790000000001" + "1" + "001001" + "000990001" + "00990001" + "1" + "[0-9]$", clave);
            Assert.Equal(clave, xml.SelectSingleNode("/factura/infoTributaria/claveAcceso").InnerText);
            Assert.Equal("1790099999001", xml.SelectSingleNode("/factura/infoFactura/identificacionComprador").InnerText);
            // 123.05 is the total of the seeded annex: 107 base plus 16.05 IVA.
            Assert.Equal("123.05", xml.SelectSingleNode("/factura/infoFactura/importeTotal").InnerText);
            Assert.Equal("AUTORIZADO|" + clave, Estado());
        }

        [Fact]
        public void NotaDeCreditoAlteradaTrasLaFirmaNoEsAutorizada()
        {
            var archivo = new GeneraArchivo().CreacionNotaCreditoPolizaXml("EFT", 1, NotaCredito);
            new FirmarXml().InsertarFirma(archivo + ".xml", "ASEGURADORA DEMO");
            var texto = File.ReadAllText(archivo + ".xml");
            Assert.Contains("<numDocModificado>" + Factura + "</numDocModificado>", texto);
            Assert.Contains("<valorModificacion>123.05</valorModificacion>", texto);
            // The amount is changed after signing, so the signed content no longer matches its
            // signature.
            File.WriteAllText(archivo + ".xml", texto.Replace("<valorModificacion>123.05", "<valorModificacion>23.05"));
            var ws = new EnviarWS();

            Assert.Equal(Enumeradores.EstadosFactElect.RECIBIDA, ws.RecepcionComprobantesNotaCreditoPoliza("ASEGURADORA DEMO", 1, NotaCredito, archivo, 1));
            // Reception still accepts the altered file, and only authorization rejects it.
            Assert.Equal(Enumeradores.EstadosFactElect.NoAUTORIZADO, ws.RecepcionAutorizacionNotaCreditoPoliza(1, NotaCredito, archivo, 1));
            Assert.Contains("FIRMA INVALIDA", ws.mensajes);
            // No authorization number is stored, so nothing follows the separator.
            Assert.Equal("NO AUTORIZADO|", Estado(NotaCredito));
        }

        private static string Estado(string numero = Factura)
        {
            // COALESCE keeps the result "estado|" when numero_autorizacion is NULL instead of
            // turning the whole CONCAT into NULL.
            return (string)Bd.Escalar("SELECT CONCAT(estado, '|', COALESCE(numero_autorizacion, '')) FROM SOL_DOCELECTRONICOS_COMPROBANTES WHERE numero = @p0", numero);
        }
    }
}
