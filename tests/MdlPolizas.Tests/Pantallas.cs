using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MySqlConnector;
using Seguros;
using Xunit;

// The forms share one database and Windows Forms' message loop: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MdlPolizas.Tests
{
    /// <summary>Drives the program as a user would: opens the start's menu entries, clicks toolbar tools and
    /// answers the message boxes that the forms show.</summary>
    internal static class Pantallas
    {
        [ThreadStatic] private static Principal _principal;
        [ThreadStatic] private static Timer _respondedor;

        /// <summary>Texts of the message boxes shown, in order.</summary>
        public static readonly List<string> Mensajes = new List<string>();

        /// <summary>Errors raised in the forms' events (as the start shows them, they don't end the program).</summary>
        public static readonly List<Exception> Errores = new List<Exception>();

        /// <summary>How message boxes are answered: OK/Yes (affirmative) unless set to No or Cancel.</summary>
        public static DialogResult Respuesta = DialogResult.Yes;

        public static Principal Principal
        {
            get
            {
                if (_principal == null || _principal.IsDisposed)
                {
                    Application.ThreadException += (s, e) => Errores.Add(e.Exception);
                    _principal = new Principal(Program.CrearConexion());
                    _principal.Show();
                    _respondedor = new Timer { Interval = 50 };
                    _respondedor.Tick += (s, e) => Responder();
                    _respondedor.Start();
                }
                return _principal;
            }
        }

        /// <summary>Opens the menu entry of that caption as the start does, and returns its form.</summary>
        public static Form Abrir(string caption)
        {
            Mensajes.Clear();
            Errores.Clear();
            Respuesta = DialogResult.Yes;
            var form = Principal.AbrirEntrada(caption);
            Application.DoEvents();
            return form;
        }

        /// <summary>Clicks the toolbar tool of that key (e.g. btonNuevo, btonGuardar) on the form.</summary>
        public static void Herramienta(Control form, string key)
        {
            var item = Todos(form).OfType<ToolStrip>().SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == key);
            Assert.True(item.Enabled && item.Available, "La herramienta " + key + " no está disponible.");
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>The control of that name anywhere inside the form.</summary>
        public static T Control<T>(Control raiz, string nombre) where T : Control
        {
            return (T)raiz.Controls.Find(nombre, true).First();
        }

        private static IEnumerable<Control> Todos(Control raiz)
        {
            foreach (Control c in raiz.Controls)
            {
                yield return c;
                foreach (var hijo in Todos(c))
                {
                    yield return hijo;
                }
            }
        }

        private static void Responder()
        {
            foreach (var caja in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                var campos = caja.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance);
                var texto = campos.First(c => c.Name == "msgbox_text").GetValue(caja) as string;
                var botones = (MessageBoxButtons)campos.First(c => c.FieldType == typeof(MessageBoxButtons)).GetValue(caja);
                var afirmativo = Respuesta == DialogResult.Yes || Respuesta == DialogResult.OK;
                Mensajes.Add(texto);
                switch (botones)
                {
                    case MessageBoxButtons.YesNo:
                    case MessageBoxButtons.YesNoCancel:
                        caja.DialogResult = afirmativo ? DialogResult.Yes : Respuesta;
                        break;
                    case MessageBoxButtons.OKCancel:
                        caja.DialogResult = afirmativo ? DialogResult.OK : DialogResult.Cancel;
                        break;
                    default:
                        caja.DialogResult = DialogResult.OK;
                        break;
                }
            }
        }
    }

    /// <summary>Plain SQL on the test database, to prepare rows and to check what the forms wrote.</summary>
    internal static class Bd
    {
        private static readonly string Cadena = ConfigurationManager.ConnectionStrings["sc"].ConnectionString;

        public static DataTable Tabla(string sql, params object[] valores)
        {
            using (var conexion = new MySqlConnection(Cadena))
            using (var comando = Comando(conexion, sql, valores))
            {
                var tabla = new DataTable();
                new MySqlDataAdapter(comando).Fill(tabla);
                return tabla;
            }
        }

        public static object Escalar(string sql, params object[] valores)
        {
            using (var conexion = new MySqlConnection(Cadena))
            using (var comando = Comando(conexion, sql, valores))
            {
                conexion.Open();
                return comando.ExecuteScalar();
            }
        }

        public static int Ejecutar(string sql, params object[] valores)
        {
            using (var conexion = new MySqlConnection(Cadena))
            using (var comando = Comando(conexion, sql, valores))
            {
                conexion.Open();
                return comando.ExecuteNonQuery();
            }
        }

        /// <summary>Values go in as @p0, @p1, …</summary>
        private static MySqlCommand Comando(MySqlConnection conexion, string sql, object[] valores)
        {
            var comando = new MySqlCommand(sql, conexion);
            for (var i = 0; i < valores.Length; i++)
            {
                comando.Parameters.AddWithValue("@p" + i, valores[i] ?? DBNull.Value);
            }
            return comando;
        }
    }
}
