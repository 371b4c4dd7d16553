using System;
using System.Data;

namespace Common
{
    /// <summary>Runs the stored procedure with its arguments by position.</summary>
    public delegate DataSet Traer_FiltradoHandler(string storeProcedure, params object[] ids);

    /// <summary>Runs each table of the DataSet through the procedure it is named after.</summary>
    public delegate DataSet TransactionHandler(DataSet ds);

    public delegate void ExportarHandler(DataSet ds);

    public delegate void ExportarDTHandler(DataTable dt);

    public delegate void MensajeHandler(string mensaje);

    /// <summary>DBNull/null conversions, also callable as extension methods.</summary>
    public static class Common
    {
        public static object DBNullToNull(this object valor)
        {
            return valor == DBNull.Value ? null : valor;
        }

        public static object NullToDBNull(this object valor)
        {
            return valor ?? DBNull.Value;
        }
    }
}
