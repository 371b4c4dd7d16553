/*
 * EF6 code-first context for the sc database on MySQL. OnModelCreating declares the composite keys
 * and relations the entity classes lack: the policy tree grows its key one part per level, from
 * the policy's five fields to the sub-rubro's eight. Some classes, such as the items and texts,
 * get no DbSet of their own and are reached through navigations. The one stored procedure runs
 * through the underlying ObjectContext.
 */
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using EntityFramework.MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>
    /// The sc database, mapped code-first on the tables that the stored procedures use.
    /// </summary>
    [DbConfigurationType(typeof(MySqlConnectorConfiguration))]
    public class scEntities : DbContext
    {
        static scEntities()
        {
            // EF neither creates nor checks the sc schema; the tables must already exist.
            Database.SetInitializer<scEntities>(null);
        }

        public scEntities(string nameOrConnectionString) : base(nameOrConnectionString)
        {
        }

        public virtual DbSet<SOL_SEGURO_POLIZAS> SOL_SEGURO_POLIZAS { get; set; }
        public virtual DbSet<SOL_SEGURO_POLIZAS_CONSECUTIVOS> SOL_SEGURO_POLIZAS_CONSECUTIVOS { get; set; }
        public virtual DbSet<SOL_SEGURO_POLIZAS_CONTRAGARANTIAS> SOL_SEGURO_POLIZAS_CONTRAGARANTIAS { get; set; }
        public virtual DbSet<SOL_SEGURO_REF_RAMOS> SOL_SEGURO_REF_RAMOS { get; set; }
        public virtual DbSet<SOL_SEGURO_REF_SUBRAMOS> SOL_SEGURO_REF_SUBRAMOS { get; set; }
        public virtual DbSet<SOL_SEGURO_REF_DOC_ADJUNTOS> SOL_SEGURO_REF_DOC_ADJUNTOS { get; set; }
        public virtual DbSet<SOL_SEGURO_RAMOS_EXCLUSIONES> SOL_SEGURO_RAMOS_EXCLUSIONES { get; set; }
        public virtual DbSet<SOL_SEGURO_ENTIDAD_ACLA> SOL_SEGURO_ENTIDAD_ACLA { get; set; }
        public virtual DbSet<SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET> SOL_SEGURO_ENTIDADES_CONTRAGARANTIAS_DET { get; set; }
        public virtual DbSet<SOL_SEGURO_REASEGURO_CEDIDO> SOL_SEGURO_REASEGURO_CEDIDO { get; set; }
        public virtual DbSet<SOL_SEGURO_FACTURAS> SOL_SEGURO_FACTURAS { get; set; }
        public virtual DbSet<SOL_DOCELECTRONICOS_PARAMETROS> SOL_DOCELECTRONICOS_PARAMETROS { get; set; }
        public virtual DbSet<SOL_CXC_MOV> SOL_CXC_MOV { get; set; }
        public virtual DbSet<SOL_CXP_MOV> SOL_CXP_MOV { get; set; }
        /// <summary>
        /// The table name comes from the class name, not from the property name genParametros.
        /// </summary>
        public virtual DbSet<SOL_GEN_PARAMETROS> genParametros { get; set; }

        /// <summary>
        /// Sets the last policy number used for the line, sub-line and branch; the single row is "OK" or the error.
        /// </summary>
        public virtual ObjectResult<string> SOL_SEGURO_POLIZAS_CONSECUTIVO_AME(int ramoId, string subseccion, long sucursal, int consecutivo)
        {
            // Values go in as command parameters; the caller gets one text row and can enumerate
            // the ObjectResult only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteStoreQuery<string>(
                "CALL SOL_SEGURO_POLIZAS_CONSECUTIVO_AME({0}, {1}, {2}, {3})", ramoId, subseccion, sucursal, consecutivo);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Table names match class names exactly, because pluralizing is off.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            var polizas = modelBuilder.Entity<SOL_SEGURO_POLIZAS>();
            // EF pairs composite foreign keys with this key by position, so each HasForeignKey
            // below lists its fields in this same order.
            polizas.HasKey(p => new { p.ciaId, p.sucursal, p.ramo, p.poliza, p.anexo });
            polizas.HasRequired(p => p.SOL_SEGURO_REF_RAMOS).WithMany().HasForeignKey(p => p.ramo);
            polizas.HasRequired(p => p.SOL_SEGURO_REF_TIPODOCUMENTO_EMISION).WithMany().HasForeignKey(p => p.tipo_documento);
            // Optional because codigo_solicitante is int?; a null leaves solicitante empty.
            polizas.HasOptional(p => p.solicitante).WithMany().HasForeignKey(p => p.codigo_solicitante);
            // The texts row is the dependent: its own five-field key doubles as its foreign key to
            // the policy.
            polizas.HasOptional(p => p.SOL_SEGURO_POLIZAS_TEXTOS).WithRequired();
            polizas.HasMany(p => p.SOL_SEGURO_ITEMS).WithRequired().HasForeignKey(i => new { i.ciaId, i.sucursal, i.ramo, i.poliza, i.anexo });
            modelBuilder.Entity<SOL_SEGURO_POLIZAS_TEXTOS>().HasKey(t => new { t.ciaId, t.sucursal, t.ramo, t.poliza, t.anexo });
            // Item key is the policy key plus secuencia; objects point at it with secuenciaItem in
            // the sixth position.
            modelBuilder.Entity<SOL_SEGURO_ITEMS>().HasKey(i => new { i.ciaId, i.sucursal, i.ramo, i.poliza, i.anexo, i.secuencia })
                .HasMany(i => i.SOL_SEGURO_ITEMS_OBJETOS).WithRequired().HasForeignKey(o => new { o.ciaId, o.sucursal, o.ramo, o.poliza, o.anexo, o.secuenciaItem });
            modelBuilder.Entity<SOL_SEGURO_ITEMS_OBJETOS>().HasKey(o => new { o.ciaId, o.sucursal, o.ramo, o.poliza, o.anexo, o.secuenciaItem, o.objetoId })
                .HasMany(o => o.SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS).WithRequired().HasForeignKey(s => new { s.ciaId, s.sucursal, s.ramo, s.poliza, s.anexo, s.secuenciaItem, s.objetoId });
            modelBuilder.Entity<SOL_SEGURO_ITEMS_OBJETOS_SUBRUBROS>().HasKey(s => new { s.ciaId, s.sucursal, s.ramo, s.poliza, s.anexo, s.secuenciaItem, s.objetoId, s.secuencia });
            modelBuilder.Entity<SOL_SEGURO_POLIZAS_CONTRAGARANTIAS>().HasKey(c => new { c.ciaId, c.sucursal, c.ramo, c.poliza, c.anexo, c.secuencia });
            // ciaId plays no part here, unlike the policy tables.
            modelBuilder.Entity<SOL_SEGURO_POLIZAS_CONSECUTIVOS>().HasKey(c => new { c.ramo, c.sucursal, c.subseccion });
            modelBuilder.Entity<SOL_SEGURO_REF_RAMOS>().HasMany(r => r.SOL_SEGURO_REF_SUBRAMOS).WithRequired().HasForeignKey(s => s.ramoId);
            // ramoId is both the first key part and the foreign key to SOL_SEGURO_REF_RAMOS.
            modelBuilder.Entity<SOL_SEGURO_REF_SUBRAMOS>().HasKey(s => new { s.ramoId, s.id });
            modelBuilder.Entity<SOL_SEGURO_RAMOS_EXCLUSIONES>().HasKey(e => new { e.ciaId, e.sucursal, e.ramoId, e.exclusionId })
                .HasRequired(e => e.SOL_SEGURO_REF_EXCLUSIONES).WithMany().HasForeignKey(e => e.exclusionId);
            modelBuilder.Entity<SOL_SEGURO_ENTIDAD>().HasKey(e => e.codigo);
            // ACLA_CLASIFI serves in both the key and the foreign key to SOL_ENTIDADES_VCLA.
            modelBuilder.Entity<SOL_SEGURO_ENTIDAD_ACLA>().HasKey(a => new { a.ACLA_TIP_ENT, a.ACLA_CLASIFI, a.ACLA_ID })
                .HasRequired(a => a.SOL_ENTIDADES_VCLA).WithMany().HasForeignKey(a => new { a.ACLA_CLASIFI, a.ACLA_VALOR });
            modelBuilder.Entity<SOL_ENTIDADES_VCLA>().HasKey(v => new { v.VCLA_CLASIFI, v.VCLA_CODIGO });
            modelBuilder.Entity<SOL_SEGURO_REASEGURO_CEDIDO>().HasKey(r => new { r.id_reaseguro_cedido, r.ejercicio });
            modelBuilder.Entity<SOL_SEGURO_FACTURAS>().HasKey(f => f.numero);
            modelBuilder.Entity<SOL_DOCELECTRONICOS_PARAMETROS>().HasKey(d => new { d.DOCE_CODIGO, d.DOCE_SUCURSAL });
            // Each payment needs its movement; MOV_ID_RECIBO is optional because it is int?, and
            // the CXP pair below is configured the same way.
            modelBuilder.Entity<SOL_CXC_MOV>().HasKey(m => m.MOV_ID).HasMany(m => m.pagos).WithRequired().HasForeignKey(p => p.MOV_ID);
            modelBuilder.Entity<SOL_CXC_PAGOS>().HasKey(p => p.PAG_ID).HasOptional(p => p.recibos).WithMany().HasForeignKey(p => p.MOV_ID_RECIBO);
            modelBuilder.Entity<SOL_CXP_MOV>().HasKey(m => m.MOV_ID).HasMany(m => m.pago).WithRequired().HasForeignKey(p => p.MOV_ID);
            modelBuilder.Entity<SOL_CXP_PAGOS>().HasKey(p => p.PAG_ID).HasOptional(p => p.recibo).WithMany().HasForeignKey(p => p.MOV_ID_RECIBO);
            modelBuilder.Entity<SOL_GEN_PARAMETROS>().HasKey(g => new { g.gen_empresa, g.gen_sucursal, g.gen_codigo });
        }
    }
}
