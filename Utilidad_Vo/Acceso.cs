namespace Utilidad_Vo
{
    /// <summary>
    /// Session data that the start fills from its settings.
    /// </summary>
    public class Acceso
    {
        public string Empresa { get; set; }

        /// <summary>Branch code.</summary>
        public long Metodo { get; set; }

        public string Nombresuc { get; set; }

        public string Usuario { get; set; }
    }
}

// Namespace that the code only imports with using.
namespace Utilidad_Vo.Enumeradores { internal static class EspacioDeNombres { } }
