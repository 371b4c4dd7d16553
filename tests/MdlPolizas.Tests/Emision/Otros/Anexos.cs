using System;
using System.Linq;
using System.Reflection;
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
            var p = new Poliza(Movimiento.Ci, ramo, tipo);
            p.Nuevo(poliza, desde, hasta);
            p.AnexoPrincipal.SolicitanteCodigo = p.AnexoPrincipal.AseguradoCodigo = Cliente;
            p.AnexoPrincipal.DrAnexo["tipo_negocio"] = 1;
            var item = p.DatosDePoliza.Tables["Items"].NewRow();
            item["secuencia"] = 1;
            p.DatosDePoliza.Tables["Items"].Rows.Add(item);
            var objeto = p.DatosDePoliza.Tables["ItemObjetos"].NewRow();
            objeto["secuenciaItem"] = 1;
            objeto["objetoId"] = 1;
            objeto["valorAsegurado"] = valor;
            objeto["tasa"] = tasa;
            objeto["incluirValor"] = objeto["incluirPrima"] = true;
            p.DatosDePoliza.Tables["ItemObjetos"].Rows.Add(objeto);
            completar?.Invoke(p);
            p.CalcularValoresItemObjetos();
            p.CalcularValorDePoliza();
            p.CalcularFinanciacionYPlanDePagos();
            p.Guardar();
            if (emitido)
                Bd.Ejecutar("UPDATE SOL_SEGURO_POLIZAS SET status = 'E' WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND poliza = @p1 AND anexo = @p2",
                    ramo, p.AnexoPrincipal.Poliza, p.AnexoPrincipal.Anexo);
            return p;
        }

        public static object Valor(int ramo, int poliza, string anexo, string columna)
        {
            return Bd.Escalar("SELECT " + columna + " FROM SOL_SEGURO_POLIZAS WHERE ciaId = 'POR' AND sucursal = 1 AND ramo = @p0 AND poliza = @p1 AND anexo = @p2",
                ramo, poliza, anexo);
        }

        /// <summary>Pulsa el botón como el usuario (OnClick, aunque esté en una ventana que no tiene el foco).</summary>
        public static void Pulsar(Control boton)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(boton, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }
    }
}
