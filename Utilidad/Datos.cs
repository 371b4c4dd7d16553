using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace Utilidad
{
    public static class Datos
    {
        /// <summary>Asks the user for a file; returns its path, or "" when cancelled.</summary>
        public static string MostrarOpenFileDialog(string extension, string titulo, string filtro)
        {
            using (var dialogo = new OpenFileDialog { DefaultExt = extension, Title = titulo, Filter = filtro })
                return dialogo.ShowDialog() == DialogResult.OK ? dialogo.FileName : "";
        }

        /// <summary>This machine's IPv4 address, for the HOST_* audit columns.</summary>
        public static string HostIp()
        {
            var direccion = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault(d => d.AddressFamily == AddressFamily.InterNetwork);
            return (direccion ?? IPAddress.Loopback).ToString();
        }
    }
}
