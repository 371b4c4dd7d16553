using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Common;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Parámetros generales de la compañía y sucursal, en SOL_SEGURO_PARAMETROS_GENERALES como los guarda la pantalla
    /// Parámetros generales (tablaCodigo: 2 impuestos en % por id, 4 derechos de emisión por tramo de prima, 6 frecuencias
    /// de pago en meses, 7 formas de pago, 8 tipos de pago, 17 tasas de financiamiento por tramo de cuotas) y 9 parámetros
    /// de emisión por nombre (codigo), que la pantalla no edita; tipos de documento y de contragarantía.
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
            // El editor de tipos de pago acepta cualquier texto como código: solo los numéricos son tipos de pago.
            foreach (var f in Filas(8))
                if (int.TryParse(Convert.ToString(f["valor"]), out var tipo))
                    TipoDePago[tipo] = Convert.ToString(f["descripcion"]);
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
        public Dictionary<int, string> TipoDePago { get; } = new Dictionary<int, string>();
        public Dictionary<int, string> TipoDeDocumentosDescripcion { get; }
        public DataTable TiposDeContragarantia { get; }
        public DataTable TablaViasDeTransporte { get; }
        public int? IdCoberturaIncendio { get; }
        public int? IdCoberturaTerremoto { get; }

        public int BloqueoOpcionValorAseguradoyPrimaItemDefault => (int)(Numero(Emision("BloqueoOpcionValorAseguradoyPrimaItemDefault")) ?? 0);
        public int BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault => (int)(Numero(Emision("BloqueoClausulaOpcionValorAseguradoyPrimaItemDefault")) ?? 0);
        public string TipoValorClasificacionCliente => Emision("TipoValorClasificacionCliente") ?? "";
        public int CodigoListadoBeneficiario => (int)(Numero(Emision("CodigoListadoBeneficiario")) ?? 0);
        public decimal ValorOporcentajetasaTerremotoDefault => Numero(Emision("ValorOporcentajetasaTerremotoDefault")) ?? 0;
        public TipoTasaterremoto TipoTasaVPterremoto => GetTipoTasaterremoto(Emision("TipoTasaVPterremoto"));

        internal decimal TasaSib => Impuesto(2);
        internal decimal TasaSsc => Impuesto(3);
        internal decimal TasaIva => Impuesto(1);

        /// <summary>
        /// Tasa (%) de financiamiento del último tramo de la tabla 17 cuyo inicio (descripcion, número de cuotas) no supera
        /// el número dado.
        /// </summary>
        public double TasaFinanciamiento(int meses) => (double)Tramo(17, meses);

        public TipoTasaterremoto GetTipoTasaterremoto(string tipo) =>
            Enum.TryParse(tipo, true, out TipoTasaterremoto valor) ? valor : TipoTasaterremoto.PORCENTAJE;

        /// <summary>
        /// Derecho de emisión del último tramo de la tabla 4 cuyo inicio (descripcion, prima desde) no supera la prima.
        /// </summary>
        internal decimal DerechoDeEmision(decimal prima) => Tramo(4, prima);

        private IEnumerable<DataRow> Filas(int tablaCodigo) => _parametros.Select("tablaCodigo = " + tablaCodigo);

        private string Emision(string nombre) => Filas(9).Where(f => Convert.ToString(f["codigo"]) == nombre).Select(f => Convert.ToString(f["valor"])).FirstOrDefault();

        private decimal Impuesto(int id) => Numero(Filas(2).FirstOrDefault(f => Convert.ToInt32(f["id"]) == id)?["valor"]) ?? 0;

        private decimal Tramo(int tablaCodigo, decimal monto) =>
            Numero(Filas(tablaCodigo).Where(f => Numero(f["descripcion"]) <= monto).OrderBy(f => Numero(f["descripcion"])).LastOrDefault()?["valor"]) ?? 0;

        /// <summary>
        /// Número guardado como texto, sin separador de miles: con punto decimal (los editores de Parámetros generales y los
        /// datos iniciales) o con coma (los guardados antes con la cultura del equipo). Null si no es un número.
        /// </summary>
        public static decimal? Numero(object texto) =>
            decimal.TryParse(Convert.ToString(texto).Replace(',', '.'), NumberStyles.Float, CultureInfo.InvariantCulture, out var n) ? n : (decimal?)null;
    }
}
