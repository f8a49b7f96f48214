/*
 * Holds the delivery-order form and the OrderEditor helper that the order forms share. The form
 * loads customers, the user's warehouses and carriers into three combo boxes. It keeps the entry
 * matching each box's text and offers stock from the chosen warehouse as candidate lines.
 * OrderEditor owns the BindingList behind the grid: ShowCandidates feeds Add, KeyDown removes
 * lines, Check validates label/box pairs and the line count, and Save writes the header and lines
 * inside one TransactionScope. Every outcome is reported on the status bar. OrderLine is the row
 * type, with a serial number plus product display data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Transactions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ZalbeRio.BLL;
using ZalbeRio.Data;

namespace RaldeRel
{
    /// <summary>出库单（发货单）：收货方为客户，发货方为仓库，明细取自发货仓库的库存</summary>
    public partial class ShippingOrderFrm : BaseOrderFrm
    {
        private System.ComponentModel.IContainer components = null;
        private readonly OrderEditor editor;
        private List<TCustomer> customers;
        private List<DBHelperItem> warehouses;
        private List<TShippingCompany> carriers;
        private TCustomer customer;
        private DBHelperItem warehouse;
        private TShippingCompany carrier;

        public ShippingOrderFrm()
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

        private void ShippingOrderFrm_Load(object sender, EventArgs e)
        {
            customers = OrderEditor.Customers();
            // Each warehouse entry supplies Value as the id, Name for matching against the send
            // box, and Remark, which is used as the send address.
            warehouses = UserManager.GetCurrentWarehouseHelperItem();
            carriers = OrderEditor.Carriers();
            OrderEditor.Fill(cboReceiveCompany, customers.Select(c => c.CustomerName));
            OrderEditor.Fill(cboSendCompany, warehouses.Select(w => w.Name));
            OrderEditor.Fill(cboCompanyName, carriers.Select(c => c.CompanyName));
            NewOrder();
        }

        protected override void NewOrder()
        {
            editor.Lines.Clear();
            foreach (var box in new Control[] { cboReceiveCompany, txtReceiveUser, txtReceiveTel, txtReceiveAddress, txtShipOrderCode, txtRemark })
                box.Text = "";
            // When this changes the text, the shared handler fills the send user, phone and
            // address if a warehouse name matches.
            cboSendCompany.Text = UserManager.CurrentWarehouse == null ? "" : UserManager.CurrentWarehouse.WarehouseName;
            txtOrderDt.EditValue = DateTime.Today;
            txtCreatedUser.EditValue = UserManager.CurrentUser.UserName;
            txtOrderCode.EditValue = OrderEditor.NewCode("FH");
        }

        /// <summary>三个单位框共用：收货公司填收货人、电话、地址；发货公司（仓库）填发货人、电话、地址；订货方选物流公司</summary>
        private void cboReceiveCompany_TextChanged(object sender, EventArgs e)
        {
            // Returns until Load has filled the lists, because the branches below read customers,
            // warehouses and carriers.
            if (customers == null)
                return;
            if (sender == cboReceiveCompany)
            {
                var found = customers.FirstOrDefault(c => c.CustomerName == cboReceiveCompany.Text || c.CustomerCode == cboReceiveCompany.Text);
                if (found != null && found != customer)
                {
                    txtReceiveUser.Text = found.Contact;
                    txtReceiveTel.Text = found.Tel;
                    txtReceiveAddress.Text = found.Address;
                }
                customer = found;
            }
            else if (sender == cboSendCompany)
            {
                // Warehouses match by name only. The sender details come from the logged-in user,
                // with the mobile number preferred over the landline; the address comes from the
                // warehouse entry's Remark.
                var found = warehouses.FirstOrDefault(w => w.Name == cboSendCompany.Text);
                if (found != null && found != warehouse)
                {
                    txtSendUser.Text = UserManager.CurrentUser.UserName;
                    txtSendTel.Text = UserManager.CurrentUser.Mobile ?? UserManager.CurrentUser.Tel;
                    txtSendAddress.Text = found.Remark;
                }
                warehouse = found;
            }
            else
            {
                // Any sender other than the two boxes above is treated as the carrier box. If no
                // carrier name matches, carrier becomes null.
                carrier = carriers.FirstOrDefault(c => c.CompanyName == cboCompanyName.Text);
            }
        }

        /// <summary>标题下画一条线</summary>
        private void gpTitle_Paint(object sender, PaintEventArgs e)
        {
            // The line sits 3 pixels below the title and extends 20 pixels past it on each side.
            int y = lblOrderTitle.Bottom + 3;
            e.Graphics.DrawLine(Pens.Gray, lblOrderTitle.Left - 20, y, lblOrderTitle.Right + 20, y);
        }

        /// <summary>列出发货仓库的库存供选择</summary>
        private void btnNewProduct_Click(object sender, EventArgs e)
        {
            // Passes a null commodity type, unlike the sale form, which asks for own goods. With
            // no warehouse matched, id 0 is passed.
            editor.ShowCandidates(OrderEditor.Stock(warehouse == null ? 0 : warehouse.Value, null), btnNewProduct);
        }

        /// <summary>Delete 删除当前行</summary>
        private void dgv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            editor.KeyDown(e);
        }

        protected override bool SaveOrder()
        {
            // Refreshes all three cached matches from the current texts before validation, since
            // typed text may not have raised a change event.
            foreach (var box in new[] { cboReceiveCompany, cboSendCompany, cboCompanyName })
                cboReceiveCompany_TextChanged(box, EventArgs.Empty);
            // Pairs are checked in this order, so the first empty field in the list is the one
            // reported and focused. Here the carrier box is required.
            if (!editor.Check(lblOrderCode, txtOrderCode, lblOrderDt, txtOrderDt, lblCompanyName, cboCompanyName,
                lblReceiveCompany, cboReceiveCompany, lblReceiveUser, txtReceiveUser, lblReceiveTel, txtReceiveTel, lblReceiveAddress, txtReceiveAddress,
                lblSendCompany, cboSendCompany, lblSendUser, txtSendUser, lblSendTel, txtSendTel, lblSendAddress, txtSendAddress))
                return false;
            // A carrier name that is typed but not found in the list passes the required check and
            // still saves carrier id 0.
            var order = ShippingOrderManager.NewOrder(carrier == null ? 0 : carrier.CompanyId, txtShipOrderCode.Text, txtOrderCode.Text, txtOrderDt.DateTime, customer == null ? (int?)null : customer.CustomerId,
                customer == null ? cboReceiveCompany.Text : customer.CustomerName, txtReceiveUser.Text, txtReceiveTel.Text, txtReceiveAddress.Text);
            order.Remark = txtRemark.Text;
            // Overwrites the shop-based send side set by NewOrder with the chosen warehouse and
            // the typed send fields.
            order.SendCompanyId = warehouse == null ? (int?)null : warehouse.Value;
            order.SendCompany = cboSendCompany.Text;
            order.SendUser = txtSendUser.Text;
            order.SendTel = txtSendTel.Text;
            order.SendAddress = txtSendAddress.Text;
            return editor.Save(order, null);
        }
    }

    /// <summary>单据明细行（发货单明细）</summary>
    public class OrderLine
    {
        public string SerialNumber { get; set; }
        public string ProductGuid { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
        public string DetailsRemark { get; set; }

        public override string ToString()
        {
            // This text is the caption of each candidate in the popup menu: the serial number, two
            // spaces, then the product name.
            return SerialNumber + "  " + ProductName;
        }
    }

    /// <summary>三个单据窗体共用：明细行表格、提示栏、候选商品菜单、必填检查与保存发货单</summary>
    internal class OrderEditor
    {
        /// <summary>
        /// The single list bound to the grid. Add, KeyDown, Check and Save all read or change this
        /// instance.
        /// </summary>
        private readonly BindingList<OrderLine> lines = new BindingList<OrderLine>();
        private readonly Bar statusBar;
        private readonly BarStaticItem info;
        private readonly GridView view;
        private readonly PopupMenu popup;
        private readonly string prefix;

        public OrderEditor(BarManager manager, Bar statusBar, BarStaticItem info, GridControl grid, GridView view, PopupMenu popup)
        {
            this.statusBar = statusBar;
            this.info = info;
            this.view = view;
            this.popup = popup;
            // The designer caption is kept as a fixed prefix, and Info appends each message to it.
            prefix = info.Caption;
            // 新加的工具栏按钮取 MaxItemId 及以上的编号
            foreach (var item in manager.Items.Where(i => i.Id == 0))
                item.Id = manager.MaxItemId++;
            grid.DataSource = lines;
        }

        public BindingList<OrderLine> Lines
        {
            get { return lines; }
        }

        /// <summary>在状态栏（设计时隐藏）显示提示</summary>
        public void Info(string text)
        {
            info.Caption = prefix + text;
            // An empty message only resets the caption. The bar is never hidden here, so once
            // shown it stays visible.
            if (text != "")
                statusBar.Visible = true;
        }

        /// <summary>加入一行；已在单据中的商品不再加入</summary>
        public bool Add(OrderLine line)
        {
            // Duplicates are detected by serial number only. Adding serial A1 when A1 is already a
            // line shows the message and adds nothing.
            if (lines.Any(l => l.SerialNumber == line.SerialNumber))
            {
                Info("商品已在单据中：" + line.SerialNumber);
                return false;
            }
            lines.Add(line);
            Info("");
            return true;
        }

        /// <summary>Delete 删除当前行</summary>
        public void KeyDown(KeyEventArgs e)
        {
            // The focused row is null when the grid is empty, so Delete then does nothing.
            var line = view.GetFocusedRow() as OrderLine;
            if (e.KeyCode == Keys.Delete && line != null)
            {
                lines.Remove(line);
                // Marks Delete as handled so the grid does not process the key further.
                e.Handled = true;
            }
        }

        /// <summary>用候选商品填充 popProduct 并在按钮下方弹出，点选即加入</summary>
        public void ShowCandidates(List<OrderLine> candidates, Control at)
        {
            // Clears the previous candidates so that each call shows only the current stock list.
            popup.ItemLinks.Clear();
            foreach (var line in candidates)
            {
                var item = new BarButtonItem { Caption = line.ToString() };
                // Each item's handler adds the line it was built from. Clicking the same item
                // again is stopped by Add's duplicate check.
                item.ItemClick += (s, e) => Add(line);
                popup.ItemLinks.Add(item);
            }
            // With no candidates, a message is shown instead of an empty popup.
            if (candidates.Count == 0)
                Info("没有可加入的商品");
            else
                popup.ShowPopup(at.PointToScreen(new Point(0, at.Height)));
        }

        /// <summary>检查必填（标签、编辑框成对）与明细行；缺少时提示并返回 false</summary>
        public bool Check(params Control[] labelAndBox)
        {
            // Expects an even-length argument list of label, box, label, box.
            for (int i = 0; i < labelAndBox.Length; i += 2)
            {
                if (labelAndBox[i + 1].Text.Trim() == "")
                {
                    // Strips spaces and both ASCII and full-width colons from the label, so the
                    // message names the field without its trailing colon.
                    Info(labelAndBox[i].Text.Trim(' ', ':', '：') + " 不能为空");
                    labelAndBox[i + 1].Focus();
                    return false;
                }
            }
            // Lines are checked only after every listed field is non-empty.
            if (lines.Count == 0)
            {
                Info("请加入商品");
                return false;
            }
            return true;
        }

        /// <summary>在一个事务中保存发货单及明细，再做窗体自己的保存（more）</summary>
        public bool Save(TShippingOrder order, Action<ServiceDBEntities, TShippingOrder> more)
        {
            try
            {
                // Both SaveChanges calls in AddOrder and the optional callback run inside this
                // scope. If Complete is not reached, disposing the scope rolls all of them back.
                using (var db = new ServiceDBEntities())
                using (var scope = new TransactionScope())
                {
                    // Only the serial number and the remark are stored. Product name, GUID and bar
                    // code serve display only.
                    ShippingOrderManager.AddOrder(db, order, lines.Select(l => new TShippingOrderDetails { SerialNumber = l.SerialNumber, DetailsRemark = l.DetailsRemark }).ToList());
                    if (more != null)
                        more(db, order);
                    scope.Complete();
                }
                // Reached after the scope is disposed, so the commit has already happened.
                Info("已保存：" + order.OrderCode);
                return true;
            }
            catch (Exception ex)
            {
                // Any exception, including one raised while committing, becomes a status message.
                // The lines stay in the grid so the user can retry.
                Info(ex.Message);
                return false;
            }
        }

        /// <summary>新单号：前缀 + 日期 + 当日序号</summary>
        public static string NewCode(string prefix)
        {
            string head = prefix + DateTime.Now.ToString("yyyyMMdd");
            using (var db = new ServiceDBEntities())
                return head + (db.TShippingOrder.Count(o => o.OrderCode.Contains(head)) + 1).ToString("000");
        }

        public static List<TCustomer> Customers()
        {
            using (var db = new ServiceDBEntities())
                return db.TCustomer.OrderBy(c => c.CustomerName).ToList();
        }

        public static List<TShippingCompany> Carriers()
        {
            using (var db = new ServiceDBEntities())
                return db.TShippingCompany.OrderBy(c => c.CompanyId).ToList();
        }

        public static void Fill(DevExpress.XtraEditors.ComboBoxEdit box, IEnumerable<string> names)
        {
            box.Properties.Items.Clear();
            // Replaces the whole item list with the given names.
            box.Properties.Items.AddRange(names.Cast<object>().ToArray());
        }

        /// <summary>仓库（0 为全部可见仓库）的在库商品</summary>
        public static List<OrderLine> Stock(int warehouseId, int? commodityType)
        {
            int total, quantity;
            // Page 1 with page size int.MaxValue fetches every row. The total and quantity outputs
            // are discarded.
            return StockManager.GetStockQueryDetails(new WStockDetails { WarehouseId = warehouseId, CommodityType = commodityType }, 1, int.MaxValue, out total, out quantity)
                .Select(s => new OrderLine { SerialNumber = s.SerialNumber, ProductGuid = s.ProductGuid, ProductName = s.ProductName, BarCode = s.BarCode }).ToList();
        }
    }
}
