using System.Data;

namespace Utilidad
{
    /// <summary>Runs a text statement and returns its results.</summary>
    public delegate DataSet EjecutaString(string sentencia);
}

// Namespaces that the code only imports with using.
namespace Utilidad.Windows { internal static class EspacioDeNombres { } }
namespace Utilidad.Constantes { internal static class EspacioDeNombres { } }
namespace Utilidad.Clases { internal static class EspacioDeNombres { } }
namespace Utilidad.BaseDatos { internal static class EspacioDeNombres { } }
