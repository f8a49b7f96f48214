/*
 * Tests StockManager's read side: single-row lookups by serial or product GUID, and paged queries
 * that return totals through out parameters. It also tests the alarm thresholds, which follow
 * UserManager.CurrentWarehouse. Each test seeds products and stock rows with Save and calls Shop2
 * before using warehouse 2. The totals cover the whole filtered set, not just the returned page,
 * which the worked sums below show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.Tests
{
    public class StockTests : DbTest
    {
        [Fact]
        public void StockDetails_BySerialGuidAndPagedQueryWithTotals()
        {
            Shop2();
            Save(new TProduct { ProductId = 1, ProductName = "Phone", BrandName = "Brand" });
            for (int i = 1; i <= 3; i++)
                Save(new TStockDetails { SerialNumber = "S" + i, ProductGuid = "G" + i, ProductId = 1, WarehouseId = 1, ShopId = 1, StockQuantity = i, CommodityType = (int)CommodityType.Own, GoodType = 0, CreatedDt = DateTime.Now });
            // S0 has zero stock and differs in warehouse, shop, commodity type and good type, so
            // only a filter allowing zero and matching all four returns it.
            Save(new TStockDetails { SerialNumber = "S0", ProductGuid = "G0", ProductId = 1, WarehouseId = 2, ShopId = 2, StockQuantity = 0, CommodityType = (int)CommodityType.Customer, GoodType = 1, CreatedDt = DateTime.Now });
            Save(new TProductState { SerialNumber = "S1", StateId = (int)RepairState.Finished });
            Assert.Equal("Brand", StockManager.Get("S2").BrandName);
            Assert.Equal("S3", StockManager.GetDetails("G3").SerialNumber);
            // The unknown GUID X is skipped, so two rows come back.
            Assert.Equal(2, StockManager.GetDetails(new List<string> { "G1", "G2", "X" }).Count);
            int total, quantity;
            // Without a filter, zero-stock S0 is left out. Page 2 of size 2 over S1 to S3 holds
            // one row, while total is 3 and quantity is 1 + 2 + 3 = 6.
            var page = StockManager.GetStockQueryDetails(null, 2, 2, out total, out quantity);
            Assert.Equal(3, total);
            Assert.Equal(6, quantity);
            Assert.Single(page);
            // GoodState 1 matches only S1, the serial given the Finished product state.
            Assert.Equal("S1", StockManager.GetStockQueryDetails(new WStockDetails { GoodState = 1 }, 1, 10, out total, out quantity).Single().SerialNumber);
            Assert.Equal("S0", StockManager.GetStockQueryDetails(new WStockDetails { AllowShowZero = true, WarehouseId = 2, CommodityType = (int)CommodityType.Customer, GoodType = 1 }, 1, 10, out total, out quantity).Single().SerialNumber);
            Assert.Empty(StockManager.GetStockQueryDetails(new WStockDetails { Search = "Nothing" }, 1, 10, out total, out quantity));
            // When nothing matches, quantity is 0, not left unset.
            Assert.Equal(0, quantity);
        }

        [Fact]
        public void StockLists_SummaryAndFilteredWithTotals()
        {
            Shop2();
            Save(new TProduct { ProductId = 1, ProductCode = "P1", ProductName = "Phone", ColorName = "Red" });
            Save(new TProduct { ProductId = 2, ProductCode = "P2", ProductName = "Pad" });
            Save(new TStock { ProductId = 1, WarehouseId = 1, Quantity = 3, Price = 2.5m });
            Save(new TStock { ProductId = 2, WarehouseId = 1, Quantity = 10, Price = 1m });
            Save(new TStock { ProductId = 2, WarehouseId = 2, Quantity = 0, Price = 1m });
            int total, quantity;
            decimal money;
            // Total 2 counts products, not the three stock rows. Quantity is 3 + 10 + 0 = 13, and
            // money is the sum of quantity times price: 3 × 2.5 + 10 × 1 + 0 × 1 = 17.5. Page 1 of
            // size 1 holds product 2.
            var summary = StockManager.GetSummaryQueryList(null, 1, 1, out total, out quantity, out money);
            Assert.Equal(2, total);
            Assert.Equal(13, quantity);
            Assert.Equal(17.5m, money);
            Assert.Equal(2, summary.Single().ProductId);
            // MaxQuantity 5 drops the row of 10, and Search matches product 1 by its color Red.
            // Money is then 3 × 2.5 = 7.5.
            var list = StockManager.GetStockQueryList(new WStock { MaxQuantity = 5, Search = "Red" }, 1, 10, out total, out quantity, out money);
            Assert.Equal("P1", list.Single().ProductCode);
            Assert.Equal(7.5m, money);
            // The warehouse 2 filter returns its zero-quantity row without any flag to show zeros.
            Assert.Single(StockManager.GetStockQueryList(new WStock { WarehouseId = 2 }, 1, 10, out total, out quantity, out money));
            // MinQuantity 11 is above every row's quantity.
            Assert.Empty(StockManager.GetStockQueryList(new WStock { MinQuantity = 11 }, 1, 10, out total, out quantity, out money));
        }

        [Fact]
        public void AlarmThresholds_OfCurrentWarehouse()
        {
            // Before a warehouse is set, the thresholds are 100 and 1.
            Assert.Equal(100, StockManager.GetHPMaxQuantity());
            Assert.Equal(1, StockManager.GetLPMinQuantity());
            Shop2();
            UserManager.CurrentWarehouse = new TWarehouse { WarehouseId = 2 };
            Assert.Equal(9, StockManager.GetHPMaxQuantity());
            UserManager.CurrentWarehouse = new TWarehouse { WarehouseId = 3 };
            // Warehouse 3 has no threshold to read, so the lookup throws rather than returning a
            // default.
            Assert.Throws<InvalidOperationException>(() => StockManager.GetLPMinQuantity());
        }
    }
}
