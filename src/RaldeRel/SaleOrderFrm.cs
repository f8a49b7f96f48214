/*
 * Records a sale as a shipping order. The user picks a customer, whose details are copied into the
 * form, and adds own-type stock from the current warehouse through the shared OrderEditor. Load
 * fills the combo boxes and then starts a blank order. SaveOrder runs the customer lookup again,
 * validates the form, builds the header with ShippingOrderManager.NewOrder and saves the header
 * and lines in one transaction. The customer field holds the last match and is shared by the
 * text-changed handler and SaveOrder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace RaldeRel
{
    /// <summary>销售单：把当前仓库的自有商品发给客户（保存为发货单）</summary>
    public partial class SaleOrderFrm : BaseOrderFrm
    {
        private System.ComponentModel.IContainer components = null;
        private readonly OrderEditor editor;
        private List<TCustomer> customers;
        private TCustomer customer;

        public SaleOrderFrm()
        {
            InitializeComponent();
            InitToolBar(bmMain, barMain);
            editor = new OrderEditor(bmMain, bar3, tsInfo, gcMain, dgv, popProduct);
            dgv.KeyDown += dgv_KeyDown;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void SaleOrderFrm_Load(object sender, EventArgs e)
        {
            // Customers load before NewOrder clears cboCustomer, so the text change caused by that
            // clearing runs the lookup and resets the cached customer.
            customers = OrderEditor.Customers();
            OrderEditor.Fill(cboCustomer, customers.Select(c => c.CustomerName));
            OrderEditor.Fill(cboOrderUser, UserManager.GetList().Select(u => u.UserName));
            NewOrder();
        }

        protected override void NewOrder()
        {
            editor.Lines.Clear();
            foreach (var box in new System.Windows.Forms.Control[] { cboCustomer, txtCustomerCode, txtCustomerUser, txtCustomerTel, txtCustomerAddress, txtCustomerWebId, txtShippingOrderCode, txtRemark })
                box.Text = "";
            cboOrderUser.EditValue = UserManager.CurrentUser.UserName;
            txtOrderDt.EditValue = DateTime.Today;
            txtCreatedUser.EditValue = UserManager.CurrentUser.UserName;
            // The code is XS, then today's yyyyMMdd, then a three-digit daily sequence counted
            // over stored shipping orders.
            txtOrderCode.EditValue = OrderEditor.NewCode("XS");
        }

        /// <summary>选中客户：填客户编号、联系人、电话、地址、会员账号</summary>
        private void cboCustomer_TextChanged(object sender, EventArgs e)
        {
            if (customers == null)
                return;
            // A customer matches by name or by code. When the text matches neither, the cached
            // customer becomes null, but the detail boxes keep what they last showed.
            var found = customers.FirstOrDefault(c => c.CustomerName == cboCustomer.Text || c.CustomerCode == cboCustomer.Text);
            // Boxes are only refilled when the match differs from the cached customer, so edits to
            // them survive later keystrokes that still match the same customer.
            if (found != null && found != customer)
            {
                txtCustomerCode.Text = found.CustomerCode;
                txtCustomerUser.Text = found.Contact;
                txtCustomerTel.Text = found.Tel;
                txtCustomerAddress.Text = found.Address;
                txtCustomerWebId.Text = found.WebId;
            }
            customer = found;
        }

        /// <summary>列出当前仓库在库的自有商品供选择</summary>
        private void btnNewProduct_Click(object sender, EventArgs e)
        {
            var warehouse = UserManager.CurrentWarehouse;
            // Passes warehouse id 0 when no warehouse is current, and asks only for own-type
            // goods.
            editor.ShowCandidates(OrderEditor.Stock(warehouse == null ? 0 : warehouse.WarehouseId, (int)CommodityType.Own), btnNewProduct);
        }

        /// <summary>Delete 删除当前行</summary>
        private void dgv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            editor.KeyDown(e);
        }

        protected override bool SaveOrder()
        {
            // Runs the lookup again so that customer matches the final text, even if no change
            // event fired after the last edit.
            cboCustomer_TextChanged(cboCustomer, EventArgs.Empty);
            if (!editor.Check(lblOrderCode, txtOrderCode, lblOrderDt, txtOrderDt, lblCustomer, cboCustomer))
                return false;
            // The carrier id is 0. A typed name with no matching customer is kept with a null
            // customer id. Inside NewOrder the send side defaults to the current user's shop.
            var order = ShippingOrderManager.NewOrder(0, txtShippingOrderCode.Text, txtOrderCode.Text, txtOrderDt.DateTime, customer == null ? (int?)null : customer.CustomerId,
                customer == null ? cboCustomer.Text : customer.CustomerName, txtCustomerUser.Text, txtCustomerTel.Text, txtCustomerAddress.Text);
            order.Remark = txtRemark.Text;
            // If the order-user box is empty, SendUser stays the current user's name as set by
            // NewOrder.
            if (cboOrderUser.Text != "")
                order.SendUser = cboOrderUser.Text;
            return editor.Save(order, null);
        }
    }
}
