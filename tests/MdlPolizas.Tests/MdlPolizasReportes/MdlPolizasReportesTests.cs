/*
 * These tests cover printing and reporting against the test database: page counts per copy set,
 * printing from the preview of a new policy built on screen, a rate-history grid, and a release
 * alert sent by mail. The constructor clears leftovers and seeds one branch-6 policy with an
 * entity, an item, a coverage, a long RTF text and a mail group. PolizaNueva separately seeds
 * branch 967, used only by the preview test. Dispose closes open policy windows, deletes
 * branch-967 rows, the branch setup and the seeded policy, and clears the handlers registered
 * through Respuestas.
 */
using System;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Configuration;
using System.Text;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizas.Tests.Emision;
using MdlPolizasEmisionUI.Emision;
using MdlPolizasEmisionUI.Emision.Dialogos;
using MdlPolizasProcesos;
using MdlPolizasReportes;
using MdlPolizasReportes.Consultas;
using MdlPolizasReportes.Impresion.Clases;
using Utilidad;
using Xunit;

namespace MdlPolizas.Tests.MdlPolizasReportes
{
    /// <summary>
    /// Impresión de una póliza (páginas por copia y desde la vista previa de una póliza nueva del ramo 967), historia de tasas
    /// y alerta de liberación por correo.
    /// </summary>
    public class MdlPolizasReportesTests : IDisposable
    {
        /// <summary>
        /// The default SeguroAcceso is used; each query here passes the company and branch office
        /// itself.
        /// </summary>
        private readonly ConnectionInformation _ci = new ConnectionInformation(Bd.Cadena, new SeguroAcceso());
        /// <summary>
        /// Key of the seeded policy. It matches the file pattern POR-1-6-990001-0 in Paginas, so
        /// the two change together.
        /// </summary>
        private const string Clave = "ciaId = 'POR' AND sucursal = 1 AND ramo = 6 AND poliza = 990001";
        /// <summary>
        /// Kept apart from the seeded policy's branch 6, so Dispose can delete by it without
        /// touching that policy.
        /// </summary>
        private const int Ramo = 967;

        public MdlPolizasReportesTests()
        {
            // The inserts below are plain INSERTs, so rows from an earlier run must be removed
            // first.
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
            // ToList takes a snapshot first, because closing a form changes Application.OpenForms
            // while it would be enumerated.
            foreach (Form vista in Application.OpenForms.OfType<PolizaVista>().ToList())
                vista.Close();
            // Every table listed in SOL_SEGURO_POLIZAS_TABLAS loses its rows of branch office 1
            // and branch 967. This covers whatever saving the new policy wrote, without naming
            // each table.
            foreach (DataRow tabla in Bd.Tabla("SELECT tabla FROM SOL_SEGURO_POLIZAS_TABLAS").Rows)
                Bd.Ejecutar("DELETE FROM " + tabla[0] + " WHERE sucursal = 1 AND ramo = @p0", Ramo);
            foreach (var tabla in new[] { "SOL_SEGURO_RAMOS_COBERTURAS", "SOL_SEGURO_RAMOS_OBJETOS", "SOL_SEGURO_RAMOS_DEDUCIBLES" })
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE ramoId = @p0", Ramo);
            Bd.Sql("DELETE FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE sucursal = 1 AND ramo = " + Ramo,
                "DELETE FROM SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO WHERE ramo = " + Ramo, "DELETE FROM SOL_SEGURO_RAMOS WHERE id = " + Ramo,
                "DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = " + Ramo);
            // Handlers left registered would act on forms opened by later tests.
            Respuestas.Limpiar();
            Bd.Sql("DELETE FROM SOL_SEGURO_POLIZAS WHERE " + Clave, "DELETE FROM SOL_SEGURO_ITEMS WHERE " + Clave,
                "DELETE FROM SOL_SEGURO_POLIZAS_COBERTURAS WHERE " + Clave, "DELETE FROM SOL_SEGURO_POLIZAS_TEXTOS WHERE " + Clave,
                "DELETE FROM SOL_SEGURO_ENTIDAD WHERE codigo = 990001", "DELETE FROM SEGURI_CORREOS_GRUPO WHERE seguri_grupo = 'PRUEBA_ALERTA'");
        }

