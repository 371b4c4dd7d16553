using System.Data;
using Common;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Consultas de catálogos para entidades y coberturas.
    /// </summary>
    public class ConsultasDAL
    {
        private readonly Traer_FiltradoHandler _traerFiltrado;

        public ConsultasDAL(Traer_FiltradoHandler traerFiltrado)
        {
            _traerFiltrado = traerFiltrado;
        }

        /// <summary>
        /// Tipos de identificación (id, descrip_Corta).
        /// </summary>
        public DataTable DetalleDeLosTipoDeIdentificacion() => _traerFiltrado("SOL_SEGURO_POLIZAS_TIPOS_IDENTIFICACION_C").Tables[0];

        /// <summary>
        /// Provincias del país (codigo entero, descripcion); con codigo, solo esa.
        /// </summary>
        public DataTable DetalleDeLasProvincias(string pais, object codigo) =>
            _traerFiltrado("SOL_SEGURO_POLIZAS_UBICACION_C", "R", pais, null, null, codigo).Tables[0];

        /// <summary>
        /// Ciudades (cantones) de la provincia (codigo entero, descripcion); con codigo, solo esa.
        /// </summary>
        public DataTable DetalleDeLasCiudades(string pais, int? provincia, object codigo) =>
            _traerFiltrado("SOL_SEGURO_POLIZAS_UBICACION_C", "C", pais, provincia, null, codigo).Tables[0];

        /// <summary>
        /// Sublímites configurados para la cobertura del ramo (id, titulo, proporcionDefault en %).
        /// </summary>
        public DataTable SubLimitesDeCobertura(object ciaId, object sucursal, object ramo, int cobertura) =>
            _traerFiltrado("SOL_SEGURO_RAMOS_SUBLIMITES_DE_COBERTURAS_DESCRIPCION_C", ciaId, sucursal, ramo, cobertura).Tables[0];
    }
}
