using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Common;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Parámetros generales de la compañía y sucursal (SOL_SEGURO_PARAMETROS_GENERALES por tablaCodigo: 6 frecuencias de
    /// pago en meses, 7 formas de pago, 8 tipos de pago, 9 tasas de financiamiento por meses, 10 impuestos SIB/SSC/IVA en %,
    /// 11 parámetros de emisión por nombre, 12 derechos de emisión por tramo de prima), tipos de documento y de contragarantía.
    /// </summary>
    public class Parametros
    {
        private readonly DataTable _parametros;

        public Parametros(object ciaId, object sucursal, Traer_FiltradoHandler traerFiltrado, Referencias referencias)
        {
            var ds = traerFiltrado("SOL_SEGURO_POLIZAS_PARAMETROS_C", ciaId, sucursal);
            _parametros = ds.Tables[0];
            FormaDePago = Filas(7).ToDictionary(f => Convert.ToString(f["valor"]), f => Convert.ToString(f["descripcion"]));
            FrecuenciaDePago = Filas(6).ToDictionary(f => Convert.ToInt32(f["valor"]), f => Convert.ToString(f["descripcion"]));
            TipoDePago = Filas(8).ToDictionary(f => Convert.ToInt32(f["valor"]), f => Convert.ToString(f["descripcion"]));
            TipoDeDocumentosDescripcion = ds.Tables[1].Rows.Cast<DataRow>().ToDictionary(f => Convert.ToInt32(f["id"]), f => Convert.ToString(f["titulo"]));
            TiposDeContragarantia = ds.Tables[2];
            TablaViasDeTransporte = new DataTable("ViasDeTransporte");
            TablaViasDeTransporte.Columns.Add("id", typeof(int));
            TablaViasDeTransporte.Columns.Add("descripcion");
            if (referencias?.ReferenciasGenericas != null)
                foreach (var via in referencias.ReferenciasGenericas.TipoTransporte)
                    TablaViasDeTransporte.Rows.Add(via.Key, via.Value);
            IdCoberturaIncendio = referencias?.CoberturaIncendio;
            IdCoberturaTerremoto = referencias?.CoberturaTerremoto;
        }

        public Dictionary<string, string> FormaDePago { get; }
        public Dictionary<int, string> FrecuenciaDePago { get; }
        public Dictionary<int, string> TipoDePago { get; }
        public Dictionary<int, string> TipoDeDocumentosDescripcion { get; }
        public DataTable TiposDeContragarantia { get; }
        public DataTable TablaViasDeTransporte { get; }
        public int? IdCoberturaIncendio { get; }
        public int? IdCoberturaTerremoto { get; }

        public int BloqueoOpcionValorAseguradoyPrimaItemDefault => Convert.ToInt32(Emision("BloqueoOpcionValorAseguradoyPrimaItemDefault") ?? "0");
        public int BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault => Convert.ToInt32(Emision("BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault") ?? "0");
        public string TipoValorClasificacionCliente => Emision("TipoValorClasificacionCliente") ?? "";
        public int CodigoListadoBeneficiario => Convert.ToInt32(Emision("CodigoListadoBeneficiario") ?? "0");
        public decimal ValorOporcentajetasaTerremotoDefault => Convert.ToDecimal(Emision("ValorOporcentajetasaTerremotoDefault") ?? "0", CultureInfo.InvariantCulture);
        public TipoTasaterremoto TipoTasaVPterremoto => GetTipoTasaterremoto(Emision("TipoTasaVPterremoto"));

        internal decimal TasaSib => Impuesto("SIB");
        internal decimal TasaSsc => Impuesto("SSC");
        internal decimal TasaIva => Impuesto("IVA");

        /// <summary>
        /// Tasa (%) de financiamiento para los meses financiados: la del mayor tramo que no supera los meses.
        /// </summary>
        public double TasaFinanciamiento(int meses)
        {
            var tramo = Filas(9).Where(f => Convert.ToInt32(f["codigo"]) <= meses).OrderBy(f => Convert.ToInt32(f["codigo"])).LastOrDefault();
            return tramo == null ? 0 : Convert.ToDouble(tramo["valor"], CultureInfo.InvariantCulture);
        }

        public TipoTasaterremoto GetTipoTasaterremoto(string tipo) =>
            Enum.TryParse(tipo, true, out TipoTasaterremoto valor) ? valor : TipoTasaterremoto.PORCENTAJE;

        /// <summary>
        /// Derecho de emisión del tramo (tabla 12: codigo = prima hasta la que aplica, valor = derecho) de la prima dada.
        /// </summary>
        internal decimal DerechoDeEmision(decimal prima)
        {
            var tramos = Filas(12).OrderBy(f => Convert.ToDecimal(f["codigo"], CultureInfo.InvariantCulture)).ToList();
            var tramo = tramos.FirstOrDefault(f => prima <= Convert.ToDecimal(f["codigo"], CultureInfo.InvariantCulture)) ?? tramos.LastOrDefault();
            return tramo == null ? 0 : Convert.ToDecimal(tramo["valor"], CultureInfo.InvariantCulture);
        }

        private IEnumerable<DataRow> Filas(int tablaCodigo) => _parametros.Select("tablaCodigo = " + tablaCodigo);

        private string Emision(string nombre) => Filas(11).Where(f => Convert.ToString(f["codigo"]) == nombre).Select(f => Convert.ToString(f["valor"])).FirstOrDefault();

        private decimal Impuesto(string codigo) =>
            Filas(10).Where(f => Convert.ToString(f["codigo"]) == codigo).Select(f => Convert.ToDecimal(f["valor"], CultureInfo.InvariantCulture)).FirstOrDefault();
    }
}
