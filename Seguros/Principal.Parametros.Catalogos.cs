/*
 * Adds the text catalogue entries to Parámetros, each building a new child form with the
 * connection on every click. MenuParametrosCatalogos runs first of the Parámetros methods, so
 * these entries head that menu. Agregar looks the group up by its exact text, so "Parámetros" must
 * match the item the constructor created or First throws. Captions are the dictionary keys,
 * compared ignoring case, so they must stay unique across all groups or a later entry takes over
 * an earlier one's form.
 */
using MdlPolizasEmisionUI.MenuParametros.Textos.Accesorios;
using MdlPolizasEmisionUI.MenuParametros.Textos.Clausulas;
using MdlPolizasEmisionUI.MenuParametros.Textos.Coberturas;
using MdlPolizasEmisionUI.MenuParametros.Textos.Deducibles;
using MdlPolizasEmisionUI.MenuParametros.Textos.Exclusiones;
using MdlPolizasEmisionUI.MenuParametros.Textos.GirosDeNegocios;
using MdlPolizasEmisionUI.MenuParametros.Textos.Objetos;
using MdlPolizasEmisionUI.MenuParametros.Textos.OtrosServicios;
using MdlPolizasEmisionUI.MenuParametros.Textos.SubLimitesDeCoberturas;
using MdlPolizasEmisionUI.MenuParametros.Textos.TextosPredefinidos;

namespace Seguros
{
    /// <summary>Parámetros: text catalogues. Exclusiones has an older form too (DlgExclusionesListarOld), the same
    /// job: the entry opens the newer one.</summary>
    public partial class Principal
    {
        partial void MenuParametrosCatalogos()
        {
            Agregar("Parámetros", "Catálogo de accesorios", () => Mostrar(new DlgAccesorios(this.Conexion)));
            Agregar("Parámetros", "Catálogo de cláusulas", () => Mostrar(new DlgClausulas(this.Conexion)));
            Agregar("Parámetros", "Catálogo de coberturas", () => Mostrar(new DlgCoberturas(this.Conexion)));
            Agregar("Parámetros", "Catálogo de deducibles", () => Mostrar(new DlgDeducibles(this.Conexion)));
            Agregar("Parámetros", "Catálogo de exclusiones", () => Mostrar(new DlgExclusionesListar(this.Conexion)));
            Agregar("Parámetros", "Catálogo de giros de negocio", () => Mostrar(new DlgGirosDeNegocios(this.Conexion)));
            Agregar("Parámetros", "Catálogo de objetos", () => Mostrar(new DlgObjetos(this.Conexion)));
            // Resolved through the Textos.OtrosServicios using imported here, not the ramo
            // assignment namespace.
            Agregar("Parámetros", "Catálogo de otros servicios", () => Mostrar(new DlgOtrosServicios(this.Conexion)));
            Agregar("Parámetros", "Sublímites de coberturas", () => Mostrar(new DlgSublimitesDeCoberturas(this.Conexion)));
            Agregar("Parámetros", "Textos predefinidos", () => Mostrar(new DlgTextosPredefinidos(this.Conexion)));
        }
    }
}
