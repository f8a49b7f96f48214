// Stand-in EF6 provider for SQLite: provider services, manifest and code-based configuration
// over System.Data.SQLite 2.0.4 (no migrations, no database creation).
using System;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Xml;

namespace SQLiteEF6
{
    /// <summary>Registers the provider for the invariant name "System.Data.SQLite".</summary>
    public class SQLiteConfiguration : DbConfiguration
    {
        /// <summary>
        /// System.Data.SQLite registers its EF6 provider under the invariant name
        /// System.Data.SQLite.EF6, while this stub registers under the plain ADO.NET name, so a
        /// configuration must use this string to find it.
        /// </summary>
        public const string InvariantName = "System.Data.SQLite";

        public SQLiteConfiguration()
        {
            SetProviderFactory(InvariantName, SQLiteFactory.Instance);
            SetProviderServices(InvariantName, SQLiteProviderServices.Instance);
        }
    }

    public sealed class SQLiteProviderServices : DbProviderServices
    {
        public static readonly SQLiteProviderServices Instance = new SQLiteProviderServices();
        // Built on first use: loading the manifest XML needs the EF configuration that registers this instance.
        static readonly Lazy<SQLiteProviderManifest> Manifest = new Lazy<SQLiteProviderManifest>(() => new SQLiteProviderManifest());

        protected override string GetDbProviderManifestToken(DbConnection connection) { return "3"; }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) { return Manifest.Value; }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var gen = new SqlGen();
            string sql;
            try { sql = gen.Generate(commandTree); }
            catch (NotSupportedException e) { throw new NotSupportedException(e.Message + " Command tree:\n" + commandTree, e); }
            var cmd = new SQLiteCommand(sql);
            foreach (var p in commandTree.Parameters)
                cmd.Parameters.Add(new SQLiteParameter(p.Key, SqlGen.DbTypeOf(p.Value)));
            foreach (var p in gen.Parameters) cmd.Parameters.Add(p);
            return CreateCommandDefinition(cmd);
        }
    }

    sealed class SQLiteProviderManifest : DbXmlEnabledProviderManifest
    {
        // One store type per primitive kind; decimals are stored as REAL, dates as ISO text, bools as 0/1.
        const string Xml = "<ProviderManifest Namespace=\"SQLite\" xmlns=\"http://schemas.microsoft.com/ado/2006/04/edm/providermanifest\"><Types>"
            + "<Type Name=\"bit\" PrimitiveTypeKind=\"Boolean\"/><Type Name=\"tinyint\" PrimitiveTypeKind=\"Byte\"/>"
            + "<Type Name=\"smallint\" PrimitiveTypeKind=\"Int16\"/><Type Name=\"int\" PrimitiveTypeKind=\"Int32\"/>"
            + "<Type Name=\"bigint\" PrimitiveTypeKind=\"Int64\"/><Type Name=\"real\" PrimitiveTypeKind=\"Double\"/>"
            + "<Type Name=\"float\" PrimitiveTypeKind=\"Single\"/><Type Name=\"datetime\" PrimitiveTypeKind=\"DateTime\"><FacetDescriptions>"
            + "<Precision Minimum=\"0\" Maximum=\"7\" DefaultValue=\"7\" Constant=\"false\"/></FacetDescriptions></Type>"
            + "<Type Name=\"uniqueidentifier\" PrimitiveTypeKind=\"Guid\"/>"
            + "<Type Name=\"decimal\" PrimitiveTypeKind=\"Decimal\"><FacetDescriptions>"
            + "<Precision Minimum=\"1\" Maximum=\"38\" DefaultValue=\"18\" Constant=\"false\"/>"
            + "<Scale Minimum=\"0\" Maximum=\"38\" DefaultValue=\"2\" Constant=\"false\"/></FacetDescriptions></Type>"
            + "<Type Name=\"nvarchar\" PrimitiveTypeKind=\"String\"><FacetDescriptions>"
            + "<MaxLength Minimum=\"1\" Maximum=\"2147483647\" DefaultValue=\"2147483647\" Constant=\"false\"/>"
            + "<Unicode DefaultValue=\"true\" Constant=\"false\"/><FixedLength DefaultValue=\"false\" Constant=\"false\"/></FacetDescriptions></Type>"
            + "<Type Name=\"blob\" PrimitiveTypeKind=\"Binary\"><FacetDescriptions>"
            + "<MaxLength Minimum=\"1\" Maximum=\"2147483647\" DefaultValue=\"2147483647\" Constant=\"false\"/>"
            + "<FixedLength DefaultValue=\"false\" Constant=\"false\"/></FacetDescriptions></Type>"
            + "</Types></ProviderManifest>";

        public SQLiteProviderManifest() : base(XmlReader.Create(new StringReader(Xml))) { }

        protected override XmlReader GetDbInformation(string informationType)
        {
            // The System.Data.SQLite EF6 provider answers here with its store schema definition
            // and mapping, while this stub throws for every information type, so nothing can read
            // the schema of an existing database through it.
            throw new ProviderIncompatibleException("SQLite stand-in provider: no store schema information (" + informationType + ").");
        }

        public override bool SupportsInExpression() { return true; }

        // String Contains/StartsWith/EndsWith become LIKE with '~' as the escape character.
        public override bool SupportsEscapingLikeArgument(out char escapeCharacter) { escapeCharacter = '~'; return true; }
        public override string EscapeLikeArgument(string argument)
        {
            return argument.Replace("~", "~~").Replace("%", "~%").Replace("_", "~_");
        }

        public override TypeUsage GetEdmType(TypeUsage storeType)
        {
            return Convert(PrimitiveType.GetEdmPrimitiveType(((PrimitiveType)storeType.EdmType).PrimitiveTypeKind), storeType);
        }

        public override TypeUsage GetStoreType(TypeUsage edmType)
        {
            var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
            var store = GetStoreTypes().FirstOrDefault(t => t.PrimitiveTypeKind == kind);
            if (store == null) throw new NotSupportedException("SQLite stand-in provider: no store type for " + kind + ".");
            return Convert(store, edmType);
        }

        // Carries the length or precision facets from one side to the other.
        static TypeUsage Convert(PrimitiveType target, TypeUsage from)
        {
            Facet f;
            int? max = from.Facets.TryGetValue("MaxLength", false, out f) && !f.IsUnbounded && f.Value != null ? (int?)System.Convert.ToInt32(f.Value) : null;
            switch (target.PrimitiveTypeKind)
            {
                case PrimitiveTypeKind.String:
                    return max == null ? TypeUsage.CreateStringTypeUsage(target, true, false) : TypeUsage.CreateStringTypeUsage(target, true, false, max.Value);
                case PrimitiveTypeKind.Binary:
                    return max == null ? TypeUsage.CreateBinaryTypeUsage(target, false) : TypeUsage.CreateBinaryTypeUsage(target, false, max.Value);
                case PrimitiveTypeKind.Decimal:
                    byte p = from.Facets.TryGetValue("Precision", false, out f) && f.Value is byte ? (byte)f.Value : (byte)18;
                    byte s = from.Facets.TryGetValue("Scale", false, out f) && f.Value is byte ? (byte)f.Value : (byte)2;
                    return TypeUsage.CreateDecimalTypeUsage(target, p, s);
                default:
                    return TypeUsage.CreateDefaultTypeUsage(target);
            }
        }
    }
}
