/*
 * Plain entity classes for the sc database: policies with their texts, items, objects and
 * sub-rubros, plus reference, parameter and account-movement rows. No attributes are used, so keys
 * and relations come from scEntities.OnModelCreating or, for a property named id, from the EF
 * convention. Renaming or retyping a key property here means changing the matching HasKey or
 * HasForeignKey there.
 */
using System;
using System.Collections.Generic;

namespace ModeloDeDatos
{
    /// <summary>
    /// One row per anexo, keyed by ciaId, sucursal, ramo, poliza and anexo in that order; the item
    /// tables below repeat those five fields as the start of their own keys.
    /// </summary>
    public class SOL_SEGURO_POLIZAS
    {
        public string ciaId { get; set; }
        /// <summary>
        /// sucursal is long in every class that carries it, because EF requires foreign key
        /// properties to have the same types as the key they point at.
        /// </summary>
        public long sucursal { get; set; }
        public int ramo { get; set; }
        public int poliza { get; set; }
        public string anexo { get; set; }
        public string codigo_poliza { get; set; }
        /// <summary>
        /// Required foreign key to SOL_SEGURO_REF_TIPODOCUMENTO_EMISION.id, as ramo is to
        /// SOL_SEGURO_REF_RAMOS.id.
        /// </summary>
        public int tipo_documento { get; set; }
        /// <summary>
        /// Nullable because the solicitante relation is optional; null means the policy has no
        /// linked SOL_SEGURO_ENTIDAD.
        /// </summary>
        public int? codigo_solicitante { get; set; }
        public DateTime? fecha_emision { get; set; }
        public DateTime? vigencia_desde { get; set; }
        public DateTime? vigencia_hasta { get; set; }
        public string numero_documento_comercial { get; set; }
        public string codigo_asiento { get; set; }
        public int signo { get; set; }
        /// <summary>
        /// The amounts are nullable, so a null column reads as null, not 0.
        /// </summary>
        public decimal? suma_asegurada { get; set; }
        public decimal? prima_neta { get; set; }
        public decimal? prima_incendio { get; set; }
        public decimal? prima_terremoto { get; set; }
        public decimal? prima_cobertura_clausula { get; set; }
        /// <summary>
        /// Navigation properties are virtual so EF6 can override them in lazy-loading proxies.
        /// </summary>
        public virtual SOL_SEGURO_REF_RAMOS SOL_SEGURO_REF_RAMOS { get; set; }
        public virtual SOL_SEGURO_REF_TIPODOCUMENTO_EMISION SOL_SEGURO_REF_TIPODOCUMENTO_EMISION { get; set; }
        public virtual SOL_SEGURO_ENTIDAD solicitante { get; set; }
        /// <summary>
        /// One-to-one with the texts row, which shares the policy's five-field key.
        /// </summary>
        public virtual SOL_SEGURO_POLIZAS_TEXTOS SOL_SEGURO_POLIZAS_TEXTOS { get; set; }
        /// <summary>
        /// Starts as an empty set so a new policy can take items without a null check; EF fills it
        /// when items are loaded.
        /// </summary>
        public virtual ICollection<SOL_SEGURO_ITEMS> SOL_SEGURO_ITEMS { get; set; } = new HashSet<SOL_SEGURO_ITEMS>();
    }

    public class SOL_SEGURO_POLIZAS_TEXTOS
    {
        public string ciaId { get; set; }
        public long sucursal { get; set; }
        public int ramo { get; set; }
        public int poliza { get; set; }
        public string anexo { get; set; }
        public string texto1 { get; set; }
        public string texto2 { get; set; }
        public string texto3 { get; set; }
        public string texto4 { get; set; }
        public string texto5 { get; set; }
        public string texto6 { get; set; }
        public string texto7 { get; set; }
    }

    /// <summary>
    /// Keyed by the policy key plus secuencia, with a required link back to the policy.
    /// </summary>
    public class SOL_SEGURO_ITEMS
    {
        public string ciaId { get; set; }
        public long sucursal { get; set; }
        public int ramo { get; set; }
        public int poliza { get; set; }
        public string anexo { get; set; }
        public int secuencia { get; set; }
        public virtual ICollection<SOL_SEGURO_ITEMS_OBJETOS> SOL_SEGURO_ITEMS_OBJETOS { get; set; } = new HashSet<SOL_SEGURO_ITEMS_OBJETOS>();
    }

