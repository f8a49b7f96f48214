/*
 * Tests ShippingOrderManager by storing one shipping order through AddShipping and reading it back
 * through the manager's list, header, details and carrier queries. Tracking results built by Steps
 * are then passed to AddShippingOrderState. The tests check the order the steps come back in, the
 * signed flag and when IsCanGetShippingOrderState allows a new query. Time is simulated by moving
 * the order's WayBillUpdateDt back through Query between calls, so each test's assertions depend
 * on the order of its calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZalbeRio.BLL;
using ZalbeRio.Data;
using ZalbeRio.KuaiDi;

namespace ZalbeRio.Tests
{
    public class ShippingTests : DbTest
    {
        /// <summary>
        /// Returns the OrderId that AddOrder is expected to fill on the passed entity. The details
        /// carry only serial numbers, yet a later check expects the details query to give S2 the
        /// product name P-S2.
        /// </summary>
        static int AddShipping()
        {
            Carrier();
            Item("S1");
            Item("S2");
            var order = new TShippingOrder { CompanyId = 1, OrderCode = "SH1", OrderDt = DateTime.Now, ReceiveCompany = "Cust", ShopId = 1 };
            using (var db = new ServiceDBEntities())
                ShippingOrderManager.AddOrder(db, order, new List<TShippingOrderDetails> { new TShippingOrderDetails { SerialNumber = "S1" }, new TShippingOrderDetails { SerialNumber = "S2" } });
            return order.OrderId;
        }

        /// <summary>
        /// Uses each time string as both time and ftime, and "at " plus it as context, so each step
        /// can be told apart by its text. With no times, the data list is empty.
        /// </summary>
        static ExpressStack<KuaiDi.Data> Steps(int ischeck, params string[] times)
        {
            return new ExpressStack<KuaiDi.Data> { ischeck = ischeck, data = times.Select(t => new KuaiDi.Data { time = t, ftime = t, context = "at " + t }).ToList() };
        }

        [Fact]
        public void ShippingOrder_ListHeaderDetailsAndCarrier()
        {
            int orderId = AddShipping();
            // The two details are expected to get DetailsIndex values 1 and 2.
            Assert.Equal(new[] { 1, 2 }, ShippingOrderManager.OrderListQuery.Where(r => r.OrderId == orderId).Select(r => r.DetailsIndex).OrderBy(i => i).ToArray());
            var header = ShippingOrderManager.OrderHeaderQuery.Single(h => h.OrderId == orderId);
            Assert.Equal("SF", header.CompanyName);
            Assert.Equal("admin", header.CreatedUser);
            Assert.Equal("P-S2", ShippingOrderManager.OrderDetailsQuery.Single(d => d.SerialNumber == "S2").ProductName);
            Assert.Equal("sf", ShippingOrderManager.GetShippingCompany(orderId).CompanyCode);
            // orderId + 1 matches no saved order, so the carrier lookup yields null rather than
            // throwing.
            Assert.Null(ShippingOrderManager.GetShippingCompany(orderId + 1));
        }

        [Fact]
        public void TrackingSteps_SavedInOrder_ThirtyMinuteRuleAndSigned()
        {
            int orderId = AddShipping();
            // Never queried: the first query is allowed.
            Assert.True(ShippingOrderManager.IsCanGetShippingOrderState(orderId));
            // 31 minutes back puts the last update just past the thirty-minute limit the test name
            // refers to, so a query is allowed again.
            Query(db => { db.TShippingOrder.Single().WayBillUpdateDt = DateTime.Now.AddMinutes(-31); return db.SaveChanges(); });
            Assert.True(ShippingOrderManager.IsCanGetShippingOrderState(orderId));
            // Steps are passed newest first. The default list returns the oldest (09:00) first,
            // while passing false returns the newest first.
            Assert.Equal(1, ShippingOrderManager.AddShippingOrderState(orderId, Steps(0, "2026-12-02 10:00", "2026-12-01 09:00")).Code);
            Assert.Equal("at 2026-12-01 09:00", ShippingOrderManager.GetShippingOrderStateList(orderId).First().context);
            Assert.Equal("at 2026-12-02 10:00", ShippingOrderManager.GetShippingOrderStateList(orderId, false).First().context);
            // Right after steps are saved, the check refuses another query.
            Assert.False(ShippingOrderManager.IsCanGetShippingOrderState(orderId));
            // Same count: steps stay, the signed flag is applied and closes further queries.
            Assert.Equal(1, ShippingOrderManager.AddShippingOrderState(orderId, Steps(1, "x", "y")).Code);
            // Steps built with ischeck 1 set WayBillStatus to 1.
            Assert.Equal(1, Query(db => db.TShippingOrder.Single().WayBillStatus));
            Assert.Equal(2, ShippingOrderManager.GetShippingOrderStateList(orderId).Count);
            Query(db => { db.TShippingOrder.Single().WayBillUpdateDt = DateTime.Now.AddHours(-2); return db.SaveChanges(); });
            // Even two hours later the signed order stays closed, so the status outweighs the time
            // rule.
            Assert.False(ShippingOrderManager.IsCanGetShippingOrderState(orderId));
            Assert.False(ShippingOrderManager.IsCanGetShippingOrderState(orderId + 1));
        }

        [Fact]
        public void TrackingSteps_EmptyResult_RollsBackTheDelete()
        {
            int orderId = AddShipping();
            ShippingOrderManager.AddShippingOrderState(orderId, Steps(0, "2026-12-01 09:00"));
            // An empty step list still returns code 1, but the one step stored earlier remains.
            Assert.Equal(1, ShippingOrderManager.AddShippingOrderState(orderId, Steps(0)).Code);
            Assert.Single(ShippingOrderManager.GetShippingOrderStateList(orderId));
        }
    }
}
