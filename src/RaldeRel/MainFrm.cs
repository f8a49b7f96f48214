/*
 * Main MDI window that builds its ribbon from the menu tables, shows a navigation tree of work
 * queues with live counts, opens modules as tabs and runs status-bar timers. The queue list built
 * in the constructor drives the tree: FillNavigation turns each WorkQueue into a node whose Tag
 * holds the queue, and the click, timer and popup handlers read that Tag back to recount it or to
 * open its first page through ShowList. OpenForm turns ribbon button Tags and product-detail
 * requests into child forms by type name, and it reuses an open child that has the same name and
 * tag. While the window is minimised, the count, stock-alarm and message timers are paused.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Net;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using ZalbeRio.BLL;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace RaldeRel
{
    public partial class MainFrm
    {
        /// <summary>导航树的一个工作队列：名称、计数（按店铺，null 为全部）和第一页的行</summary>
        private class WorkQueue
        {
            /// <summary>
            /// Shown in the tree's name column and reused as the list window title when the queue
            /// is opened.
            /// </summary>
            public string Name;
            /// <summary>
            /// Receives the shop filter from CurrentShopId; the last two queues ignore it and call
            /// parameterless counts.
            /// </summary>
            public Func<int?, int> Count;
            /// <summary>
            /// Receives the shop filter and the page size, and returns the rows for the first page.
            /// </summary>
            public Func<int?, int, IList> List;
        }

        /// <summary>
        /// Set once in the constructor; its order is the order of the nodes in the navigation tree.
        /// </summary>
        private readonly List<WorkQueue> queues;
        /// <summary>
        /// Home tab created on load; CloseTabs excludes it under every predicate, so it stays open.
        /// </summary>
        private StartFrm startFrm;
        /// <summary>
        /// Title captured on load before any tab suffix is added, so the title can be rebuilt when
        /// the selected tab changes.
        /// </summary>
        private string caption;
        /// <summary>
        /// Only repair orders created after this moment count as new; it starts at form creation
        /// and moves forward each time the new-order list is opened.
        /// </summary>
        private DateTime lastMessageLook = DateTime.Now;

        public MainFrm()
        {
            InitializeComponent();
            // Out target for the paged list calls in the lambdas below; every one of them writes
            // to this single captured local.
            int total;
            // The first three queues page an ordered query through FirstPage; the others call
            // paged list methods with page 1 and the requested size, and some of them pass the
            // shop through Shops.
            queues = new List<WorkQueue>
            {
                new WorkQueue { Name = "待报价", Count = OrderHelperManager.GetNotRepairQuoteCount,
                    List = (shop, size) => FirstPage(OrderHelperManager.GetNotRepairQuoteToTable(shop), size) },
                new WorkQueue { Name = "自修", Count = OrderHelperManager.GetRepairSelfCount,
                    List = (shop, size) => FirstPage(OrderHelperManager.GetRepairSelfToTable(shop), size) },
                new WorkQueue { Name = "报价确认", Count = OrderHelperManager.GetCustomerQuoteConfirmCount,
                    List = (shop, size) => FirstPage(OrderHelperManager.GetCustomerQuoteConfirmToTable(shop), size) },
                new WorkQueue { Name = "可送修供应商", Count = OrderHelperManager.GetCanSendSupplierCount,
                    List = (shop, size) => OrderHelperManager.GetCanSendSupplierList((int)CommodityType.Customer, new List<int>(), null, null, "", 1, size, out total) },
                new WorkQueue { Name = "可供应商返回", Count = OrderHelperManager.GetCanSupplierReturnCount,
                    List = (shop, size) => OrderHelperManager.GetCanSupplierReturnList(Shops(shop), new List<int>(), null, null, "", 1, size, out total) },
                new WorkQueue { Name = "供应商返厂", Count = OrderHelperManager.GetSupplierReturnCount,
                    List = (shop, size) => SuppReturnOrderManager.GetQueryList(Shops(shop), new List<int>(), null, null, null, "", 1, size, out total) },
                new WorkQueue { Name = "待发还客户", Count = shop => OrderHelperManager.GetNotSendCustomerCount(),
                    List = (shop, size) => OrderHelperManager.GetNotSendCustomerList(1, size, out total) },
                new WorkQueue { Name = "待分配工作", Count = shop => OrderHelperManager.GetNotAssignWorkCount(),
                    List = (shop, size) => OrderHelperManager.GetNotAssignWorkToList(901, 1, size, out total) },
            };
        }

        /// <summary>队列的第一页，新的在前</summary>
        private static IList FirstPage(IQueryable<VFullOrderList> rows, int size)
        {
            // The query is ordered newest first by CreatedDt and then wrapped in a PagedList
            // starting at 0 with size rows.
            return new PagedList<VFullOrderList>(rows.OrderByDescending(t => t.CreatedDt), 0, size);
        }

        private static List<int> Shops(int? shopId)
        {
            // A null shop becomes an empty list and any shop id becomes a one-item list; for
            // example, 7 gives [7].
            return shopId.HasValue ? new List<int> { shopId.Value } : new List<int>();
        }

        /// <summary>当前用户的店铺；管理员为 null（全部店铺）</summary>
        private static int? CurrentShopId
        {
            get { return UserManager.IsAdmin ? (int?)null : UserManager.CurrentUser.ShopId; }
        }

        private static int PageSize
        {
            // The setting is read on every call with 50 as the default, so a changed value applies
            // to the next list that opens.
            get { return SystemSettingManager.GetInt("PageSize", 50); }
        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
            caption = Text;
            tsLoginInfo.Caption = UserManager.CurrentUser.UserName;
            tsShopInfo.Caption = UserManager.CurrentUser.ShopName;
            tsDatabaseInfo.Caption = Program.DatabaseFile;
            tsDtInfo.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // The serial becomes the detail form's Tag, so OpenForm activates an existing detail
            // tab for the same serial instead of opening another.
            BaseListFrm.OpenProductDetails = serial => OpenForm("ProductDetailsFrm", serial);
            // The ribbon is built first, then the home tab becomes the first MDI child, and then
            // the tree is filled, which runs every queue's count query.
            BuildRibbon();
            startFrm = new StartFrm { MdiParent = this };
            startFrm.Show();
            FillNavigation();
            // A NavigationShowMode of 1 starts the navigation panel in auto-hide; any other value
            // leaves the designer setting.
            if (SystemSettingManager.GetInt("NavigationShowMode", 0) == 1)
                dockNav.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
        }

        /// <summary>按菜单表生成功能区：每个主菜单一页，每个分组一组，每个模块一个按钮（Tag 为窗体名）</summary>
        private void BuildRibbon()
        {
            using (var db = new ServiceDBEntities())
            {
                // Modules are loaded once into memory and matched by id for each link, so there is
                // no query per button.
                var modules = db.TModule.ToList();
                int index = 0;
                // Each level is materialised with ToList before the nested queries run on the same
                // context.
                foreach (var menu in db.TMainMenu.OrderBy(m => m.MenuId).ToList())
                {
                    var page = new RibbonPage { Text = menu.MenuName };
                    // Pages are inserted at indexes 0, 1, 2 and so on, so they come in MenuId
                    // order ahead of any pages already on the ribbon.
                    ribMain.Pages.Insert(index++, page);
                    foreach (var group in db.TMenuGroup.Where(g => g.MenuId == menu.MenuId).OrderBy(g => g.DisplayOrder).ToList())
                    {
                        var pageGroup = new RibbonPageGroup { Text = group.GroupName };
                        page.Groups.Add(pageGroup);
                        foreach (var link in db.TGroupModule.Where(g => g.GroupId == group.GroupId).OrderBy(g => g.DisplayOrder).ToList())
                        {
                            var module = modules.FirstOrDefault(m => m.ModuleId == link.ModuleId);
                            // A link whose module row is missing is skipped, so no button is
                            // created for it.
                            if (module == null)
                                continue;
                            // Tag carries the form name that btnCommon_ItemClick opens; Name is
                            // built from the id, so module 12 gives btnModule12.
                            var item = new BarButtonItem { Caption = module.ModuleName, Tag = module.FormName, Name = "btnModule" + module.ModuleId };
                            item.ItemClick += btnCommon_ItemClick;
                            ribMain.Items.Add(item);
                            pageGroup.ItemLinks.Add(item);
                        }
                    }
                }
                // The first generated page is selected only when at least one menu row produced a
                // page.
                if (index > 0)
                    ribMain.SelectedPage = ribMain.Pages[0];
            }
        }

        #region 导航树
        private void FillNavigation()
        {
            // Begin and EndUnboundLoad wrap the rebuild so the tree updates once for all nodes.
            treeNavbar.BeginUnboundLoad();
            treeNavbar.ClearNodes();
            foreach (var queue in queues)
            {
                var node = treeNavbar.AppendNode(new object[] { queue.Name, queue.Count(CurrentShopId) }, null);
                // The queue itself is kept on the node, so handlers can recount or open it without
                // looking it up by name.
                node.Tag = queue;
            }
            treeNavbar.EndUnboundLoad();
        }

        private void RefreshCounts()
        {
            foreach (TreeListNode node in treeNavbar.Nodes)
                RefreshCount(node);
        }

        private void RefreshCount(TreeListNode node)
        {
            // Writes a fresh count into the rows column for the current user's shop filter.
            node.SetValue(treeTableRows, ((WorkQueue)node.Tag).Count(CurrentShopId));
        }

        private TreeListNode NodeAt(MouseEventArgs e)
        {
            // Node is null when the pointer is over empty space, and every caller checks for that.
            return treeNavbar.CalcHitInfo(e.Location).Node;
        }

        private void treeNavbar_MouseClick(object sender, MouseEventArgs e)
        {
            var node = NodeAt(e);
            // A single click recounts just the clicked queue.
            if (node != null)
                RefreshCount(node);
        }

        private void treeNavbar_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            var node = NodeAt(e);
            if (node != null)
                OpenQueue((WorkQueue)node.Tag);
        }

        private void treeNavbar_MouseDown(object sender, MouseEventArgs e)
        {
            var node = NodeAt(e);
            if (e.Button == MouseButtons.Right && node != null)
            {
                // The right-clicked node becomes the focused node before the popup menu appears.
                treeNavbar.FocusedNode = node;
                popNav.ShowPopup(Control.MousePosition);
            }
        }

        private void treeNavbar_MouseMove(object sender, MouseEventArgs e)
        {
            var node = NodeAt(e);
            if (node == null)
                toolTipController1.HideHint();
            else
                toolTipController1.ShowHint(node.GetValue(treeTableName) + "：" + node.GetValue(treeTableRows), Control.MousePosition);
        }

        private void tbtnNavUpdateCount_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshCounts();
        }

        private void tmrTaskCount_Tick(object sender, EventArgs e)
        {
            RefreshCounts();
        }

        private void OpenQueue(WorkQueue queue)
        {
            // ShowChild has no reuse check, so each call opens a new ListFrm, even for a queue
            // that is already open.
            ShowList(queue.Name, queue.List(CurrentShopId, PageSize));
        }

        private void dockNav_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Closing the panel is cancelled and turned into auto-hide, so the navigation tree
            // cannot be removed.
            e.Cancel = true;
            dockNav.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
        }
        #endregion

        #region 页签
        /// <summary>以页签打开窗体（已打开的同名窗体则激活）；tag 交给窗体（如详情页的序列号）</summary>
        public Form OpenForm(string formName, object tag = null)
        {
            // A child matches only when both its type name and its Tag are equal; two detail tabs
            // with different serials can coexist, while the same serial activates the existing
            // tab.
            var open = MdiChildren.FirstOrDefault(f => f.GetType().Name == formName && Equals(f.Tag, tag));
            if (open != null)
            {
                open.Activate();
                return open;
            }
            // The name is resolved as a type in this assembly's RaldeRel namespace; if no type
            // matches, a message is shown and null is returned.
            var type = GetType().Assembly.GetType("RaldeRel." + formName);
            if (type == null)
            {
                XtraMessageBox.Show("模块不存在：" + formName, Text);
                return null;
            }
            // CreateInstance needs a public parameterless constructor on the form type.
            return ShowChild((Form)Activator.CreateInstance(type), tag);
        }

        public Form ShowList(string title, IList rows)
        {
            return ShowChild(new ListFrm(title, rows), null);
        }

        private Form ShowChild(Form form, object tag)
        {
            // Tag is set before Show, so the form already has it when its Load handler runs.
            form.Tag = tag;
            form.MdiParent = this;
            form.Show();
            form.Activate();
            return form;
        }

        private void btnCommon_ItemClick(object sender, ItemClickEventArgs e)
        {
            // An item whose Tag is null, empty or not a string opens the help URL instead of a
            // form.
            var formName = e.Item.Tag as string;
            if (string.IsNullOrEmpty(formName))
                BaseFrm.OpenUrl(OnlineClient.HelpUrl);
            else
                OpenForm(formName);
        }

        private void tpMdiMain_PageAdded(object sender, DevExpress.XtraTabbedMdi.MdiTabPageEventArgs e)
        {
            e.Page.Tooltip = e.Page.MdiChild.Text;
        }

        private void tpMdiMain_SelectedPageChanged(object sender, EventArgs e)
        {
            var page = tpMdiMain.SelectedPage;
            // With no selected tab the captured caption is restored; otherwise the child's title
            // is added after " - ".
            Text = page == null ? caption : caption + " - " + page.MdiChild.Text;
        }

        private void tpMdiMain_MouseDown(object sender, MouseEventArgs e)
        {
            var page = tpMdiMain.CalcHitInfo(e.Location).Page;
            if (e.Button == MouseButtons.Right && page != null)
            {
                // Selecting the tab first makes the close commands below act on the tab that was
                // right-clicked.
                tpMdiMain.SelectedPage = page;
                popRight.ShowPopup(Control.MousePosition);
            }
        }

        /// <summary>关闭符合条件的页签，首页始终保留</summary>
        private void CloseTabs(Func<Form, bool> close)
        {
            // ToList takes a snapshot of the matches before closing, because closing forms changes
            // MdiChildren.
            foreach (var form in MdiChildren.Where(f => f != startFrm && close(f)).ToList())
                form.Close();
        }

        private void btnCloseThis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When no tab is selected, null matches no child and nothing closes.
            var selected = tpMdiMain.SelectedPage == null ? null : tpMdiMain.SelectedPage.MdiChild;
            CloseTabs(f => f == selected);
        }

        private void btnCloseAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseTabs(f => true);
        }

        private void btnCloseAllButThis_ItemClick(object sender, ItemClickEventArgs e)
        {
            // When no tab is selected, every child except the home tab closes.
            var selected = tpMdiMain.SelectedPage == null ? null : tpMdiMain.SelectedPage.MdiChild;
            CloseTabs(f => f != selected);
        }
        #endregion

        #region 状态栏与定时器
        private void tmrDateTime_Tick(object sender, EventArgs e)
        {
            tsDtInfo.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>当前仓库高于高储或低于低储的产品</summary>
        private List<VStock> AlarmStocks(int pageSize)
        {
            int total, quantity;
            decimal money;
            int warehouseId = UserManager.CurrentWarehouse.WarehouseId;
            // The high query sets MinQuantity one above the high threshold and the low query sets
            // MaxQuantity one below the low threshold; for example, a high threshold of 100 gives
            // MinQuantity 101.
            var high = StockManager.GetStockQueryList(new WStock { WarehouseId = warehouseId, MinQuantity = StockManager.GetHPMaxQuantity() + 1 }, 1, pageSize, out total, out quantity, out money);
            var low = StockManager.GetStockQueryList(new WStock { WarehouseId = warehouseId, MaxQuantity = StockManager.GetLPMinQuantity() - 1 }, 1, pageSize, out total, out quantity, out money);
            // Each query returns at most pageSize rows, so the result holds up to twice pageSize;
            // with PageSize 50 that is 100 rows.
            return high.Concat(low).ToList();
        }

        private void tmrStockAlarm_Tick(object sender, EventArgs e)
        {
            // int.MaxValue is passed as the page size so the badge counts every alarm row; with no
            // current warehouse the count is 0 and the badge hides.
            int count = UserManager.CurrentWarehouse == null ? 0 : AlarmStocks(int.MaxValue).Count;
            tsStockAlarm.Caption = "库存报警：" + count;
            tsStockAlarm.Visibility = count > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void tsStockAlarm_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowList(tsStockAlarm.Caption, AlarmStocks(PageSize));
        }

        private IQueryable<ZalbeRio.Api.Data.DBBXCustomerRepairOrderList> NewRepairOrders()
        {
            // The cutoff is copied into a local, so the query keeps the value from call time even
            // if the field moves later.
            var since = lastMessageLook;
            return OrderHelperManager.GetNewBXRepairOrderListToTable().Where(o => o.CreatedDt > since);
        }

        private void tmrMessage_Tick(object sender, EventArgs e)
        {
            int count = NewRepairOrders().Count();
            // The sound plays only when the badge was hidden before, that is, on the change from
            // no new orders to some, and only when AllowMessageSound is on.
            if (count > 0 && tsMail.Visibility != BarItemVisibility.Always && SystemSettingManager.GetBool("AllowMessageSound"))
                SystemSounds.Asterisk.Play();
            tsMail.Caption = "新报修单：" + count;
            tsMail.Visibility = count > 0 ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        private void tsMail_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowList(tsMail.Caption, NewRepairOrders().OrderByDescending(o => o.CreatedDt).ToList());
            // The cutoff moves only after the list has been read, so the orders shown stop
            // counting as new from the next tick.
            lastMessageLook = DateTime.Now;
            tsMail.Visibility = BarItemVisibility.Never;
        }

        /// <summary>同步开启时运行一次同步，结果显示在状态栏</summary>
        private void Synchronize(Func<int> sync)
        {
            // Nothing runs while online sync is disabled; only a WebException is caught, and its
            // message replaces the status text.
            if (!OnlineClient.Enabled)
                return;
            try
            {
                sync();
                // The int returned by sync is discarded; the status bar shows
                // OnlineClient.LastResult instead.
                tsSynInfo.Caption = OnlineClient.LastResult;
            }
            catch (WebException ex)
            {
                tsSynInfo.Caption = ex.Message;
            }
        }

        private void tmrSynProduct_Tick(object sender, EventArgs e)
        {
            Synchronize(OnlineClient.SynProducts);
        }

        private void tmrSynCustomer_Tick(object sender, EventArgs e)
        {
            Synchronize(OnlineClient.SynCustomers);
        }

        private void tmrSynBXRepairOrder_Tick(object sender, EventArgs e)
        {
            Synchronize(OnlineClient.SynRepairOrders);
        }

        private void MainFrm_Resize(object sender, EventArgs e)
        {
            bool active = WindowState != FormWindowState.Minimized;
            // This check runs before the timers are switched on, so restoring from minimised
            // recounts at once; the node check skips resizes that happen before the tree is
            // filled.
            if (active && !tmrTaskCount.Enabled && treeNavbar.Nodes.Count > 0)
                RefreshCounts();
            tmrStockAlarm.Enabled = tmrMessage.Enabled = tmrTaskCount.Enabled = active;
        }

        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Answering No cancels the close; Yes lets the window close.
            e.Cancel = XtraMessageBox.Show("确定要退出系统吗？", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components container before the base form disposes itself.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }
        #endregion
    }
}
