// Stands in for the MdlUtilitarios module: UcTablaDeValores only names its namespace (using MdlUtilitarios).
namespace MdlUtilitarios { internal static class EspacioDeNombres { } }
