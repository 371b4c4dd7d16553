using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace MdlPolizas.Tests.Otros
{
    /// <summary>
    /// Pólizas emitidas (filas de SOL_SEGURO_POLIZAS, compañía POR, sucursal 1) en los ramos de prueba 951–958 y lo que el
    /// usuario hace en las ventanas modales que abren las pantallas.
    /// </summary>
    internal static class Otro
    {
        public static void Ramo(int ramo, string grupo)
        {
            Limpiar(ramo);
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_REF_RAMOS (id, titulo, grupo, tipo1) VALUES (@p0, @p1, @p2, 'GENERALES')", ramo, "RAMO DE PRUEBA " + ramo, grupo);
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_RAMOS (ciaId, sucursal, id) VALUES ('POR', 1, @p0)", ramo);
        }

        /// <summary>Borra las pólizas del ramo, lo que se hizo con ellas y el ramo.</summary>
        public static void Limpiar(int ramo)
        {
            foreach (DataRow tabla in Bd.Tabla("SELECT tabla FROM SOL_SEGURO_POLIZAS_TABLAS").Rows)
                Bd.Ejecutar("DELETE FROM " + tabla[0] + " WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", ramo);
            foreach (var tabla in new[] { "SOL_SEGURO_POLIZAS_IMPRESIONES", "SOL_SEGURO_POLIZAS_DOCUMENTOS", "SOL_SEGURO_FACTURAS" })
                Bd.Ejecutar("DELETE FROM " + tabla + " WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", ramo);
            Bd.Ejecutar("DELETE FROM SOL_CON_ASIENTOS WHERE ASI_DOCUMENTO LIKE @p0", "POR-1-" + ramo + "-%");
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_RAMOS WHERE ciaId = 'POR' AND sucursal = 1 AND id = @p0", ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS WHERE id = @p0", ramo);
        }

        /// <summary>
        /// Un anexo emitido, vigente por un año desde hoy, de 10.000 y prima 100, con el cliente 1001 de asegurado y
        /// afianzado; cambios son pares columna, valor que reemplazan o añaden columnas.
        /// </summary>
        public static void Poliza(int ramo, int poliza, string anexo, params object[] cambios)
        {
            var columnas = new Dictionary<string, object>
            {
                ["ciaId"] = "POR", ["sucursal"] = 1, ["ramo"] = ramo, ["poliza"] = poliza, ["anexo"] = anexo,
                ["codigo_poliza"] = "POR-1-" + ramo + "-" + poliza + "-" + anexo, ["tipo_documento"] = 1, ["signo"] = 1,
                ["fecha_emision"] = DateTime.Today, ["vigencia_desde"] = DateTime.Today, ["vigencia_hasta"] = DateTime.Today.AddYears(1),
                ["codigo_asegurado"] = 1001, ["codigo_afianzado"] = 1001, ["suma_asegurada"] = 10000m, ["prima_neta"] = 100m,
                ["status"] = "E", ["estado"] = "I", ["USER_INSERTA"] = "emisor"
            };
            for (var i = 0; i < cambios.Length; i += 2)
                columnas[(string)cambios[i]] = cambios[i + 1];
            Bd.Ejecutar("INSERT INTO SOL_SEGURO_POLIZAS (" + string.Join(", ", columnas.Keys) + ") VALUES ("
                        + string.Join(", ", columnas.Keys.Select((c, i) => "@p" + i)) + ")", columnas.Values.ToArray());
        }

        /// <summary>
        /// Hace abrir (que puede quedar en una ventana modal) y, mientras tanto, acepta (o cierra, si no tiene botón de
        /// aceptar) cada ventana visible de los tipos dados que aparece.
        /// </summary>
        public static void Aceptando(Action abrir, params string[] tipos)
        {
            var reloj = new Timer { Interval = 100 };
            reloj.Tick += (s, e) =>
            {
                foreach (var ventana in Application.OpenForms.Cast<Form>().Where(f => f.Visible && tipos.Contains(f.GetType().Name)).ToList())
                {
                    if (ventana.AcceptButton != null)
                        ventana.AcceptButton.PerformClick();
                    else
                        ventana.Close();
                }
            };
            reloj.Start();
            try
            {
                abrir();
            }
            finally
            {
                reloj.Dispose();
            }
            Application.DoEvents();
        }

        /// <summary>Elige en una búsqueda la fila cuya columna tiene ese valor.</summary>
        public static void Elegir(Form busqueda, string columna, object valor)
        {
            var grilla = Pantallas.Control<UltraGrid>(busqueda, "sp_bus");
            var fila = grilla.Rows.First(r => Convert.ToString(r.Cells[columna].Value) == Convert.ToString(valor));
            grilla.ActiveRow = fila;
            fila.Selected = true;
            Pantallas.Control<Button>(busqueda, "btnAceptar").PerformClick();
        }

        /// <summary>Espera (atendiendo la pantalla) hasta que se cumpla la condición.</summary>
        public static void Esperar(Func<bool> condicion)
        {
            var limite = DateTime.Now.AddSeconds(30);
            while (!condicion() && DateTime.Now < limite)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            Assert.True(condicion(), "No terminó a tiempo.");
        }
    }
}
