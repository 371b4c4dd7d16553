/*
 * Drives the search windows against the test database. A throwaway procedure, cui_prueba_CI,
 * filters three firms by a LIKE pattern and caps the result with LIMIT. Three policies of branch
 * 962 are seeded for the advanced policy search. Each window gets its data through a
 * ConnectionInformation delegate, is shown, receives typed text and an accept click, and hands the
 * chosen row to an Exportar handler that the test captures.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Xunit;

namespace MdlPolizas.Tests.Common_UI
{
    /// <summary>
    /// Las ventanas de búsqueda contra sc_test: muestran las filas del procedimiento, buscan lo escrito y entregan la
    /// fila elegida. Cada prueba crea su tabla y procedimiento (cui_prueba) o sus pólizas (sucursal 962) y los borra.
    /// </summary>
    public class BusquedaTests : IDisposable
    {
        private readonly ConnectionInformation _ci = new ConnectionInformation(Bd.Cadena, new SeguroAcceso());

        public BusquedaTests()
        {
            // Dispose runs first to clear anything a failed earlier run left behind; its IF EXISTS
            // and DELETE statements do nothing when the objects are absent.
            Dispose();
            // The procedure's four parameters line up with the four DatosBusqueda slots the tests
            // fill, and valor NULL or empty matches every name.
            Bd.Sql("CREATE TABLE cui_prueba (id INT, nombre VARCHAR(50))",
                "INSERT INTO cui_prueba VALUES (1, 'ALFA SEGUROS'), (2, 'BETA REASEGUROS'), (3, 'GAMMA SEGUROS')",
                "CREATE PROCEDURE cui_prueba_CI(IN campo VARCHAR(5), IN valor VARCHAR(50), IN soloActivos VARCHAR(5), IN maxRegistros INT) " +
                "SELECT id AS Codigo, nombre AS `Razon Social` FROM cui_prueba WHERE nombre LIKE CONCAT('%', IFNULL(valor, ''), '%') ORDER BY id LIMIT maxRegistros",
                "INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (id, titulo) VALUES (962, 'Ramo de búsqueda')",
                "INSERT INTO SOL_SEGURO_POLIZAS (ciaId, sucursal, ramo, poliza, anexo, tipo_documento, status, estado, vigencia_desde, vigencia_hasta) VALUES " +
                "('POR', 962, 962, 1, '0', 1, 'E', 'I', CURDATE(), CURDATE() + INTERVAL 1 YEAR), ('POR', 962, 962, 2, '0', 1, 'T', NULL, CURDATE(), CURDATE()), " +
                "('POR', 962, 962, 3, '0', 1, 'E', 'L', CURDATE(), CURDATE())");
        }

        public void Dispose()
        {
            Bd.Sql("DROP PROCEDURE IF EXISTS cui_prueba_CI", "DROP TABLE IF EXISTS cui_prueba", "DELETE FROM SOL_SEGURO_POLIZAS WHERE sucursal = 962",
                "DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = 962");
        }

        [Fact]
        public void BusquedaInteligenteRepiteElProcedimientoConLoEscritoYEntregaLaFilaElegida()
        {
            // The column numbers index into DatosBusqueda: slot 1 is the valor parameter that
            // receives the typed text, and slot 3 is maxRegistros.
            var busqueda = new Busqueda_Inteligente { Procedimiento = "cui_prueba_CI", NumeroColumnaValorConsulta = 1, NumeroColumnaRegistrosPedidos = 3 };
            busqueda.Traer_Filtrado += _ci.TraerFiltrado;
            // An empty valor with a limit of 20 returns all three firms.
            busqueda.DatosBusqueda = new object[] { "1", "", "True", 20 };
            DataSet elegida = null;
            busqueda.Exportar += ds => elegida = ds;
            busqueda.Show();
            Assert.Equal(3, busqueda.sp_bus.Rows.Count);

            // "A SEG" matches ALFA SEGUROS and GAMMA SEGUROS but not BETA REASEGUROS, so after the
            // search there are two rows ordered by id, and Rows[1] is GAMMA.
            Pantallas.Control<TextBox>(busqueda, "txtBuscar").Text = "A SEG";
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows[1];
            Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();

            // The typed text must have rerun the procedure by the time Aceptar finishes, because
            // two rows remain.
            Assert.Equal(2, busqueda.sp_bus.Rows.Count);
            Assert.Equal("GAMMA SEGUROS", elegida.Tables[0].Rows[0]["Razon Social"]);
            Assert.False(busqueda.Visible);
        }

        [Fact]
        public void SegurosBusquedaLlamaPorTransactionConLosParametrosPorNombreYFiltraLoTraido()
        {
            var busqueda = new SegurosBusqueda(null) { Procedimiento = "cui_prueba_CI", NumeroColumnaCampoConsulta = 0, NumeroColumnaValorConsulta = 1 };
            busqueda.Buscar += _ci.Transaction;
            // maxRegistros 2 limits the first load to ALFA and BETA.
            busqueda.DatosBusqueda = new object[] { "0", "", "True", 2 };
            DataSet elegida = null;
            busqueda.Exportar += ds => elegida = ds;
            busqueda.Show();
            Assert.Equal(2, busqueda.sp_bus.Rows.Count);

            // Lower-case "beta" is expected to find BETA REASEGUROS, whose Codigo is 2.
            Pantallas.Control<TextBox>(busqueda, "txtBuscar").Text = "beta";
            Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();

            Assert.Equal(2, elegida.Tables[0].Rows[0]["Codigo"]);
        }

        [Fact]
        public void BusquedaAvanzadaDePolizasMuestraSoloLasEmitidasYEntregaLaElegida()
        {
            // This window takes the fetch delegate in its constructor and is initialized, filtered
            // and searched before it is shown.
            var busqueda = new Busqueda_Avanzada_Polizas(_ci.TraerFiltrado) { CiaId = "POR", Sucursal = 962 };
            DataTable elegida = null;
            busqueda.Exportar += dt => elegida = dt;
            busqueda.InitializeBusqueda_Avanzada_Polizas();
            busqueda.EstadosPoliza = PolizaEstados.Emitidas;
            busqueda.Buscar();
            busqueda.Show();

            // Of the three seeded 962 policies, only one is expected under the Emitidas filter.
            Assert.Equal(1, busqueda.sp_bus.Rows.Count);
            Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();
            Assert.Equal(1, elegida.Rows[0]["poliza"]);
            // The ramo column carries the title inserted into SOL_SEGURO_REF_RAMOS, not the ramo
            // number.
            Assert.Equal("Ramo de búsqueda", elegida.Rows[0]["ramo"]);
        }
    }
}
