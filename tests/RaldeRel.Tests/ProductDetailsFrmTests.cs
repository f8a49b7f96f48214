/*
 * Checks ProductDetailsFrm, the per-serial window with info, supplier, problems, payment,
 * repair-log and shipping tabs. It is opened either through MainFrm.OpenForm with the serial or by
 * double-clicking a row in a queue list. Helpers seed fee, repair-log and shipping rows dated a
 * number of days back, switch tabs through tcMain and read grid rows by property name through
 * reflection. The tests cover loading and editing the remark, a serial with no stock row,
 * filtering problems by flow state, and limiting the log to the LoadLogDays setting.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace RaldeRel.Tests
{
    public class ProductDetailsFrmTests : FormTest
    {
        static ProductDetailsFrm Open(string serial)
        {
            var main = new MainFrm();
            main.Show();
            Pump();
            // OpenForm takes the form name and the serial and returns a Form, which is cast to the
            // details type.
            var pd = (ProductDetailsFrm)main.OpenForm("ProductDetailsFrm", serial);
            Pump();
            return pd;
        }

        static IList Rows(object form, string grid)
        {
            return (IList)Get<GridControl>(form, grid).DataSource;
        }

        static object Cell(IList rows, int index, string property)
        {
            var row = rows[index];
            return row.GetType().GetProperty(property).GetValue(row);
        }

        static void Select(ProductDetailsFrm pd, string page)
        {
            // Pump lets anything triggered by the tab change run before a test reads the tab's
            // grids.
            Get<XtraTabControl>(pd, "tcMain").SelectedTabPage = Get<XtraTabPage>(pd, page);
            Pump();
        }

        static void Fee(string serial, int state, decimal money)
        {
            // TestContent is T followed by the state's number, so each fee row can be told apart
            // by the state it was saved under.
            Save(new TProductFee { SerialNumber = serial, StateId = state, TestContent = "T" + state, FeeMoney = money, CreatedDt = DateTime.Now, CreatedUser = "admin" });
        }

        static void Log(string serial, int daysAgo)
        {
            Save(new TRepairLog { SerialNumber = serial, StateId = (int)RepairState.Init, ActionType = (int)ActionType.New, Remark = "L" + daysAgo, CreatedDt = DateTime.Now.AddDays(-daysAgo), CreatedUser = "admin" });
        }

        static void Shipping(int orderId, string serial, int daysAgo, params string[] steps)
        {
            var dt = DateTime.Now.AddDays(-daysAgo);
            Save(new TShippingOrder { OrderId = orderId, OrderCode = "SO" + orderId, OrderDt = dt, CompanyId = 1, CompanyName = "SF", ShopId = 1, WayBillUpdateDt = dt, CreatedDt = dt, UpdatedDt = dt });
            Save(new TShippingOrderDetails { OrderId = orderId, DetailsIndex = 1, SerialNumber = serial });
            // One status row per step, each an hour after the last: steps "taken", "signed" on an
            // order 3 days old get times dt and dt plus one hour.
            for (int i = 0; i < steps.Length; i++)
                Save(new TShippingOrderStatus { OrderId = orderId, time = dt.AddHours(i), ftime = dt.AddHours(i), context = steps[i], CreatedDt = dt });
        }

        [Fact]
        public void ListRow_OpensDetails_TabsFillFromDatabase_ModifySaves()
        {
            Item("PD1");
            // The supplier table is written with raw SQL rather than through Save.
            Query(db => db.Database.ExecuteSqlCommand("INSERT INTO qb_Supplier (SupplierId, SupplierName, SupplierMobile) VALUES (@p0, @p1, @p2)", 7, "Sup", "555"));
            Query(db => { var s = db.TStockDetails.Single(); s.SupplierId = 7; s.CustomerMobile = "138"; return db.SaveChanges(); });
            // A customer with the same name as the stock row's CustomerName supplies the web id W9
            // shown on the info tab.
            Save(new TCustomer { CustomerName = "Cust", WebId = "W9" });
            Fee("PD1", (int)RepairState.Init, 5m);
            Save(new TProductFeeTotal { SerialNumber = "PD1", ObjectType = (int)ObjectType.Supplier, ObjectId = 7, ReceivablePayable = 5m, NotTotalMoney = 5m, CreatedDt = DateTime.Now });
            Save(new TShippingCompany { CompanyId = 1, CompanyName = "SF" });
            Shipping(1, "PD1", 1, "newer order");
            // Order SO1 is one day old and SO2 three days old; the shipping tab lists SO1 first.
            Shipping(2, "PD1", 3, "taken", "signed");
            Log("PD1", 0);

            var main = new MainFrm();
            main.Show();
            Pump();
            var tree = Get<TreeList>(main, "treeNavbar");
            // PD1 is the only item and sits in Init, so the list opened from this queue has it as
            // row 0.
            int index = tree.Nodes.Cast<TreeListNode>().ToList().FindIndex(n => (string)n.GetValue(0) == "待分配工作");
            var rect = tree.Controls.OfType<DataGridView>().Single().GetRowDisplayRectangle(index, false);
            Call(main, "treeNavbar_MouseDoubleClick", main, new MouseEventArgs(MouseButtons.Left, 2, rect.X + 5, rect.Y + rect.Height / 2, 0));
            var list = main.MdiChildren.OfType<ListFrm>().Single();
            list.View.FocusedRowHandle = 0;
            Call(list, "dgv_DoubleClick", list.View, EventArgs.Empty);
            Pump();
            var pd = main.MdiChildren.OfType<ProductDetailsFrm>().Single();
            Assert.Equal("PD1", pd.Tag);
            Assert.Equal("P-PD1", Get<TextEdit>(pd, "txtTitle").EditValue);
            Assert.Equal("接收", Get<TextEdit>(pd, "txtStateName").EditValue);
            var info = Rows(pd, "gc").Cast<ProductDetailsFrm.InfoRow>().ToList();
            Assert.Contains(info, r => r.Name == "序列号" && r.Value == "PD1");
            Assert.Equal("Cust", Get<TextEdit>(pd, "txtCustomer").EditValue);
            Assert.Equal("138", Get<TextEdit>(pd, "txtCustomerTel").EditValue);
            Assert.Equal("W9", Get<TextEdit>(pd, "txtCustomerWebNo").EditValue);

            Select(pd, "tpSupplier");
            Assert.Equal("Sup", Get<TextEdit>(pd, "txtSupplier").EditValue);
            Assert.Equal("555", Get<TextEdit>(pd, "txtSupplierTel").EditValue);
            Select(pd, "tpProblems");
            // The fee was saved under Init, and its TestContent reads T10 here.
            Assert.Equal("T10", Cell(Rows(pd, "gcProblems"), 0, "TestContent"));
            Assert.Equal(5m, Get<TextEdit>(pd, "txtFeeTotal").EditValue);
            Select(pd, "tpPayment");
            Assert.Equal(5m, Cell(Rows(pd, "gcPayment"), 0, "NotTotalMoney"));
            Select(pd, "tpRepairLog");
            Assert.Equal("L0", Cell(Rows(pd, "gcRepairLog"), 0, "Remark"));

            Select(pd, "tpShipping");
            Assert.Equal(new object[] { "SO1", "SO2" }, Rows(pd, "gcShipping").Cast<object>().Select((r, i) => Cell(Rows(pd, "gcShipping"), i, "OrderCode")));
            // With the first order focused, its single step is shown.
            Assert.Equal("newer order", Cell(Rows(pd, "gcShipDetail"), 0, "context"));
            Get<GridView>(pd, "dgvShipping").FocusedRowHandle = 1;
            // Focusing the second order shows its steps newest first.
            Assert.Equal(new object[] { "signed", "taken" }, new[] { 0, 1 }.Select(i => Cell(Rows(pd, "gcShipDetail"), i, "context")));

            // The first click enters edit mode, in which the serial row is hidden from the info
            // grid.
            Call(pd, "btnModify_Click", pd, EventArgs.Empty);
            var grid = Get<GridControl>(pd, "gc").Controls.OfType<DataGridView>().Single();
            int remark = Rows(pd, "gc").Cast<ProductDetailsFrm.InfoRow>().ToList().FindIndex(r => r.Name == "备注");
            Assert.DoesNotContain(Rows(pd, "gc").Cast<ProductDetailsFrm.InfoRow>(), r => r.Name == "序列号");
            grid.CurrentCell = grid.Rows[remark].Cells[1];
            Assert.True(grid.BeginEdit(true));
            // Typing into the cell's editing control sets the remark before the second click saves
            // it to the stock row and restores the serial row.
            grid.EditingControl.Text = "fixed screen";
            Call(pd, "btnModify_Click", pd, EventArgs.Empty);
            Assert.Equal("fixed screen", Query(db => db.TStockDetails.Single().Remark));
            Assert.Contains(Rows(pd, "gc").Cast<ProductDetailsFrm.InfoRow>(), r => r.Name == "序列号");
        }

        [Fact]
        public void SerialWithoutStockRecord_ShowsSerialAndItsRows_CannotModify()
        {
            // GHOST has a fee but no stock row: the title falls back to the serial, the state and
            // info are empty, editing is disabled and the fee total is still 9.
            Fee("GHOST", (int)RepairState.SendSupplier, 9m);
            var pd = Open("GHOST");
            Assert.Equal("GHOST", Get<TextEdit>(pd, "txtTitle").EditValue);
            Assert.Equal("", Get<TextEdit>(pd, "txtStateName").EditValue);
            Assert.Empty(Rows(pd, "gc"));
            Assert.False(Get<SimpleButton>(pd, "btnModify").Enabled);
            Assert.Equal("", Get<TextEdit>(pd, "txtCustomer").EditValue);
            Select(pd, "tpProblems");
            Assert.Equal(9m, Get<TextEdit>(pd, "txtFeeTotal").EditValue);
        }

        [Fact]
        public void FlowFilter_ShowsOneStatesProblems_AndTheirTotal()
        {
            Item("F1");
            Fee("F1", (int)RepairState.Init, 5m);
            Fee("F1", (int)RepairState.SendSupplier, 7m);
            // Fees total 5 + 7 + 1 = 13; filtering to the supplier state keeps the 7 and 1, giving
            // two rows and 8, and index 0 shows all three again.
            Fee("F1", (int)RepairState.SendSupplier, 1m);
            var pd = Open("F1");
            Select(pd, "tpProblems");
            var cbo = Get<ComboBoxEdit>(pd, "cboProductStreamName");
            Assert.Equal(13m, Get<TextEdit>(pd, "txtFeeTotal").EditValue);
            cbo.SelectedIndex = cbo.Properties.Items.IndexOf("送修供应商");
            Assert.Equal(2, Rows(pd, "gcProblems").Count);
            Assert.Equal(8m, Get<TextEdit>(pd, "txtFeeTotal").EditValue);
            cbo.SelectedIndex = 0;
            Assert.Equal(3, Rows(pd, "gcProblems").Count);
        }

        [Fact]
        public void RepairLog_OnlyTheLastLoadLogDays()
        {
            Item("R1");
            Log("R1", 2);
            Log("R1", 10);
            // With LoadLogDays at 5 the 2-day-old log is shown and the 10-day-old one is left out.
            SystemSettingManager.Set("LoadLogDays", "5");
            var pd = Open("R1");
            Select(pd, "tpRepairLog");
            Assert.Equal("L2", Cell(Rows(pd, "gcRepairLog"), 0, "Remark"));
            Assert.Equal(1, Rows(pd, "gcRepairLog").Count);
        }
    }
}
