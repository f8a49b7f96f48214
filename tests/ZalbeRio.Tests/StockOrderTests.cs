/*
 * Tests StockOrderManager on CRK orders. CrkOrder saves a header with the given CRK value, then
 * one detail line and one stock row per serial, all with the same quantity. GetOrderList and
 * GetOrder are checked for lines and joined product data. CheckOrder is called with true to
 * approve and with false to reverse, on CRK 1 orders (the InOrder test) and CRK 2 orders (the
 * OutOrder test). Each call's code or message is asserted, along with the order, detail and stock
 * fields it writes. Between calls, rows are edited through Query to steer CheckOrder into a given
 * branch.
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
    public class StockOrderTests : DbTest
    {
        /// <summary>
        /// The header is saved first so its generated OrderId can go on each detail. DetailsIndex
        /// counts from 1 in argument order. Each stock row gets price 3, Own, StockFlag 1 and
        /// StockState true.
        /// </summary>
        static int CrkOrder(int crk, int stock, params string[] serials)
        {
            var order = Save(new TCRKOrder { OrderCode = "CRK" + crk, OrderDt = DateTime.Now, CRK = crk, WarehouseId = 1, ShopId = 1, CheckUser = "x", CreatedDt = DateTime.Now, UpdatedDt = DateTime.Now });
            int index = 1;
            foreach (var s in serials)
            {
                Save(new TCRKOrderDetails { OrderId = order.OrderId, SerialNumber = s, DetailsIndex = index++ });
                Save(new TStockDetails { SerialNumber = s, ProductGuid = "G-" + s, WarehouseId = 1, ShopId = 1, StockQuantity = stock, Price = 3m, CommodityType = (int)CommodityType.Own, StockFlag = 1, StockState = true, CreatedDt = DateTime.Now });
            }
            return order.OrderId;
        }

        [Fact]
        public void Orders_ListHeaderAndDetails()
        {
            int id = CrkOrder(1, 1, "S1", "S2");
            Assert.Equal(2, StockOrderManager.GetOrderList(id).Count);
            // An unknown id gives an empty list, not null.
            Assert.Empty(StockOrderManager.GetOrderList(id + 1));
            VCRKOrderHeader header;
            List<VCRKOrderDetails> details;
            StockOrderManager.GetOrder(id, out header, out details);
            Assert.Equal("CRK1", header.OrderCode);
            Assert.Equal(new[] { "G-S1", "G-S2" }, details.OrderBy(d => d.DetailsIndex).Select(d => d.ProductGuid));
            // Details carry the stock row's CommodityType, expected to be 1 for Own.
            Assert.Equal(1, details[0].CommodityType);
        }

        [Fact]
        public void InOrder_ApproveOnce_RejectNeedsNoStock()
        {
            int id = CrkOrder(1, 1, "S1");
            // Approval is expected to set CheckState on the header and the detail, CheckMan 1 and
            // ReadyState on the stock row.
            Assert.Equal(1, StockOrderManager.CheckOrder(id, true).Code);
            Query(db =>
            {
                Assert.True(db.TCRKOrder.Single().CheckState);
                Assert.Equal(1, db.TCRKOrder.Single().CheckMan);
                Assert.True(db.TCRKOrderDetails.Single().CheckState);
                Assert.True(db.TStockDetails.Single().ReadyState);
                return 0;
            });
            Assert.Equal("该单据已审核，不能重复审核", StockOrderManager.CheckOrder(id, true).Message);
            // Order id 99 does not exist, which yields code -3 rather than a message check.
            Assert.Equal(-3, StockOrderManager.CheckOrder(99, true).Code);
            int id2 = CrkOrder(1, 1, "S2");
            // Reversing an order that was never approved is refused with a message.
            Assert.Equal("单据未审核，不能取消审核！", StockOrderManager.CheckOrder(id2, false).Message);
            // A stock row already ready changes nothing on approval and does not fail it.
            Query(db => { db.TStockDetails.Single(s => s.SerialNumber == "S2").ReadyState = true; return db.SaveChanges(); });
            Assert.Equal(1, StockOrderManager.CheckOrder(id2, true).Code);
            // Reversal is refused while the stock row still holds quantity, and the message names
            // that row's product GUID.
            Assert.StartsWith("在入库单中含有已入库的产品GUID：G-S2", StockOrderManager.CheckOrder(id2, false).Message);
            Query(db => { db.TStockDetails.Single(s => s.SerialNumber == "S2").StockQuantity = 0; return db.SaveChanges(); });
            // With the quantity set to 0, reversal succeeds and leaves the quantity at 0.
            Assert.Equal(1, StockOrderManager.CheckOrder(id2, false).Code);
            Query(db =>
            {
                Assert.False(db.TCRKOrder.Single(o => o.OrderId == id2).CheckState);
                Assert.False(db.TCRKOrderDetails.Single(d => d.OrderId == id2).CheckState);
                Assert.Equal(0, db.TStockDetails.Single(s => s.SerialNumber == "S2").StockQuantity);
                return 0;
            });
            // A serial listed twice is joined twice but saved once: the counts differ and all rolls back.
            int id3 = CrkOrder(1, -1, "S3", "S3");
            // Setting CheckState directly skips approval, so the reversal branch runs on these
            // rows.
            Query(db => { db.TCRKOrder.Single(o => o.OrderId == id3).CheckState = true; return db.SaveChanges(); });
            Assert.Equal("库存更新失败！", StockOrderManager.CheckOrder(id3, false).Message);
            // The header stays approved after the failed update.
            Assert.True(Query(db => db.TCRKOrder.Single(o => o.OrderId == id3).CheckState));
        }

        [Fact]
        public void OutOrder_ApproveHidesStock_RejectMarksOutgoing()
        {
            int id = CrkOrder(2, 2, "S1");
            Assert.Equal(1, StockOrderManager.CheckOrder(id, true).Code);
            // Approving an out order sets the stock row's StockFlag to 0 and records "admin" as
            // Checker.
            Assert.Equal(0, Query(db => db.TStockDetails.Single().StockFlag));
            Assert.Equal("admin", Query(db => db.TCRKOrder.Single().Checker));
            // The refusal message for a second approval differs from the one for in orders.
            Assert.Equal("此订单已经审核，不能重复审核", StockOrderManager.CheckOrder(id, true).Message);
            // Undone, approved and undone again: the stock rows already hold the values, and each step still succeeds.
            Assert.Equal(1, StockOrderManager.CheckOrder(id, false).Code);
            Assert.Equal(1, StockOrderManager.CheckOrder(id, true).Code);
            Assert.Equal(1, StockOrderManager.CheckOrder(id, false).Code);

            int id2 = CrkOrder(2, 4, "S2");
            // An out order that was never approved can still be reversed. This copies the row's
            // full quantity of 4 into OutQuantity and sets UpdatedUser.
            Assert.Equal(1, StockOrderManager.CheckOrder(id2, false).Code);
            Query(db =>
            {
                Assert.False(db.TCRKOrder.Single(o => o.OrderId == id2).CheckState);
                Assert.Equal("admin", db.TCRKOrder.Single(o => o.OrderId == id2).UpdatedUser);
                Assert.Equal(4, db.TStockDetails.Single(s => s.SerialNumber == "S2").OutQuantity);
                return 0;
            });
            // A second reversal of the same order is refused with a message.
            Assert.Equal("出库单不是未审核状态", StockOrderManager.CheckOrder(id2, false).Message);
            int id3 = CrkOrder(2, 0, "S3");
            // When the stock quantity is 0, the reversal fails, and the message lists G-S3.
            Assert.StartsWith("出库单中以下货号对应入库单无：G-S3", StockOrderManager.CheckOrder(id3, false).Message);
            Query(db => { db.TCRKOrder.Single(o => o.OrderId == id3).IsDelete = true; return db.SaveChanges(); });
            // IsDelete set on the order blocks approval.
            Assert.Equal("此订单当前状态不允许审核", StockOrderManager.CheckOrder(id3, true).Message);
        }
    }
}
