// Espacios de nombres que los controles de emisión solo importan (using); no tienen tipos propios.
namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Database { internal static class EspacioDeNombres { } }
namespace MdlPolizasEmisionUI.Emision.UIControles.Items.Objetos.Database { internal static class EspacioDeNombres { } }
namespace MdlPolizasEmisionUI.Emision.UIControles.SubRubros { internal static class EspacioDeNombres { } }
namespace MdlPolizasEmisionUI.Emision.AcumuladoPoliza { internal static class EspacioDeNombres { } }