        [Fact]
        public void ImprimeUnJuegoDePaginasPorCopia()
        {
            // One copy for the insured. The 120-paragraph text is expected to span more than one
            // page.
            var original = Paginas(CopiasDePoliza.Asegurado);

            Assert.True(original >= 2, "el texto largo ocupa más de una página: " + original);
            // Todas prints three copies, so the count triples: 2 pages per copy gives 6.
            Assert.Equal(3 * original, Paginas(CopiasDePoliza.Todas));
            // With only the cover section each copy has one page, so the three copies give 3.
            Assert.Equal(3, Paginas(CopiasDePoliza.Todas, SeccionesDePoliza.Caratula));
        }

        [Fact]
        public void LaVistaPreviaDeUnaPolizaNuevaImprimeSusPaginasConElDeducibleYElLimiteDeLaPantalla()
        {
            // This window holds branch 967, client 1001 and one calculated item.
            var vista = PolizaNueva();
            var cobertura = Pantallas.Control<Control>(vista, "ucCoberturas");
            var deducible = Pantallas.Control<Control>(vista, "ucDeducibles");
            vista.uebMain.Groups["Intervinientes"].Items["coberturasBasicas"].Active = true;
            // DoEvents lets the panel switch finish before its controls are used.
            Application.DoEvents();
            Pantallas.Pulsar(Pantallas.Control<Control>(cobertura, "btnBuscarCobertura"));
            // The search dialog is the last form opened. The row for coverage 107, seeded for
            // branch 967, is selected and accepted.
            var busqueda = Application.OpenForms.OfType<Busqueda_Inteligente>().Last();
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.Single(f => Convert.ToInt32(f.Cells["id"].Value) == 107);
            busqueda.Controls.Find("btnAceptar", true).OfType<Button>().First().PerformClick();
            Pantallas.Pulsar(Pantallas.Control<Control>(cobertura, "btnAgregar"));
            var coberturas = Pantallas.Control<UltraGrid>(cobertura, "ugCoberturasBasicas");
            coberturas.Rows[0].Selected = true;
            // The limit is changed to 15,000 on the selected row through Modificar; the printed
            // report must carry this value.
            Pantallas.Control<UltraNumericEditor>(cobertura, "txtLimite").Value = 15000m;
            Pantallas.Pulsar(Pantallas.Control<Control>(cobertura, "btnModificar"));
            vista.uebMain.Groups["Intervinientes"].Items["deducibles"].Active = true;
            Application.DoEvents();
            // Deductible 103, seeded for the branch, with a normal value of 250.
            Pantallas.Control<UltraComboEditor>(deducible, "uceItems").Value = 103;
            Pantallas.Control<UltraNumericEditor>(deducible, "uneNormal").Value = 250m;
            Pantallas.Pulsar(Pantallas.Control<Control>(deducible, "ubtnAgregar"));
            // Saving assigns the number used in the file pattern and in the report query.
            Pantallas.Herramienta(vista, "btonGuardar");
            var numero = ((Poliza)vista.Tag).AnexoPrincipal.Poliza;
            var carpeta = ConfigurationManager.AppSettings["CarpetaImpresion"];
            var patron = $"Poliza POR-1-{Ramo}-{numero}-0 *.png";
            // Old images of this annex are deleted so that the later NotEmpty only passes on files
            // from this run.
            if (Directory.Exists(carpeta)) Array.ForEach(Directory.GetFiles(carpeta, patron), File.Delete);

            // Registered before the preview opens. When a form whose title starts with "Vista
            // previa" appears, its Imprimir toolbar button is clicked and the form is closed, so
            // the test continues without user action.
            Respuestas.Al<Form>(f =>
            {
                Pantallas.Todos(f).OfType<ToolStrip>().SelectMany(b => b.Items.Cast<ToolStripItem>()).FirstOrDefault(i => i.Text == "Imprimir")?.PerformClick();
                f.Close();
            }, f => f.Text.StartsWith("Vista previa"));
            Pantallas.Herramienta(vista, "Vista Previa");

            // The save message must still be the last one, so opening the preview showed no other
            // message.
            Assert.Equal($"Se guardó la póliza {numero}, anexo 0.", Pantallas.Mensajes.Last());
            Assert.NotEmpty(Directory.GetFiles(carpeta, patron));
            // In the report data for the saved annex, table 1 holds the printed deductible line
            // and table 3 the coverage limit.
            var impreso = _ci.TraerFiltrado("SOL_SEGURO_POLIZAS_REPORTE_C", "POR", 1L, Ramo, numero, "0");
            var enPantalla = Pantallas.Control<UltraGrid>(deducible, "ugDeducibles").Rows[0].Cells;
            Assert.Equal("Constante", enPantalla["deReferenciaDescripcion"].Value);
            // The printed text pairs the 250 per event with the screen's normal value, formatted
            // N2.
            Assert.Equal($"USD 250 POR EVENTO - USD {enPantalla["normal"].Value:N2}", impreso.Tables[1].Rows[0]["descripcion"]);
            Assert.Equal(15000d, Convert.ToDouble(coberturas.Rows[0].Cells["montoMaximo"].Value));
            Assert.Equal(15000d, impreso.Tables[3].Rows[0]["montoMaximo"]);
        }

