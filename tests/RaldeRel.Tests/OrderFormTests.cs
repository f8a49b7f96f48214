/*
 * Exercises the three order forms reached from the ribbon, customer return, sale and shipping.
 * Each test fills text boxes, adds items through the product popup or by scanning codes, and
 * saves. It then reads back the TShippingOrder and detail rows and, for returns, the product
 * states and repair log. The constructor seeds one customer with code K7 and one shipping company,
 * which become the only entries of those kinds in each test. Messages for duplicates, rejected
 * items and empty required fields are read from the form's tsInfo caption.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Xunit;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace RaldeRel.Tests
{
    public class OrderFormTests : FormTest
    {
        public OrderFormTests()
        {
            // The base constructor has already rebuilt the database, so these rows go into the
            // fresh file.
            Save(new TCustomer { CustomerCode = "K7", CustomerName = "Acme", Contact = "Wang", Tel = "138", Address = "Road 1", WebId = "w7" });
            Save(new TShippingCompany { CompanyCode = "SF", CompanyName = "Shunfeng" });
        }

        /// <summary>Opens the form from its ribbon button, as a user does.</summary>
        static T Open<T>() where T : Form
        {
            var main = new MainFrm();
            main.Show();
            Pump();
            var ribbon = Get<RibbonControl>(main, "ribMain");
            // Clicking the ribbon button whose Tag is the form's type name opens the form the same
            // way a user does.
            ribbon.Pages[0].Groups[0].ItemLinks.Select(l => l.Item).Single(i => (string)i.Tag == typeof(T).Name).PerformClick();
            Pump();
            return main.MdiChildren.OfType<T>().Single();
        }

        static string Info(Form form) { return Get<BarStaticItem>(form, "tsInfo").Caption; }
        static int Lines(Form form) { return ((IList)Get<GridControl>(form, "gcMain").DataSource).Count; }
        /// <summary>
        /// Setting Text lets the form's change handlers react, e.g. choosing a customer fills its
        /// contact boxes.
        /// </summary>
        static void Text(Form form, string box, string text) { Get<Control>(form, box).Text = text; }
        static string Text(Form form, string box) { return Get<Control>(form, box).Text; }
        /// <summary>
        /// Clicks the first item on barMain, which the tests use to save the order.
        /// </summary>
        static void Click(Form form) { Get<Bar>(form, "barMain").ItemLinks[0].Item.PerformClick(); }

        static void Pick(Form form, string serial)
        {
            Call(form, "btnNewProduct_Click", form, EventArgs.Empty);
            // The caption must start with the serial followed by a space, so picking S1 cannot
            // match an entry for S10.
            Get<PopupMenu>(form, "popProduct").ItemLinks.Select(l => l.Item).Single(i => i.Caption.StartsWith(serial + " ")).PerformClick();
        }

        /// <summary>More in-stock own items than one page (PageSize 50), listed ahead of the others.</summary>
        static void MoreThanAPage(int warehouse)
        {
            // Serials run F{warehouse}-0 to F{warehouse}-50; with these present, Pick still has to
            // find the test's own items in the popup.
            for (int i = 0; i < 51; i++)
                Save(new TStockDetails { SerialNumber = "F" + warehouse + "-" + i, ProductId = 5, WarehouseId = warehouse, ShopId = 1, StockQuantity = 1, CommodityType = (int)CommodityType.Own, StockFlag = 1, CreatedDt = DateTime.Now });
        }

        static void Scan(Form form, string code)
        {
            Text(form, "txtBarCode", code);
            // The query timer is ticked four times directly instead of waiting for it to fire.
            for (int i = 0; i < 4; i++)
                Call(form, "tmrQuery_Tick", form, EventArgs.Empty);
        }

        [Fact]
        public void CustomerReturnOrder_ScansItems_SavesShippingOrder_MovesStatesAndLogs()
        {
            Item("C1", next: (int)RepairState.SendCust);
            Item("C2", next: (int)RepairState.SendCust_ExChanged);
            // C1 and C2 are due to go back to the customer, one repaired and one exchanged; C3 is
            // due for a supplier and must be refused.
            Item("C3", next: (int)RepairState.SendSupplier);
            // The remark is set here so the end of the test can check that saving keeps it.
            Query(db => { db.TProductState.Single(s => s.SerialNumber == "C1").Remark = "修好待发"; return db.SaveChanges(); });
            Save(new TWarehouse { WarehouseId = 2, WarehouseName = "W2", ShopId = 1 });
            // 51 returnable items in a second warehouse, more than one page of them.
            for (int i = 0; i < 51; i++)
                Item("D" + i, next: (int)RepairState.SendCust, warehouse: 2);
            var form = Open<CustomerReturnOrderFrm>();
            Assert.Contains("Acme", Get<ComboBoxEdit>(form, "cboCustomer").Properties.Items.Cast<string>());
            Assert.Contains("Shunfeng", Get<ComboBoxEdit>(form, "cboShippingCompany").Properties.Items.Cast<string>());
            Assert.Contains("admin", Get<ComboBoxEdit>(form, "cboOrderUser").Properties.Items.Cast<string>());
            Assert.Equal("总仓", Text(form, "cboWarehouse"));
            Assert.Equal(DateTime.Today, Get<DateEdit>(form, "txtOrderDt").DateTime);
            Assert.Equal("admin", Text(form, "txtCreatedUser"));
            Assert.StartsWith("SH" + DateTime.Now.ToString("yyyyMMdd"), Text(form, "txtOrderCode"));

            Text(form, "cboCustomer", "Acme");
            Assert.Equal(new[] { "Wang", "138", "Road 1", "w7" }, new[] { "txtCustomerUser", "txtCustomerTel", "txtCustomerAddress", "txtCustomerWebId" }.Select(b => Text(form, b)));
            Pick(form, "C1");
            Text(form, "txtBarCode", "G-C2");
            // C2 is added by typing its product GUID G-C2 and pressing the add button, showing the
            // button accepts a code from the barcode box.
            Call(form, "btnNewProduct_Click", form, EventArgs.Empty);
            Assert.Equal(2, Lines(form));
            // Scanning C1's barcode B-C1 again is refused as already in the order.
            Scan(form, "B-C1");
            Assert.Contains("已在单据中", Info(form));
            Scan(form, "C3");
            Assert.Contains("没有可发还客户的商品", Info(form));
            // An unknown code adds no line.
            Scan(form, "nothing");
            Assert.Equal(2, Lines(form));

            Text(form, "cboShippingCompany", "Shunfeng");
            // With the customer emptied, saving stops with a validation message and writes no
            // order.
            Text(form, "cboCustomer", "");
            Click(form);
            Assert.Contains("客户名称 不能为空", Info(form));
            Assert.Equal(0, Query(db => db.TShippingOrder.Count()));

            // The customer code K7 is enough for the form to resolve the customer.
            Text(form, "cboCustomer", "K7");
            string code = Text(form, "txtOrderCode");
            // Ctrl+S saves as well; afterwards the grid is cleared and a new order code is issued.
            Call(form, "CustomerReturnOrderFrm_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.S));
            Assert.Equal(0, Lines(form));
            Assert.NotEqual(code, Text(form, "txtOrderCode"));
            var order = Query(db => db.TShippingOrder.Single());
            // CompanyId 1 is the seeded shipping company and ReceiveCompanyId 1 the seeded
            // customer.
            Assert.Equal(new object[] { code, 1, "Shunfeng", 1, "Acme", "Wang", "Road 1" },
                new object[] { order.OrderCode, order.CompanyId, order.CompanyName, order.ReceiveCompanyId, order.ReceiveCompany, order.ReceiveUser, order.ReceiveAddress });
            Assert.Equal(new[] { "C1", "C2" }, Query(db => db.TShippingOrderDetails.Where(d => d.OrderId == order.OrderId).OrderBy(d => d.DetailsIndex).Select(d => d.SerialNumber).ToList()));
            // Saving moves each item's StateId to the state it was waiting for, sets its next
            // state to Finished and writes one repair-log row with the new state.
            Assert.Equal(new[] { (int)RepairState.SendCust, (int)RepairState.SendCust_ExChanged }, Query(db => db.TProductState.Where(s => s.SerialNumber == "C1" || s.SerialNumber == "C2").OrderBy(s => s.SerialNumber).Select(s => s.StateId).ToList()));
            Assert.Equal(2, Query(db => db.TProductState.Count(s => s.NextStateId == (int)RepairState.Finished)));
            Assert.Equal(new[] { (int)RepairState.SendCust, (int)RepairState.SendCust_ExChanged }, Query(db => db.TRepairLog.OrderBy(l => l.SerialNumber).Select(l => l.StateId).ToList()));
            Assert.Equal("修好待发", Query(db => db.TProductState.Single(s => s.SerialNumber == "C1").Remark));
        }

        [Fact]
        public void SaleOrder_AddsOwnStock_RefusesRepeatAndEmptyCustomer_Saves()
        {
            // Only own-stock items are offered for sale; the customer item X9 must not appear in
            // the popup.
            Item("S1", commodity: (int)CommodityType.Own);
            Item("S2", commodity: (int)CommodityType.Own);
            Item("X9", commodity: (int)CommodityType.Customer);
            MoreThanAPage(1);
            var form = Open<SaleOrderFrm>();
            Assert.StartsWith("XS", Text(form, "txtOrderCode"));
            Text(form, "cboCustomer", "K7");
            Assert.Equal(new[] { "K7", "Wang", "138" }, new[] { "txtCustomerCode", "txtCustomerUser", "txtCustomerTel" }.Select(b => Text(form, b)));
            Pick(form, "S1");
            Pick(form, "S2");
            Assert.DoesNotContain(Get<PopupMenu>(form, "popProduct").ItemLinks, l => l.Item.Caption.StartsWith("X9"));
            // Picking S1 a second time is refused and the line count stays at 2.
            Pick(form, "S1");
            Assert.Contains("已在单据中：S1", Info(form));
            Assert.Equal(2, Lines(form));

            Text(form, "cboCustomer", "");
            Click(form);
            Assert.Contains("往来客户 不能为空", Info(form));
            Text(form, "cboCustomer", "K7");
            Click(form);
            var order = Query(db => db.TShippingOrder.Single());
            // A sale order stores CompanyId 0, takes the receiver from the customer and records
            // admin as sender.
            Assert.Equal(new object[] { 0, "Acme", "138", "admin" }, new object[] { order.CompanyId, order.ReceiveCompany, order.ReceiveTel, order.SendUser });
            Assert.Equal(2, Query(db => db.TShippingOrderDetails.Count(d => d.OrderId == order.OrderId)));
        }

        [Fact]
        public void ShippingOrder_CompaniesFillContacts_DeleteRemovesLine_Saves()
        {
            // The warehouse address is what choosing W2 as sender fills in.
            Save(new TWarehouse { WarehouseId = 2, WarehouseName = "W2", Address = "Dock 2", ShopId = 1 });
            // The shipping form offers both own and customer items, so H1 to H3 can all be picked.
            Item("H1", commodity: (int)CommodityType.Own, warehouse: 2);
            Item("H2", warehouse: 2);
            Item("H3", warehouse: 2);
            MoreThanAPage(2);
            var form = Open<ShippingOrderFrm>();
            Assert.Equal("admin", Text(form, "txtSendUser"));
            Text(form, "cboSendCompany", "W2");
            Assert.Equal("Dock 2", Text(form, "txtSendAddress"));
            Text(form, "cboReceiveCompany", "Acme");
            Assert.Equal("Road 1", Text(form, "txtReceiveAddress"));
            Text(form, "cboCompanyName", "Shunfeng");
            Pick(form, "H1");
            Pick(form, "H2");
            Pick(form, "H3");
            Pick(form, "H2");
            Assert.Contains("已在单据中：H2", Info(form));
            var view = Get<DevExpress.XtraGrid.Views.Grid.GridView>(form, "dgv");
            // Row handle 2 is H3, the third line; pressing Delete removes it.
            view.FocusedRowHandle = 2;
            // The grid view is passed as sender, as the grid's key event would pass it.
            Call(form, "dgv_KeyDown", view, new KeyEventArgs(Keys.Delete));
            Assert.Equal(2, Lines(form));

            Text(form, "cboReceiveCompany", "");
            Click(form);
            // Validation runs in order: first the receiving company, then the sender's phone once
            // the receiver is set.
            Assert.Contains("收货公司 不能为空", Info(form));
            Text(form, "cboReceiveCompany", "K7");
            Click(form);
            Assert.Contains("电话 不能为空", Info(form));
            Text(form, "txtSendTel", "0571");
            Click(form);
            var order = Query(db => db.TShippingOrder.Single());
            // CompanyId 1 is the shipping company and SendCompanyId 2 the warehouse chosen as
            // sender.
            Assert.Equal(new object[] { 1, 2, "W2", "Dock 2", "0571", 1, "Acme" }, new object[] { order.CompanyId, order.SendCompanyId, order.SendCompany, order.SendAddress, order.SendTel, order.ReceiveCompanyId, order.ReceiveCompany });
            Assert.Equal(new[] { "H1", "H2" }, Query(db => db.TShippingOrderDetails.OrderBy(d => d.DetailsIndex).Select(d => d.SerialNumber).ToList()));
        }
    }
}
