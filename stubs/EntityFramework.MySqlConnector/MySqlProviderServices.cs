// Replaces the EF6 provider for MySQL/MariaDB (provider services, manifest and registration), handing on to MySqlConnector.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Xml;
using MySqlConnector;

namespace EntityFramework.MySqlConnector
{
    /// <summary>
    /// Registers the provider in code for the invariant name "MySqlConnector" that App.config's connection strings name.
    /// </summary>
    public class MySqlConnectorConfiguration : DbConfiguration
    {
        public MySqlConnectorConfiguration()
        {
            // Gives the token "MariaDB" for every connection without opening it, whereas the
            // library's provider derives the token from the connected server's version.
            SetProviderServices("MySqlConnector", MySqlProviderServices.Instance);
            SetProviderFactory("MySqlConnector", MySqlConnectorFactory.Instance);
            SetManifestTokenResolver(MySqlProviderServices.Instance);
        }
    }

    public sealed class MySqlProviderServices : DbProviderServices, IManifestTokenResolver
    {
        public static readonly MySqlProviderServices Instance = new MySqlProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var comando = MySqlConnectorFactory.Instance.CreateCommand();
            comando.CommandText = new GeneradorSql(comando).Generar(commandTree);
            // Each parameter gets only its name, with no DbType, size or direction, whereas the
            // library's provider also sets each parameter's type from the command tree's parameter
            // types.
            foreach (var parametro in commandTree.Parameters)
            {
                var p = comando.CreateParameter();
                p.ParameterName = parametro.Key;
                comando.Parameters.Add(p);
            }
            return CreateCommandDefinition(comando);
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => "MariaDB";

        public string ResolveManifestToken(DbConnection connection) => "MariaDB";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) => Manifiesto.Instancia;
    }

    /// <summary>
    /// The store types of the columns in use: bool is TINYINT(1), strings and blobs need no length to read or write.
    /// </summary>
    internal sealed class Manifiesto : DbXmlEnabledProviderManifest
    {
        public static readonly Manifiesto Instancia = new Manifiesto();

        private const string Xml = @"<ProviderManifest Namespace=""MariaDB"" xmlns=""http://schemas.microsoft.com/ado/2006/04/edm/providermanifest""><Types>
<Type Name=""bool"" PrimitiveTypeKind=""Boolean""/><Type Name=""int"" PrimitiveTypeKind=""Int32""/><Type Name=""bigint"" PrimitiveTypeKind=""Int64""/>
<Type Name=""decimal"" PrimitiveTypeKind=""Decimal""><FacetDescriptions><Precision Minimum=""1"" Maximum=""65"" DefaultValue=""18"" Constant=""false""/><Scale Minimum=""0"" Maximum=""30"" DefaultValue=""2"" Constant=""false""/></FacetDescriptions></Type>
<Type Name=""double"" PrimitiveTypeKind=""Double""/><Type Name=""datetime"" PrimitiveTypeKind=""DateTime""><FacetDescriptions><Precision Minimum=""0"" Maximum=""6"" DefaultValue=""0"" Constant=""false""/></FacetDescriptions></Type>
<Type Name=""longtext"" PrimitiveTypeKind=""String""><FacetDescriptions><MaxLength DefaultValue=""2147483647"" Constant=""true""/><Unicode DefaultValue=""true"" Constant=""true""/><FixedLength DefaultValue=""false"" Constant=""true""/></FacetDescriptions></Type>
<Type Name=""longblob"" PrimitiveTypeKind=""Binary""><FacetDescriptions><MaxLength DefaultValue=""2147483647"" Constant=""true""/><FixedLength DefaultValue=""false"" Constant=""true""/></FacetDescriptions></Type>
</Types><Functions/></ProviderManifest>";

        private Manifiesto() : base(XmlReader.Create(new StringReader(Xml)))
        {
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind));
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var clase = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            return TypeUsage.CreateDefaultTypeUsage(GetStoreTypes().First(t => t.PrimitiveTypeKind == clase));
        }

        protected override XmlReader GetDbInformation(string informationType) => null;
    }
}
