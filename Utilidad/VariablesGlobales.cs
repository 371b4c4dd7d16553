namespace Utilidad
{
    /// <summary>
    /// Set by the start. EF contexts are built with BaseEntities + ModoConexion (or
    /// BaseArchivoDigital + ModoConexion), the name of a connection string in App.config.
    /// </summary>
    public static class VariablesGlobales
    {
        public static string BaseEntities = "name=scEntities";
        public static string BaseArchivoDigital = "name=archivo_digitalEntities";
        public static string ModoConexion = "";
    }
}
