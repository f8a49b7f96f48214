/*
 * Provides the base for the data tests. Its constructor deletes test.db, builds the database from
 * ServiceDB.sql, signs in as admin, selects the first warehouse and sets IsPartSN to false. These
 * are static values, so every test begins from the same state. Parallel test runs are turned off
 * for the assembly because all tests share this file and these statics. Save and Query each open
 * and dispose their own context. Item, Shop2 and Carrier build on Save to seed common rows.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalbeRio.Tests
{
    /// <summary>Each test starts on a fresh database built from ServiceDB.sql, signed in as admin.</summary>
    public abstract class DbTest
    {
        protected DbTest()
        {
            // Removing the file left by the previous test means each test sees only the seed data
            // from the script.
            if (File.Exists("test.db"))
                File.Delete("test.db");
            DbContextHelper.CreateDatabase("ServiceDB.sql");
            UserManager.CurrentUser = UserManager.GetByName("admin");
            using (var db = new ServiceDBEntities())
                UserManager.CurrentWarehouse = db.TWarehouse.First();
            // IsPartSN is static, so it is reset here in case a test changed it.
            BaseListManager.IsPartSN = false;
        }

        /// <summary>
        /// Each call saves at once in its own context and returns the same object, with any
        /// store-generated keys filled in by SaveChanges.
        /// </summary>
        protected static T Save<T>(T entity) where T : class
        {
            using (var db = new ServiceDBEntities())
            {
                db.Set<T>().Add(entity);
                db.SaveChanges();
            }
            return entity;
        }

        /// <summary>
        /// The context is disposed when the lambda returns, so the lambda must produce its result
        /// in full, for example with Single or Count, rather than returning a deferred query.
        /// </summary>
        protected static TResult Query<TResult>(Func<ServiceDBEntities, TResult> query)
        {
            using (var db = new ServiceDBEntities())
                return query(db);
        }

        /// <summary>A stock item with its product state; commodity 2 is customer goods.</summary>
        protected static TStockDetails Item(string serial, int stock = 1, int commodity = (int)CommodityType.Customer, int state = (int)RepairState.Init, int? next = null,
            int warehouse = 1, int shop = 1, DateTime? created = null, string customer = "Cust", int? supplier = null, bool? repairCheck = null)
        {
            // Codes are derived from the serial: "K1" gets ProductGuid "G-K1", ProductName "P-K1"
            // and BarCode "B-K1". Lookup tests search by these values.
            var item = Save(new TStockDetails
            {
                SerialNumber = serial, ProductGuid = "G-" + serial, ProductName = "P-" + serial, BarCode = "B-" + serial, WarehouseId = warehouse,
                ShopId = shop, Quantity = 1, StockQuantity = stock, CommodityType = commodity, GoodType = 0, CustomerName = customer,
                SupplierId = supplier, CreatedDt = created ?? DateTime.Now
            });
            // The product state row shares the serial and commodity type with the stock row. Queue
            // queries read StateId, NextStateId, CheckState and UpdatedDt from it.
            Save(new TProductState { SerialNumber = serial, StateId = state, NextStateId = next, CommodityType = commodity, CheckState = repairCheck, UpdatedDt = DateTime.Now });
            return item;
        }

        /// <summary>
        /// Adds shop 2 with warehouse 2 and maps user 1 (admin) to it, giving tests a second shop
        /// to filter on.
        /// </summary>
        protected static void Shop2()
        {
            Save(new TShop { ShopId = 2, ShopName = "Shop2", Enabled = true, DisplayOrder = 5 });
            Save(new TWarehouse { WarehouseId = 2, WarehouseName = "W2", ShopId = 2, HPAlarmMaxQuantity = 9, LPAlarmMinQuantity = 2 });
            Save(new TUserShopMapping { UserId = 1, ShopId = 2 });
        }

        /// <summary>
        /// Adds shipping company 1, which the send-to-supplier order uses when it writes its
        /// shipping record.
        /// </summary>
        protected static void Carrier()
        {
            Save(new TShippingCompany { CompanyId = 1, CompanyCode = "sf", CompanyName = "SF" });
        }
    }
}
