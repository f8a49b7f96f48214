/*
 * Tests SuppReturnOrderManager. AddReturn seeds a carrier and two items at supplier 3, then adds
 * one order with three lines through AddOrder. The tests read back the lines, product states,
 * stock rows, repair log and shipping details that AddOrder writes. They also check AddOrder's
 * validation and its all-or-nothing rollback, the paged and single-order queries, and
 * DeleteOrder's refusals and clean-up. Order and Line build the header and the view lines. Several
 * tests depend on the exact values these helpers set.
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
    public class SupplierReturnTests : DbTest
    {
        /// <summary>
        /// Passed as both id-list arguments of the list overload. A later check, which returns all
        /// three lines, shows that empty lists do not restrict it.
        /// </summary>
        static readonly List<int> None = new List<int>();

        /// <summary>
        /// Creates a new header on each call, so every add or save works on its own entity.
        /// </summary>
        static TSupplierReturnOrder Order()
        {
            return new TSupplierReturnOrder
            {
                OrderCode = "SR001", OrderDt = DateTime.Now, InWarehouseId = 1, InWarehouseName = "总仓", OutWarehouseId = 1, SupplierId = 3,
                SupplierName = "Acme", SupplierMobile = "138", OrderUser = "Li", ShippingCompanyId = 1, ShippingOrderCode = "SF9"
            };
        }

        /// <summary>
        /// The defaults are return type Default, CRK In, next state SendCust, and StateId is always
        /// SupplierReturn. GUID and product name come from the serial: S3 gives G-S3 and P-S3.
        /// </summary>
        static VSupplierReturnOrderDetails Line(string serial, int returnType = (int)OrderReturnType.Default, int crk = (int)CRK.In, int? next = (int)RepairState.SendCust)
        {
            return new VSupplierReturnOrderDetails
            {
                SerialNumber = serial, ProductGuid = "G-" + serial, ProductName = "P-" + serial, ReturnType = returnType, CRK = crk,
                StateId = (int)RepairState.SupplierReturn, NextStateId = next, CommodityType = (int)CommodityType.Customer, GoodType = 1
            };
        }

        /// <summary>S1 comes back repaired; S2 goes out exchanged and S3 comes in for it.</summary>
        static int AddReturn()
        {
            Carrier();
            Item("S1", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn, supplier: 3);
            // Both items start with zero stock and state SendSupplier, but with different next
            // states.
            Item("S2", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn_ExChanged, supplier: 3);
            var order = Order();
            // Values are passed by position. S2 gets return type 2, CRK 2 and next state 86. S3
            // gets return type 2 and CRK 1 and keeps SendCust.
            var result = SuppReturnOrderManager.AddOrder(order, new List<VSupplierReturnOrderDetails> { Line("S1"), Line("S2", 2, 2, 86), Line("S3", 2, 1) });
            Assert.Equal(1, result.Code);
            return order.OrderId;
        }

        [Fact]
        public void AddOrder_WritesLinesStateLogStockAndShipping()
        {
            int orderId = AddReturn();
            Query(db =>
            {
                // Lines are read back in the order they were passed.
                var lines = db.TSupplierReturnOrderDetails.OrderBy(d => d.DetailsIndex).ToList();
                Assert.Equal(new[] { "S1", "S2", "S3" }, lines.Select(d => d.SerialNumber));
                Assert.Equal(1, lines[0].SendTimes);
                // S3's line is stored with state Init, not the SupplierReturn state that Line set.
                Assert.Equal((int)RepairState.Init, lines[2].StateId);
                Assert.Equal(85, db.TProductState.Single(s => s.SerialNumber == "S1").NextStateId);
                Assert.Equal(75, db.TProductState.Single(s => s.SerialNumber == "S2").StateId);
                var incoming = db.TStockDetails.Single(s => s.SerialNumber == "S3");
                // S3 had no stock row before. AddOrder creates one with quantity 1 and SendTimes
                // 0.
                Assert.Equal(1, incoming.StockQuantity);
                Assert.Equal(0, incoming.SendTimes);
                Assert.Equal(1, db.TStockDetails.Single(s => s.SerialNumber == "S1").GoodType);
                // One repair log entry and one shipping detail are written per line.
                Assert.Equal(3, db.TRepairLog.Count());
                Assert.Equal(85, db.TProductState.Single(s => s.SerialNumber == "S3").NextStateId);
                Assert.Equal(3, db.TShippingOrderDetails.Count());
                return 0;
            });
        }

        [Fact]
        public void AddOrder_RejectsWrongNextStateAndStockOnHand()
        {
            Item("S1", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SendSupplier);
            Item("S2", stock: 1, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn);
            var result = SuppReturnOrderManager.AddOrder(Order(), new List<VSupplierReturnOrderDetails> { Line("S1"), Line("S2") });
            Assert.Equal(-1, result.Code);
            // Both messages are in one result, so every line is checked before the order fails.
            Assert.Contains("产品条码:G-S1不能直接进行送修供应商修复状态!", result.Message);
            Assert.Contains("产品条码:G-S2不能进行送修供应商维修操作!", result.Message);
            // No header is saved when validation fails.
            Assert.Equal(0, Query(db => db.TSupplierReturnOrder.Count()));
        }

        [Fact]
        public void AddOrder_FailingPartWay_RollsBackEverything()
        {
            Item("S1", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn);
            Item("S2", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn);
            // The second line's null next state fails the add after the first line is valid.
            var result = SuppReturnOrderManager.AddOrder(Order(), new List<VSupplierReturnOrderDetails> { Line("S1"), Line("S2", next: null) });
            Assert.Equal(-1, result.Code);
            Query(db =>
            {
                Assert.Equal(0, db.TSupplierReturnOrder.Count() + db.TSupplierReturnOrderDetails.Count() + db.TRepairLog.Count());
                Assert.Equal(0, db.TStockDetails.Sum(s => s.SendTimes));
                // S1's product state still reads 30, untouched by the rolled-back work.
                Assert.Equal(30, db.TProductState.Single(s => s.SerialNumber == "S1").StateId);
                return 0;
            });
        }

        [Fact]
        public void Queries_PagedListsOrderHeaderAndDetails()
        {
            int orderId = AddReturn();
            int total, quantity;
            // SupplierName "Ac" matches Acme. Total is 3 and quantity is 1, while page size 2
            // returns two lines.
            var page = SuppReturnOrderManager.GetQueryList(new WSupplierReturnOrder { ShopId = 1, SupplierName = "Ac" }, "", 1, 2, out total, out quantity);
            Assert.Equal(3, total);
            Assert.Equal(1, quantity);
            Assert.Equal(2, page.Count);
            Assert.Empty(SuppReturnOrderManager.GetQueryList(new WSupplierReturnOrder { ProductGuid = "none" }, "", 1, 2, out total, out quantity));
            // This overload filters by the id lists, a date range, state 75 and a GUID. With
            // today's dates and G-S1, it returns only S1.
            Assert.Equal("S1", SuppReturnOrderManager.GetQueryList(None, None, DateTime.Today, DateTime.Today, 75, "G-S1", 1, 10, out total).Single().SerialNumber);
            Assert.Equal(2, SuppReturnOrderManager.GetQueryList(None, None, null, null, 75, "", 1, 10, out total).Count);
            // State 0 applies no state filter, so all three lines return.
            Assert.Equal(3, SuppReturnOrderManager.GetQueryList(None, None, null, null, 0, "", 1, 10, out total).Count);
            VSupplierReturnOrderHeader header;
            List<VSupplierReturnOrderDetails> details;
            SuppReturnOrderManager.GetOrder(orderId, out header, out details);
            Assert.Equal("SR001", header.OrderCode);
            Assert.Equal(3, details.Count);
            Assert.Equal("Acme", SuppReturnOrderManager.GetList(orderId).SupplierName);
            // Looking up by serial finds the order that holds S2.
            Assert.Equal(orderId, SuppReturnOrderManager.GetList("S2").OrderId);
            Assert.Equal("SF9", SuppReturnOrderManager.GetOrderHeader(orderId).ShippingOrderCode);
            Assert.Equal("P-S3", SuppReturnOrderManager.GetDetails(orderId).Single(d => d.SerialNumber == "S3").ProductName);
        }

        [Fact]
        public void DeleteOrder_RemovesOrderAndIncomingStock_RefusesCheckedOrMissing()
        {
            int orderId = AddReturn();
            Query(db => { db.TSupplierReturnOrder.Single().CheckState = true; return db.SaveChanges(); });
            // A checked order cannot be deleted.
            Assert.Equal("订单已完成，不能删除", SuppReturnOrderManager.DeleteOrder(orderId).Message);
            // CheckState is nullable, and null counts as unchecked.
            Query(db => { db.TSupplierReturnOrder.Single().CheckState = null; return db.SaveChanges(); });
            Assert.Equal(1, SuppReturnOrderManager.DeleteOrder(orderId).Code);
            Query(db =>
            {
                Assert.Equal(0, db.TSupplierReturnOrder.Count() + db.TSupplierReturnOrderDetails.Count());
                // Deletion removes S3's incoming stock row and keeps S1 and S2.
                Assert.Equal(new[] { "S1", "S2" }, db.TStockDetails.Select(s => s.SerialNumber).OrderBy(s => s).ToArray());
                // Two Delete entries are written to the repair log.
                Assert.Equal(2, db.TRepairLog.Count(l => l.ActionType == (int)ActionType.Delete));
                return 0;
            });
            // Deleting the same id again returns a not-found message.
            Assert.Equal("未找到要删除的订单", SuppReturnOrderManager.DeleteOrder(orderId).Message);
            // An unchecked order without lines is deleted too.
            Assert.Equal(1, SuppReturnOrderManager.DeleteOrder(Save(Order()).OrderId).Code);
            Assert.Equal(0, Query(db => db.TSupplierReturnOrder.Count()));
        }
    }
}
