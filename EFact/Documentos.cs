using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using Common;

namespace EFact.GeneraDocs
{
    /// <summary>
    /// Datos de los comprobantes electrónicos en la base sc (cadena "sc" del archivo de configuración) y la clave de
    /// acceso del SRI.
    /// </summary>
    internal static class Documentos
    {
        private static ConnectionInformation _conexion;

        internal static DataSet Traer(string procedimiento, params object[] valores)
        {
            if (_conexion == null)
                _conexion = new ConnectionInformation(ConfigurationManager.ConnectionStrings["sc"].ConnectionString, null);
            return _conexion.TraerFiltrado(procedimiento, valores);
        }

        /// <summary>
        /// DOCE_CONTENIDO1 y DOCE_CONTENIDO2 del parámetro de la sucursal (o de la sucursal 1).
        /// </summary>
        internal static string[] Parametro(int sucursal, int codigo)
        {
            var filas = Traer("SOL_DOCELECTRONICOS_PARAMETROS_C", sucursal, codigo).Tables[0].Rows;
            if (filas.Count == 0)
                throw new InvalidOperationException("Falta el parámetro " + codigo + " de documentos electrónicos");
            return new[] { filas[0][0].ToString(), filas[0][1].ToString() };
        }

        /// <summary>
        /// Fecha ddMMyyyy, tipo de comprobante, RUC, ambiente, serie, secuencial, código numérico y tipo de emisión 1
        /// (48 dígitos) más el dígito verificador módulo 11.
        /// </summary>
        internal static string ClaveAcceso(DateTime fecha, string codDoc, string ruc, int ambiente, string serie,
            string secuencial, string codigoNumerico)
        {
            var clave = fecha.ToString("ddMMyyyy", CultureInfo.InvariantCulture) + codDoc + ruc + ambiente + serie +
                        secuencial + codigoNumerico + "1";
            var suma = 0;
            var peso = 2;
            for (var i = clave.Length - 1; i >= 0; i--)
            {
                suma += (clave[i] - '0') * peso;
                peso = peso == 7 ? 2 : peso + 1;
            }
            var digito = 11 - suma % 11;
            return clave + (digito == 11 ? 0 : digito == 10 ? 1 : digito);
        }
    }
}
