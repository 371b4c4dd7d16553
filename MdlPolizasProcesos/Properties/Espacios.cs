// Los controles de emisión importan estos espacios de nombres (using MdlPolizasProcesos.Properties / .Procesos).
namespace MdlPolizasProcesos.Properties
{
    internal static class Espacio
    {
    }
}

namespace MdlPolizasProcesos.Procesos
{
    internal static class Espacio
    {
    }
}
