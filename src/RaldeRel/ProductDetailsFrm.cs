/*
 * Shows the stored details of the product whose serial number is in the form's Tag. On load,
 * LoadInfo reads the latest stock record, the title and the current state into the info grid. Each
 * tab page is queried only the first time it is selected; FillPage records loaded pages in the
 * filled set. The problems page keeps its rows in a list that ShowProblems filters by the chosen
 * stream name and totals. The shipping detail grid follows the focused shipping order. The modify
 * button switches the info grid into edit mode, then writes the editable values back and reloads
 * everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTab;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace RaldeRel
{
    /// <summary>商品详情：按序列号（窗体的 Tag）显示库存记录、状态，以及客户、供应商、问题、收付款、发货、维修日志各页</summary>
    public partial class ProductDetailsFrm
    {
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl gpInfo, groupControl1, gpShippingState;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnModify;
        private DevExpress.XtraEditors.ComboBoxEdit cboProductStreamName;
        private DevExpress.XtraEditors.TextEdit txtCustomerAddress, txtCustomerWebNo, txtCustomer, txtCustomerTel, txtCustomerUser, txtSupplier,
            txtSupplierAddress, txtSupplierTel, txtSupplierUser, txtFeeTotal, txtStateName, txtTitle;
        private DevExpress.XtraEditors.LabelControl labelControl1, labelControl2, labelControl3, labelControl4, labelControl5, labelControl6,
            labelControl8, labelControl9, labelControl10, lblFeeTotal, lblProductStreamName, lblStateName, lblTitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1, repositoryItemMemoEdit2, repositoryItemMemoEdit3,
            repositoryItemMemoEdit4, repositoryItemMemoEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraTab.XtraTabControl tcMain;
        private DevExpress.XtraTab.XtraTabPage tpCustomer, tpSupplier, tpProblems, tpPayment, tpShipping, tpRepairLog;
        private DevExpress.XtraGrid.GridControl gc, gcProblems, gcPayment, gcShipDetail, gcShipping, gcRepairLog;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv, dgvProblems, dgvPayment, dgvShipDetail, dgvShipping, dgvRepairLog, gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1, gridColumn2, CreatedDt, TestContent, ReasonContent, ResolventContent, FeeMoney,
            CreatedUser, ProductStreamName, Ftime, Fcontext;

        /// <summary>信息表的一行：名称、值；Field 为它所显示的库存记录字段</summary>
        public class InfoRow
        {
            public string Name { get; set; }
            public string Value { get; set; }
            /// <summary>
            /// Name of the TStockDetails property that this row writes back to. It is null for
            /// read-only rows, and btnModify_Click uses it both to filter the rows shown for
            /// editing and to pick the rows to save.
            /// </summary>
            internal string Field;
        }

        /// <summary>问题页的一行：维修费用项及其流程状态名</summary>
        public class ProblemRow
        {
            public DateTime CreatedDt { get; set; }
            public string TestContent { get; set; }
            public string ReasonContent { get; set; }
            public string ResolventContent { get; set; }
            public decimal FeeMoney { get; set; }
            public string CreatedUser { get; set; }
            public string ProductStreamName { get; set; }
        }

        // 信息表显示的库存记录字段（字段名, 名称）；Editable 中的字段可以修改
        private static readonly string[,] InfoFields =
        {
            { "SerialNumber", "序列号" }, { "ProductName", "商品" }, { "BarCode", "条码" }, { "InvoiceNo", "发票号" }, { "BuyDt", "购买日期" },
            { "SaleDt", "销售日期" }, { "OrderCode", "单号" }, { "OrderDt", "单据日期" }, { "OrderUser", "业务员" }, { "ReceiveDt", "接收日期" },
            { "QCUserName", "检测员" }, { "CustomerName", "客户" }, { "CustomerUser", "联系人" }, { "CustomerMobile", "电话" },
            { "CustomerAddress", "地址" }, { "ProductConfig", "配置" }, { "ProductAddend", "附件" }, { "ProductProblems", "故障" },
            { "Remark", "备注" }, { "CreatedDt", "创建时间" }, { "CreatedUser", "创建人" }
        };
        /// <summary>
        /// Each name here must also appear in InfoFields, or it never gets an editable row. Each
        /// must be a string property of TStockDetails, because the save passes the cell text to
        /// SetValue unchanged.
        /// </summary>
        private static readonly string[] Editable = { "InvoiceNo", "QCUserName", "CustomerName", "CustomerUser", "CustomerMobile", "CustomerAddress",
            "ProductConfig", "ProductAddend", "ProductProblems", "Remark" };
        /// <summary>
        /// This label always sits at combo index 0. ShowProblems checks the index rather than the
        /// text, so a stream that happens to carry the same name still filters correctly.
        /// </summary>
        private const string AllStreams = "全部";

        /// <summary>
        /// Tab pages already loaded. HashSet.Add returns false for a page that is already present,
        /// which makes FillPage skip it. The set is cleared after a save so pages query again.
        /// </summary>
        private readonly HashSet<XtraTabPage> filled = new HashSet<XtraTabPage>();
        /// <summary>
        /// Latest non-deleted stock record for the serial (highest Id), or null. When it is null,
        /// the info grid is empty, the customer fields are blank and modifying is disabled.
        /// </summary>
        private TStockDetails stock;
        /// <summary>
        /// Complete list of info rows. In edit mode the grid is bound to a filtered copy of this
        /// list that holds the same InfoRow objects, so edits land in these objects.
        /// </summary>
        private List<InfoRow> info = new List<InfoRow>();
        private List<ProblemRow> problems = new List<ProblemRow>();
        private bool modifying;

        /// <summary>
        /// A null or non-string Tag yields an empty serial, and every query then runs against that
        /// empty value.
        /// </summary>
        private string Serial
        {
            get { return Tag as string ?? ""; }
        }

        /// <summary>
        /// Column field names are bound here in code and must match the property names of the bound
        /// rows exactly, including case.
        /// </summary>
        private void ProductDetailsFrm_Load(object sender, EventArgs e)
        {
            gridColumn1.FieldName = "Name";
            gridColumn2.FieldName = "Value";
            CreatedDt.FieldName = "CreatedDt";
            TestContent.FieldName = "TestContent";
            ReasonContent.FieldName = "ReasonContent";
            ResolventContent.FieldName = "ResolventContent";
            FeeMoney.FieldName = "FeeMoney";
            CreatedUser.FieldName = "CreatedUser";
            ProductStreamName.FieldName = "ProductStreamName";
            Ftime.FieldName = "ftime";
            Fcontext.FieldName = "context";
            Text = Serial;
            LoadInfo();
            // The page shown at start is filled explicitly, since no page-change event is raised
            // for it.
            FillPage(tcMain.SelectedTabPage);
        }

        /// <summary>标题、当前状态和库存记录；没有库存记录时只显示序列号，不能修改</summary>
        private void LoadInfo()
        {
            // The product name from StockManager takes precedence for the title. If it is missing,
            // the stock record's name is used, and failing that the bare serial.
            var item = StockManager.Get(Serial);
            using (var db = new ServiceDBEntities())
            {
                string serial = Serial;
                // Serial is copied to a local so the query compares against a plain string value.
                stock = db.TStockDetails.Where(s => s.SerialNumber == serial && !s.Deleted).OrderByDescending(s => s.Id).FirstOrDefault();
                var state = db.TProductState.FirstOrDefault(s => s.SerialNumber == serial);
                txtStateName.EditValue = state == null ? "" : StateName(db, state.StateId);
            }
            txtTitle.EditValue = item != null ? item.ProductName : stock != null ? stock.ProductName : Serial;
            info = new List<InfoRow>();
            // The stock != null test in the loop condition leaves info empty when there is no
            // record.
            for (int i = 0; stock != null && i < InfoFields.GetLength(0); i++)
            {
                // Each field name in InfoFields must exist on TStockDetails, or GetProperty
                // returns null and this line throws. DateTime values are shown as year-month-day
                // hour:minute. Other values go through Convert.ToString, which turns null into "".
                var value = typeof(TStockDetails).GetProperty(InfoFields[i, 0]).GetValue(stock);
                info.Add(new InfoRow
                {
                    Name = InfoFields[i, 1],
                    Value = value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm") : Convert.ToString(value),
                    Field = Editable.Contains(InfoFields[i, 0]) ? InfoFields[i, 0] : null
                });
            }
            gc.DataSource = info;
            btnModify.Enabled = stock != null;
        }

        /// <summary>
        /// A null state id gives "". Otherwise the stored state name is used, falling back to the
        /// RepairState enum's stream name when there is no stored row.
        /// </summary>
        private static string StateName(ServiceDBEntities db, int? stateId)
        {
            if (stateId == null)
                return "";
            var state = RepairStateManager.Get(db, stateId.Value);
            return state != null ? state.StateName : ((RepairState)stateId.Value).GetStreamName();
        }

        private void tcMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            FillPage(e.Page);
        }

        /// <summary>每页第一次选中时读取数据</summary>
        private void FillPage(XtraTabPage page)
        {
            // The page is marked as filled before its query runs. If loading throws, the page is
            // not retried until filled is cleared.
            if (page == null || !filled.Add(page))
                return;
            string serial = Serial;
            using (var db = new ServiceDBEntities())
            {
                if (page == tpCustomer)
                {
                    // The customer row is looked up by name only to get its web id. The other
                    // fields come straight from the stock record.
                    string name = stock == null ? null : stock.CustomerName;
                    var customer = name == null ? null : db.TCustomer.FirstOrDefault(c => c.CustomerName == name);
                    txtCustomer.EditValue = stock == null ? "" : stock.CustomerName;
                    txtCustomerUser.EditValue = stock == null ? "" : stock.CustomerUser;
                    txtCustomerTel.EditValue = stock == null ? "" : stock.CustomerMobile;
                    txtCustomerAddress.EditValue = stock == null ? "" : stock.CustomerAddress;
                    txtCustomerWebNo.EditValue = customer == null ? "" : customer.WebId;
                }
                else if (page == tpSupplier)
                {
                    // 入库记录的供应商；客户商品则为最近一次送修的供应商
                    var row = db.VFullOrderList.Where(v => v.SerialNumber == serial && v.SupplierName != null).OrderByDescending(v => v.Id).FirstOrDefault();
                    // Send-to-supplier orders are queried only when no order row with a supplier
                    // exists. Among them, the one with the highest OrderId wins.
                    var sent = row != null ? null : (from d in db.TSendSupplierOrderDetails
                                                     join o in db.TSendSupplierOrder on d.OrderId equals o.OrderId
                                                     where d.SerialNumber == serial && !d.Deleted && !o.Deleted
                                                     orderby o.OrderId descending
                                                     select o).FirstOrDefault();
                    txtSupplier.EditValue = row != null ? row.SupplierName : sent != null ? sent.SupplierName : "";
                    txtSupplierUser.EditValue = row != null ? row.SupplierUser : sent != null ? sent.SupplierUser : "";
                    txtSupplierTel.EditValue = row != null ? row.SupplierMobile : sent != null ? sent.SupplierMobile : "";
                    txtSupplierAddress.EditValue = row != null ? row.SupplierAddress : sent != null ? sent.SupplierAddress : "";
                }
                else if (page == tpProblems)
                {
                    // All repair states are read once, so names are resolved in memory. ToList
                    // runs before Select because the enum cast and GetStreamName are applied to
                    // loaded rows.
                    var names = db.TRepairState.ToList();
                    problems = db.TProductFee.Where(f => f.SerialNumber == serial).OrderBy(f => f.CreatedDt).ToList().Select(f => new ProblemRow
                    {
                        CreatedDt = f.CreatedDt, TestContent = f.TestContent, ReasonContent = f.ReasonContent, ResolventContent = f.ResolventContent,
                        FeeMoney = f.FeeMoney, CreatedUser = f.CreatedUser,
                        ProductStreamName = f.StateId == null ? "" : names.Where(s => s.StateId == f.StateId).Select(s => s.StateName)
                            .DefaultIfEmpty(((RepairState)f.StateId.Value).GetStreamName()).First()
                    }).ToList();
                    // The combo is rebuilt on every fill: the "all" entry first, then each
                    // distinct stream name once.
                    cboProductStreamName.Properties.Items.Clear();
                    cboProductStreamName.Properties.Items.Add(AllStreams);
                    foreach (var name in problems.Select(p => p.ProductStreamName).Distinct())
                        cboProductStreamName.Properties.Items.Add(name);
                    cboProductStreamName.SelectedIndex = 0;
                    // Called directly so the grid and total are filled whether or not setting
                    // SelectedIndex raised the change event.
                    ShowProblems();
                }
                else if (page == tpPayment)
                {
                    // ObjectType is stored as a number and shown through the ObjectType enum's
                    // name.
                    gcPayment.DataSource = db.TProductFeeTotal.Where(f => f.SerialNumber == serial).OrderBy(f => f.CreatedDt).ToList()
                        .Select(f => new { ObjectType = ((ObjectType)f.ObjectType).ToString(), f.ObjectId, f.ReceivablePayable, f.ReceivedPaid, f.NotTotalMoney, f.CreatedDt })
                        .ToList();
                }
                else if (page == tpShipping)
                {
                    gcShipping.DataSource = ShippingOrderManager.OrderListQuery.Where(o => o.SerialNumber == serial && !o.Deleted)
                        .OrderByDescending(o => o.OrderDt).ToList()
                        .Select(o => new { o.OrderId, o.OrderCode, o.OrderDt, o.CompanyName, o.ShipOrderCode, o.ReceiveCompany, o.ReceiveUser, o.ReceiveTel, o.ReceiveAddress, o.Remark })
                        .ToList();
                    // Shows detail for whichever row the grid focuses after binding, which may be
                    // no row.
                    ShowShipDetail(dgvShipping.FocusedRowHandle);
                }
                else if (page == tpRepairLog)
                {
                    // Only recent log entries are loaded. With the default LoadLogDays of 30, the
                    // cutoff is 30 days before the server's current time.
                    var since = BaseManager.GetServerDateTime().AddDays(-SystemSettingManager.GetInt("LoadLogDays", 30));
                    var names = db.TRepairState.ToList();
                    gcRepairLog.DataSource = db.TRepairLog.Where(l => l.SerialNumber == serial && l.CreatedDt >= since).OrderByDescending(l => l.CreatedDt).ToList()
                        .Select(l => new
                        {
                            l.CreatedDt,
                            StateName = names.Where(s => s.StateId == l.StateId).Select(s => s.StateName).DefaultIfEmpty(((RepairState)l.StateId).GetStreamName()).First(),
                            ActionType = ((ActionType)l.ActionType).GetStreamName(),
                            l.Remark,
                            l.CreatedUser
                        }).ToList();
                }
            }
        }

        private void cboProductStreamName_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowProblems();
        }

        /// <summary>按选中的流程状态显示问题及费用，费用合计随之变化</summary>
        private void ShowProblems()
        {
            // A null name means no filter. That is the case for index 0 (the "all" entry) and for
            // -1 when nothing is selected.
            var name = cboProductStreamName.SelectedIndex > 0 ? Convert.ToString(cboProductStreamName.SelectedItem) : null;
            var rows = problems.Where(p => name == null || p.ProductStreamName == name).ToList();
            gcProblems.DataSource = rows;
            // The total covers only the filtered rows, and an empty list sums to 0. For example,
            // fees of 100 and 50 under different streams total 150 for "all" and 100 when only the
            // first stream is selected.
            txtFeeTotal.EditValue = rows.Sum(p => p.FeeMoney);
        }

        private void dgvShip_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowShipDetail(e.FocusedRowHandle);
        }

        /// <summary>选中发货单的物流跟踪记录（新的在前）</summary>
        private void ShowShipDetail(int rowHandle)
        {
            // An invalid handle, such as when the grid has no rows, yields null here and an empty
            // detail list.
            var orderId = dgvShipping.GetRowCellValue(rowHandle, "OrderId");
            gcShipDetail.DataSource = orderId == null ? new List<TShippingOrderStatus>() : ShippingOrderManager.GetShippingOrderStateList((int)orderId, false);
        }

        /// <summary>第一次按下：信息表只列出可修改的字段并允许编辑；再按：保存到库存记录</summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (stock == null)
                return;
            // The first click only switches to edit mode. The next click saves.
            if (!modifying)
            {
                modifying = true;
                gridColumn1.OptionsColumn.AllowEdit = false;
                dgv.OptionsBehavior.ReadOnly = false;
                dgv.OptionsBehavior.Editable = true;
                // Only rows with a Field are offered for editing, and the name column stays
                // read-only.
                gc.DataSource = info.Where(r => r.Field != null).ToList();
                return;
            }
            // Commits any open cell editor into its InfoRow before the values are read.
            dgv.CloseEditor();
            using (var db = new ServiceDBEntities())
            {
                int id = stock.Id;
                // The record is reloaded by Id in a new context. First throws if that row no
                // longer exists.
                var row = db.TStockDetails.First(s => s.Id == id);
                foreach (var r in info.Where(r => r.Field != null))
                    typeof(TStockDetails).GetProperty(r.Field).SetValue(row, r.Value);
                row.UpdatedDt = BaseManager.GetServerDateTime();
                row.UpdatedUser = UserManager.CurrentUser.UserName;
                db.SaveChanges();
            }
            modifying = false;
            dgv.OptionsBehavior.Editable = false;
            dgv.OptionsBehavior.ReadOnly = true;
            // Reloading rebinds the grid to the full list. Clearing filled makes each page query
            // again: the current one at once, the others when next selected.
            LoadInfo();
            filled.Clear();
            FillPage(tcMain.SelectedTabPage);
        }
    }
}
