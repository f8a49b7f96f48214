/*
 * Drives MainFrm, the MDI shell, through its private controls and handlers: ribbon, start page,
 * navigation tree counts and lists, status bar, tab-closing buttons, stock alarm and message
 * timers, and sign-in refusal. The navigation helpers find a queue's top-level node by its text in
 * column 0 and read its count from column 1. They also build mouse arguments aimed at the middle
 * of that node's row, so the tree's click handlers resolve the node by position. OnlineTests runs
 * the sync timers and the start page against OnlineServerProcess, with SynUrl pointed at its port
 * through SystemSettingManager.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace RaldeRel.Tests
{
    public class MainFrmTests : FormTest
    {
        static MainFrm Open()
        {
            var main = new MainFrm();
            // Pump after Show lets load-time work such as the start page and the first navigation
            // counts happen before anything is read.
            main.Show();
            Pump();
            return main;
        }

        static int NavCount(MainFrm main, string queue)
        {
            var tree = Get<TreeList>(main, "treeNavbar");
            // Single throws if the queue text is missing or appears on more than one node.
            return (int)tree.Nodes.Cast<TreeListNode>().Single(n => (string)n.GetValue(0) == queue).GetValue(1);
        }

        static MouseEventArgs AtNode(MainFrm main, string queue, MouseButtons button = MouseButtons.Left, int clicks = 1)
        {
            var tree = Get<TreeList>(main, "treeNavbar");
            // The node's index among top-level nodes is used as the row index of the grid inside
            // the tree, which matches only while those nodes are shown as consecutive rows.
            int index = tree.Nodes.Cast<TreeListNode>().ToList().FindIndex(n => (string)n.GetValue(0) == queue);
            var rect = tree.Controls.OfType<DataGridView>().Single().GetRowDisplayRectangle(index, false);
            // The point sits 5 pixels in from the row's left edge and halfway down, e.g. a row at
            // Y 40 with height 20 gives Y 50.
            return new MouseEventArgs(button, clicks, rect.X + 5, rect.Y + rect.Height / 2, 0);
        }

        /// <summary>Double-clicks a queue's node and returns the serials of the list tab it opens.</summary>
        static string[] Listed(MainFrm main, string queue)
        {
            // clicks: 2 marks the event as a double-click, the gesture that opens a queue's list
            // tab.
            Call(main, "treeNavbar_MouseDoubleClick", main, AtNode(main, queue, clicks: 2));
            // If several list tabs carry the queue's title, the last one in MdiChildren is taken.
            var list = main.MdiChildren.OfType<ListFrm>().Last(l => l.Text == queue);
            // Rows are read through a SerialNumber property by reflection and sorted, so expected
            // arrays are compared regardless of grid order.
            return ((IEnumerable)Get<GridControl>(list, "gc").DataSource).Cast<object>()
                .Select(r => (string)r.GetType().GetProperty("SerialNumber").GetValue(r)).OrderBy(x => x).ToArray();
        }

        [Fact]
        public void Start_RibbonFromMenus_StartPageFirst_NavigationCounts_StatusBar()
        {
            // A1 waits to go to a supplier and A2 already sits in SendCust, which gives the
            // return-to-customer queue exactly one item.
            Item("A1", next: (int)RepairState.SendSupplier);
            Item("A2", state: (int)RepairState.SendCust);
            var main = Open();
            var ribbon = Get<RibbonControl>(main, "ribMain");
            Assert.Equal(new[] { "业务", "系统" }, ribbon.Pages.Cast<RibbonPage>().Take(2).Select(p => p.Text));
            var buttons = ribbon.Pages[0].Groups[0].ItemLinks.Cast<BarItemLink>().Select(l => l.Item).ToList();
            // Each button's Tag holds the name of the form type it opens; OrderFormTests finds
            // buttons by the same Tag.
            Assert.Equal(new[] { "CustomerReturnOrderFrm", "SaleOrderFrm", "ShippingOrderFrm" }, buttons.Select(b => (string)b.Tag));
            Assert.IsType<StartFrm>(main.MdiChildren.First());
            // The expected count comes from OrderHelperManager rather than a literal, so this
            // checks that the node shows the BLL's figure.
            Assert.Equal(OrderHelperManager.GetCanSendSupplierCount(), NavCount(main, "可送修供应商"));
            Assert.Equal(1, NavCount(main, "待发还客户"));
            Assert.Equal("admin", Get<BarStaticItem>(main, "tsLoginInfo").Caption);
            Assert.EndsWith("formtest.db", Get<BarStaticItem>(main, "tsDatabaseInfo").Caption);
            // The caption is blanked first so the date check proves the tick rewrote it.
            Get<BarStaticItem>(main, "tsDtInfo").Caption = "";
            Call(main, "tmrDateTime_Tick", main, EventArgs.Empty);
            Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), Get<BarStaticItem>(main, "tsDtInfo").Caption);
        }

        [Fact]
        public void Navigation_CountsPerShop_ClickRecounts_DoubleClickListsRows()
        {
            // A second shop with its own warehouse and user mapped to it, so the same queues can
            // be compared for admin and for a user limited to shop 2.
            Save(new TShop { ShopId = 2, ShopName = "S2", Enabled = true });
            Save(new TWarehouse { WarehouseId = 2, WarehouseName = "W2", ShopId = 2 });
            Save(new TUser { UserId = 2, UserName = "li", ShopId = 2, Enabled = true });
            Save(new TUserShopMapping { UserId = 2, ShopId = 2 });
            Item("Q1", next: (int)RepairState.RepairQuote);
            // Q2 is in shop 2; admin's count of 2 includes it, and the shop-2 user later sees only
            // Q2.
            Item("Q2", next: (int)RepairState.RepairQuote, shop: 2, warehouse: 2);
            Item("R1", state: (int)RepairState.RepairSelf);
            Item("R2", state: (int)RepairState.RepairSelf);
            // R1 and R2 have the same state; only R2 has a user repair order and only R1 a quote
            // confirmation, and the two queues below list them separately by that related row.
            Save(new TUserRepairOrder { SerialNumber = "R2" });
            Save(new TRepairQuoteConfirmOrder { SerialNumber = "R1" });
            Item("S1", next: (int)RepairState.SendSupplier);
            foreach (var warehouse in new[] { 1, 2 })
            {
                // One supplier return order per warehouse, with detail serials T1 and T2 and no
                // stock rows; the shop-2 user later sees only T2, the one received into warehouse
                // 2.
                var order = Save(new TSupplierReturnOrder { OrderCode = "SR" + warehouse, InWarehouseId = warehouse, OrderDt = DateTime.Now, CreatedDt = DateTime.Now, UpdatedDt = DateTime.Now });
                Save(new TSupplierReturnOrderDetails { OrderId = order.OrderId, SerialNumber = "T" + warehouse, StateId = (int)RepairState.SupplierReturn, NextStateId = (int)RepairState.SendCust });
            }
            var main = Open();
            Assert.Equal(2, NavCount(main, "待报价"));
            // Q3 is added after the window opened, so the count stays at 2 until a click on the
            // node recounts it.
            Item("Q3", next: (int)RepairState.RepairQuote);
            Call(main, "treeNavbar_MouseClick", main, AtNode(main, "待报价"));
            Assert.Equal(3, NavCount(main, "待报价"));
            Assert.Equal(new[] { "Q1", "Q2", "Q3" }, Listed(main, "待报价"));
            Assert.Equal(1, NavCount(main, "自修"));
            Assert.Equal(new[] { "R2" }, Listed(main, "自修"));
            Assert.Equal(1, NavCount(main, "报价确认"));
            Assert.Equal(new[] { "R1" }, Listed(main, "报价确认"));
            Assert.Equal(1, NavCount(main, "可送修供应商"));
            Assert.Equal(new[] { "S1" }, Listed(main, "可送修供应商"));
            // The first window is disposed before signing in as the second user, so the next Open
            // builds a fresh one for that user.
            main.Dispose();

            Assert.Null(Program.SignIn("li"));
            main = Open();
            Assert.Equal(1, NavCount(main, "待报价"));
            Assert.Equal(new[] { "Q2" }, Listed(main, "待报价"));
            Assert.Equal(1, NavCount(main, "供应商返厂"));
            Assert.Equal(new[] { "T2" }, Listed(main, "供应商返厂"));
            // N1 is saved after this window opened, yet the list includes it, so double-clicking
            // queries afresh; Contains is used because the other Init items share the queue.
            Item("N1", state: (int)RepairState.Init);
            Assert.Contains("N1", Listed(main, "待分配工作"));
        }

        [Fact]
        public void CloseButtons_KeepTheStartPage()
        {
            var main = Open();
            // ShowList returns the tab it opens, and the assertion below shows tabs named ListFrm
            // followed by their title.
            main.ShowList("one", new ArrayList());
            var two = main.ShowList("two", new ArrayList());
            main.ShowList("three", new ArrayList());
            // Activating the second tab and pumping makes it the active child before "close all
            // but this" runs.
            two.Activate();
            Pump();
            Call(main, "btnCloseAllButThis_ItemClick", main, null);
            // The start page survives closing all but the active tab.
            Assert.Equal(new[] { "StartFrm", "ListFrmtwo" }, main.MdiChildren.Select(f => f.Name));
            Call(main, "btnCloseThis_ItemClick", main, null);
            // After the active tab closes, "close all" still leaves the start page, and a second
            // "close all" with nothing else open changes nothing.
            Call(main, "btnCloseAll_ItemClick", main, null);
            Assert.IsType<StartFrm>(main.MdiChildren.Single());
            Call(main, "btnCloseAll_ItemClick", main, null);
            Assert.Single(main.MdiChildren);
        }

        [Fact]
        public void StockAlarmAndMessages_ShowWhatNeedsAttention()
        {
            Save(new TProduct { ProductId = 1, ProductName = "Phone" });
            // One stock row with quantity 101 is enough to make the alarm show, with a caption
            // ending in 1.
            Save(new TStock { ProductId = 1, WarehouseId = 1, Quantity = 101 });
            var main = Open();
            Call(main, "tmrStockAlarm_Tick", main, EventArgs.Empty);
            var alarm = Get<BarStaticItem>(main, "tsStockAlarm");
            Assert.Equal(BarItemVisibility.Always, alarm.Visibility);
            Assert.EndsWith("1", alarm.Caption);

            var mail = Get<BarStaticItem>(main, "tsMail");
            // With no repair order yet, the first tick leaves the mail notice hidden.
            Call(main, "tmrMessage_Tick", main, EventArgs.Empty);
            Assert.Equal(BarItemVisibility.Never, mail.Visibility);
            // Dated one second ahead of now, so the order is later than the tick that just ran.
            Save(new TCustomerRepairOrder { OrderGuid = "BX1", CustomerName = "Zhao", CreatedDt = DateTime.Now.AddSeconds(1) });
            Call(main, "tmrMessage_Tick", main, EventArgs.Empty);
            Assert.Equal(BarItemVisibility.Always, mail.Visibility);
            // Clicking the notice hides it and opens one list tab.
            Call(main, "tsMail_ItemClick", main, null);
            Assert.Equal(BarItemVisibility.Never, mail.Visibility);
            Assert.Single(main.MdiChildren.OfType<ListFrm>());
        }

        [Fact]
        public void UnknownOrDisabledUser_RefusedAtStart()
        {
            // For an unknown user the refusal message contains the user name; a disabled user also
            // gets a non-null message.
            Assert.Contains("nobody", Program.SignIn("nobody"));
            Save(new TUser { UserId = 3, UserName = "gone", ShopId = 1, Enabled = false });
            Assert.NotNull(Program.SignIn("gone"));
        }
    }

    public class OnlineTests : FormTest
    {
        static void Settings(string enabled)
        {
            // SynEnabled switches syncing on or off and SynUrl points it at the port
            // OnlineServerProcess listens on.
            SystemSettingManager.Set(new System.Collections.Generic.Dictionary<string, string> { { "SynEnabled", enabled }, { "SynUrl", "http://127.0.0.1:18765/" } });
        }

        [Fact]
        public void Sync_UploadsNewRepairOrdersAndMarksThem()
        {
            using (var server = new OnlineServerProcess())
            {
                Settings("1");
                Save(new TCustomerRepairOrder { OrderGuid = "BX1", CustomerName = "Zhao", IsSyn = false, CreatedDt = DateTime.Now });
                Save(new TProduct { ProductName = "Phone", UpdatedDt = DateTime.Now });
                // The window is never shown; its timer handlers are called directly.
                var main = new MainFrm();
                Call(main, "tmrSynBXRepairOrder_Tick", main, EventArgs.Empty);
                Call(main, "tmrSynProduct_Tick", main, EventArgs.Empty);
                // The product tick runs twice and the server still holds one product, so the
                // second tick does not send the same product again.
                Call(main, "tmrSynProduct_Tick", main, EventArgs.Empty);
                Assert.Equal(1, server.Count("repairorders"));
                Assert.Equal(1, server.Count("products"));
                // Uploading also sets IsSyn on the repair order.
                Assert.True(Query(db => db.TCustomerRepairOrder.Single().IsSyn.Value));
                Assert.Contains("products", Get<BarStaticItem>(main, "tsSynInfo").Caption);
            }
        }

        [Fact]
        public void SyncOff_DoesNothing()
        {
            using (var server = new OnlineServerProcess())
            {
                Settings("0");
                Save(new TCustomerRepairOrder { OrderGuid = "BX1", IsSyn = false, CreatedDt = DateTime.Now });
                var main = new MainFrm();
                Call(main, "tmrSynBXRepairOrder_Tick", main, EventArgs.Empty);
                // With syncing off the tick sends nothing and IsSyn stays false.
                Assert.Equal(0, server.Count("repairorders"));
                Assert.False(Query(db => db.TCustomerRepairOrder.Single().IsSyn.Value));
            }
        }

        [Fact]
        public void StartPage_ShowsHelpAndNewsCounts()
        {
            using (var server = new OnlineServerProcess())
            {
                // Two help entries are posted and no news, which the start page then shows as
                // counts 2 and 0.
                server.Post("help", "[{\"title\":\"a\"},{\"title\":\"b\"}]");
                var main = new MainFrm();
                main.Show();
                Pump();
                var start = main.MdiChildren.OfType<StartFrm>().Single();
                Assert.True(Get<PictureBox>(start, "picMain").Visible);
                Call(start, "tmrLoadData_Tick", start, EventArgs.Empty);
                Assert.Equal(2, Get<PictureBox>(start, "picHelpNumber").Tag);
                Assert.Equal(0, Get<PictureBox>(start, "picNewsNumber").Tag);
                Assert.False(Get<PictureBox>(start, "picHelpLoading").Visible);
            }
            // The server has been killed by now, so a refresh on a new start page leaves the help
            // count Tag null.
            var page = new StartFrm();
            Call(page, "btnRefreshHelp_Click", page, EventArgs.Empty);
            Assert.Null(Get<PictureBox>(page, "picHelpNumber").Tag);
        }
    }
}
