/*
 * Nests the Accion enum, numbered 0 to 5, inside a class with no other members.
 */
namespace MdlPolizasEmisionUI.Emision.UIControles.Items
{
    public class TipoAccion
    {
        public TipoAccion()
        {
        }

        public enum Accion
        {

            /// <summary>
            /// Explicit values keep each member's number fixed even if members are reordered.
            /// </summary>
            Consulta=0,
            Agregar = 1,
            Incrementar = 2,
            Modificar=3,
            Reducir=4,
            Excluir=5
        }
    }
}
