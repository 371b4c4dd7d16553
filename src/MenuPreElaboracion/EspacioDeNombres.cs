// frmAnexoLiqFlotante names MdlPolizasEmisionUI.MenuPreElaboracion only in a using directive; a namespace needs a type to exist.
namespace MdlPolizasEmisionUI.MenuPreElaboracion
{
    internal static class EspacioDeNombres
    {
    }
}
