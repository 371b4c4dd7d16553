using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace Seguros
{
    /// <summary>The main window: its menu has one entry per job, grouped as the system's menus are.
    /// Each group's entries are added in its own file (Principal.&lt;Grupo&gt;.cs).</summary>
    public partial class Principal : Form
    {
        private readonly Dictionary<string, Func<Form>> _entradas = new Dictionary<string, Func<Form>>(StringComparer.OrdinalIgnoreCase);
        private readonly MenuStrip _menu = new MenuStrip();

        public Principal(ConnectionInformation conexion)
        {
            this.Conexion = conexion;
            this.Text = "Seguros - Pólizas (" + conexion.SeguroAcceso.CodigoEmpresa + " / " + conexion.SeguroAcceso.NombreSucursal + " / " + conexion.SeguroAcceso.Usuario + ")";
            this.IsMdiContainer = true;
            this.StartPosition = FormStartPosition.Manual;
            this.Bounds = Screen.PrimaryScreen.WorkingArea;
            this.WindowState = FormWindowState.Maximized;
            this.MainMenuStrip = this._menu;
            this.Controls.Add(this._menu);
            foreach (var grupo in new[] { "Emisión", "Parámetros", "Movimientos", "Consultas", "Documentos", "Impresión", "Entidades", "Facturación", "Primas Anticipadas" })
            {
                this._menu.Items.Add(new ToolStripMenuItem(grupo));
            }
            MenuEmision();
            MenuEmisionOtros();
            MenuParametrosCatalogos();
            MenuParametrosVehiculosRamos();
            MenuParametrosAsignacion();
            MenuParametrosConfiguracion();
            MenuMovimientos();
            MenuConsultas();
            MenuDocumentos();
            MenuImpresion();
            MenuEntidades();
            MenuFacturacion();
            MenuPrimasAnticipadas();
        }

        public ConnectionInformation Conexion { get; }

        partial void MenuEmision();
        partial void MenuEmisionOtros();
        partial void MenuParametrosCatalogos();
        partial void MenuParametrosVehiculosRamos();
        partial void MenuParametrosAsignacion();
        partial void MenuParametrosConfiguracion();
        partial void MenuMovimientos();
        partial void MenuConsultas();
        partial void MenuDocumentos();
        partial void MenuImpresion();
        partial void MenuEntidades();
        partial void MenuFacturacion();
        partial void MenuPrimasAnticipadas();

        /// <summary>Adds an entry to the group's menu; <paramref name="abrir"/> constructs and shows its form
        /// and returns it (null when the user cancels on the way).</summary>
        private void Agregar(string grupo, string caption, Func<Form> abrir)
        {
            var menu = this._menu.Items.OfType<ToolStripMenuItem>().First(m => m.Text == grupo);
            this._entradas[caption] = abrir;
            menu.DropDownItems.Add(caption, null, (s, e) => AbrirEntrada(caption));
        }

        /// <summary>Shows a form as a child window of the main window.</summary>
        private Form Mostrar(Form form)
        {
            form.MdiParent = this;
            form.Show();
            return form;
        }

        /// <summary>Shows a dialog over the main window; the form is returned once it closes.</summary>
        private Form Dialogo(Form form)
        {
            form.ShowDialog(this);
            return form;
        }

        /// <summary>Opens the menu entry of that caption and returns its form.</summary>
        public Form AbrirEntrada(string caption)
        {
            Func<Form> abrir;
            if (!this._entradas.TryGetValue(caption, out abrir))
            {
                MessageBox.Show(this, "No existe la opción de menú \"" + caption + "\".", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }
            return abrir();
        }
    }
}
