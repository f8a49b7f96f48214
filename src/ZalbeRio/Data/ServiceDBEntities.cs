/*
 * Entity Framework 6 context for the service database, plus a helper that hands out contexts and
 * runs a schema script. Entities whose class names start with T map to qb_ tables, and the other
 * classes map to views with their own names. Both constructors open the connection at once, and
 * each context owns it, so every context obtained must be disposed. DbContextHelper builds a new
 * context on every read of InsDbContext, and CreateDatabase sends a whole SQL file as one command
 * through a temporary context.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;
using ZalbeRio.BLL;
using ZalbeRio.Common;

namespace ZalbeRio.Data
{
    /// <summary>
    /// 数据库上下文：实体 TXxx 对应表 qb_Xxx，V 开头的实体对应同名视图（见 ServiceDB.sql）。
    /// </summary>
    public partial class ServiceDBEntities : DbContext
    {
        static ServiceDBEntities()
        {
            // A null initializer stops EF from creating, checking or migrating the schema. The
            // tables and views must already exist, for example from the script that CreateDatabase
            // runs.
            Database.SetInitializer<ServiceDBEntities>(null);
        }

        /// <summary>
        /// The name= form reads the connection string called ServiceDBEntities from configuration.
        /// The Open call below fails at construction if that database cannot be reached.
        /// </summary>
        public ServiceDBEntities() : base("name=ServiceDBEntities")
        {
            // The connection stays open for the context's life, so that it is enlisted in each
            // ambient TransactionScope the context is used in.
            Database.Connection.Open();
        }

        /// <summary>连接到另一个数据库（如复制菜单的源库）</summary>
        public ServiceDBEntities(DbConnection connection) : base(connection, true)
        {
            // Passing true to the base makes the context own the connection and dispose it with
            // itself. Because Open is called here, the connection should be handed over closed.
            Database.Connection.Open();
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Without pluralizing, a class maps to its own name, so VUser reads VUser and not
            // VUsers.
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();
            // Covers every mapped type whose name starts with T and drops that letter, so
            // TCRKOrder maps to qb_CRKOrder and TUser to qb_User. The V classes do not match and
            // keep their class names.
            modelBuilder.Types().Where(t => t.Name.StartsWith("T")).Configure(c => c.ToTable("qb_" + c.ClrType.Name.Substring(1)));
        }

        public DbSet<TCRKOrder> TCRKOrder { get; set; }
        public DbSet<TCRKOrderDetails> TCRKOrderDetails { get; set; }
        public DbSet<TCustomer> TCustomer { get; set; }
        public DbSet<TCustomerRepairOrder> TCustomerRepairOrder { get; set; }
        public DbSet<TGroupModule> TGroupModule { get; set; }
        public DbSet<TMainMenu> TMainMenu { get; set; }
        public DbSet<TMenuGroup> TMenuGroup { get; set; }
        public DbSet<TModule> TModule { get; set; }
        public DbSet<TProduct> TProduct { get; set; }
        public DbSet<TProductFee> TProductFee { get; set; }
        public DbSet<TProductFeeTotal> TProductFeeTotal { get; set; }
        public DbSet<TProductState> TProductState { get; set; }
        public DbSet<TRepairLog> TRepairLog { get; set; }
        public DbSet<TRepairQuoteConfirmOrder> TRepairQuoteConfirmOrder { get; set; }
        public DbSet<TRepairState> TRepairState { get; set; }
        public DbSet<TSendSupplierOrder> TSendSupplierOrder { get; set; }
        public DbSet<TSendSupplierOrderDetails> TSendSupplierOrderDetails { get; set; }
        public DbSet<TShippingCompany> TShippingCompany { get; set; }
        public DbSet<TShippingOrder> TShippingOrder { get; set; }
        public DbSet<TShippingOrderDetails> TShippingOrderDetails { get; set; }
        public DbSet<TShippingOrderStatus> TShippingOrderStatus { get; set; }
        public DbSet<TShop> TShop { get; set; }
        public DbSet<TStock> TStock { get; set; }
        public DbSet<TStockDetails> TStockDetails { get; set; }
        public DbSet<TSupplierReturnOrder> TSupplierReturnOrder { get; set; }
        public DbSet<TSupplierReturnOrderDetails> TSupplierReturnOrderDetails { get; set; }
        public DbSet<TSystemSetting> TSystemSetting { get; set; }
        public DbSet<TUser> TUser { get; set; }
        public DbSet<TUserRepairOrder> TUserRepairOrder { get; set; }
        public DbSet<TUserShopMapping> TUserShopMapping { get; set; }
        public DbSet<TWarehouse> TWarehouse { get; set; }

        /// <summary>
        /// Each V set reads a view. The [Key] on each of these classes lets EF identify rows, so
        /// the keyed column must be unique in the view.
        /// </summary>
        public DbSet<VCRKOrderList> VCRKOrderList { get; set; }
        public DbSet<VFullOrderList> VFullOrderList { get; set; }
        public DbSet<VSendSupplierOrderDetails> VSendSupplierOrderDetails { get; set; }
        public DbSet<VSendSupplierOrderHeader> VSendSupplierOrderHeader { get; set; }
        public DbSet<VSendSupplierOrderList> VSendSupplierOrderList { get; set; }
        public DbSet<VStockDetails> VStockDetails { get; set; }
        public DbSet<VSupplierReturnOrderDetails> VSupplierReturnOrderDetails { get; set; }
        public DbSet<VSupplierReturnOrderHeader> VSupplierReturnOrderHeader { get; set; }
        public DbSet<VSupplierReturnOrderList> VSupplierReturnOrderList { get; set; }
        public DbSet<VUser> VUser { get; set; }
    }

    public static class DbContextHelper
    {
        /// <summary>
        /// 每次读取返回一个新的上下文
        /// </summary>
        public static ServiceDBEntities InsDbContext
        {
            // Each read builds a new context with its own open connection and change tracker.
            // Reading the property twice gives two unrelated contexts, so keep the result in one
            // variable and dispose it.
            get { return new ServiceDBEntities(); }
        }

        /// <summary>在连接字符串指向的数据库中执行建库脚本（ServiceDB.sql）</summary>
        public static void CreateDatabase(string scriptFile)
        {
            // Constructing this context opens the database named in the connection string, so the
            // script runs inside that existing database.
            using (var db = new ServiceDBEntities())
            {
                // The whole file goes to the server as one command, so it must be a single batch:
                // GO separators are a client-side convention the server does not accept.
                // DoNotEnsureTransaction keeps EF from wrapping the command in a transaction,
                // which statements such as CREATE DATABASE refuse. File.ReadAllText throws if the
                // file is missing.
                db.Database.ExecuteSqlCommand(TransactionalBehavior.DoNotEnsureTransaction, System.IO.File.ReadAllText(scriptFile));
            }
        }
    }
}
