using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using MdlPolizasProcesos;
using MySqlConnector;

namespace MdlPolizas.Tests.Movimientos
{
    /// <summary>
    /// Pólizas emitidas para las pruebas de Movimientos (compañía POR, sucursal 1 como el menú), cada clase en su ramo de
    /// prueba (931–939), y lo que hace el usuario en los diálogos que las pantallas abren: la búsqueda de pólizas y el de
    /// abrir archivos.
    /// </summary>
    internal static class Movimiento
    {
        public static readonly ConnectionInformation Ci = new ConnectionInformation(ConfigurationManager.ConnectionStrings["sc"].ConnectionString,
            new SeguroAcceso { CodigoEmpresa = "POR", CodigoSucursal = 1, Usuario = "prueba" });

        /// <summary>Código del cliente de las pruebas (solicitante, asegurado y afianzado).</summary>
        public static int Cliente => Convert.ToInt32(Bd.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = '1799999930001'"));

        /// <summary>Deja el ramo de prueba listo (y vacío) en la sucursal 1.</summary>
        public static void Preparar(int ramo)
        {
            Limpiar(ramo);
            Comunes();
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES (@p0, @p1, 'N ', 'GENERALES')", ramo, "Ramo de movimientos " + ramo);
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, @p0)", ramo);
        }

        /// <summary>Los tipos de documento y el cliente que usan las pólizas de prueba.</summary>
        public static void Comunes()
        {
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_TIPODOCUMENTO_EMISION (id, titulo) VALUES (1, 'EMISION'), (2, 'INCREMENTO')");
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_ENTIDAD (numeroDeIdentificacion, razonSocial) VALUES ('1799999930001', 'CLIENTE MOVIMIENTOS S.A.')");
        }

        /// <summary>Borra las pólizas del ramo en la sucursal 1 y lo que los movimientos dejaron de ellas.</summary>
        public static void Limpiar(int ramo, int? poliza = null)
        {
            var codigo = "POR-1-" + ramo + "-" + (poliza == null ? "" : poliza + "-") + "%";
            Bd.Ejecutar("DELETE FROM SOL_CON_ASIENTOS WHERE ASI_DOCUMENTO LIKE @p0", codigo);
            foreach (var mov in new[] { "CXC", "CXP" })
            {
                Bd.Ejecutar("DELETE g FROM SOL_" + mov + "_PAGOS g JOIN SOL_" + mov + "_MOV m ON m.MOV_ID = g.MOV_ID WHERE m.MOV_CODDOCGEN LIKE @p0", codigo);
                Bd.Ejecutar("DELETE FROM SOL_" + mov + "_MOV WHERE MOV_CODDOCGEN LIKE @p0 OR MOV_CODDOCGEN LIKE CONCAT('REC-', @p0)", codigo);
            }
            Bd.Ejecutar("DELETE c FROM SOL_DOCELECTRONICOS_COMPROBANTES c JOIN SOL_SEGURO_FACTURAS f ON f.numero = c.numero " +
                        "WHERE f.ciaId = 'POR' AND f.sucursal = 1 AND f.ramo = @p0 AND (@p1 IS NULL OR f.poliza = @p1)", ramo, poliza);
            var tablas = Bd.Tabla("SELECT tabla FROM SOL_SEGURO_POLIZAS_TABLAS").Rows.Cast<DataRow>().Select(t => t[0].ToString())
                .Concat(new[] { "SOL_SEGURO_FACTURAS", "SOL_SEGURO_POLIZAS_LIBERADAS", "SOL_SEGURO_POLIZAS_ANULACIONES" });
            foreach (var tabla in tablas)
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND (@p1 IS NULL OR poliza = @p1)", ramo, poliza);
            ArchivoDigital("DELETE FROM Archivos_EMI WHERE poliza LIKE @p0", codigo);
            if (poliza != null)
                return;
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_POLIZAS_CONSECUTIVOS WHERE sucursal = 1 AND ramo = @p0", ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS WHERE ciaId = 'POR' AND sucursal = 1 AND id = @p0", ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = @p0", ramo);
        }

        /// <summary>
        /// Emite por MdlPolizasProcesos un anexo (nuevo si poliza es 0) de un año desde hoy con un ítem de 10.000 al 1 %, con el cliente de
        /// las pruebas, y lo deja emitido (status E, impago) como lo deja la autorización.
        /// </summary>
        public static Poliza Emitir(int ramo, int tipoDocumento = 1, int poliza = 0, Action<Poliza> completar = null)
        {
            return Guardar(Pantallas.PolizaConUnObjeto(Ci, ramo, tipoDocumento, poliza, DateTime.Today, DateTime.Today.AddYears(1), 10000, 1m, p =>
            {
                p.AnexoPrincipal.SolicitanteCodigo = p.AnexoPrincipal.AseguradoCodigo = p.AnexoPrincipal.AfianzadoCodigo = Cliente;
                completar?.Invoke(p);
            }));
        }

