/*
 * Runs a customer after-sales shipping form. On Load it fills the customer, warehouse, carrier and
 * handler combos from lookup lists, then NewOrder resets the header and takes a fresh "SH" code
 * from OrderEditor. Products reach the grid through OrderEditor in two ways: a barcode typed into
 * txtBarCode and picked up by the polling timer, or the candidate popup behind the add button.
 * Both search the products that can be sent back to customers, limited to the chosen warehouse.
 * Saving builds a shipping order and, inside OrderEditor.Save, moves each listed serial number to
 * its next state and logs it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace RaldeRel
{
    public partial class CustomerReturnOrderFrm
    {
        private readonly OrderEditor editor;
        /// <summary>
        /// Null until Load; cboCustomer_TextChanged and tmrQuery_Tick return early while it is
        /// null, so events before Load do nothing.
        /// </summary>
        private List<TCustomer> customers;
        private List<MyListItem> warehouses;
        private List<TShippingCompany> carriers;
        /// <summary>
        /// Customer last matched from cboCustomer's text; null when the text names no known
        /// customer, and then SaveOrder stores the typed name with no customer id.
        /// </summary>
        private TCustomer customer;
        /// <summary>
        /// Barcode text seen on the previous timer tick; quietTicks counts consecutive ticks it has
        /// stayed the same.
        /// </summary>
        private string lastCode = "";
        private int quietTicks;

        public CustomerReturnOrderFrm()
        {
            InitializeComponent();
            InitToolBar(bmMain, barMain);
            editor = new OrderEditor(bmMain, bar3, tsInfo, gcMain, dgv, popProduct);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void CustomerReturnOrderFrm_Load(object sender, EventArgs e)
        {
            // Lists are kept because the combos hold only names, and later lookups in Candidates
            // and SaveOrder map the combo text back to these records.
            customers = OrderEditor.Customers();
            warehouses = UserManager.GetCurrentWarehouseListItem();
            carriers = OrderEditor.Carriers();
            OrderEditor.Fill(cboCustomer, customers.Select(c => c.CustomerName));
            OrderEditor.Fill(cboWarehouse, warehouses.Select(w => w.Name));
            OrderEditor.Fill(cboShippingCompany, carriers.Select(c => c.CompanyName));
            OrderEditor.Fill(cboOrderUser, UserManager.GetList().Select(u => u.UserName));
            NewOrder();
        }

        protected override void NewOrder()
        {
            // Clearing lines first keeps a new order from inheriting products from the previous
            // one.
            editor.Lines.Clear();
            foreach (var box in new Control[] { cboCustomer, txtCustomerUser, txtCustomerTel, txtCustomerAddress, txtCustomerWebId, txtShippingOrderCode, txtRemark, txtBarCode })
                box.Text = "";
            // With no current warehouse the warehouse combo keeps its previous value.
            if (UserManager.CurrentWarehouse != null)
                cboWarehouse.EditValue = UserManager.CurrentWarehouse.WarehouseName;
            cboOrderUser.EditValue = UserManager.CurrentUser.UserName;
            txtOrderDt.EditValue = DateTime.Today;
            txtCreatedUser.EditValue = UserManager.CurrentUser.UserName;
            txtOrderCode.EditValue = OrderEditor.NewCode("SH");
        }

        /// <summary>选中客户：填联系人、电话、地址、网店单号</summary>
        private void cboCustomer_TextChanged(object sender, EventArgs e)
        {
            if (customers == null)
                return;
            // Matches either name or customer code, so typing a code also selects the customer.
            var found = customers.FirstOrDefault(c => c.CustomerName == cboCustomer.Text || c.CustomerCode == cboCustomer.Text);
            // Contact fields are overwritten only when the match changes, so edits made after
            // picking a customer survive repeated events for the same customer; unmatched text
            // leaves the fields as they are.
            if (found != null && found != customer)
            {
                txtCustomerUser.Text = found.Contact;
                txtCustomerTel.Text = found.Tel;
                txtCustomerAddress.Text = found.Address;
                txtCustomerWebId.Text = found.WebId;
            }
            customer = found;
        }

        private void cboCustomer_Leave(object sender, EventArgs e)
        {
            cboCustomer_TextChanged(sender, e);
        }

        private void cboCustomer_MouseLeave(object sender, EventArgs e)
        {
            cboCustomer_TextChanged(sender, e);
        }

        /// <summary>条码框停止输入（约 0.3 秒不变）后按其内容加入商品；Load 之前不处理</summary>
        private void tmrQuery_Tick(object sender, EventArgs e)
        {
            string code = txtBarCode.Text.Trim();
            // Any change, an empty box or a pre-Load tick restarts the count. Trace: "A1" first
            // seen sets lastCode with count 0; the next three unchanged ticks raise it to 1, 2 and
            // 3, and only the third passes.
            if (customers == null || code == "" || code != lastCode)
            {
                lastCode = code;
                quietTicks = 0;
                return;
            }
            if (++quietTicks < 3)
                return;
            // Box and lastCode are cleared before adding, so the next tick sees an empty box and
            // resets instead of adding the same code again.
            txtBarCode.Text = "";
            lastCode = "";
            AddByCode(code);
        }

        /// <summary>有输入的条码则按条码加入，否则列出全部可发还客户的商品</summary>
        private void btnNewProduct_Click(object sender, EventArgs e)
        {
            string code = txtBarCode.Text.Trim();
            txtBarCode.Text = "";
            // An empty box opens the unfiltered candidate list, because a null search is passed.
            if (code != "")
                AddByCode(code);
            else
                editor.ShowCandidates(Candidates(null), btnNewProduct);
        }

        /// <summary>恰有一个商品的快捷码或条码等于 code 时加入，多个时列出供选择</summary>
        private void AddByCode(string code)
        {
            var found = Candidates(code);
            // Search hits may be loose; only an equal ProductGuid or BarCode counts as exact.
            // Example: two items share the barcode, so the popup lists just those two; no exact
            // match but three hits, so all three are listed.
            var exact = found.Where(l => l.ProductGuid == code || l.BarCode == code).ToList();
            if (exact.Count == 1)
                editor.Add(exact[0]);
            else if (found.Count == 0)
                editor.Info("没有可发还客户的商品：" + code);
            else
                editor.ShowCandidates(exact.Count > 1 ? exact : found, btnNewProduct);
        }

        /// <summary>所选仓库中可发还客户（修复、换货、退货）的客户商品</summary>
        private List<OrderLine> Candidates(string search)
        {
            int total;
            // Looked up by displayed name; blank or unknown text gives null, which turns off the
            // warehouse filter below.
            var warehouse = warehouses.FirstOrDefault(w => w.Name == cboWarehouse.Text);
            // Page 1 with size int.MaxValue fetches every match in one call; total is not used.
            return OrderHelperManager.GetCanSendCustomerList((OrderReturnType)(-1), UserManager.GetCurrentUserViewShopIdList(), null, null, null, search, 1, int.MaxValue, out total)
                .Where(r => warehouse == null || r.WarehouseId == warehouse.Value)
                .Select(r => new OrderLine { SerialNumber = r.SerialNumber, ProductGuid = r.ProductGuid, ProductName = r.ProductName, BarCode = r.BarCode }).ToList();
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
        {
            editor.KeyDown(e);
        }

        /// <summary>Ctrl+S 保存，Esc 关闭</summary>
        private void CustomerReturnOrderFrm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these keys reach the form before the focused control, and
            // Handled stops them from going further.
            if (e.Control && e.KeyCode == Keys.S)
            {
                e.Handled = true;
                SaveAndRenew();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }
        }

        /// <summary>保存发货单，并把每个商品转到其下一状态（发还客户）、记日志；全部在一个事务中</summary>
        protected override bool SaveOrder()
        {
            // Re-matches so that customer reflects the combo's current text before it is saved.
            cboCustomer_TextChanged(cboCustomer, EventArgs.Empty);
            // Check receives each required field paired with its label.
            if (!editor.Check(lblOrderCode, txtOrderCode, lblOrderDt, txtOrderDt, lblWarehouse, cboWarehouse, lblCustomer, cboCustomer))
                return false;
            // An unknown or empty carrier name is saved as company id 0.
            var carrier = carriers.FirstOrDefault(c => c.CompanyName == cboShippingCompany.Text);
            var order = ShippingOrderManager.NewOrder(carrier == null ? 0 : carrier.CompanyId, txtShippingOrderCode.Text, txtOrderCode.Text, txtOrderDt.DateTime, customer == null ? (int?)null : customer.CustomerId,
                customer == null ? cboCustomer.Text : customer.CustomerName, txtCustomerUser.Text, txtCustomerTel.Text, txtCustomerAddress.Text);
            order.Remark = txtRemark.Text;
            // An empty handler leaves SendUser as NewOrder returned it.
            if (cboOrderUser.Text != "")
                order.SendUser = cboOrderUser.Text;
            // Lines are processed in grid order, and the first serial number that fails stops the
            // loop by throwing.
            return editor.Save(order, (db, saved) =>
            {
                foreach (var line in editor.Lines)
                {
                    var productState = db.TProductState.FirstOrDefault(s => s.SerialNumber == line.SerialNumber);
                    // A missing state row gives next 0, which fails the range check, so
                    // productState is never dereferenced while null.
                    int next = productState == null ? 0 : productState.NextStateId.GetValueOrDefault();
                    // Only states from SendCust through SendCust_Return inclusive are accepted,
                    // using their enum values as the bounds.
                    if (next < (int)RepairState.SendCust || next > (int)RepairState.SendCust_Return)
                        throw new InvalidOperationException("商品不能发还客户：" + line.SerialNumber);
                    TRepairState state = RepairStateManager.Get(db, next);
                    // The saved ShipOrderCode and OrderCode tie the state change to this order;
                    // the carrier id is null when no carrier matched.
                    ProductStateManager.Update(db, line.SerialNumber, productState.CommodityType, state, (int)RepairState.Finished, null, -1,
                        carrier == null ? (int?)null : carrier.CompanyId, saved.ShipOrderCode, new StateTag(saved.OrderCode, line.ProductGuid), productState.Remark);
                    // The log records the state just entered (next), not the one the product left.
                    RepairLogManager.AddSystemLog(db, line.SerialNumber, (RepairState)next, ActionType.New, saved.OrderCode);
                }
            });
        }
    }
}
