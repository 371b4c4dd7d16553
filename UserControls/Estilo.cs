using System.Data;

namespace UserControls
{
    /// <summary>Lo que FrmBuscador muestra: la tabla Datos, el tipo de grilla y si pagina.</summary>
    public class Estilo
    {
        public enum TipoEstilo
        {
            BUSCADOR,
            DevExpress,
            Formulario
        }

        public TipoEstilo ObjTipo { get; set; }
        public DataTable Datos { get; set; }
        public bool Paginado { get; set; }
    }
}

// UserControls.UI_Abstracts: src names it only in a using directive; a namespace needs a type to exist.
namespace UserControls.UI_Abstracts
{
    internal static class EspacioDeNombres
    {
    }
}
