// Namespaces that src names only in using directives; each needs a type to exist.
namespace ModeloDeDatos.Modelo
{
    internal static class Modelo
    {
    }
}

namespace ModeloDeDatos.Servidor.DataAccess.EntityFramework.Sistemas
{
    internal static class Sistemas
    {
    }
}

namespace ModeloDeDatos.Servidor.DataAccess.EntityFramework.Operativos
{
    internal static class Operativos
    {
    }
}
