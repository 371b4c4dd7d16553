/*
 * Wraps one annex DataRow and exposes its columns as typed properties. Reads go through Valor,
 * which turns DBNull into null. Each getter then picks a default or a nullable result. Setters
 * write through Asignar, which stores null as DBNull.Value. The row is held by reference, so every
 * setter changes the caller's table directly. The last five public properties are plain fields and
 * never touch the row.
 */
using System;
using System.Data;

namespace MdlPolizasProcesos
{
    /// <summary>
    /// Vista tipada de la fila del anexo (tabla "Poliza" de DatosDePoliza). Lee y escribe la fila.
    /// </summary>
    public class DatosAnexo
    {
        public DatosAnexo(DataRow drAnexo)
        {
            // The row is not copied. Assigning a property edits this row and changes its RowState
            // in its table.
            DrAnexo = drAnexo;
        }

        public DataRow DrAnexo { get; }

        /// <summary>
        /// CiaId and Anexo read "" for DBNull. Sucursal, Ramo and Poliza skip Valor, so a null
        /// value there throws InvalidCastException.
        /// </summary>
        public string CiaId => Convert.ToString(DrAnexo["ciaId"]);
        public long Sucursal => Convert.ToInt64(DrAnexo["sucursal"]);
        public int Ramo => Convert.ToInt32(DrAnexo["ramo"]);
        public int Poliza => Convert.ToInt32(DrAnexo["poliza"]);
        public string Anexo => Convert.ToString(DrAnexo["anexo"]);
        /// <summary>
        /// Null defaults: TipoDocumento reads as 0, Signo as 1 and Prorrateo as 1.
        /// </summary>
        public int TipoDocumento => Convert.ToInt32(Valor("tipo_documento") ?? 0);
        public int Signo => Convert.ToInt32(Valor("signo") ?? 1);
        public decimal Prorrateo => Convert.ToDecimal(Valor("prorrateo") ?? 1m);
        /// <summary>
        /// Convert.ToString of null gives "", so absent text columns read as empty strings, never
        /// null.
        /// </summary>
        public string AnexoReferencia => Convert.ToString(Valor("anexo_referencia"));
        public DateTime? FechaEmision => Fecha("fecha_emision");
        public DateTime? VigenciaDesde => Fecha("vigencia_desde");
        public DateTime? VigenciaHasta => Fecha("vigencia_hasta");
        public int? VigenciaDias => Entero("vigencia_dias");
        public DateTime? ComienzaProduccion => Fecha("comienza_produccion");
        public string SubseccionCodigo => Convert.ToString(Valor("codigo_subseccion"));
        public string TipoContrato => Convert.ToString(Valor("tipoContrato"));
        public int? TipoNegocio => Entero("tipo_negocio");
        public string Status => Convert.ToString(Valor("status"));
        public string NumeroDocumentoComercial => Convert.ToString(Valor("numero_documento_comercial"));
        /// <summary>
        /// A missing payment plan reads as 0.
        /// </summary>
        public long PlanDePagosId => Convert.ToInt64(Valor("planDePagosId") ?? 0L);

        /// <summary>
        /// Assigning null clears the column to DBNull; reading it back then gives null.
        /// </summary>
        public int? SolicitanteCodigo { get => Entero("codigo_solicitante"); set => Asignar("codigo_solicitante", value); }
        public int? AseguradoCodigo { get => Entero("codigo_asegurado"); set => Asignar("codigo_asegurado", value); }
        public int? AfianzadoCodigo { get => Entero("codigo_afianzado"); set => Asignar("codigo_afianzado", value); }
        public int? BeneficiarioCodigo { get => Entero("codigo_beneficiario"); set => Asignar("codigo_beneficiario", value); }
        public int? CodigoPagador { get => Entero("codigo_pagador"); set => Asignar("codigo_pagador", value); }
        public string CodigoEnCalidadDe { get => Convert.ToString(Valor("codigo_en_calidad_de")); set => Asignar("codigo_en_calidad_de", value); }
        public string NegocioGiro { get => Convert.ToString(Valor("negocio_giro")); set => Asignar("negocio_giro", value); }
        public int? NegocioNaturaleza { get => Entero("negocio_naturaleza"); set => Asignar("negocio_naturaleza", value); }
        public string FormaPago { get => Convert.ToString(Valor("forma_pago")); set => Asignar("forma_pago", value); }
        /// <summary>
        /// Unlike the nullable codes, a null reinsurance code reads as 0.
        /// </summary>
        public int ReaseguroCodigo { get => Convert.ToInt32(Valor("reaseguro_codigo") ?? 0); set => Asignar("reaseguro_codigo", value); }
        public string ReaseguroEjercicio { get => Convert.ToString(Valor("reaseguro_ejercicio")); set => Asignar("reaseguro_ejercicio", value); }

