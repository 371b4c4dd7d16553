/*
 * Checks ConnectionInformation against MariaDB on a table and three procedures that the
 * constructor creates and Dispose drops: ci_prueba_A inserts one row, ci_prueba_C returns two
 * result sets, and ci_prueba_F always raises an error. Tests hand Transaction a DataSet built by
 * Conjunto, where each table's name is the procedure to call. Filas then reads the whole table
 * back as one string to check the outcome. TraerFiltrado is called with fewer arguments than the
 * procedure declares.
 */
using System;
using System.Data;
using Common;
using Xunit;

namespace MdlPolizas.Tests.Common
{
    /// <summary>
    /// ConnectionInformation's contract with MariaDB procedures, on a table and procedures that
    /// each test creates and drops.
    /// </summary>
    public class ConnectionInformationTests : IDisposable
    {
        private readonly ConnectionInformation _ci = new ConnectionInformation(Bd.Cadena, new SeguroAcceso());

        public ConnectionInformationTests()
        {
            // Each object is dropped before it is created, so leftovers from an interrupted run
            // cannot make a CREATE fail.
            Bd.Sql("DROP TABLE IF EXISTS ci_prueba",
                "CREATE TABLE ci_prueba (id INT, nombre VARCHAR(20), valor DECIMAL(18,2)) ENGINE=InnoDB",
                "DROP PROCEDURE IF EXISTS ci_prueba_A",
                "CREATE PROCEDURE ci_prueba_A(IN id INT, IN nombre VARCHAR(20), IN valor DECIMAL(18,2)) INSERT INTO ci_prueba VALUES (id, nombre, valor)",
                "DROP PROCEDURE IF EXISTS ci_prueba_C",
                "CREATE PROCEDURE ci_prueba_C(IN id INT, IN nombre VARCHAR(20), IN valor DECIMAL(18,2)) BEGIN SELECT id, nombre, valor; SELECT 2 AS segundo; END",
                "DROP PROCEDURE IF EXISTS ci_prueba_F",
                "CREATE PROCEDURE ci_prueba_F(IN id INT) SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'Cobertura duplicada'");
        }

        public void Dispose()
        {
            Bd.Sql("DROP PROCEDURE ci_prueba_A", "DROP PROCEDURE ci_prueba_C", "DROP PROCEDURE ci_prueba_F", "DROP TABLE ci_prueba");
        }

        [Fact]
        public void TransactionLigaLasColumnasALosParametrosPorNombre()
        {
            // The column names "valor" and "NOMBRE" differ from the parameter order and case,
            // "sinParametro" has no matching parameter, and no column supplies id, so the expected
            // NULL id shows that binding goes by name.
            var tabla = new DataTable("ci_prueba_A");
            tabla.Columns.Add("valor", typeof(decimal));
            tabla.Columns.Add("NOMBRE", typeof(string));
            tabla.Columns.Add("sinParametro", typeof(int));
            // 12.5 lands in a DECIMAL(18,2) column, so Filas reads it back as 12.50.
            tabla.Rows.Add(12.5m, "uno", 9);
            tabla.Rows.Add(3m, "dos", 9);

            _ci.Transaction(Conjunto(tabla));

            // Filas orders by valor descending, so 12.50 comes before 3.00, and the empty first
            // field of each row is the NULL id.
            Assert.Equal("|uno|12.50;|dos|3.00", Filas());
        }

        [Fact]
        public void TransactionLlamaUnaVezConTodoNuloParaUnaTablaSinFilas()
        {
            // A table with no columns and no rows still yields one call with every parameter NULL,
            // which Filas shows as "||".
            _ci.Transaction(Conjunto(new DataTable("ci_prueba_A")));

            Assert.Equal("||", Filas());
        }

        [Fact]
        public void TraerFiltradoCompletaConNuloLosArgumentosQueFaltan()
        {
            var ds = _ci.TraerFiltrado("ci_prueba_C", 7);

            // Only id gets the value 7, and nombre and valor come back as DBNull.
            Assert.Equal(new object[] { 7, DBNull.Value, DBNull.Value }, ds.Tables[0].Rows[0].ItemArray);
            // The second SELECT of ci_prueba_C arrives as a second table named "Table1".
            Assert.Equal("Table1", ds.Tables[1].TableName);
        }

        [Fact]
        public void TransactionDeshaceLasTablasAnterioresCuandoUnaFalla()
        {
            var tabla = new DataTable("ci_prueba_A");
            tabla.Columns.Add("id", typeof(int));
            tabla.Rows.Add(1);

            // ci_prueba_F always signals SQLSTATE 45000, so the exception message must be its
            // MESSAGE_TEXT.
            var error = Assert.ThrowsAny<Exception>(() => _ci.Transaction(Conjunto(tabla, new DataTable("Table1"), new DataTable("ci_prueba_F"))));

            Assert.Equal("Cobertura duplicada", error.Message);
            // The row already inserted by the first table must be rolled back; GROUP_CONCAT over
            // no rows gives NULL, which converts to "".
            Assert.Equal("", Filas());
        }

        private static DataSet Conjunto(params DataTable[] tablas)
        {
            var ds = new DataSet();
            ds.Tables.AddRange(tablas);
            return ds;
        }

        // The rows of ci_prueba as "id|nombre|valor", joined by ";", highest valor first.
        private static string Filas()
        {
            // IFNULL keeps NULL columns as empty fields, because CONCAT_WS would otherwise skip
            // them and shift the positions.
            return Convert.ToString(Bd.Escalar("SELECT GROUP_CONCAT(CONCAT_WS('|', IFNULL(id, ''), IFNULL(nombre, ''), IFNULL(valor, '')) " +
                                               "ORDER BY valor DESC SEPARATOR ';') FROM ci_prueba"));
        }
    }
}