    /// <summary>
    /// secuenciaItem holds the owning item's secuencia; the key is the item key plus objetoId.
    /// </summary>
    public class SOL_SEGURO_ITEMS_OBJETOS
    {
        public string ciaId { get; set; }
        public long sucursal { get; set; }
        public int ramo { get; set; }
        public int poliza { get; set; }
        public string anexo { get; set; }
        public int secuenciaItem { get; set; }
        public int objetoId { get; set; }
        /// <summary>
        /// A double?, while the policy amounts are decimal?, so moving a value between them needs
        /// an explicit conversion.
        /// </summary>
        public double? valorAsegurado { get; set; }
        public virtual ICollection<SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS> SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS { get; set; } = new HashSet<SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS>();
    }

    /// <summary>
    /// Eight-part key: the object's seven fields plus secuencia.
    /// </summary>
    public class SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS
    {
        public string ciaId { get; set; }
        public long sucursal { get; set; }
        public int ramo { get; set; }
        public int poliza { get; set; }
        public string anexo { get; set; }
        public int secuenciaItem { get; set; }
        public int objetoId { get; set; }
        public int secuencia { get; set; }
        public string descripcion { get; set; }
        public decimal? valor { get; set; }
    }

    /// <summary>
    /// Keyed by the policy key plus secuencia; the model gives it no navigation to the policy.
    /// </summary>
    public class SOL_SEGURO_POLIZAS_CONTRAGARANTIAS
    {
        public string ciaId { get; set; }
        public long sucursal { get; set; }
        public int ramo { get; set; }
        public int poliza { get; set; }
        public string anexo { get; set; }
        public int secuencia { get; set; }
        public int codigoGarantia { get; set; }
    }

    /// <summary>
    /// Keyed by ramo, sucursal and subseccion, without ciaId; scEntities also offers
    /// SOL_SEGURO_POLIZAS_CONSECUTIVO_AME, which takes these three values plus a consecutivo.
    /// </summary>
    public class SOL_SEGURO_POLIZAS_CONSECUTIVOS
    {
        public int ramo { get; set; }
        public long sucursal { get; set; }
        public string subseccion { get; set; }
        public int consecutivo { get; set; }
    }

    /// <summary>
    /// id is the key by EF convention.
    /// </summary>
    public class SOL_SEGURO_REF_RAMOS
    {
        public int id { get; set; }
        public string titulo { get; set; }
        public string grupo { get; set; }
        public string estado { get; set; }
        public virtual ICollection<SOL_SEGURO_REF_SUBRAMOS> SOL_SEGURO_REF_SUBRAMOS { get; set; } = new HashSet<SOL_SEGURO_REF_SUBRAMOS>();
    }

    /// <summary>
    /// Keyed by ramoId plus the string id, so the same id may repeat under different ramos.
    /// </summary>
    public class SOL_SEGURO_REF_SUBRAMOS
    {
        public int ramoId { get; set; }
        public string id { get; set; }
        public string titulo { get; set; }
        public string estado { get; set; }
    }

    public class SOL_SEGURO_REF_TIPODOCUMENTO_EMISION
    {
        public int id { get; set; }
        public string titulo { get; set; }
    }

    public class SOL_SEGURO_REF_DOC_ADJUNTOS
    {
        public int id { get; set; }
        public string grupo { get; set; }
        public string tipo { get; set; }
        public string descripcion { get; set; }
    }

    public class SOL_SEGURO_REF_EXCLUSIONES
    {
        public int id { get; set; }
        public string titulo { get; set; }
    }

    /// <summary>
    /// One row per company, sucursal, ramo and exclusion; exclusionId is a required foreign key to
    /// SOL_SEGURO_REF_EXCLUSIONES.id.
    /// </summary>
    public class SOL_SEGURO_RAMOS_EXCLUSIONES
    {
        public string ciaId { get; set; }
        public long sucursal { get; set; }
        public int ramoId { get; set; }
        public int exclusionId { get; set; }
        public virtual SOL_SEGURO_REF_EXCLUSIONES SOL_SEGURO_REF_EXCLUSIONES { get; set; }
    }

    /// <summary>
    /// codigo is set as the key explicitly because no property here is named id.
    /// </summary>
    public class SOL_SEGURO_ENTIDAD
    {
        public int codigo { get; set; }
        public string razonSocial { get; set; }
    }

    /// <summary>
    /// Keyed by ACLA_TIP_ENT, ACLA_CLASIFI and ACLA_ID; ACLA_CLASIFI with ACLA_VALOR is also the
    /// required foreign key to SOL_ENTIDADES_VCLA, so ACLA_CLASIFI sits in both.
    /// </summary>
    public class SOL_SEGURO_ENTIDAD_ACLA
    {
        public int ACLA_TIP_ENT { get; set; }
        public string ACLA_CLASIFI { get; set; }
        public int ACLA_ID { get; set; }
        public string ACLA_VALOR { get; set; }
        public virtual SOL_ENTIDADES_VCLA SOL_ENTIDADES_VCLA { get; set; }
    }

