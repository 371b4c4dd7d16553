using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Common_UI.Busqueda;
using MdlPolizas.Tests.Movimientos;
using MdlPolizasEmisionUI.Emision.Dialogos;
using Sri;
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
        private readonly ServicioSri _sri;

        public SustitucionFacturaTests()
        {
            Anexos.Preparar(Ramo);
            var script = Process.Start(new ProcessStartInfo("bash", Path.Combine(Raiz(), "stubs/Sri/certificado")) { UseShellExecute = false, RedirectStandardOutput = true });
            var certificado = script.StandardOutput.ReadToEnd().Trim();
            script.WaitForExit();
            var puerto = new TcpListener(IPAddress.Loopback, 0);
            puerto.Start();
            var direccion = "http://localhost:" + ((IPEndPoint)puerto.LocalEndpoint).Port + "/";
            puerto.Stop();
            _sri = new ServicioSri(direccion);
            _sri.Start();
            Bd.Ejecutar("INSERT INTO SOL_DOCELECTRONICOS_PARAMETROS (DOCE_CODIGO, DOCE_SUCURSAL, DOCE_CONTENIDO1, DOCE_CONTENIDO2) VALUES " +
                        "(1, 1, '1', NULL), (4, 1, @p0, NULL), (5, 1, @p1, 'prueba'), (6, 1, @p2, @p3) ON DUPLICATE KEY UPDATE " +
                        "DOCE_CONTENIDO1 = VALUES(DOCE_CONTENIDO1), DOCE_CONTENIDO2 = VALUES(DOCE_CONTENIDO2)",
                Path.Combine(Path.GetTempPath(), "efact_pruebas"), certificado, direccion + "RecepcionComprobantesOffline", direccion + "AutorizacionComprobantesOffline");
        }

        public void Dispose()
        {
            _sri.Stop();
            Anexos.Limpiar(Ramo);
        }

        [Fact]
        public void LaFacturaSeSustituyeConUnaNotaDeCreditoYUnaFacturaNuevaQueAutorizaElSri()
        {
            var p = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);
            var factura = Movimiento.Facturar(p);

            var mensajes = Sustituir(p);

            Assert.Equal(new[] { "El documento se encuentra autorizado por el SRI", "El documento se encuentra autorizado por el SRI",
                "Se procedio con la generación de la nota de crédito y factura" }, mensajes);
            var anexos = Bd.Tabla("SELECT p.anexo, p.tipo_documento, p.anexo_referencia, p.total, f.tipo_comprobante, c.estado FROM SOL_SEGURO_POLIZAS p " +
                                  "JOIN SOL_SEGURO_FACTURAS f ON f.numero = p.numero_documento_comercial JOIN SOL_DOCELECTRONICOS_COMPROBANTES c ON c.numero = f.numero " +
                                  "WHERE p.ciaId = 'POR' AND p.sucursal = 1 AND p.ramo = @p0 AND p.anexo <> '0' ORDER BY p.anexo", Ramo).Rows;
            var total = Convert.ToDecimal(Movimiento.Valor(p, "total"));
            Assert.Equal(new object[] { "1", 20, "0", -total, "NC", "AUTORIZADO" }, anexos[0].ItemArray);
            Assert.Equal(new object[] { "2", 20, "0", total, "F", "AUTORIZADO" }, anexos[1].ItemArray);
            Assert.NotEqual(factura, Anexos.Valor(Ramo, p.AnexoPrincipal.Poliza, "2", "numero_documento_comercial"));
        }

        [Fact]
        public void NoSeSustituyeUnAnexoSinFacturaNiUnaFacturaYaSustituida()
        {
            var sinFactura = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);
            var sustituida = Anexos.Guardar(Ramo, DateTime.Today, DateTime.Today.AddYears(1), 10000);
            var factura = Movimiento.Facturar(sustituida);
            Movimiento.Ci.TraerFiltrado("SOL_SEGURO_POLIZA_ANEXO_SUSTITUCION_FACTURA", "POR", "1", Ramo.ToString(), sustituida.AnexoPrincipal.Poliza.ToString(), "0",
                "", "", DateTime.Today);

            var mensajes = Sustituir(sinFactura).Concat(Sustituir(sustituida));

            const string error = "Ocurrio un error al generar el endoso por sustitución de factura\nError: ";
            Assert.Equal(new[] { error + "El anexo 0 no tiene una factura que sustituir", error + "La factura " + factura + " ya fue sustituida" },
                mensajes);
            Assert.Equal(4L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", Ramo));
        }

        // Elige el anexo 0 en la búsqueda del menú y guarda la sustitución; devuelve los mensajes que se mostraron.
        private static string[] Sustituir(global::MdlPolizasProcesos.Poliza p)
        {
            Respuestas.Al<Busqueda_Polizas>(b => Movimiento.Elegir(b, p));
            var form = (DlgSustitucionFactura)Pantallas.Abrir("Sustitución de factura");
            Assert.Equal(p.AnexoPrincipal.Poliza.ToString(), Pantallas.Control<System.Windows.Forms.Control>(form, "txtPoliza").Text);
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();
            return Pantallas.Mensajes.ToArray();
        }

        private static string Raiz([System.Runtime.CompilerServices.CallerFilePath] string archivo = "") =>
            Path.GetFullPath(Path.Combine(Path.GetDirectoryName(archivo), "../../../.."));
    }
}
