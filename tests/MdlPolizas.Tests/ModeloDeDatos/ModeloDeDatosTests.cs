/*
 * These tests run the query and save shapes the screens use through the EF contexts: a keyed
 * lookup with Include, a nested Include over a collection, ordering on a navigation, AddOrUpdate
 * as insert and then update, and two imported functions. Unlike the sc tests, the archive test
 * commits its changes. It therefore deletes any earlier rows first and removes its own rows at the
 * end through an imported function.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Linq;
using ModeloDeDatos;
using Xunit;

namespace MdlPolizas.Tests
{
    /// <summary>
    /// The query and save shapes the screens run through the EF contexts, against sc_test / archivo_digital_test.
    /// The sc tests work inside a transaction that is rolled back, so their rows never stay.
    /// </summary>
    public class ModeloDeDatosTests
    {
        /// <summary>
        /// Named connection strings taken from the configuration file.
        /// </summary>
        private const string Sc = "name=scEntitiesLocal";
        private const string Archivo = "name=archivo_digitalEntitiesLocal";

        /// <summary>
        /// Runs raw SQL on the context's connection, so inside an open BeginTransaction the rows
        /// belong to that transaction.
        /// </summary>
        private static void Ejecutar(DbContext db, params string[] sentencias)
        {
            foreach (var sql in sentencias)
                db.Database.ExecuteSqlCommand(sql);
        }

        [Fact]
        public void PolizaPorClaveConIncludeDeReferencias()
        {
            using (var db = new scEntities(Sc))
            using (db.Database.BeginTransaction())
            {
                // Annex 1 has signo -1 and a null emission date, so negative and nullable columns
                // are checked. Only annex 1 gets a text row.
                Ejecutar(db,
                    "INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo) VALUES (9901, 'Incendio prueba', 'IT')",
                    "INSERT INTO SOL_SEGURO_REF_TIPODOCUMENTO_EMISION (id, titulo) VALUES (9901, 'Emisión prueba')",
                    "INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, codigo_poliza, tipo_documento, signo, fecha_emision) VALUES "
                    + "('TST', 1, 9901, 5, '0', 'TST-5', 9901, 1, '2024-03-01'), ('TST', 1, 9901, 5, '1', 'TST-5-1', 9901, -1, NULL)",
                    "INSERT INTO SOL_SEGURO_POLIZAS_TEXTOS (ciaId, sucursal, ramo, poliza, anexo, texto1) VALUES ('TST', 1, 9901, 5, '1', 'Objeto')");
                // Locals captured by the lambda reach EF as query parameters, not as constants.
                long sucursal = 1;
                var anexo = "1";
                // FrmEliminarPoliza: filter on the key, First, Include of the line and the document type.
                var poliza = db.SOL_SEGURO_POLIZAS.Include(r => r.SOL_SEGURO_REF_RAMOS).Include(t => t.SOL_SEGURO_REF_TIPODOCUMENTO_EMISION)
                    .FirstOrDefault(a => a.ciaId == "TST" && a.sucursal == sucursal && a.ramo == 9901 && a.poliza == 5 && a.anexo == anexo);
                Assert.Equal("TST-5-1", poliza.codigo_poliza);
                Assert.Equal(-1, poliza.signo);
                Assert.Null(poliza.fecha_emision);
                Assert.Equal("Incendio prueba", poliza.SOL_SEGURO_REF_RAMOS.titulo);
                Assert.Equal("Emisión prueba", poliza.SOL_SEGURO_REF_TIPODOCUMENTO_EMISION.titulo);
                // FrmTextosPolizas reads the texts through the navigation without Include.
                Assert.Equal("Objeto", poliza.SOL_SEGURO_POLIZAS_TEXTOS.texto1);
            }
        }

        [Fact]
        public void MovimientoConIncludeDePagosYRecibos()
        {
            using (var db = new scEntities(Sc))
            using (db.Database.BeginTransaction())
            {
                // One document and two receipts. The document is linked to each receipt, and a
                // third payment is added with no receipt.
                Ejecutar(db,
                    "INSERT INTO SOL_CXC_MOV (MOV_CODDOCGEN, MOV_ANULADO) VALUES ('TSTCXC', 0), ('TSTCXC-R1', 1), ('TSTCXC-R2', 0)",
                    "INSERT INTO SOL_CXC_PAGOS (MOV_ID, MOV_ID_RECIBO) SELECT d.MOV_ID, r.MOV_ID FROM SOL_CXC_MOV d, SOL_CXC_MOV r "
                    + "WHERE d.MOV_CODDOCGEN = 'TSTCXC' AND r.MOV_CODDOCGEN IN ('TSTCXC-R1', 'TSTCXC-R2')",
                    "INSERT INTO SOL_CXC_PAGOS (MOV_ID) SELECT MOV_ID FROM SOL_CXC_MOV WHERE MOV_CODDOCGEN = 'TSTCXC'");
                var codigo = "TSTCXC";
                // FrmEliminarPoliza: a collection with a reference under it, then First.
                var doc = db.SOL_CXC_MOV.Include(m => m.pagos.Select(p => p.recibos)).FirstOrDefault(c => c.MOV_CODDOCGEN == codigo);
                // Three payments: two point to receipts and one has a null receipt.
                Assert.Equal(3, doc.pagos.Count);
                Assert.Equal(new[] { "TSTCXC-R1", "TSTCXC-R2" }, doc.pagos.Where(p => p.recibos != null).Select(p => p.recibos.MOV_CODDOCGEN).OrderBy(c => c));
                // Only receipt R2 is not cancelled, so exactly one payment matches.
                Assert.Single(doc.pagos, p => p.recibos?.MOV_ANULADO == false);
            }
        }

        [Fact]
        public void ExclusionesDelRamoOrdenadasPorTitulo()
        {
            using (var db = new scEntities(Sc))
            using (db.Database.BeginTransaction())
            {
                // Three exclusions exist, but only B and A are linked to branch 9902, so C must
                // not appear. Inserting B before A shows that the order comes from the title.
                Ejecutar(db,
                    "INSERT INTO SOL_SEGURO_REF_EXCLUSIONES (titulo) VALUES ('TST B'), ('TST A'), ('TST C')",
                    "INSERT INTO SOL_SEGURO_RAMOS_EXCLUSIONES (ciaId, sucursal, ramoId, exclusionId) SELECT 'POR', 1, 9902, id FROM SOL_SEGURO_REF_EXCLUSIONES WHERE titulo IN ('TST B', 'TST A')");
                // PolizaVista: Include, Where, OrderBy on the navigation, ToList.
                var lista = db.SOL_SEGURO_RAMOS_EXCLUSIONES.Include(e => e.SOL_SEGURO_REF_EXCLUSIONES).Where(c => c.ramoId == 9902)
                    .OrderBy(c => c.SOL_SEGURO_REF_EXCLUSIONES.titulo).ToList();
                Assert.Equal(new[] { "TST A", "TST B" }, lista.Select(e => e.SOL_SEGURO_REF_EXCLUSIONES.titulo));
            }
        }

        [Fact]
        public void ArchivoSeInsertaYLuegoSeActualizaConAddOrUpdate()
        {
            using (var ad = new archivo_digitalEntities(Archivo))
            {
                // Nothing here is rolled back, so rows from any earlier run are deleted first.
                Ejecutar(ad, "DELETE FROM Archivos_EMI WHERE poliza = 'TST-ARCH'");
                var archivo = new Archivos_EMI { cia = "POR", suc = 1, tipo = "ANA", poliza = "TST-ARCH", nombre = "informe", extension = "pdf", archivo = new byte[] { 1, 2, 3 }, DATE_INSERTA = DateTime.Now };
                // With id unset, AddOrUpdate finds no match and inserts, and SaveChanges fills the
                // generated id.
                ad.Archivos_EMI.AddOrUpdate(archivo);
                ad.SaveChanges();
                Assert.True(archivo.id > 0);

                var id = archivo.id;
                // A separate context that has not tracked the row makes AddOrUpdate look it up by
                // id and update it in place.
                using (var otro = new archivo_digitalEntities(Archivo))
                {
                    otro.Archivos_EMI.AddOrUpdate(new Archivos_EMI { id = id, cia = "POR", suc = 1, tipo = "ANA", poliza = "TST-ARCH", nombre = "informe 2", extension = "pdf", archivo = new byte[] { 4 }, USER_MODIFICA = "admin" });
                    otro.SaveChanges();
                }
            }
            using (var ad = new archivo_digitalEntities(Archivo))
            {
                // Single after ToList fails if the second save inserted a row instead of updating.
                var guardado = ad.Archivos_EMI.Where(c => c.tipo == "ANA" && c.poliza == "TST-ARCH").ToList().Single();
                Assert.Equal("informe 2", guardado.nombre);
                Assert.Equal(new byte[] { 4 }, guardado.archivo);
                Assert.Equal("admin", guardado.USER_MODIFICA);

                // The imported function answers "OK" and removes the archive rows, so nothing
                // stays behind.
                Assert.Equal("OK", ad.BorrarArchivosCargadosEmision("ANA", "TST-ARCH").First());
                Assert.Empty(ad.Archivos_EMI.Where(c => c.poliza == "TST-ARCH").ToList());
            }
        }

        [Fact]
        public void ConsecutivoSeGuardaConLaFuncionImportada()
        {
            using (var db = new scEntities(Sc))
            using (db.Database.BeginTransaction())
            {
                Assert.Equal("OK", db.SOL_SEGURO_POLIZAS_CONSECUTIVO_AME(9903, "", 1L, 1499).ToList()[0]);
                // The same branch and empty subsection are saved twice, first 1499 and then 1519.
                Assert.Equal("OK", db.SOL_SEGURO_POLIZAS_CONSECUTIVO_AME(9903, "", 1L, 1519).ToList()[0]);
                long sucursal = 1;
                var subseccion = "";
                // The stored row holds the later value, 1519, so the second call updated it rather
                // than adding another row.
                Assert.Equal(1519, db.SOL_SEGURO_POLIZAS_CONSECUTIVOS.FirstOrDefault(c => c.ramo == 9903 && c.sucursal == sucursal && c.subseccion == subseccion).consecutivo);
            }
        }
    }
}
