/*
 * Tests the advance-premium journal screen for branch 958 and keeps the automatic entries date for
 * POR, FEC_TIPO 1, the same across tests. The field initializer saves that date before the
 * constructor runs. Dispose deletes whatever date the test left and puts the saved one back only
 * when there was one.
 */
using System;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace MdlPolizas.Tests.Otros
{
    /// <summary>Los asientos de primas anticipadas (ramo 958); deja la fecha de los asientos automáticos como estaba.</summary>
    public class PrimasAnticipadasTests : IDisposable
    {
        /// <summary>
        /// Null when the row does not exist; Dispose then leaves the table without a row.
        /// </summary>
        private readonly object _fecha = Bd.Escalar("SELECT FEC_FECHA FROM SOL_CON_FECHA_ASIENTOS WHERE FEC_EMPRESA = 'POR' AND FEC_TIPO = 1");

        public PrimasAnticipadasTests()
        {
            Otro.Ramo(958, "N ");
        }

        public void Dispose()
        {
            Otro.Limpiar(958);
            Bd.Ejecutar("DELETE FROM SOL_CON_FECHA_ASIENTOS WHERE FEC_EMPRESA = 'POR' AND FEC_TIPO = 1");
            if (_fecha != null)
                Bd.Ejecutar("INSERT INTO SOL_CON_FECHA_ASIENTOS (FEC_EMPRESA, FEC_TIPO, FEC_FECHA) VALUES ('POR', 1, @p0)", _fecha);
        }

        [Fact]
        public void LaPrimaFacturadaAntesDeSuVigenciaSeDifiereYLaVigenteSeDevenga()
        {
            // Policy 1 starts in 30 days with premium 1200 and policy 2 started yesterday with
            // 300; policy 3 starts today with the default 100 and has no lines in the expected
            // entries.
            Otro.Poliza(958, 1, "0", "vigencia_desde", DateTime.Today.AddDays(30), "numero_documento_comercial", "958-001-000000001", "prima_neta", 1200m);
            Otro.Poliza(958, 2, "0", "vigencia_desde", DateTime.Today.AddDays(-1), "numero_documento_comercial", "958-001-000000002", "prima_neta", 300m);
            Otro.Poliza(958, 3, "0", "numero_documento_comercial", "958-001-000000003");
            Bd.Ejecutar("INSERT INTO SOL_CON_ASIENTOS (ASI_EMPRESA, ASI_SUCURSAL, ASI_FECHA, ASI_TIPO, ASI_DOCUMENTO) VALUES ('POR', 1, CURDATE(), 'PAN', 'POR-1-958-2-0')");

            var form = Pantallas.Abrir("Asientos de primas anticipadas");
            Pantallas.Control<UltraOptionSet>(form, "uos_accion").Value = "GIA";
            Otro.Aceptando(() => Pantallas.Control<UltraButton>(form, "ubtn_imprimir").PerformClick(), "PrintPreviewDialog");
            form.Close();

            Assert.Contains("Generación de Asientos finalizada con éxito", Pantallas.Mensajes);
            Assert.Equal("PAN:4.1.01.01:1200.00:0.00,PAN:2.1.09.01:0.00:1200.00,PAD:2.1.09.01:300.00:0.00,PAD:4.1.01.01:0.00:300.00", Bd.Escalar(
                "SELECT GROUP_CONCAT(CONCAT(a.ASI_TIPO, ':', d.DET_CUENTA, ':', d.DET_DEBE, ':', d.DET_HABER) ORDER BY a.ASI_DOCUMENTO, d.DET_SEC) " +
                "FROM SOL_CON_ASIENTOS a JOIN SOL_CON_ASIENTOS_DETALLE d ON d.ASI_COD = a.ASI_COD WHERE a.ASI_DOCUMENTO LIKE 'POR-1-958-%'"));
            // The run sets the automatic entries date to today, which is why Dispose restores the
            // saved value.
            Assert.Equal(DateTime.Today, Bd.Escalar("SELECT FEC_FECHA FROM SOL_CON_FECHA_ASIENTOS WHERE FEC_EMPRESA = 'POR' AND FEC_TIPO = 1"));
        }

        [Fact]
        public void SinPrimasPorContabilizarNoHayInforme()
        {
            // REPLACE sets the date to today whether or not a row existed, and the test then
            // expects only the nothing-to-post message.
            Bd.Ejecutar("REPLACE INTO SOL_CON_FECHA_ASIENTOS (FEC_EMPRESA, FEC_TIPO, FEC_FECHA) VALUES ('POR', 1, CURDATE())");

            var form = Pantallas.Abrir("Asientos de primas anticipadas");
            var procesar = Pantallas.Control<UltraButton>(form, "ubtn_imprimir");
            procesar.PerformClick();
            // Lets pending events run before the buttons' Enabled state is read.
            System.Windows.Forms.Application.DoEvents();
            var habilitados = procesar.Enabled && Pantallas.Control<UltraButton>(form, "ubtn_salir").Enabled;
            form.Close();

            Assert.Equal(new[] { "No existe informacion por contabilizar" }, Pantallas.Mensajes);
            Assert.True(habilitados, "Procesar y Salir siguen deshabilitados.");
        }
    }
}