        [Fact]
        public void HistoriaDeTasasMuestraLosItemsDelSolicitante()
        {
            // The filter XML carries company, branch office, branch 6 and the seeded solicitant.
            // The grid is already filled once the constructor returns.
            var xml = new StringBuilder("<t><r cia='POR' suc='1' ramo='6' codsolicitante='990001' ></r></t>");

            using (var frm = new frmPolizasConsultaGeneriaGrid(_ci, xml, "SOL_SEGURO_CONSULTAGENERIAGRID_CD"))
            {
                // The form is expected to hold exactly one DataGridView, bound to a DataTable with
                // the columns Póliza, Descripción and Tasa.
                var filas = ((DataTable)frm.Controls.OfType<DataGridView>().Single().DataSource).Rows;
                // Formatting with 0.## makes the 0.35 rate read the same however many decimals the
                // database returns.
                Assert.Equal("990001 Edificio 0.35", $"{filas[0]["Póliza"]} {filas[0]["Descripción"]} {filas[0]["Tasa"]:0.##}");
            }
        }

        [Fact]
        public void AlertaDeLiberacionVaALosDestinatariosDelGrupo()
        {
            // With a pickup directory in mailSettings, SmtpClient writes .eml files there instead
            // of contacting a server. Files already present are kept aside, so exactly one new
            // file is expected.
            var carpeta = ((SmtpSection)ConfigurationManager.GetSection("system.net/mailSettings/smtp")).SpecifiedPickupDirectory.PickupDirectoryLocation;
            var antes = Directory.Exists(carpeta) ? Directory.GetFiles(carpeta, "*.eml") : new string[0];
            // Table 1 feeds dtCorreos, and table 0 holds the addresses of the group's members.
            var dsCorreo = _ci.TraerFiltrado("SEGURI_SEND_CORREOS_GRUPO", "POR", "PRUEBA_ALERTA");
            var envio = new EnvioAlertas { tipoAlerta = Enumeradores.TipoAlerta.Cotizacion, dtCorreos = dsCorreo.Tables[1], isHtml = true, subject = "Póliza Liberada" };
            // The body is selected explicitly for EmisionLiberacion, whatever tipoAlerta says, and
            // its [CodigoPoliza] placeholder is filled in.
            var cuerpo = envio.SeleccionaCuerpoCorreo(Enumeradores.TipoAlerta.EmisionLiberacion).Replace("[CodigoPoliza]", "POR-990001");

            envio.EnvioCorreo(dsCorreo.Tables[0].Rows.Cast<DataRow>().Select(r => r["seguri_email"].ToString()).ToList(), cuerpo);

            var correo = File.ReadAllText(Directory.GetFiles(carpeta, "*.eml").Except(antes).Single());
            Assert.Contains("uno@prueba.ec", correo);
            Assert.Contains("dos@prueba.ec", correo);
            // isHtml was set, so the message must declare an HTML body.
            Assert.Contains("text/html", correo);
        }

