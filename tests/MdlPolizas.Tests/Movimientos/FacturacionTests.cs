using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasEmisionUI.MenuMovimientos;
using Sri;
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
        private readonly ServicioSri _sri;

        public FacturacionTests()
        {
            Movimiento.Preparar(Ramo);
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
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void FacturarEmiteLaFacturaConSuAsientoYLaAutorizaElSri()
        {
            var p = Movimiento.Emitir(Ramo);

            Facturar(p);

            var numero = Movimiento.Valor(p, "numero_documento_comercial").ToString();
            Assert.Matches("^001-001-[0-9]{9}$", numero);
            Assert.Equal("El documento se encuentra autorizado por el SRI", Pantallas.Mensajes[1]);
            Assert.Contains("Numero: " + numero, Pantallas.Mensajes[2]);
            Assert.Equal("F", Bd.Escalar("SELECT tipo_comprobante FROM SOL_SEGURO_FACTURAS WHERE numero = @p0", numero));
            Assert.Equal("AUTORIZADO", Bd.Escalar("SELECT estado FROM SOL_DOCELECTRONICOS_COMPROBANTES WHERE numero = @p0", numero));
            var asiento = Bd.Tabla("SELECT SUM(DET_DEBE) AS debe, SUM(DET_HABER) AS haber FROM SOL_CON_ASIENTOS_DETALLE WHERE ASI_COD = @p0",
                Movimiento.Valor(p, "codigo_asiento")).Rows[0];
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
            Assert.Equal(1L, Bd.Escalar("SELECT COUNT(*) FROM SOL_SEGURO_FACTURAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", Ramo));
            Assert.Equal(factura, Movimiento.Valor(p, "numero_documento_comercial"));
        }

        // La carpeta del repositorio, desde la de este archivo fuente.
        private static string Raiz([System.Runtime.CompilerServices.CallerFilePath] string archivo = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(archivo), "../../.."));
        }

        private static void Facturar(global::MdlPolizasProcesos.Poliza p)
        {
            var form = (Busqueda_Polizas_Sin_Facturar)Pantallas.Abrir("Facturación de pólizas");
            Pantallas.Control<UltraComboEditor>(form, "cmbRamo").Value = Ramo;
            Pantallas.Control<UltraNumericEditor>(form, "txtPoliza").Value = p.AnexoPrincipal.Poliza;
            Pantallas.Control<Control>(form, "txtAnexo").Text = "0";
            Pantallas.Control<Button>(form, "ubtnBuscar").PerformClick();
            var grilla = Pantallas.Control<UltraGrid>(form, "gvPoliza");
            grilla.ActiveRow = grilla.Rows[0];
            Pantallas.Control<Button>(form, "ubtnConsultar").PerformClick();
            form.Close();
        }
    }
}
