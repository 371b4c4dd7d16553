using System.Windows.Forms;

namespace MdlPolizasEmisionUI.Emision.Clases
{
    public static class Mensajes
    {
        public static void Mensaje(string mensaje, string titulo, string tipoMensaje)
        {
            // The match is case-sensitive, so any other code, including lowercase or null, matches
            // no case and shows nothing.
            switch (tipoMensaje)
            {
                case "I":     // Mensaje de Información

                    MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;

                case "W":     // Mensaje de Advertencia

                    MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;

                case "E":     // Mensaje de Error

                    MessageBox.Show(mensaje, titulo, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
            }
        }
    }
}
