/*
 * Adds the configuration entries to Parámetros, after every other Parámetros group, each click
 * building a new child form.
 */
using MdlPolizasEmisionUI.MenuParametros;
using MdlPolizasEmisionUI.MenuParametros.ParametrosAutomaticos.ClasificacionCoberturas;
using Clasificacion = MdlPolizasEmisionUI.MenuParametros.Clasificacion.Clasificacion;
using Parametros_Generales = MdlPolizasEmisionUI.MenuParametros.Parametros_Generales.Parametros_Generales;
using UbicacionGeografica = MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica.UbicacionGeografica;

namespace Seguros
{
    /// <summary>Parámetros: configuration (general parameters, geography, classification, coverage limits per classification, policy numbers).</summary>
    public partial class Principal
    {
        partial void MenuParametrosConfiguracion()
        {
            Agregar("Parámetros", "Parámetros generales", () => Mostrar(new Parametros_Generales(this.Conexion)));
            Agregar("Parámetros", "Ubicación geográfica", () => Mostrar(new UbicacionGeografica(this.Conexion)));
            Agregar("Parámetros", "Clasificación de pólizas", () => Mostrar(new Clasificacion(this.Conexion)));
            Agregar("Parámetros", "Límites de coberturas por clasificación", () => Mostrar(new DlgClasificacionCoberturas(this.Conexion)));
            // Unlike its neighbours, this form gets an access object built on each click from the
            // session's SeguroAcceso instead of the connection.
            Agregar("Parámetros", "Consecutivo de pólizas", () => Mostrar(new frmConsecutivoPolizas(Program.CrearAcceso(this.Conexion.SeguroAcceso))));
        }
    }
}
