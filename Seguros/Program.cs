using System;
using System.Configuration;
using System.Windows.Forms;
using Common;
using Utilidad;
using Utilidad_Vo;

namespace Seguros
{
    public static class Program
    {
        /// <summary>Reads App.config, builds the session's ConnectionInformation and shows the main window.
        /// An argument names a menu entry that is opened at start.</summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // An error in a screen's event is shown to the user instead of ending the program.
            Application.ThreadException += (s, e) => MessageBox.Show(e.Exception.Message, "Seguros", MessageBoxButtons.OK, MessageBoxIcon.Error);
            var principal = new Principal(CrearConexion());
            if (args.Length > 0)
            {
                principal.Shown += (s, e) => principal.AbrirEntrada(args[0]);
            }
            Application.Run(principal);
        }

        /// <summary>The settings of App.config stand in for the sign-in.</summary>
        public static ConnectionInformation CrearConexion()
        {
            var opciones = ConfigurationManager.AppSettings;
            VariablesGlobales.ModoConexion = opciones["ModoConexion"];
            var acceso = new SeguroAcceso
            {
                CodigoEmpresa = opciones["CodigoEmpresa"],
                CodigoSucursal = long.Parse(opciones["CodigoSucursal"]),
                SucursalMatriz = long.Parse(opciones["CodigoSucursal"]),
                NombreSucursal = opciones["NombreSucursal"],
                Usuario = opciones["Usuario"]
            };
            return new ConnectionInformation(ConfigurationManager.ConnectionStrings["sc"].ConnectionString, acceso);
        }

        public static Acceso CrearAcceso(SeguroAcceso seguro)
        {
            return new Acceso { Empresa = seguro.CodigoEmpresa, Metodo = seguro.CodigoSucursal, Usuario = seguro.Usuario, Nombresuc = seguro.NombreSucursal };
        }
    }
}
