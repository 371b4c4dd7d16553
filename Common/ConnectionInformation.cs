using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace Common
{
    /// <summary>
    /// The session's database access: runs stored procedures (CALL proc(@p0, …)) and returns
    /// every result set as a table.
    /// </summary>
    public class ConnectionInformation
    {
        private readonly string _cadenaConexion;

        // Parameter names of each procedure in order; null for a name that is no procedure.
        private readonly ConcurrentDictionary<string, string[]> _parametros =
            new ConcurrentDictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);

        public ConnectionInformation(string cadenaConexion, SeguroAcceso seguroAcceso)
        {
            _cadenaConexion = cadenaConexion;
            SeguroAcceso = seguroAcceso;
        }

        public SeguroAcceso SeguroAcceso { get; }

        /// <summary>
        /// Runs the procedure with the arguments by position; missing trailing parameters get NULL.
        /// </summary>
        public DataSet TraerFiltrado(string storeProcedure, params object[] ids)
        {
            var resultado = new DataSet();
            using (var conexion = Abrir())
            {
                var valores = ids ?? new object[0];
                var parametros = Parametros(conexion, null, storeProcedure);
                if (parametros != null && valores.Length < parametros.Length)
                    Array.Resize(ref valores, parametros.Length);
                Ejecutar(conexion, null, storeProcedure, valores, resultado);
            }
            return resultado;
        }

        /// <summary>
        /// Runs, in order and in one database transaction, every table named after a procedure: one
        /// call per row with the columns bound to the parameters of the same name (the rest NULL), or
        /// one all-NULL call for a table without rows. Any error rolls everything back and is thrown.
        /// </summary>
        public DataSet Transaction(DataSet ds)
        {
            var resultado = new DataSet();
            using (var conexion = Abrir())
            using (var transaccion = conexion.BeginTransaction())
            {
                foreach (DataTable tabla in ds.Tables)
                {
                    var parametros = Parametros(conexion, transaccion, tabla.TableName);
                    if (parametros == null)
                        continue;
                    if (tabla.Rows.Count == 0)
                        Ejecutar(conexion, transaccion, tabla.TableName, new object[parametros.Length], resultado);
                    foreach (DataRow fila in tabla.Rows)
                    {
                        // A deleted row is sent with its original values.
                        var version = fila.RowState == DataRowState.Deleted ? DataRowVersion.Original : DataRowVersion.Default;
                        var valores = parametros.Select(p => tabla.Columns.Contains(p) ? fila[p, version] : null).ToArray();
                        Ejecutar(conexion, transaccion, tabla.TableName, valores, resultado);
                    }
                }
                transaccion.Commit();
            }
            return resultado;
        }

        private MySqlConnection Abrir()
        {
            var conexion = new MySqlConnection(_cadenaConexion);
            conexion.Open();
            return conexion;
        }

        private string[] Parametros(MySqlConnection conexion, MySqlTransaction transaccion, string procedimiento)
        {
            return _parametros.GetOrAdd(procedimiento, nombre =>
            {
                const string consulta = "SELECT p.PARAMETER_NAME FROM information_schema.ROUTINES r " +
                    "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA " +
                    "AND p.SPECIFIC_NAME = r.ROUTINE_NAME AND p.ROUTINE_TYPE = r.ROUTINE_TYPE " +
                    "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_TYPE = 'PROCEDURE' AND r.ROUTINE_NAME = @nombre " +
                    "ORDER BY p.ORDINAL_POSITION";
                using (var comando = new MySqlCommand(consulta, conexion, transaccion))
                {
                    comando.Parameters.AddWithValue("@nombre", nombre);
                    using (var lector = comando.ExecuteReader())
                    {
                        List<string> nombres = null;
                        while (lector.Read())
                        {
                            nombres = nombres ?? new List<string>();
                            if (!lector.IsDBNull(0))
                                nombres.Add(lector.GetString(0));
                        }
                        return nombres?.ToArray();
                    }
                }
            });
        }

        // Each result set is added as Table, Table1, Table2, …
        private static void Ejecutar(MySqlConnection conexion, MySqlTransaction transaccion, string procedimiento,
            object[] valores, DataSet resultado)
        {
            var argumentos = string.Join(", ", valores.Select((v, i) => "@p" + i));
            using (var comando = new MySqlCommand("CALL `" + procedimiento.Replace("`", "``") + "`(" + argumentos + ")", conexion, transaccion))
            {
                for (var i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, Valor(valores[i]));
                var lectura = new DataSet();
                new MySqlDataAdapter(comando).Fill(lectura);
                foreach (var tabla in lectura.Tables.Cast<DataTable>().ToList())
                {
                    lectura.Tables.Remove(tabla);
                    tabla.TableName = resultado.Tables.Count == 0 ? "Table" : "Table" + resultado.Tables.Count;
                    resultado.Tables.Add(tabla);
                }
            }
        }

        private static object Valor(object valor)
        {
            if (valor == null)
                return DBNull.Value;
            if (valor is char)
                return valor.ToString();
            if (valor is Enum)
                return Convert.ToInt32(valor);
            return valor;
        }
    }
}
