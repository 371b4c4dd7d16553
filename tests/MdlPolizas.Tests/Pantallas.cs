using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Common;
using MdlPolizasProcesos;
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
        private static object[] _sri;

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

        /// <summary>
        /// Opens the menu entry of that caption as the start does, and returns its form; first closes the windows that an
        /// earlier test left open (all but Principal and its children).
        /// </summary>
        public static Form Abrir(string caption)
        {
            Cerrar(f => f != Principal && f.MdiParent != Principal);
            // libgdiplus frees a font on the finalizer thread unsafely while this thread draws text (the test host aborted
            // in GdipDeleteFont, "double free"): the fonts of the windows closed so far are finalized now, while this thread waits.
            GC.Collect();
            GC.WaitForPendingFinalizers();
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

        /// <summary>The text of the form's status bar.</summary>
        public static string Mensaje(Control form)
        {
            return Control<Control>(form, "stb_mensages").Text;
        }

        /// <summary>The control of that name anywhere inside the form.</summary>
        public static T Control<T>(Control raiz, string nombre) where T : Control
        {
            return (T)raiz.Controls.Find(nombre, true).First();
        }

        public static IEnumerable<Control> Todos(Control raiz)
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

        public static T Descendiente<T>(Control raiz) where T : Control
        {
            return Todos(raiz).OfType<T>().First();
        }

        public static T Campo<T>(object objeto, string nombre)
        {
            return (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(objeto);
        }

        /// <summary>Clicks the button as the user does (OnClick, even in a window without the focus).</summary>
        public static void Pulsar(Control boton)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(boton, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        /// <summary>Clicks the cell's centre as the user's mouse does (down, up and click), then lets the posted work run.</summary>
        public static void Clic(DataGridView vista, int columna, int fila)
        {
            var celda = vista.GetCellDisplayRectangle(columna, fila, false);
            var clic = new MouseEventArgs(MouseButtons.Left, 1, celda.X + celda.Width / 2, celda.Y + celda.Height / 2, 0);
            foreach (var evento in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(evento, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(MouseEventArgs) }, null)
                    .Invoke(vista, new object[] { clic });
            Application.DoEvents();
        }

        /// <summary>
        /// Runs abrir (which may show a modal window) and applies accion, which closes the window or leaves it, to the window T
        /// (of that name, if given) once it shows. If accion throws, closes that window and the visible modal ones (so that
        /// Principal is enabled again) before the error goes on.
        /// </summary>
        public static void EnVentana<T>(Action abrir, Action<T> accion, string nombre = null) where T : Form
        {
            var listo = false;
            ExceptionDispatchInfo error = null;
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                var ventana = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (nombre == null || f.Name == nombre));
                if (ventana == null || listo)
                    return;
                listo = true;
                reloj.Stop();
                try
                {
                    accion(ventana);
                }
                catch (Exception ex)
                {
                    error = ExceptionDispatchInfo.Capture(ex);
                    Cerrar(f => f == ventana || f.Modal);
                }
            };
            reloj.Start();
            abrir();
            var limite = DateTime.Now.AddSeconds(20);
            while (!listo && DateTime.Now < limite)
                Application.DoEvents();
            reloj.Dispose();
            error?.Throw();
            Assert.True(listo, "No se abrió la ventana " + typeof(T).Name);
            Application.DoEvents();
        }

        /// <summary>Closes the visible windows that meet the condition, the last opened first.</summary>
        private static void Cerrar(Func<Form, bool> condicion)
        {
            foreach (var ventana in Application.OpenForms.Cast<Form>().Reverse().Where(f => f.Visible && condicion(f)).ToList())
                ventana.Close();
            Application.DoEvents();
        }

        /// <summary>
        /// A new annex (of policy numero, or of a new policy if 0) with one item and one object of that value and rate, already
        /// calculated; completar sets the rest before the calculation.
        /// </summary>
        public static Poliza PolizaConUnObjeto(ConnectionInformation ci, int ramo, int tipo, int numero, DateTime desde, DateTime hasta,
            double valor, decimal tasa, Action<Poliza> completar = null)
        {
            var poliza = new Poliza(ci, ramo, tipo);
            poliza.Nuevo(numero, desde, hasta);
            var item = poliza.DatosDePoliza.Tables["Items"].NewRow();
            item["secuencia"] = 1;
            poliza.DatosDePoliza.Tables["Items"].Rows.Add(item);
            var objeto = poliza.DatosDePoliza.Tables["ItemObjetos"].NewRow();
            objeto["secuenciaItem"] = 1;
            objeto["objetoId"] = 1;
            objeto["valorAsegurado"] = valor;
            objeto["tasa"] = tasa;
            objeto["incluirValor"] = objeto["incluirPrima"] = true;
            poliza.DatosDePoliza.Tables["ItemObjetos"].Rows.Add(objeto);
            completar?.Invoke(poliza);
            poliza.CalcularValoresItemObjetos();
            poliza.CalcularValorDePoliza();
            return poliza;
        }

        /// <summary>
        /// Starts the stubs/Sri service on a free port (once: it runs until the tests end) and sets the electronic-document
        /// parameters of branch 1 to the test environment, its address and the test certificate.
        /// </summary>
        public static void IniciarSri()
        {
            if (_sri == null)
            {
                var script = Process.Start(new ProcessStartInfo("bash", Path.Combine(Raiz(), "stubs/Sri/certificado")) { UseShellExecute = false, RedirectStandardOutput = true });
                var certificado = script.StandardOutput.ReadToEnd().Trim();
                script.WaitForExit();
                var puerto = new TcpListener(IPAddress.Loopback, 0);
                puerto.Start();
                var direccion = "http://localhost:" + ((IPEndPoint)puerto.LocalEndpoint).Port + "/";
                puerto.Stop();
                new Sri.ServicioSri(direccion).Start();
                _sri = new object[] { Path.Combine(Path.GetTempPath(), "efact_pruebas"), certificado, direccion + "RecepcionComprobantesOffline", direccion + "AutorizacionComprobantesOffline" };
            }
            Bd.Ejecutar("INSERT INTO SOL_DOCELECTRONICOS_PARAMETROS (DOCE_CODIGO, DOCE_SUCURSAL, DOCE_CONTENIDO1, DOCE_CONTENIDO2) VALUES " +
                        "(1, 1, '1', NULL), (4, 1, @p0, NULL), (5, 1, @p1, 'prueba'), (6, 1, @p2, @p3) ON DUPLICATE KEY UPDATE " +
                        "DOCE_CONTENIDO1 = VALUES(DOCE_CONTENIDO1), DOCE_CONTENIDO2 = VALUES(DOCE_CONTENIDO2)", _sri);
        }

        // The repository's folder, two above this source file's (whatever folder the build goes to).
        private static string Raiz([CallerFilePath] string archivo = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(archivo), "../.."));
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
        public static readonly string Cadena = ConfigurationManager.ConnectionStrings["sc"].ConnectionString;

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

        /// <summary>Statements without values, one after the other.</summary>
        public static void Sql(params string[] sentencias)
        {
            foreach (var sentencia in sentencias)
                Ejecutar(sentencia);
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
