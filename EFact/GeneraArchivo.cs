/*
 * Builds the SRI XML for an invoice or credit note from one comprobante row plus branch parameters
 * 1 to 4, then saves it under a file named by its access key. Both public methods share Creacion.
 * Creacion computes the series, access key and amounts, and builds infoTributaria, the info block,
 * the detail lines, the tax totals and the extra fields. Valor, Importe, Fecha and Impuesto
 * normalize the amounts, dates and tax codes. The returned path without ".xml" is what FirmarXml
 * signs and EnviarWS sends.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EFact.GeneraDocs;

namespace EFact
{
    /// <summary>
    /// XML de la factura (codDoc 01) y de la nota de crédito (codDoc 04) de un anexo de póliza, en el formato de
    /// comprobantes electrónicos del SRI.
    /// </summary>
    public class GeneraArchivo
    {
        // Líneas del detalle: código, descripción, columna del anexo y si lleva IVA (como en el anexo, la prima lo lleva).
        private static readonly (string Codigo, string Descripcion, string Columna, bool Iva)[] Conceptos =
        {
            ("PRI", "PRIMA NETA", "prima_neta", true),
            ("SBS", "CONTRIBUCION SUPERINTENDENCIA DE BANCOS", "superintendencia_bancos", true),
            ("SSC", "SEGURO SOCIAL CAMPESINO", "seguro_social_campesino", true),
            ("DEM", "DERECHO DE EMISION", "derecho_de_emision", true),
            ("OSE", "OTROS SERVICIOS", "otros_servicios", false),
            ("OSI", "OTROS SERVICIOS CON IVA", "otros_servicios_IVA", true)
        };

        /// <summary>
        /// Escribe el XML en la carpeta de comprobantes y devuelve su ruta sin ".xml" (el nombre es la clave de acceso).
        /// </summary>
        public string CreacionXmlFacturaPoliza(string ciaId, int sucursal, string numero)
        {
            // Returns the path without extension. Callers append ".xml" themselves, as EnviarWS
            // does.
            return Creacion(ciaId, sucursal, numero, false);
        }

        public string CreacionNotaCreditoPolizaXml(string ciaId, int sucursal, string numero)
        {
            return Creacion(ciaId, sucursal, numero, true);
        }

        private static string Creacion(string ciaId, int sucursal, string numero, bool notaCredito)
        {
            // Only the first row is used.
            var filas = Documentos.Traer("SOL_DOCELECTRONICOS_COMPROBANTE_C", ciaId, sucursal, numero).Tables[0].Rows;
            if (filas.Count == 0)
                throw new InvalidOperationException("No existe el comprobante " + numero);
            var f = filas[0];
            // Checked before any parameter is read, so no file is written for such a note.
            if (notaCredito && f["num_doc_modificado"] is DBNull)
                throw new InvalidOperationException("La nota de crédito " + numero + " no tiene factura que modificar");
            // Número de comprobante: establecimiento-punto de emisión-secuencial (001-001-000000001).
            var serie = numero.Split('-');
            if (serie.Length != 3)
                throw new FormatException("El número " + numero + " no tiene la forma 001-001-000000001");
            // For example, "001-001-123" gives the sequence "000000123". A longer part is not cut.
            // The key's series is serie[0] + serie[1], which is "001001".
            var secuencial = serie[2].PadLeft(9, '0');
            // Parameter 1 item [0] is the environment. Parameter 2 holds the RUC and business
            // name, and parameter 3 holds the head-office address and obligadoContabilidad.
            var ambiente = int.Parse(Documentos.Parametro(sucursal, 1)[0]);
            var emisor = Documentos.Parametro(sucursal, 2);
            var matriz = Documentos.Parametro(sucursal, 3);
            var fecha = (DateTime)f["fecha_factura"];
            var codDoc = notaCredito ? "04" : "01";
            // The numeric code is the policy number modulo 100000000 in eight digits. Policy
            // 1234567890 gives "34567890", and policy 42 gives "00000042".
            var clave = Documentos.ClaveAcceso(fecha, codDoc, emisor[0], ambiente, serie[0] + serie[1], secuencial,
                (Convert.ToInt32(f["poliza"]) % 100000000).ToString("D8"));

            // All amounts pass through Valor, so credit-note negatives arrive positive.
            var tarifa = Valor(f, "tasa_iva");
            var baseIva = Valor(f, "base_imponible_iva");
            var baseTotal = Valor(f, "base_imponible");
            var iva = Valor(f, "iva");
            var detalles = new XElement("detalles");
            // Concepts whose column is null or zero produce no line.
            foreach (var c in Conceptos.Where(c => Valor(f, c.Columna) != 0))
            {
                var valor = Valor(f, c.Columna);
                // Sin base gravada el cliente está exonerado: todo al 0 %.
                var tasa = c.Iva && baseIva != 0 ? tarifa : 0;
                // With quantity 1, unit price and total match. Line tax is rounded to two decimals
                // with Math.Round's default to-even rule: 33.33 at 12 % gives 3.9996, which
                // becomes 4.00. Credit notes tag the code as codigoInterno.
                detalles.Add(new XElement("detalle",
                    new XElement(notaCredito ? "codigoInterno" : "codigoPrincipal", c.Codigo),
                    new XElement("descripcion", c.Descripcion),
                    new XElement("cantidad", "1"),
                    new XElement("precioUnitario", Importe(valor)),
                    new XElement("descuento", "0.00"),
                    new XElement("precioTotalSinImpuesto", Importe(valor)),
                    new XElement("impuestos", Impuesto("impuesto", tasa, valor, Math.Round(valor * tasa / 100, 2), true))));
            }
            // The untaxed part is the total base minus the taxed base. Base 110, taxed base 100
            // and IVA 12 give one total of 10.00 at 0 % and one of 100.00 at 12 %. The IVA comes
            // from the row, not from the sum of the lines. A null entry adds no element.
            var totales = new XElement("totalConImpuestos",
                baseTotal != baseIva ? Impuesto("totalImpuesto", 0, baseTotal - baseIva, 0, false) : null,
                baseIva != 0 ? Impuesto("totalImpuesto", tarifa, baseIva, iva, false) : null);
            // The buyer elements are inserted as a group. Their position relative to
            // obligadoContabilidad differs between the two branches.
            var comprador = new object[]
            {
                new XElement("tipoIdentificacionComprador", f["tipo_identificacion"]),
                new XElement("razonSocialComprador", f["razon_social"]),
                new XElement("identificacionComprador", f["identificacion"])
            };
            // The cast of fecha_doc_modificado throws if that column is null. Both totals add the
            // row's IVA to the total base.
            var info = notaCredito
                ? new XElement("infoNotaCredito",
                    new XElement("fechaEmision", Fecha(fecha)),
                    comprador,
                    new XElement("obligadoContabilidad", matriz[1]),
                    new XElement("codDocModificado", "01"),
                    new XElement("numDocModificado", f["num_doc_modificado"]),
                    new XElement("fechaEmisionDocSustento", Fecha((DateTime)f["fecha_doc_modificado"])),
                    new XElement("totalSinImpuestos", Importe(baseTotal)),
                    new XElement("valorModificacion", Importe(baseTotal + iva)),
                    new XElement("moneda", "DOLAR"),
                    totales,
                    new XElement("motivo", f["motivo"]))
                : new XElement("infoFactura",
                    new XElement("fechaEmision", Fecha(fecha)),
                    new XElement("obligadoContabilidad", matriz[1]),
                    comprador,
                    new XElement("totalSinImpuestos", Importe(baseTotal)),
                    new XElement("totalDescuento", "0.00"),
                    totales,
                    new XElement("propina", "0.00"),
                    new XElement("importeTotal", Importe(baseTotal + iva)),
                    new XElement("moneda", "DOLAR"));
            // DBNull prints as an empty string, so null columns produce no campoAdicional.
            var adicional = new[] { ("Ramo", f["ramo_titulo"]), ("Poliza", f["poliza"]), ("Anexo", f["anexo"]) }
                .Where(c => c.Item2.ToString() != "")
                .Select(c => new XElement("campoAdicional", new XAttribute("nombre", c.Item1), c.Item2));

            // id="comprobante" is the element that FirmarXml signs through the "#comprobante"
            // reference.
            var raiz = new XElement(notaCredito ? "notaCredito" : "factura",
                new XAttribute("id", "comprobante"), new XAttribute("version", "1.0.0"),
                new XElement("infoTributaria",
                    new XElement("ambiente", ambiente),
                    new XElement("tipoEmision", "1"),
                    new XElement("razonSocial", emisor[1]),
                    new XElement("ruc", emisor[0]),
                    new XElement("claveAcceso", clave),
                    new XElement("codDoc", codDoc),
                    new XElement("estab", serie[0]),
                    new XElement("ptoEmi", serie[1]),
                    new XElement("secuencial", secuencial),
                    new XElement("dirMatriz", matriz[0])),
                info, detalles, new XElement("infoAdicional", adicional));

            // A relative folder is resolved against the current directory. CreateDirectory does
            // nothing if the folder exists.
            var carpeta = Path.GetFullPath(Documentos.Parametro(sucursal, 4)[0]);
            Directory.CreateDirectory(carpeta);
            var archivo = Path.Combine(carpeta, clave);
            // Saving again with the same key overwrites the earlier file, including any signature
            // it had.
            new XDocument(new XDeclaration("1.0", "UTF-8", null), raiz).Save(archivo + ".xml");
            return archivo;
        }

        private static XElement Impuesto(string nombre, decimal tarifa, decimal baseImponible, decimal valor, bool conTarifa)
        {
            // Código 2 = IVA; códigos de porcentaje del SRI: 0 %, 12 % (2), 14 % (3), 15 % (4), 13 % (10), 5 y 8.
            var porcentaje = (int)tarifa;
            // The cast truncates the rate, so 12.5 becomes 12 and maps to code 2. Any unlisted
            // rate is sent as itself: 0, 5 and 8 pass unchanged.
            var codigo = porcentaje == 12 ? 2 : porcentaje == 14 ? 3 : porcentaje == 15 ? 4 : porcentaje == 13 ? 10 : porcentaje;
            // Only detail lines pass conTarifa = true; the totals omit tarifa.
            return new XElement(nombre,
                new XElement("codigo", "2"),
                new XElement("codigoPorcentaje", codigo),
                conTarifa ? new XElement("tarifa", Importe(tarifa)) : null,
                new XElement("baseImponible", Importe(baseImponible)),
                new XElement("valor", Importe(valor)));
        }

        // Importes en valor absoluto: las notas de crédito salen de anexos con signo negativo.
        private static decimal Valor(DataRow fila, string columna)
        {
            // For example, -50 from a credit-note annex reads as 50, and null reads as 0.
            return fila[columna] is DBNull ? 0 : Math.Abs(Convert.ToDecimal(fila[columna]));
        }

        private static string Importe(decimal valor)
        {
            // The invariant culture keeps the decimal point: 12 prints as "12.00".
            return valor.ToString("0.00", CultureInfo.InvariantCulture);
        }

        private static string Fecha(DateTime fecha)
        {
            // Under the invariant culture the slashes print literally whatever the machine's
            // culture.
            return fecha.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }
    }
}
