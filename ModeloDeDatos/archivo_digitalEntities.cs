/*
 * EF6 context for the archivo_digital database on MySQL, with one set of Archivos_EMI rows and one
 * stored-procedure call. Table names follow class names as they stand, and EF never creates or
 * checks the schema.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using EntityFramework.MySqlConnector;

namespace ModeloDeDatos
{
    /// <summary>
    /// The archivo_digital database: files attached to policies.
    /// </summary>
    [DbConfigurationType(typeof(MySqlConnectorConfiguration))]
    public class archivo_digitalEntities : DbContext
    {
        static archivo_digitalEntities()
        {
            // A null initializer makes EF skip creating or checking the database, so the tables
            // must already exist.
            Database.SetInitializer<archivo_digitalEntities>(null);
        }

        public archivo_digitalEntities(string nameOrConnectionString) : base(nameOrConnectionString)
        {
        }

        public virtual DbSet<Archivos_EMI> Archivos_EMI { get; set; }

        /// <summary>
        /// Deletes the files of one kind (tipo) stored for a policy code; the single row is "OK" or a text with "Error".
        /// </summary>
        public virtual ObjectResult<string> BorrarArchivosCargadosEmision(string tipo, string poliza)
        {
            // The {0} and {1} placeholders become command parameters; the ObjectResult is read
            // from the open reader and can be enumerated only once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteStoreQuery<string>("CALL BorrarArchivosCargadosEmision({0}, {1})", tipo, poliza);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without this, EF would look for a pluralized table name instead of one matching the
            // class name.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
        }
    }

    public class Archivos_EMI
    {
        /// <summary>
        /// id is the key by EF convention; archivo holds the file's bytes in the row itself.
        /// </summary>
        public int id { get; set; }
        public string cia { get; set; }
        public long suc { get; set; }
        public string tipo { get; set; }
        public string poliza { get; set; }
        public string nombre { get; set; }
        public string extension { get; set; }
        public byte[] archivo { get; set; }
        public DateTime? DATE_INSERTA { get; set; }
        public string USER_INSERTA { get; set; }
        public string HOST_INSERTA { get; set; }
        public DateTime? DATE_MODIFICA { get; set; }
        public string USER_MODIFICA { get; set; }
        public string HOST_MODIFICA { get; set; }
    }
}
