/*
 * Carries an edited canton's values to On_GuardarModificado subscribers after UcCanton saves an
 * update. All properties are read-only and set once by the constructor. CodigoAnterior is the code
 * the canton had when it was loaded, and Codigo is the code after the edit, so the two differ when
 * the code itself was changed.
 */
using System;

namespace MdlPolizasEmisionUI.MenuParametros.UbicacionGeografica
{
    public class ModificarCantonEventArgs : EventArgs
    {
        public string CodigoPais { get; } = string.Empty;

        public string CodigoProvincia { get; } = string.Empty;

        public string CodigoAnterior { get; } = string.Empty;

        public string Codigo { get; } = string.Empty;

        public string Descripcion { get; } = string.Empty;

        public string Estado { get; } = string.Empty;

        public ModificarCantonEventArgs(string codigoPais, string codigoProvincia, string codigoAnterior, string codigo, string descripcion, string estado)
        {
            this.CodigoPais = codigoPais;
            this.CodigoProvincia = codigoProvincia;
            this.CodigoAnterior = codigoAnterior;
            this.Codigo = codigo;
            this.Descripcion = descripcion;
            this.Estado = estado;
        }
    }
}
