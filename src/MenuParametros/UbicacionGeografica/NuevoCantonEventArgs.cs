/*
 * Carries a newly saved canton's values to On_GuardarNuevo subscribers after UcCanton inserts it.
 * Properties are read-only and set once by the constructor, which overwrites the empty-string
 * defaults with whatever it is given, null included.
 */
using System;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    public class NuevoCantonEventArgs : EventArgs
    {
        public string CodigoPais { get; } = string.Empty;

        public string CodigoProvincia { get; } = string.Empty;

        public string Codigo { get; } = string.Empty;

        public string Descripcion { get; } = string.Empty;

        public string Estado { get; } = string.Empty;

        public NuevoCantonEventArgs(string codigoPais, string codigoProvincia, string codigo, string descripcion, string estado)
        {
            this.CodigoPais = codigoPais;
            this.CodigoProvincia = codigoProvincia;
            this.Codigo = codigo;
            this.Descripcion = descripcion;
            this.Estado = estado;
        }
    }
}
