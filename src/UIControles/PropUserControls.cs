using System.Windows.Forms;
using Utilidad;
using MdlPolizasProcesos;

namespace MdlPolizasEmisionUI.UIControles
{
    /// <summary>
    /// Declaración de las clases que se utilizarán en todos los controles de usuario
    /// </summary>
    public class PropUserControls : UserControl
    {
        /// <summary>
        /// Propiedades empleadas en los controles de usuario
        /// </summary>
        public Poliza MPoliza
        {
            // Policy shared by every control that inherits from this class; nothing here sets it,
            // so it is null until the host assigns it.
            get;
            set;
        }
        public Referencias Referencias
        {
            get;
            set;
        }
        /// <summary>
        /// Action state of the control, taken from Enumeradores.EstadosAcciones.
        /// </summary>
        public Enumeradores.EstadosAcciones Estilo
        {
            get;
            set;
        }
        public Parametros Parametros
        {
            get;
            set;
        }
    }
}