        // Importes del anexo (sin signo; se guardan con el signo del anexo).
        public double SumaAsegurada => Convert.ToDouble(Valor("suma_asegurada") ?? 0d);
        /// <summary>
        /// Some amounts are double and others decimal, matching the property types; each reads 0
        /// when null.
        /// </summary>
        public double PrimaNeta => Convert.ToDouble(Valor("prima_neta") ?? 0d);
        public decimal PrimaIncendio => Importe("prima_incendio");
        public decimal PrimaTerremoto => Importe("prima_terremoto");
        public decimal PrimaCoberturaClausula => Importe("prima_cobertura_clausula");
        /// <summary>
        /// The value is written unchanged; the setter applies no sign or rounding.
        /// </summary>
        public decimal DerechoDeEmision { get => Importe("derecho_de_emision"); set => Asignar("derecho_de_emision", value); }
        public decimal CargosFinanciacion { get => Importe("cargos_financiacion"); set => Asignar("cargos_financiacion", value); }
        public double OtrosServicios { get => Convert.ToDouble(Valor("otros_servicios") ?? 0d); set => Asignar("otros_servicios", value); }
        public double OtrosServiciosIva => Convert.ToDouble(Valor("otros_servicios_IVA") ?? 0d);
        public double TasaSib => Convert.ToDouble(Valor("tasa_sib") ?? 0d);
        public double TasaSsc => Convert.ToDouble(Valor("tasa_ssc") ?? 0d);
        public double TasaIva => Convert.ToDouble(Valor("tasa_iva") ?? 0d);
        public decimal SuperIntendenciaBancos => Importe("superintendencia_bancos");
        public decimal SeguroSocialCampesino => Importe("seguro_social_campesino");
        public decimal BaseImponible => Importe("base_imponible");
        public decimal BaseImponibleIva => Importe("base_imponible_iva");
        public decimal Iva => Importe("iva");
        public decimal TotalContado => Importe("total_contado");
        public decimal Total => Importe("total");

        // Valores de referencia del ramo que la póliza usa en sus cálculos (no son columnas).
        public int ClausulaFlotante { get; set; }
        /// <summary>
        /// Set by the caller; nothing here fills them from the row.
        /// </summary>
        public int ObjetoMercaderia { get; set; }
        public int CoberturaIncendio { get; set; }
        public int CoberturaTerremoto { get; set; }
        public float Limite { get; set; }

        /// <summary>
        /// Every read passes through here. A column name missing from the table throws from the
        /// DataRow indexer.
        /// </summary>
        private object Valor(string columna) => DrAnexo[columna] is DBNull ? null : DrAnexo[columna];

        /// <summary>
        /// Convert.ToInt32 rounds fractional values to even, so 2.5 reads as 2.
        /// </summary>
        private int? Entero(string columna) => Valor(columna) == null ? (int?)null : Convert.ToInt32(DrAnexo[columna]);

        /// <summary>
        /// Text dates are parsed with the current culture.
        /// </summary>
        private DateTime? Fecha(string columna) => Valor(columna) == null ? (DateTime?)null : Convert.ToDateTime(DrAnexo[columna]);

        /// <summary>
        /// Null amounts read as 0.
        /// </summary>
        private decimal Importe(string columna) => Convert.ToDecimal(Valor(columna) ?? 0m);

        /// <summary>
        /// Null is stored as DBNull.Value, which Valor reads back as null.
        /// </summary>
        private void Asignar(string columna, object valor) => DrAnexo[columna] = valor ?? DBNull.Value;
    }
}