    /// <summary>
    /// Keyed by VCLA_CLASIFI plus VCLA_CODIGO, the pair SOL_SEGURO_ENTIDAD_ACLA points at.
    /// </summary>
    public class SOL_ENTIDADES_VCLA
    {
        public string VCLA_CLASIFI { get; set; }
        public string VCLA_CODIGO { get; set; }
    }

    public class SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET
    {
        public int id { get; set; }
        public int codEntidad { get; set; }
        public int codGarantia { get; set; }
        public int codigo { get; set; }
        public string observaciones { get; set; }
        public decimal? monto { get; set; }
        public decimal? ultimoSaldo { get; set; }
        public string operacion { get; set; }
    }

    /// <summary>
    /// Keyed by id_reaseguro_cedido plus ejercicio; the dates are not nullable, so a null date
    /// column makes EF throw while reading the row.
    /// </summary>
    public class SOL_SEGURO_REASEGURO_CEDIDO
    {
        public int id_reaseguro_cedido { get; set; }
        public string ejercicio { get; set; }
        public DateTime vigencia_desde { get; set; }
        public DateTime vigencia_hasta { get; set; }
    }

    public class SOL_SEGURO_FACTURAS
    {
        public string numero { get; set; }
    }

    /// <summary>
    /// Keyed by DOCE_CODIGO plus DOCE_SUCURSAL.
    /// </summary>
    public class SOL_DOCELECTRONICOS_PARAMETROS
    {
        public int DOCE_CODIGO { get; set; }
        public int DOCE_SUCURSAL { get; set; }
        public string DOCE_CONTENIDO1 { get; set; }
    }

    /// <summary>
    /// Keyed by gen_empresa, gen_sucursal and gen_codigo; scEntities exposes it as genParametros.
    /// </summary>
    public class SOL_GEN_PARAMETROS
    {
        public string gen_empresa { get; set; }
        public long gen_sucursal { get; set; }
        public int gen_codigo { get; set; }
        public string gen_contenido1 { get; set; }
    }

    /// <summary>
    /// Keyed by MOV_ID; pagos holds the SOL_CXC_PAGOS rows whose MOV_ID is this one.
    /// </summary>
    public class SOL_CXC_MOV
    {
        public int MOV_ID { get; set; }
        public string MOV_CODDOCGEN { get; set; }
        public bool MOV_ANULADO { get; set; }
        public virtual ICollection<SOL_CXC_PAGOS> pagos { get; set; } = new HashSet<SOL_CXC_PAGOS>();
    }

    /// <summary>
    /// Keyed by PAG_ID; MOV_ID is the required owning movement, and MOV_ID_RECIBO, when not null,
    /// points at another SOL_CXC_MOV row through recibos.
    /// </summary>
    public class SOL_CXC_PAGOS
    {
        public int PAG_ID { get; set; }
        public int MOV_ID { get; set; }
        public int? MOV_ID_RECIBO { get; set; }
        public virtual SOL_CXC_MOV recibos { get; set; }
    }

    /// <summary>
    /// Same shape as the SOL_CXC pair, but the flag is MOV_Nulo and the navigations are pago and
    /// recibo.
    /// </summary>
    public class SOL_CXP_MOV
    {
        public int MOV_ID { get; set; }
        public string MOV_CODDOCGEN { get; set; }
        public bool MOV_Nulo { get; set; }
        public virtual ICollection<SOL_CXP_PAGOS> pago { get; set; } = new HashSet<SOL_CXP_PAGOS>();
    }

    public class SOL_CXP_PAGOS
    {
        public int PAG_ID { get; set; }
        public int MOV_ID { get; set; }
        public int? MOV_ID_RECIBO { get; set; }
        public virtual SOL_CXP_MOV recibo { get; set; }
    }

    /// <summary>
    /// Generic reference row (tipo de riesgo, …) that the item location screen binds its look-up to; not mapped.
    /// </summary>
    public class SOL_SEGURO_REFGENERICAS
    {
        public string tipo { get; set; }
        public int id { get; set; }
        public string codigo { get; set; }
        public string descrip_Larga { get; set; }
        public string descrip_Corta { get; set; }
        public bool es_grupo { get; set; }
        public string estado { get; set; }
    }
}
