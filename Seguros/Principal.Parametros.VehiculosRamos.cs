using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosColoresDe;

namespace Seguros
{
    /// <summary>Parámetros: vehicle and ramo catalogues.</summary>
    public partial class Principal
    {
        partial void MenuParametrosVehiculosRamos()
        {
            Agregar("Parámetros", "Colores de vehículos", () => Mostrar(new DlgVehiculosColoresDe(this.Conexion)));
        }
    }
}
