using System;
using System.Linq;
using System.Windows.Forms;
using MdlPolizas.Tests.Movimientos;
using MdlPolizasProcesos;

namespace MdlPolizas.Tests.Emision.Otros
{
    /// <summary>
    /// Pólizas de las pruebas de Emisión (otros trabajos): cada clase en su ramo de prueba (941–945) de la sucursal 1, con su
    /// propio cliente (sin deudas de otras pruebas), guardadas por MdlPolizasProcesos.
    /// </summary>
    internal static class Anexos
    {
        public static int Cliente => Convert.ToInt32(Bd.Escalar("SELECT codigo FROM SOL_SEGURO_ENTIDAD WHERE numeroDeIdentificacion = '1799999940001'"));

        public static void Preparar(int ramo)
        {
            Limpiar(ramo);
            Movimiento.Preparar(ramo);
            Bd.Ejecutar("INSERT IGNORE INTO SOL_SEGURO_ENTIDAD (numeroDeIdentificacion, razonSocial) VALUES ('1799999940001', 'CLIENTE EMISION OTROS S.A.')");
        }

        public static void Limpiar(int ramo)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != Pantallas.Principal).ToList())
                form.Close();
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_POLIZAS_APROBACIONES WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0", ramo);
            Bd.Ejecutar("DELETE FROM SOL_SEGURO_REF_RAMOS_CARACTERISTICAS WHERE ramo = @p0", ramo);
            Movimiento.Limpiar(ramo);
            Respuestas.Limpiar();
        }

        /// <summary>
        /// Guarda un anexo (nuevo si poliza es 0) con un ítem de ese valor a esa tasa y el cliente de las pruebas; emitido (status
        /// E, como lo deja la aprobación) o temporal.
        /// </summary>
        public static Poliza Guardar(int ramo, DateTime desde, DateTime hasta, double valor, decimal tasa = 1m, int poliza = 0, int tipo = 1,
            bool emitido = true, Action<Poliza> completar = null)
        {
            return Movimiento.Guardar(Pantallas.PolizaConUnObjeto(Movimiento.Ci, ramo, tipo, poliza, desde, hasta, valor, tasa, p =>
            {
                p.AnexoPrincipal.SolicitanteCodigo = p.AnexoPrincipal.AseguradoCodigo = Cliente;
                p.AnexoPrincipal.DrAnexo["tipo_negocio"] = 1;
                completar?.Invoke(p);
            }), emitido);
        }
    }
}
