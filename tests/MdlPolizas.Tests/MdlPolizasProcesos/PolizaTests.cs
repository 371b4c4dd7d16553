/*
 * These tests run Poliza against the test database. Each test builds a one-year annex through
 * PolizaConUnObjeto, lets it calculate premium, taxes and instalments, then checks the figures,
 * saving, reloading, deletion, numbering of a second annex with its accumulated totals, and
 * observer notification. The constructor first calls Dispose to clear leftovers and then seeds
 * branch 901 and its general parameters, so every test starts from the same rows. Cifras turns the
 * figures of an annex into one string, so a reloaded copy is compared with the saved one in a
 * single assertion.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using Common;
using MdlPolizasProcesos;
using MdlPolizasProcesos.Patrones.Observer;
using Xunit;

namespace MdlPolizas.Tests.MdlPolizasProcesos
{
    /// <summary>
    /// Poliza contra sc_test: crear, guardar, recargar, acumular y eliminar un anexo, y los cálculos de prima, impuestos y
    /// cuotas con los parámetros generales como los guarda su pantalla. Cada prueba crea su ramo 901 en la sucursal 901 con
    /// sus parámetros y borra todo al terminar.
    /// </summary>
    public class PolizaTests : IDisposable
    {
        /// <summary>
        /// This is the same branch id as the 901 seeded in the constructor. Dispose deletes by the
        /// literal 901, so the two must change together.
        /// </summary>
        private const int Ramo = 901;
        /// <summary>
        /// Every Poliza built here uses this connection, so the seeded parameter rows carry the
        /// same company and branch office.
        /// </summary>
        private readonly ConnectionInformation _ci = new ConnectionInformation(Bd.Cadena,
            new SeguroAcceso { CodigoEmpresa = "POR", CodigoSucursal = 901, Usuario = "prueba" });

        public PolizaTests()
        {
            // The parameter rows below use a plain INSERT, so any rows left by an earlier run are
            // removed first to avoid duplicates.
            Dispose();
            // Dispose never deletes document types 1 and 2, so INSERT IGNORE keeps existing rows
            // instead of failing on them.
            Bd.Sql("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES (901, 'Ramo de prueba', 'GE', 'GENERALES')",
                "INSERT IGNORE INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 901, 901)",
                "INSERT IGNORE INTO SOL_SEGURO_REF_TIPODOCUMENTO_EMISION (id, titulo) VALUES (1, 'Emisión'), (2, 'Incremento')",
                // Como los guarda la pantalla Parámetros generales (números con coma o punto decimal), más un tramo de
                // proporción a corto plazo y un tipo de pago no numérico que la póliza no lee, y un parámetro de emisión.
                "INSERT INTO SOL_SEGURO_PARAMETROS_GENERALES (ciaId, sucursal, tablaCodigo, id, codigo, descripcion, valor) VALUES " +
                "('POR', 901, 2, 1, NULL, 'IVA', '15'), ('POR', 901, 2, 2, NULL, 'SUPERINTENDENCIA DE BANCOS', '3,5'), " +
                "('POR', 901, 2, 3, NULL, 'SEGURO SOCIAL CAMPESINO', '0.5'), ('POR', 901, 4, 1, NULL, '0', '0,5'), " +
                "('POR', 901, 4, 2, NULL, '251', '1'), ('POR', 901, 4, 3, NULL, '501', '3'), ('POR', 901, 4, 4, NULL, '1001', '5'), " +
                "('POR', 901, 17, 1, NULL, '1', '6'), ('POR', 901, 17, 2, NULL, '12', '8'), ('POR', 901, 12, 1, NULL, '30', '0,25'), " +
                "('POR', 901, 8, 1, 'TR', 'TRANSFERENCIA', 'TR'), ('POR', 901, 9, 1, 'TipoTasaVPterremoto', 'Tipo de tasa', 'DIFERENCIA'), " +
                "('POR', 901, 7, 1, 'C', 'Contado', 'C'), ('POR', 901, 7, 2, 'FC', 'Cuotas', 'FC')");
        }

        /// <summary>
        /// This also runs from the constructor. Deleting rows that are not there does nothing, so
        /// it works both before and after a test.
        /// </summary>
        public void Dispose()
        {
            // Detail and object rows are listed before their plans, items and policies.
            foreach (var tabla in new[] { "SOL_SEGURO_PLAN_PAGOS_DETALLE", "SOL_SEGURO_PLAN_PAGOS", "SOL_SEGURO_ITEMS_OBJETOS", "SOL_SEGURO_ITEMS",
                         "SOL_SEGURO_POLIZAS_TEXTOS", "SOL_SEGURO_POLIZAS", "SOL_SEGURO_POLIZAS_CONSECUTIVOS", "SOL_SEGURO_PARAMETROS_GENERALES", "SOL_SEGURO_RAMOS" })
                Bd.Sql("DELETE FROM " + tabla + " WHERE sucursal = 901");
            Bd.Sql("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = 901");
        }

        [Fact]
        public void UnaPolizaNuevaSeGuardaSeRecargaIgualYSeElimina()
        {
            // An emission (number 0) of 10,000 at a rate of 1.5.
            var poliza = PolizaConUnObjeto(0, 10000, 1.5m);
            // Without this step the plan tables stay empty, and PlanDePagosId would have nothing
            // to check after reloading.
            poliza.CalcularFinanciacionYPlanDePagos();
            var textos = poliza.DatosDePoliza.Tables["PolizaTextos"];
            // PolizaTextos starts with no rows, so one is added before texto1 is set. The
            // backslashes and quotes in the RTF check that the text round-trips unchanged.
            textos.Rows.Add(textos.NewRow());
            textos.Rows[0]["texto1"] = "{\\rtf1 Condición \"especial\"}";

            // Guardar assigns the policy number and the annex "0" that are read back below.
            poliza.Guardar();

            Assert.True(poliza.AnexoPrincipal.Poliza > 0);
            Assert.Equal("0", poliza.AnexoPrincipal.Anexo);
            // A separate Poliza loads the saved key, so the comparison covers what reached the
            // database and not the object in memory.
            var copia = new Poliza(_ci, Ramo, 0);
            copia.Cargar(poliza.AnexoPrincipal.Poliza, "0");
            Assert.Equal(Cifras(poliza), Cifras(copia));
            Assert.Equal(1.5m, Convert.ToDecimal(copia.DatosDePoliza.Tables["ItemObjetos"].Rows[0]["tasa"]));
            Assert.Equal("{\\rtf1 Condición \"especial\"}", copia.DatosDePoliza.Tables["PolizaTextos"].Rows[0]["texto1"]);
            Assert.True(copia.AnexoPrincipal.PlanDePagosId > 0);

            copia.Eliminar();
            // After Eliminar, loading the same key throws ApplicationException, which shows that
            // the rows are gone.
            Assert.Throws<ApplicationException>(() => new Poliza(_ci, Ramo, 0).Cargar(poliza.AnexoPrincipal.Poliza, "0"));
        }

        [Fact]
        public void PrimaImpuestosYCuotasDanLasCifrasCalculadasAMano()
        {
            // 10.000 al 10 % por un año: prima 1.000; SIB 3,5 % = 35; SSC 0,5 % = 5; derecho (tramo desde 501) = 3;
            // base 1.043; IVA 15 % de 1.043 = 156,45; contado 1.199,45. En 3 cuotas sin cuota inicial: impuestos 199,45 al
            // inicio, 1.000 financiados al 6 % (tramo desde 1 cuota) = 60; cuotas de 353,33, 353,33 y 353,34.
            var poliza = PolizaConUnObjeto(0, 10000, 10);
            var a = poliza.AnexoPrincipal;
            Assert.Equal(new[] { 1000m, 35m, 5m, 3m, 156.45m, 1043m, 1199.45m },
                new[] { (decimal)a.PrimaNeta, a.SuperIntendenciaBancos, a.SeguroSocialCampesino, a.DerechoDeEmision, a.Iva, a.BaseImponible, a.TotalContado });

            poliza.CalcularFinanciacionYPlanDePagos();
            // The first plan row is wrapped and set to form FC, with three payments and no down
            // payment.
            var plan = new PlanDePagos(poliza.DatosDePoliza.Tables["PlanDePagos"].Rows[0]) { Forma = "FC", NumeroPagos = 3, TasaCuotaInicial = 0 };
            // The financing rate is chosen from the general parameters by number of payments times
            // frequency.
            plan.TasaFinanciamiento = poliza.ParametrosGenerales.TasaFinanciamiento(plan.NumeroPagos * plan.Frecuencia);

            // The return value equals the amount due up front. PlanDePagosDescripcion then holds
            // that amount followed by the three instalments.
            Assert.Equal(199.45m, poliza.CalcularFinanciamiento(false));
            Assert.Equal(new[] { 199.45m, 353.33m, 353.33m, 353.34m },
                poliza.DatosDePoliza.Tables["PlanDePagosDescripcion"].Rows.Cast<DataRow>().Select(c => (decimal)c["valor"]));
            Assert.Equal(60m, a.CargosFinanciacion);
            // The total adds the 60 of financing to the cash total: 1,199.45 + 60 = 1,259.45.
            Assert.Equal(1259.45m, a.Total);
            // This value comes from the text parameter in table 9 that the constructor seeds.
            Assert.Equal(TipoTasaterremoto.DIFERENCIA, poliza.ParametrosGenerales.TipoTasaVPterremoto);
        }

        [Fact]
        public void UnParametroCambiadoEnParametrosGeneralesCambiaLosImpuestosDeLaPoliza()
        {
            // Guardado como la pantalla en un equipo con coma decimal: IVA (tabla 2, id 1) a 12,50 y un tramo nuevo de
            // derecho de emisión desde 1.000 (tabla 4, sin id ni código) de 4. IVA = 12,5 % de (1.000 + 35 + 5 + 4) = 130,50.
            var coma = new NumberFormatInfo { NumberDecimalSeparator = "," };
            var tabla = new DataTable("SOL_SEGURO_PARAMETROS_GENERALES_A");
            tabla.Columns.Add("ciaId");
            tabla.Columns.Add("sucursal", typeof(long));
            tabla.Columns.Add("tablaCodigo", typeof(int));
            tabla.Columns.Add("id", typeof(int));
            foreach (var columna in new[] { "codigo", "descripcion", "valor" })
                tabla.Columns.Add(columna);
            // F2 with a comma separator gives "12,50", as the screen stores it. The seeded values
            // already mix "3,5" and "0.5", so both separators must parse.
            tabla.Rows.Add("POR", 901L, 2, 1, null, "IVA", 12.5m.ToString("F2", coma));
            // A tier row with no id or code: descripcion holds the lower bound "1000" and valor
            // holds "4".
            tabla.Rows.Add("POR", 901L, 4, null, null, 1000m.ToString(coma), 4m.ToString(coma));
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            // The change is applied before the policy is built. A premium of 1,000 now reaches the
            // new tier, so the fee goes from 3 to 4. The cash total is 1,000 + 35 + 5 + 4 + 130.5
            // = 1,174.5.
            _ci.Transaction(ds);

            var a = PolizaConUnObjeto(0, 10000, 10).AnexoPrincipal;
            Assert.Equal(new[] { 12.5m, 4m, 130.5m, 1174.5m }, new[] { (decimal)a.TasaIva, a.DerechoDeEmision, a.Iva, a.TotalContado });
        }

        [Fact]
        public void UnAnexoSeNumeraYSeSumaAlAcumulado()
        {
            var emision = PolizaConUnObjeto(0, 10000, 1.5m);
            emision.Guardar();
            var numero = emision.AnexoPrincipal.Poliza;

            // A nonzero number makes the helper use document type 2 on the saved policy. Its
            // accumulated data already hold the emission's 10,000 before this annex is saved.
            var incremento = PolizaConUnObjeto(numero, 2000, 1.5m);
            Assert.Equal(10000d, Convert.ToDouble(incremento.DatosAcumuladosDePoliza.Tables["Items"].Rows[0]["valor"]));
            incremento.Guardar();

            // The second annex of the same policy is numbered "1".
            Assert.Equal("1", incremento.AnexoPrincipal.Anexo);
            // In the accumulated result, tables 0 and 1 carry the sum insured and the item value,
            // and both equal 10,000 + 2,000 = 12,000.
            var acumulado = _ci.TraerFiltrado("SOL_SEGURO_POLIZAS_ACUMULADO", "POR", 901L, Ramo, numero, null);
            Assert.Equal(23, acumulado.Tables.Count);
            Assert.Equal(12000m, Convert.ToDecimal(acumulado.Tables[0].Rows[0]["suma_asegurada"]));
            Assert.Equal(12000d, Convert.ToDouble(acumulado.Tables[1].Rows[0]["valor"]));
        }

        [Fact]
        public void NotifyLlamaAUpdateDeCadaObservador()
        {
            var poliza = new Poliza(_ci, Ramo, 1);
            var observador = new Observador();
            poliza.Attach(observador);
            // Attaching the same observer twice registers it twice, so one Notify counts 2
            // updates.
            poliza.Attach(observador);

            poliza.Notify();

            Assert.Equal(2, observador.Avisos);
        }

        /// <summary>
        /// Counts Update calls and checks that each call receives a non-null policy.
        /// </summary>
        private class Observador : IObserver
        {
            public int Avisos;

            public void Update(Poliza poliza)
            {
                Assert.NotNull(poliza);
                Avisos++;
            }
        }

        // Anexo de un año (prorrateo 1) con un item y un objeto del valor y tasa dados, ya calculado.
        private Poliza PolizaConUnObjeto(int numero, double valor, decimal tasa)
        {
            // Number 0 gives document type 1 for a new policy. Any other number gives type 2 for
            // an annex on that policy, matching the two types seeded in the constructor.
            return Pantallas.PolizaConUnObjeto(_ci, Ramo, numero == 0 ? 1 : 2, numero, new DateTime(2025, 1, 1), new DateTime(2026, 1, 1), valor, tasa);
        }

        /// <summary>
        /// Joins taxes, totals and proration, then sum insured, premium, term, the first item value
        /// and the instalment count with "|". Any figure that changes between save and reload then
        /// shows in the string diff.
        /// </summary>
        private static string Cifras(Poliza poliza)
        {
            var a = poliza.AnexoPrincipal;
            // Casting to double drops the trailing zeros a decimal keeps, so 35 and 35.00 print
            // the same on both sides.
            var importes = new[] { a.SuperIntendenciaBancos, a.SeguroSocialCampesino, a.DerechoDeEmision, a.Iva, a.TotalContado, a.Total, a.Prorrateo };
            return string.Join("|", importes.Select(i => (double)i)) + "|" + string.Join("|", a.SumaAsegurada, a.PrimaNeta, a.VigenciaDesde,
                a.VigenciaHasta, poliza.DatosDePoliza.Tables["Items"].Rows[0]["valor"], poliza.DatosDePoliza.Tables["PlanDePagosDescripcion"].Rows.Count);
        }
    }
}
