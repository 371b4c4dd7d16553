/*
 * Releases a ramo 932 policy that has a real guarantee, using the release screen with a reason and
 * an attached file. It then reactivates the policy through the same form class opened under
 * another caption. After the release it checks the policy state, the stored file and the notice
 * mail, which the test configuration writes as a file in a pickup folder. After reactivation it
 * checks the restored state and the release history.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Windows.Forms;
using MdlPolizasEmisionUI.MenuMovimientos;
using Xunit;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>Liberación y reactivación de una póliza con una contragarantía real (ramo 932).</summary>
    public class LiberacionTests : IDisposable
    {
        private const int Ramo = 932;
        // The pickup folder of the mail the test configuration sends.
        private static readonly string Correo = ((SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp"))
            .SpecifiedPickupDirectory.PickupDirectoryLocation;

        public LiberacionTests()
        {
            Movimiento.Preparar(Ramo);
        }

        public void Dispose()
        {
            Movimiento.Limpiar(Ramo);
        }

        [Fact]
        public void LiberarGuardaEstadoArchivosYAvisaPorCorreoYReactivarLaDevuelve()
        {
            var p = Movimiento.Emitir(Ramo);
            var codigo = Movimiento.Valor(p, "codigo_poliza").ToString();
            // Links a guarantee row in state R to annex 0 of the new policy.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS_CONTRAGARANTIAS (ciaId, sucursal, ramo, poliza, anexo, secuencia, codigoGarantia, estadoContragarantia) " +
                        "VALUES ('POR', 1, @p0, @p1, '0', 1, 1, 'R')", Ramo, p.AnexoPrincipal.Poliza);
            var adjunto = Path.Combine(Path.GetTempPath(), "acta_liberacion.pdf");
            File.WriteAllText(adjunto, "acta");
            // Counting files beforehand lets the test check that exactly one new mail was written;
            // a missing folder counts as zero.
            var correos = Directory.Exists(Correo) ? Directory.GetFiles(Correo).Length : 0;

            var form = (frmLiberacionPolizas)Pantallas.Abrir("Liberación de pólizas");
            Pantallas.Herramienta(form, "btonNuevo");
            Movimiento.BuscarPoliza(() => form.btnBuscar.PerformClick(), p);
            Pantallas.Control<Control>(form, "txtMotivoLiberacion").Text = "Obra recibida";
            Movimiento.Pestana(form, "tpAdjuntos");
            Movimiento.ElegirArchivo(() => Pantallas.Control<Button>(form, "btnAgregar").PerformClick(), adjunto);
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            Assert.Equal("L", Movimiento.Valor(p, "estado"));
            Assert.Equal("L", Movimiento.Valor(p, "status"));
            Assert.Equal("Obra recibida", Movimiento.Valor(p, "comentario"));
            Assert.Equal("acta_liberacion", Movimiento.ArchivoDigital("SELECT nombre FROM Archivos_EMI WHERE tipo = 'LIB' AND poliza = @p0", codigo));
            // The newest file by write time is taken as the notice.
            var correo = new DirectoryInfo(Correo).GetFiles().OrderBy(f => f.LastWriteTime).Last();
            Assert.Equal(correos + 1, Directory.GetFiles(Correo).Length);
            var mensaje = File.ReadAllText(correo.FullName);
            // The headers end at the first blank line. The body after it is decoded from Base64 as
            // UTF-8 and must mention the policy code.
            Assert.Contains(codigo, System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(mensaje.Substring(mensaje.IndexOf("\r\n\r\n") + 4))));

            form = (frmLiberacionPolizas)Pantallas.Abrir("Reactivación de pólizas");
            Pantallas.Herramienta(form, "btonNuevo");
            Movimiento.BuscarPoliza(() => form.btnBuscar.PerformClick(), p);
            Pantallas.Herramienta(form, "btonGuardar");
            form.Close();

            Assert.Equal("P", Movimiento.Valor(p, "estado"));
            Assert.Equal("E", Movimiento.Valor(p, "status"));
            // History rows ordered by id show one release followed by one reactivation.
            Assert.Equal("LIBERADA,REACTIVADA", Bd.Escalar("SELECT GROUP_CONCAT(estado ORDER BY id) FROM SOL_SEGURO_POLIZAS_LIBERADAS " +
                                                           "WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND poliza = @p1", Ramo, p.AnexoPrincipal.Poliza));
            // Reactivation leaves the release file in place, so there is still exactly one LIB
            // row.
            Assert.Equal(1L, Movimiento.ArchivoDigital("SELECT COUNT(*) FROM Archivos_EMI WHERE tipo = 'LIB' AND poliza = @p0", codigo));
        }
    }
}
