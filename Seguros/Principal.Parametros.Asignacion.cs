/*
 * Adds the ramo assignment entries to Parámetros; each click opens a new child form given the
 * connection, after the catalogue and vehicle entries the constructor added earlier.
 */
using MdlPolizasEmisionUI.MenuParametros.AsignacionRamos;

namespace Seguros
{
    /// <summary>Parámetros: assignment of catalogue entries to each ramo of the branch.</summary>
    public partial class Principal
    {
        partial void MenuParametrosAsignacion()
        {
            Agregar("Parámetros", "Accesorios por ramo", () => Mostrar(new RamosAccesorios(this.Conexion)));
            Agregar("Parámetros", "Cláusulas por ramo", () => Mostrar(new RamosClausulas(this.Conexion)));
            Agregar("Parámetros", "Coberturas por ramo", () => Mostrar(new RamosCoberturas(this.Conexion)));
            Agregar("Parámetros", "Deducibles por ramo", () => Mostrar(new RamosDeducibles(this.Conexion)));
            Agregar("Parámetros", "Giros de negocio por ramo", () => Mostrar(new RamosGirosDeNegocios(this.Conexion)));
            Agregar("Parámetros", "Objetos por ramo", () => Mostrar(new RamosObjetos(this.Conexion)));
            Agregar("Parámetros", "Objetos con o sin desglose", () => Mostrar(new RamosObjetosOld(this.Conexion)));
            Agregar("Parámetros", "Subramos por ramo", () => Mostrar(new RamosSubRamos(this.Conexion)));
            // DlgOtrosServicios is resolved through this file's single using, so it need not be
            // the class the catalogue entry opens from Textos.OtrosServicios.
            Agregar("Parámetros", "Otros servicios por ramo", () => Mostrar(new DlgOtrosServicios(this.Conexion)));
        }
    }
}
