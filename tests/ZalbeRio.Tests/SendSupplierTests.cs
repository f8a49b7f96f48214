/*
 * Tests SendSuppOrderManager, which records items sent to a supplier for repair. Order builds a
 * header for supplier 3 "Acme" and Line builds a detail line. Add saves an order through AddOrder,
 * asserts success and returns the id that AddOrder set on the header. The tests then check the
 * rows AddOrder writes, its per-line rejections and rollback, the header and detail queries, the
 * returnable lists, and the rules for deleting an order.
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
    public class SendSupplierTests : DbTest
    {
        /// <summary>
        /// An empty list passed as a shop or warehouse filter means no filtering.
        /// </summary>
        static readonly List<int> None = new List<int>();

        static TSendSupplierOrder Order(string code = "SS001")
        {
            return new TSendSupplierOrder
            {
                OrderCode = code, OrderDt = DateTime.Now, WarehouseId = 1, WarehouseName = "总仓", SupplierId = 3, SupplierName = "Acme",
                SupplierUser = "Mr A", SupplierMobile = "138", SupplierAddress = "Road 1", TotalQuantity = 1, ShippingCompanyId = 1, ShippingOrderCode = "SF1"
            };
        }

        /// <summary>
        /// The line's NextStateId becomes the product's next state after sending. Passing null
        /// makes AddOrder fail on that line.
        /// </summary>
        static VSendSupplierOrderDetails Line(string serial, int? next = (int)RepairState.SupplierReturn)
        {
            return new VSendSupplierOrderDetails { SerialNumber = serial, ProductGuid = "G-" + serial, CommodityType = (int)CommodityType.Customer, NextStateId = next, DetailsRemark = "r" };
        }

        /// <summary>
        /// AddOrder sets OrderId on the header object it is given, so the id is read back from the
        /// same instance.
        /// </summary>
        static int Add(params string[] serials)
        {
            var order = Order();
            Assert.Equal(1, SendSuppOrderManager.AddOrder(order, serials.Select(s => Line(s)).ToList()).Code);
            return order.OrderId;
        }

        [Fact]
        public void AddOrder_WritesLinesStockFeesStateLogAndShipping()
        {
            // Carrier is needed because the shipping record copies the company name "SF" from
            // shipping company 1.
            Carrier();
            Item("S1", next: (int)RepairState.SendSupplier);
            // The 12.5 fee ends up as ReceivablePayable in a fee total row whose ObjectId is the
            // supplier id 3.
            Save(new TProductFee { SerialNumber = "S1", FeeMoney = 12.5m, CreatedDt = DateTime.Now });
            int orderId = Add("S1");
            Query(db =>
            {
                var line = db.TSendSupplierOrderDetails.Single();
                Assert.Equal(orderId, line.OrderId);
                // Sending raises SendTimes to 1 on both the detail line and the stock row. The
                // product state takes state 30, and its next state comes from the line.
                Assert.Equal(1, line.SendTimes);
                Assert.Equal(30, line.StateId);
                Assert.Equal(1, db.TStockDetails.Single().SendTimes);
                Assert.Equal(12.5m, db.TProductFeeTotal.Single(f => f.ObjectId == 3).ReceivablePayable);
                var state = db.TProductState.Single();
                Assert.Equal(30, state.StateId);
                Assert.Equal(75, state.NextStateId);
                // The state Tag joins the order code and product guid with a slash: "SS001/G-S1".
                Assert.Equal("SS001/G-S1", state.Tag);
                Assert.Equal((int)ActionType.New, db.TRepairLog.Single().ActionType);
                var ship = db.TShippingOrder.Single();
                Assert.Equal("Acme", ship.ReceiveCompany);
                Assert.Equal("SF", ship.CompanyName);
                Assert.Equal("S1", db.TShippingOrderDetails.Single(d => d.OrderId == ship.OrderId).SerialNumber);
                return 0;
            });
        }

        [Fact]
        public void AddOrder_RejectsWrongStateAndNoStock_WritesNothing()
        {
            // S1 fails on its next state and S2 on its zero stock. Both errors, each prefixed with
            // the product guid, are joined into one message, and no header row is written.
            Item("S1", next: (int)RepairState.RepairQuote);
            Item("S2", stock: 0, next: (int)RepairState.SendSupplier);
            var result = SendSuppOrderManager.AddOrder(Order(), new List<VSendSupplierOrderDetails> { Line("S1"), Line("S2") });
            Assert.Equal(-1, result.Code);
            Assert.Contains("G-S1：当前状态(接收)不能送修", result.Message);
            Assert.Contains("G-S2：库存不足", result.Message);
            Assert.Equal(0, Query(db => db.TSendSupplierOrder.Count()));
        }

        [Fact]
        public void AddOrder_FailingPartWay_RollsBackEverything()
        {
            Item("S1", next: (int)RepairState.SendSupplier);
            Item("S2", next: (int)RepairState.SendSupplier);
            // S1 is valid, but S2's null next state makes the call fail. All of S1's writes are
            // undone, so S1 keeps its seeded state 10 and SendTimes sums to 0.
            var result = SendSuppOrderManager.AddOrder(Order(), new List<VSendSupplierOrderDetails> { Line("S1"), Line("S2", null) });
            Assert.Equal(-1, result.Code);
            Query(db =>
            {
                Assert.Equal(0, db.TSendSupplierOrder.Count());
                Assert.Equal(0, db.TSendSupplierOrderDetails.Count());
                Assert.Equal(0, db.TRepairLog.Count());
                Assert.Equal(0, db.TStockDetails.Sum(s => s.SendTimes));
                Assert.Equal(10, db.TProductState.Single(s => s.SerialNumber == "S1").StateId);
                return 0;
            });
        }

        [Fact]
        public void Queries_ListHeaderDetailsAndReturnables()
        {
            // repairCheck true sets the product's CheckState, which the returnable lists below
            // require together with a checked order.
            Item("S1", next: (int)RepairState.SendSupplier, repairCheck: true);
            int orderId = Add("S1");
            VSendSupplierOrderHeader header;
            List<VSendSupplierOrderDetails> details;
            SendSuppOrderManager.GetOrder(orderId, out header, out details);
            Assert.Equal("SS001", header.OrderCode);
            Assert.Equal("G-S1", details.Single().ProductGuid);
            Assert.Equal(orderId, SendSuppOrderManager.GetOrderHeader("SS001").OrderId);
            Assert.Null(SendSuppOrderManager.GetOrderHeader(orderId + 1));
            Assert.Equal(0, SendSuppOrderManager.GetOrderHeader(-1).OrderId);
            Assert.Equal("S1", SendSuppOrderManager.GetListBySupplierId(3).Single().SerialNumber);
            Assert.Empty(SendSuppOrderManager.GetListBySupplierId(4));
            int total;
            // The query matches today's date range and the supplier name "Acme". An unknown name
            // returns nothing.
            Assert.Single(SendSuppOrderManager.GetQueryList(None, None, DateTime.Today, DateTime.Today, "Acme", 1, 10, out total));
            Assert.Empty(SendSuppOrderManager.GetQueryList(None, None, null, null, "nobody", 1, 10, out total));
            Assert.Equal("S1", SendSuppOrderManager.GetProductByGuidOrBarCode("B-S1").SerialNumber);
            // An empty code returns null rather than an empty list.
            Assert.Null(SendSuppOrderManager.GetCanSupplierReturnProduct(""));
            // Returnable: both checks passed, no stock left, next step still "send to supplier".
            Query(db =>
            {
                db.TStockDetails.Single().StockQuantity = 0;
                db.TProductState.Single().NextStateId = (int)RepairState.SendSupplier;
                db.TSendSupplierOrder.Single().CheckState = true;
                return db.SaveChanges();
            });
            // Once stock is 0 and both checks pass, the order is returnable for warehouse 1 but
            // not for supplier 4.
            Assert.Equal(orderId, SendSuppOrderManager.GetCanSupplierReturnList(1).Single().OrderId);
            Assert.Equal("Acme", SendSuppOrderManager.GetCanSupplierReturnProduct("G-S1").Single().ObjectName);
            Assert.Empty(SendSuppOrderManager.GetCanSupplierReturnList(1, 4));
        }

        [Fact]
        public void DeleteOrder_RemovesUncheckedOrder_RefusesCheckedOrMissing()
        {
            Item("S1", next: (int)RepairState.SendSupplier);
            int orderId = Add("S1");
            // UpdateIsReturn marks S1's detail line as returned and saves it through the context
            // it is given. The delete below still succeeds, so IsReturn does not block deletion.
            Assert.Equal(1, SendSuppOrderManager.UpdateIsReturn(new ServiceDBEntities(), "S1").Code);
            Assert.True(Query(db => db.TSendSupplierOrderDetails.Single().IsReturn));
            Assert.Equal(1, SendSuppOrderManager.DeleteOrder(orderId).Code);
            Query(db =>
            {
                // Deleting removes the header, its lines and the fee totals, and logs a Delete
                // action as the newest log entry.
                Assert.Equal(0, db.TSendSupplierOrder.Count() + db.TSendSupplierOrderDetails.Count() + db.TProductFeeTotal.Count());
                Assert.Equal((int)ActionType.Delete, db.TRepairLog.OrderByDescending(l => l.LogId).First().ActionType);
                return 0;
            });
            // Deleting the same id again finds no order and returns the not-found message.
            Assert.Equal("供应商返修单不存在！", SendSuppOrderManager.DeleteOrder(orderId).Message);
            Item("S2", next: (int)RepairState.SendSupplier);
            orderId = Add("S2");
            // Once the order is checked, deletion is refused with the already-checked message.
            Query(db => { db.TSendSupplierOrder.Single().CheckState = true; return db.SaveChanges(); });
            Assert.Equal("供应商返修单已审核，不能删除！", SendSuppOrderManager.DeleteOrder(orderId).Message);
            // An unchecked order without lines is deleted too.
            Query(db => { db.TSendSupplierOrder.Single().CheckState = null; db.TSendSupplierOrderDetails.RemoveRange(db.TSendSupplierOrderDetails); return db.SaveChanges(); });
            // With CheckState cleared and no lines left, the order is deleted and the table is
            // empty.
            Assert.Equal(1, SendSuppOrderManager.DeleteOrder(orderId).Code);
            Assert.Equal(0, Query(db => db.TSendSupplierOrder.Count()));
        }
    }
}
