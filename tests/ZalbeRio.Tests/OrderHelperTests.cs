/*
 * Tests the OrderHelperManager queries behind the work queues and home counts. Each test seeds
 * stock items with product states through Item, sometimes with shop 2 and extra order rows, and
 * then calls list methods that filter, page and return a total through an out parameter, or count
 * methods that take an optional shop. The empty list None passed for shop, warehouse or state
 * filters means no filter.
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
    public class OrderHelperTests : DbTest
    {
        static readonly List<int> None = new List<int>();

        [Fact]
        public void AllStateList_PagesAreOneBased_TotalCountsBeforePaging()
        {
            // S1 is created one day ago and S5 five days ago, so newest first gives S1 to S5. Page
            // 2 with size 2 skips S1 and S2 and returns S3 and S4, while total still counts all 5.
            for (int i = 1; i <= 5; i++)
                Item("S" + i, created: DateTime.Now.AddDays(-i));
            int total;
            var page2 = OrderHelperManager.GetAllStateList(None, None, None, "", 2, 2, out total);
            Assert.Equal(5, total);
            Assert.Equal(new[] { "S3", "S4" }, page2.Select(r => r.SerialNumber).ToArray());
            // Page 0 behaves like page 1, and a null search text behaves like an empty one.
            Assert.Equal("S1", OrderHelperManager.GetAllStateList(None, None, None, null, 0, 2, out total).First().SerialNumber);
        }

        [Fact]
        public void AllStateList_ShopStateAndSearchFiltersCombine()
        {
            // Item A3 is the only one in shop 2. A1 and A3 share the SendSupplier state, and only
            // A2 and A3 have customer "Wang".
            Shop2();
            Item("A1", state: (int)RepairState.SendSupplier);
            Item("A2", state: (int)RepairState.RepairSelf, customer: "Wang");
            Item("A3", state: (int)RepairState.SendSupplier, warehouse: 2, shop: 2, customer: "Wang");
            int total;
            Assert.Equal("A3", OrderHelperManager.GetAllStateList(new List<int> { 2 }, None, None, "", 1, 10, out total).Single().SerialNumber);
            // The state filter 30 matches both SendSupplier items, A1 and A3. Adding the search
            // text "Wan" leaves only A3, because A2 has "Wang" but is in another state, and total
            // then reports that filtered count of 1.
            Assert.Equal(2, OrderHelperManager.GetAllStateList(None, None, new List<int> { 30 }, "", 1, 10, out total).Count);
            Assert.Equal("A3", OrderHelperManager.GetAllStateList(None, None, new List<int> { 30 }, "Wan", 1, 10, out total).Single().SerialNumber);
            Assert.Equal(1, total);
        }

        [Fact]
        public void WorkQueues_ListTheirStates()
        {
            // Each item is shaped for one queue. OUT matches SUP except for zero stock, so it must
            // not appear in the customer send-to-supplier list.
            Item("SUP", state: (int)RepairState.RepairQuote, next: (int)RepairState.SendSupplier);
            Item("OWN", commodity: (int)CommodityType.Own);
            Item("OUT", stock: 0, state: (int)RepairState.RepairQuote, next: (int)RepairState.SendSupplier);
            Item("RET", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn_ExChanged);
            Item("CUS", state: (int)RepairState.SupplierReturn, next: (int)RepairState.SendCust_ExChanged);
            Item("NSC", state: (int)RepairState.SendCust, next: (int)RepairState.Finished);
            Item("NEW1", state: (int)RepairState.Init, repairCheck: true);
            Item("NEW2", state: (int)RepairState.Init);
            int total;
            // This overload filters by customer commodity type, shop list and date range, and
            // returns only SUP. The overload that takes a warehouse id and a CommodityType returns
            // only OWN for Own.
            Assert.Equal(new[] { "SUP" }, OrderHelperManager.GetCanSendSupplierList((int)CommodityType.Customer, None, null, null, "", 1, 10, out total).Select(r => r.SerialNumber));
            Assert.Equal(new[] { "OWN" }, OrderHelperManager.GetCanSendSupplierList(1, CommodityType.Own, "", 1, 10, out total).Select(r => r.SerialNumber));
            Assert.Equal(6, OrderHelperManager.GetCanSendSupplierList(1, CommodityType.All, null, 1, 10, out total).Count);
            // RET has no stock, is in SendSupplier and has next state SupplierReturn_ExChanged, so
            // it appears for an Exchanged return but not for Return.
            Assert.Equal("RET", OrderHelperManager.GetCanSupplierReturnList(OrderReturnType.Exchanged, 1, null, CommodityType.All, "", 1, 10, out total).Single().SerialNumber);
            Assert.Empty(OrderHelperManager.GetCanSupplierReturnList(OrderReturnType.Return, 1, null, CommodityType.All, "", 1, 10, out total));
            // The date overload with today as both bounds still finds RET, which was seeded
            // moments ago.
            Assert.Equal("RET", OrderHelperManager.GetCanSupplierReturnList(None, None, DateTime.Today, DateTime.Today, "", 1, 10, out total).Single().SerialNumber);
            // CUS has next state SendCust_ExChanged, so it appears only when the return type is
            // Exchanged.
            Assert.Equal("CUS", OrderHelperManager.GetCanSendCustomerList(OrderReturnType.Exchanged, None, None, null, null, "", 1, 10, out total).Single().SerialNumber);
            Assert.Empty(OrderHelperManager.GetCanSendCustomerList(OrderReturnType.Default, None, None, null, null, "", 1, 10, out total));
            // NSC, in state SendCust with next state Finished, is the only item not yet sent to
            // the customer.
            Assert.Equal("NSC", OrderHelperManager.GetNotSendCustomerList(1, 10, out total).Single().SerialNumber);
            // Among the two Init items, 902 returns NEW1, the one whose CheckState is true, and
            // 901 returns NEW2. Null applies neither filter and returns both.
            Assert.Equal("NEW1", OrderHelperManager.GetNotAssignWorkToList(902, 1, 10, out total).Single().SerialNumber);
            Assert.Equal("NEW2", OrderHelperManager.GetNotAssignWorkToList(901, 1, 10, out total).Single().SerialNumber);
            Assert.Equal(2, OrderHelperManager.GetNotAssignWorkToList(null, 1, 10, out total).Count);
        }

        [Fact]
        public void CanSendSupplier_CustomerDateRangeUsesLastUpdate()
        {
            Item("D1", next: (int)RepairState.SendSupplier);
            int total;
            // With customer commodity (2), the date bounds are compared with the state's last
            // update. D1 was updated today, so today to today includes it, a start of tomorrow
            // excludes it, and an end of yesterday excludes it.
            Assert.Single(OrderHelperManager.GetCanSendSupplierList(2, None, DateTime.Today, DateTime.Today, "", 1, 10, out total));
            Assert.Empty(OrderHelperManager.GetCanSendSupplierList(2, None, DateTime.Today.AddDays(1), null, "", 1, 10, out total));
            Assert.Empty(OrderHelperManager.GetCanSendSupplierList(2, None, null, DateTime.Today.AddDays(-1), "", 1, 10, out total));
        }

        [Fact]
        public void HomeCounts_PerShop()
        {
            Shop2();
            // Q1 and Q2 wait for a repair quote, one in each shop, so the count is 2 overall and 1
            // for shop 2.
            Item("Q1", state: (int)RepairState.Init, next: (int)RepairState.RepairQuote);
            Item("Q2", state: (int)RepairState.Init, next: (int)RepairState.RepairQuote, warehouse: 2, shop: 2);
            Item("C1", next: (int)RepairState.SendSupplier, warehouse: 2, shop: 2);
            Item("R1", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn);
            Item("N1", state: (int)RepairState.SendCust);
            // Q1's user repair order puts it in the repair-self count for shop 1. Q2's quote
            // confirm order puts it in the customer quote confirm count for shop 2.
            Save(new TUserRepairOrder { SerialNumber = "Q1" });
            Save(new TRepairQuoteConfirmOrder { SerialNumber = "Q2" });
            // The supplier return order and its detail row for R1 make the supplier return count 1
            // overall and 0 for shop 2.
            Save(new TSupplierReturnOrder { OrderCode = "R", OrderDt = DateTime.Now, CreatedDt = DateTime.Now, UpdatedDt = DateTime.Now });
            Save(new TSupplierReturnOrderDetails { OrderId = 1, SerialNumber = "R1", StateId = (int)RepairState.SupplierReturn, NextStateId = (int)RepairState.SendCust });
            Assert.Equal(2, OrderHelperManager.GetNotRepairQuoteCount());
            Assert.Equal(1, OrderHelperManager.GetNotRepairQuoteCount(2));
            Assert.Equal(1, OrderHelperManager.GetRepairSelfCount(1));
            Assert.Equal(0, OrderHelperManager.GetRepairSelfCount(2));
            Assert.Equal(1, OrderHelperManager.GetCustomerQuoteConfirmCount(2));
            // C1, in shop 2 with next state SendSupplier, gives 1 both overall and for shop 2. R1
            // has no stock and is still with the supplier, which gives the return count of 1 for
            // warehouse 1.
            Assert.Equal(1, OrderHelperManager.GetCanSendSupplierCount());
            Assert.Equal(1, OrderHelperManager.GetCanSendSupplierCount(2));
            Assert.Equal(1, OrderHelperManager.GetCanSupplierReturnCount(1));
            Assert.Equal(1, OrderHelperManager.GetSupplierReturnCount());
            Assert.Equal(0, OrderHelperManager.GetSupplierReturnCount(2));
            Assert.Equal(1, OrderHelperManager.GetNotSendCustomerCount());
            Assert.Equal(3, OrderHelperManager.GetNotAssignWorkCount());
        }

        [Fact]
        public void LookupsByCodeOrSerial()
        {
            // K10 and K20 come first and hold K1's and K2's codes inside theirs: the lookups match whole codes.
            Item("K10", next: (int)RepairState.SendSupplier);
            Item("K20", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn, supplier: 7);
            Item("K1", next: (int)RepairState.SendSupplier);
            Item("K2", stock: 0, state: (int)RepairState.SendSupplier, next: (int)RepairState.SupplierReturn, supplier: 7);
            Item("K3", state: (int)RepairState.RepairSelf);
            // Lookup by barcode "B-K1" returns K1 and not K10. An empty code returns null, and
            // warehouse 2 holds no match.
            Assert.Equal("K1", OrderHelperManager.GetCanSendSupplierByCode(1, "B-K1").SerialNumber);
            Assert.Null(OrderHelperManager.GetCanSendSupplierByCode(1, ""));
            Assert.Null(OrderHelperManager.GetCanSendSupplierByCode(2, "G-K1"));
            // The supplier id must match the one stored on the stock row (7), so supplier 8 finds
            // nothing.
            Assert.Equal("K2", OrderHelperManager.GetCanSupplierReturnByCode(1, 7, "G-K2").SerialNumber);
            Assert.Null(OrderHelperManager.GetCanSupplierReturnByCode(1, 8, "G-K2"));
            Assert.Null(OrderHelperManager.GetCanSupplierReturnByCode(1, null, null));
            // Repair-self lookup requires the RepairSelf state, so K1, still in Init, returns
            // null.
            Assert.Equal("K3", OrderHelperManager.GetCanRepairSelfBySerialNumber("K3").SerialNumber);
            Assert.Null(OrderHelperManager.GetCanRepairSelfBySerialNumber("K1"));
        }

        [Fact]
        public void NewCustomerRepairOrders_AsQuery()
        {
            // Only BX1 is unsynced. Its LocationX of 1.5 shows that the coordinate is carried
            // through to the result.
            Save(new TCustomerRepairOrder { OrderGuid = "BX1", CustomerName = "Zhao", IsSyn = false, LocationX = 1.5, CreatedDt = DateTime.Now });
            Save(new TCustomerRepairOrder { OrderGuid = "BX2", CustomerName = "Qian", IsSyn = true, CreatedDt = DateTime.Now });
            var unsynced = OrderHelperManager.GetNewBXRepairOrderListToTable().Where(o => o.IsSyn != true).ToList();
            Assert.Equal("Zhao", unsynced.Single().CustomerName);
            Assert.Equal(1.5, unsynced.Single().LocationX);
        }
    }
}
