using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Text;
using System.Windows.Forms;
using Common;
using MdlPolizasReportes;
using MdlPolizasReportes.Consultas;
using MdlPolizasReportes.Impresion.Clases;
using Utilidad;
using Xunit;

namespace MdlPolizas.Tests.MdlPolizasReportes
{
    /// <summary>
    /// Impresión de una póliza (páginas por copia), historia de tasas y alerta de liberación por correo.
    /// </summary>
    public class MdlPolizasReportesTests : IDisposable
    {
        private readonly ConnectionInformation _ci = new ConnectionInformation(Bd.Cadena, new SeguroAcceso());
        private const string Clave = "ciaId = 'POR' AND sucursal = 1 AND ramo = 6 AND poliza = 990001";

        public MdlPolizasReportesTests()
        {
            Dispose();
            Bd.Sql("INSERT INTO SOL_SEGURO_ENTIDAD (codigo, razonSocial) VALUES (990001, 'Constructora Prueba S.A.')",
                "INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, codigo_poliza, tipo_documento, fecha_emision, vigencia_desde, vigencia_hasta, codigo_solicitante, codigo_asegurado, suma_asegurada, prima_neta, total) " +
                "VALUES ('POR', 1, 6, 990001, '0', 'POR-990001', 1, NOW(), NOW(), NOW() + INTERVAL 1 YEAR, 990001, 990001, 10000, 35, 40.25)",
                "INSERT INTO SOL_SEGURO_ITEMS (ciaId, sucursal, ramo, poliza, anexo, secuencia, descripcion, valorAsegurado, tasa, prima) VALUES ('POR', 1, 6, 990001, '0', 1, 'Edificio', 10000, 0.35, 35)",
                "INSERT INTO SOL_SEGURO_POLIZAS_COBERTURAS (ciaId, sucursal, ramo, poliza, anexo, coberturaId, descripcion, montoMaximo, tasa, prima) VALUES ('POR', 1, 6, 990001, '0', 1, 'Incendio', 10000, 0.35, 35)",
                "INSERT INTO SEGURI_CORREOS_GRUPO (seguri_empresa, seguri_grupo, seguri_email) VALUES ('POR', 'PRUEBA_ALERTA', 'uno@prueba.ec'), ('POR', 'PRUEBA_ALERTA', 'dos@prueba.ec')");
            // Un texto RTF de 120 párrafos, más largo que una página.
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS_TEXTOS (ciaId, sucursal, ramo, poliza, anexo, texto2) VALUES ('POR', 1, 6, 990001, '0', @p0)",
                @"{\rtf1\ansi " + string.Concat(Enumerable.Range(1, 120).Select(i => "Condición número " + i + @"\par ")) + "}");
        }

        public void Dispose()
        {
            Bd.Sql("DELETE FROM SOL_SEGURO_POLIZAS WHERE " + Clave, "DELETE FROM SOL_SEGURO_ITEMS WHERE " + Clave,
                "DELETE FROM SOL_SEGURO_POLIZAS_COBERTURAS WHERE " + Clave, "DELETE FROM SOL_SEGURO_POLIZAS_TEXTOS WHERE " + Clave,
                "DELETE FROM SOL_SEGURO_ENTIDAD WHERE codigo = 990001", "DELETE FROM SEGURI_CORREOS_GRUPO WHERE seguri_grupo = 'PRUEBA_ALERTA'");
        }

        [Fact]
        public void ImprimeUnJuegoDePaginasPorCopia()
        {
            var original = Paginas(CopiasDePoliza.Asegurado);

            Assert.True(original >= 2, "el texto largo ocupa más de una página: " + original);
            Assert.Equal(3 * original, Paginas(CopiasDePoliza.Todas));
            Assert.Equal(3, Paginas(CopiasDePoliza.Todas, SeccionesDePoliza.Caratula));
        }

        [Fact]
        public void HistoriaDeTasasMuestraLosItemsDelSolicitante()
        {
            var xml = new StringBuilder("<t><r cia='POR' suc='1' ramo='6' codsolicitante='990001' ></r></t>");

            using (var frm = new frmPolizasConsultaGeneriaGrid(_ci, xml, "SOL_SEGURO_CONSULTAGENERIAGRID_CD"))
            {
                var filas = ((DataTable)frm.Controls.OfType<DataGridView>().Single().DataSource).Rows;
                Assert.Equal("990001 Edificio 0.35", $"{filas[0]["Póliza"]} {filas[0]["Descripción"]} {filas[0]["Tasa"]:0.##}");
            }
        }

        [Fact]
        public void AlertaDeLiberacionVaALosDestinatariosDelGrupo()
        {
            var carpeta = ((SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp")).SpecifiedPickupDirectory.PickupDirectoryLocation;
            var antes = Directory.Exists(carpeta) ? Directory.GetFiles(carpeta, "*.eml") : new string[0];
            var dsCorreo = _ci.TraerFiltrado("SEGURI_SEND_CORREOS_GRUPO", "POR", "PRUEBA_ALERTA");
            var envio = new EnvioAlertas { tipoAlerta = Enumeradores.TipoAlerta.Cotizacion, dtCorreos = dsCorreo.Tables[1], isHtml = true, subject = "Póliza Liberada" };
            var cuerpo = envio.SeleccionaCuerpoCorreo(Enumeradores.TipoAlerta.EmisionLiberacion).Replace("[CodigoPoliza]", "POR-990001");

            envio.EnvioCorreo(dsCorreo.Tables[0].Rows.Cast<DataRow>().Select(r => r["seguri_email"].ToString()).ToList(), cuerpo);

            var correo = File.ReadAllText(Directory.GetFiles(carpeta, "*.eml").Except(antes).Single());
            Assert.Contains("uno@prueba.ec", correo);
            Assert.Contains("dos@prueba.ec", correo);
            Assert.Contains("text/html", correo);
        }

        private static int Paginas(CopiasDePoliza copias, SeccionesDePoliza seccion = SeccionesDePoliza.Todas)
        {
            var carpeta = ConfigurationManager.AppSettings["CarpetaImpresion"] ?? Path.GetTempPath();
            const string patron = "Poliza POR-1-6-990001-0 *.png";
            if (Directory.Exists(carpeta)) Array.ForEach(Directory.GetFiles(carpeta, patron), File.Delete);
            var ci = new ConnectionInformation(Bd.Cadena, new SeguroAcceso());
            var impresion = new ImpresionPolizas(ci.TraerFiltrado, ci.Transaction)
            {
                Seccion = seccion, CopiasDePoliza = copias
            };
            impresion.Polizas.Add(new CodigoPoliza("POR", 1, 6, 990001, "0"));
            impresion.VistaPrevia(false);
            return Directory.GetFiles(carpeta, patron).Length;
        }
    }
}
