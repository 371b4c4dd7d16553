// MdlPolizasEmisionUI.UserControls must exist (frmLiberacionPolizas names it); then every UserControls.X written
// inside MdlPolizasEmisionUI binds here, so these are the global UserControls types under this name.
namespace MdlPolizasEmisionUI.UserControls
{
    public class ucArchivosDigitales : global::UserControls.ucArchivosDigitales
    {
    }

    public class Estilo : global::UserControls.Estilo
    {
    }
}
