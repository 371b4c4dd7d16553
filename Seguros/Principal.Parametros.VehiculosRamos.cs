/*
 * Adds the ramo and vehicle catalogue entries to Parámetros, right after the text catalogues and
 * before the ramo assignments. Every click builds a new child form with the connection; the ramo
 * entries come first, then the vehicle catalogues.
 */
using MdlPolizasEmisionUI.MenuParametros.Textos.MarcasModelos;
using MdlPolizasEmisionUI.MenuParametros.Textos.Ramos;
using MdlPolizasEmisionUI.MenuParametros.Textos.RamosTextos;
using MdlPolizasEmisionUI.MenuParametros.Textos.SubRamos;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosAsistencia;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosCarroceriaDe;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosClasesDe;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosColoresDe;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosServicioDe;
using MdlPolizasEmisionUI.MenuParametros.Textos.VehiculosTiposDe;

namespace Seguros
{
    /// <summary>Parámetros: vehicle and ramo catalogues.</summary>
    public partial class Principal
    {
        partial void MenuParametrosVehiculosRamos()
        {
            Agregar("Parámetros", "Configuración de ramos", () => Mostrar(new RamosConfiguracion(this.Conexion)));
            Agregar("Parámetros", "Parámetros de ramos por sucursal", () => Mostrar(new RamosParametros(this.Conexion)));
            Agregar("Parámetros", "Textos de pólizas por ramo", () => Mostrar(new PolizasTexto(this.Conexion)));
            // RamosSubRamos is resolved through this file's usings, so it need not be the class
            // the "Subramos por ramo" entry opens from AsignacionRamos.
            Agregar("Parámetros", "Catálogo de subramos", () => Mostrar(new RamosSubRamos(this.Conexion)));
            // Each vehicle catalogue is its own form type from its own imported namespace; a name
            // found in two of them would no longer compile.
            Agregar("Parámetros", "Marcas y modelos de vehículos", () => Mostrar(new VehiculosMarcasModelos(this.Conexion)));
            Agregar("Parámetros", "Tipos de vehículos", () => Mostrar(new DlgVehiculosTiposDe(this.Conexion)));
            Agregar("Parámetros", "Clases de vehículos", () => Mostrar(new DlgClasesDeVehiculos(this.Conexion)));
            Agregar("Parámetros", "Carrocerías de vehículos", () => Mostrar(new DlgVehiculosCarroceriasDe(this.Conexion)));
            Agregar("Parámetros", "Servicios de vehículos", () => Mostrar(new DlgVehiculosServiciosDe(this.Conexion)));
            Agregar("Parámetros", "Colores de vehículos", () => Mostrar(new DlgVehiculosColoresDe(this.Conexion)));
            Agregar("Parámetros", "Asistencias de vehículos", () => Mostrar(new DlgVehiculosAsistencia(this.Conexion)));
        }
    }
}