        // Una póliza del ramo de prueba abierta desde "Nueva póliza" (vigencia de un año, operación directa), con el cliente 1001
        // y un ítem de 20,000 al 1 %, como lo deja el diálogo de ítems.
        private static PolizaVista PolizaNueva()
        {
            // Branch 967 setup: coverage 107 is basic and required, object 106 and deductible 103
            // are used by the preview test, and a reinsurance limit row is added for the branch.
            Bd.Sql($"INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES ({Ramo}, 'RAMO DE IMPRESIÓN', 'N ', 'GENERALES')",
                $"INSERT INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, {Ramo})",
                $"INSERT INTO SOL_SEGURO_RAMOS_COBERTURAS (ciaId, sucursal, ramoId, id, esBasica, requerido) VALUES ('POR', 1, {Ramo}, 107, 1, 1)",
                $"INSERT INTO SOL_SEGURO_RAMOS_OBJETOS (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, {Ramo}, 106)",
                $"INSERT INTO SOL_SEGURO_RAMOS_DEDUCIBLES (ciaId, sucursal, ramoId, id) VALUES ('POR', 1, {Ramo}, 103)",
                "INSERT INTO SOL_SEGURO_REASEGURO_CEDIDO_LIMITESRAMO (id_reaseguro_cedido, ejercicio, ramo, tipo_contratoFK, limite) " +
                $"VALUES (1, '2020', {Ramo}, 51, 1000000)");
            // The Poliza behind the new window is read from its Tag.
            var vista = Emision.EmisionTests.AbrirNueva("OD", Ramo);
            var poliza = (Poliza)vista.Tag;
            poliza.AnexoPrincipal.SolicitanteCodigo = poliza.AnexoPrincipal.AseguradoCodigo = 1001;
            var item = poliza.DatosDePoliza.Tables["Items"].NewRow();
            item["secuencia"] = 1;
            poliza.DatosDePoliza.Tables["Items"].Rows.Add(item);
            var objeto = poliza.DatosDePoliza.Tables["ItemObjetos"].NewRow();
            objeto["secuenciaItem"] = 1;
            objeto["objetoId"] = 106;
            objeto["valorAsegurado"] = 20000;
            objeto["tasa"] = 1m;
            // Both flags are set so the object counts toward both value and premium.
            objeto["incluirValor"] = objeto["incluirPrima"] = true;
            poliza.DatosDePoliza.Tables["ItemObjetos"].Rows.Add(objeto);
            poliza.CalcularValoresItemObjetos();
            poliza.CalcularValorDePoliza();
            return vista;
        }

        private static int Paginas(CopiasDePoliza copias, SeccionesDePoliza seccion = SeccionesDePoliza.Todas)
        {
            // Falls back to the temp folder when CarpetaImpresion is not configured.
            var carpeta = ConfigurationManager.AppSettings["CarpetaImpresion"] ?? Path.GetTempPath();
            const string patron = "Poliza POR-1-6-990001-0 *.png";
            // Earlier images matching the pattern are deleted so they are not counted.
            if (Directory.Exists(carpeta)) Array.ForEach(Directory.GetFiles(carpeta, patron), File.Delete);
            var ci = new ConnectionInformation(Bd.Cadena, new SeguroAcceso());
            // A fresh connection supplies the query and transaction delegates that
            // ImpresionPolizas calls.
            var impresion = new ImpresionPolizas(ci.TraerFiltrado, ci.Transaction)
            {
                Seccion = seccion, CopiasDePoliza = copias
            };
            impresion.Polizas.Add(new CodigoPoliza("POR", 1, 6, 990001, "0"));
            impresion.VistaPrevia(false);
            // Each image matching the annex pattern is counted as one printed page.
            return Directory.GetFiles(carpeta, patron).Length;
        }
    }
}
