namespace Common
{
    /// <summary>
    /// Company, branch and user of the session.
    /// </summary>
    public class SeguroAcceso
    {
        public string CodigoEmpresa { get; set; }

        public long CodigoSucursal { get; set; }

        public string NombreSucursal { get; set; }

        public long SucursalMatriz { get; set; }

        public string Usuario { get; set; }
    }
}