        /// <summary>Guarda el anexo calculado con su plan de pagos y, si emitido, lo deja emitido (status E).</summary>
        public static Poliza Guardar(Poliza p, bool emitido = true)
        {
            p.CalcularFinanciacionYPlanDePagos();
            p.Guardar();
            if (emitido)
                Bd.Ejecutar("UPDATE SOL_SEGURO_POLIZAS SET status = 'E' WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND poliza = @p1 AND anexo = @p2",
                    p.AnexoPrincipal.Ramo, p.AnexoPrincipal.Poliza, p.AnexoPrincipal.Anexo);
            return p;
        }

        /// <summary>Factura el anexo con su asiento, como lo hace Facturación de pólizas.</summary>
        public static string Facturar(Poliza p)
        {
            var a = p.AnexoPrincipal;
            return Ci.TraerFiltrado("SOL_SEGURO_ASIENTO_POLIZA", "POR", 1L, a.Ramo, a.Poliza, a.Anexo, "R", DateTime.Today).Tables[0].Rows[0][0].ToString();
        }

        public static object Valor(Poliza p, string columna)
        {
            return Valor(p.AnexoPrincipal.Ramo, p.AnexoPrincipal.Poliza, p.AnexoPrincipal.Anexo, columna);
        }

        public static object Valor(int ramo, int poliza, string anexo, string columna)
        {
            return Bd.Escalar("SELECT " + columna + " FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND poliza = @p1 AND anexo = @p2",
                ramo, poliza, anexo);
        }

        /// <summary>Una sentencia en archivo_digital; devuelve el primer valor.</summary>
        public static object ArchivoDigital(string sql, params object[] valores)
        {
            using (var conexion = new MySqlConnection(ConfigurationManager.ConnectionStrings["archivo_digital"].ConnectionString))
            using (var comando = new MySqlCommand(sql, conexion))
            {
                conexion.Open();
                for (var i = 0; i < valores.Length; i++)
                    comando.Parameters.AddWithValue("@p" + i, valores[i]);
                return comando.ExecuteScalar();
            }
        }

        /// <summary>Elige en la búsqueda de pólizas el anexo de la póliza dada.</summary>
        public static void Elegir(Busqueda_Avanzada_Polizas busqueda, Poliza p)
        {
            Pantallas.Control<TextBox>(busqueda, "txtPoliza").Text = p.AnexoPrincipal.Poliza.ToString();
            busqueda.Buscar();
            busqueda.sp_bus.ActiveRow = busqueda.sp_bus.Rows.First(r =>
                Convert.ToInt32(r.Cells["ramoId"].Value) == p.AnexoPrincipal.Ramo && r.Cells["anexo"].Value.ToString() == p.AnexoPrincipal.Anexo);
            Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();
        }

        /// <summary>Busca y elige el anexo al hacer abrir (que muestra la búsqueda de pólizas).</summary>
        public static void BuscarPoliza(Action abrir, Poliza p)
        {
            Pantallas.EnVentana<Busqueda_Avanzada_Polizas>(abrir, b => Elegir(b, p));
        }

        /// <summary>Contesta con el archivo dado el diálogo de abrir archivo que muestra abrir.</summary>
        public static void ElegirArchivo(Action abrir, string ruta)
        {
            // Mono's dialog may let a click pass while it is still reading its folder: tried again every 2 s, given up
            // (closed, so that the test fails instead of waiting forever) after 30 s.
            var limite = DateTime.Now.AddSeconds(30);
            var intento = DateTime.MinValue;
            var reloj = new Timer { Interval = 50 };
            reloj.Tick += (s, e) =>
            {
                var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "DialogForm" && f.Visible);
                if (dialogo == null || DateTime.Now < intento.AddSeconds(2))
                    return;
                if (DateTime.Now > limite)
                {
                    dialogo.Close();
                    return;
                }
                intento = DateTime.Now;
                Pantallas.Todos(dialogo).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = ruta;
                ((Button)dialogo.AcceptButton).PerformClick();
            };
            reloj.Start();
            abrir();
            reloj.Dispose();
            Application.DoEvents();
        }

        /// <summary>Llama al manejador privado de un evento del formulario (un clic de botón de grilla o de un editor).</summary>
        public static void Llamar(object form, string metodo, params object[] argumentos)
        {
            form.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, argumentos);
            Application.DoEvents();
        }

        /// <summary>Muestra la pestaña de ese nombre del tabControl del formulario.</summary>
        public static void Pestana(Form form, string nombre)
        {
            var pestanas = Pantallas.Control<DevExpress.XtraTab.XtraTabControl>(form, "tabControl");
            pestanas.SelectedTabPage = pestanas.TabPages.First(t => t.Name == nombre);
            Application.DoEvents();
        }
    }
}
