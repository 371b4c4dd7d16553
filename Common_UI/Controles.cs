// Common_UI.Controles: src names it only in a using directive; a namespace needs a type to exist.
namespace Common_UI.Controles
{
    internal static class EspacioDeNombres
    {
    }
}
