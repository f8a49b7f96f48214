using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using log4net;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using System.Media;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid.Columns;
using System.Transactions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraTreeList;

namespace RaldeRel
{
    public partial class MainFrm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Docking.DockManager dockMain;
        /// <summary>
        /// Its ClosingPanel event is handled, so closing the panel can be intercepted.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel dockNav;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Columns bind to the field names 表名 and 行数; the row column is read-only and holds
        /// integers.
        /// </summary>
        private DevExpress.XtraTreeList.TreeList treeNavbar;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeTableName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeTableRows;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribMain;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbpDefault;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarStaticItem tsLoginInfo;
        private DevExpress.XtraBars.BarStaticItem tsShopInfo;
        private DevExpress.XtraBars.BarStaticItem tsDatabaseInfo;
        private DevExpress.XtraBars.BarStaticItem tsSynInfo;
        private DevExpress.XtraBars.BarStaticItem tsDtInfo;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup skinsRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup helpRibbonPageGroup;
        private BarButtonItem btnHelpOnline;
        private BarStaticItem tsStockAlarm;
        /// <summary>
        /// Starts with visibility Never; it is shown only when code changes its visibility, and its
        /// text is drawn red.
        /// </summary>
        private BarStaticItem tsMail;
        private BarButtonItem barButtonItem10;
        /// <summary>
        /// Child windows open as tabs of this form; floating by drag or double click is turned off.
        /// </summary>
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager tpMdiMain;
        private BarButtonItem barButtonItem2;
        /// <summary>
        /// Context menu for the navigation tree; its only entry is tbtnNavUpdateCount.
        /// </summary>
        private PopupMenu popNav;
        private BarButtonItem barButtonItem53;
        private BarButtonItem barButtonItem54;
        private BarStaticItem barStaticItem3;
        private BarButtonItem barButtonItem7;
        private BarButtonItem barButtonItem6;
        private BarButtonItem barButtonItem8;
        private BarButtonItem barButtonItem9;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem4;
        private BarButtonItem barButtonItem3;
        private BarStaticItem barStaticItem1;
        private BarButtonItem barButtonItem1;
        private BarStaticItem barStaticItem2;
        /// <summary>
        /// Ticks every 1500 ms on the UI thread, enabled from construction, so each tick handler
        /// must return quickly or the window stalls.
        /// </summary>
        private Timer tmrStockAlarm;
        private BarManager barMain;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarStaticItem tsUseTimes;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup3;
        /// <summary>
        /// Ticks every 10000 ms; like the other timers it runs on the UI thread and starts as soon
        /// as the message loop runs.
        /// </summary>
        private Timer tmrMessage;
        private BarLargeButtonItem btnCloseThis;
        private BarLargeButtonItem btnCloseAll;
        private BarLargeButtonItem btnCloseAllButThis;
        /// <summary>
        /// Context menu holding the close this, close all and close all but this buttons.
        /// </summary>
        private PopupMenu popRight;
        private BarLargeButtonItem tbtnNavUpdateCount;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private RibbonPage ribbonPage3;
        private RibbonPageGroup ribbonPageGroup4;
        /// <summary>
        /// Ticks every 1000 ms to refresh the clock shown in tsDtInfo.
        /// </summary>
        private Timer tmrDateTime;
        /// <summary>
        /// Product, repair order, customer and message timers share a 10000 ms interval, so their
        /// ticks tend to fall together; a slow sync delays the others.
        /// </summary>
        private Timer tmrSynProduct;
        private Timer tmrSynBXRepairOrder;
        private Timer tmrSynCustomer;
        /// <summary>
        /// Ticks every 30000 ms, the slowest refresh of the form.
        /// </summary>
        private Timer tmrTaskCount;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tsLoginInfo = new DevExpress.XtraBars.BarStaticItem();
            this.tsShopInfo = new DevExpress.XtraBars.BarStaticItem();
            this.tsDatabaseInfo = new DevExpress.XtraBars.BarStaticItem();
            this.tsDtInfo = new DevExpress.XtraBars.BarStaticItem();
            this.tsMail = new DevExpress.XtraBars.BarStaticItem();
            this.tsStockAlarm = new DevExpress.XtraBars.BarStaticItem();
            this.tsSynInfo = new DevExpress.XtraBars.BarStaticItem();
            this.tsUseTimes = new DevExpress.XtraBars.BarStaticItem();
            this.ribMain = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnHelpOnline = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem10 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem2 = new DevExpress.XtraBars.BarStaticItem();
            this.skinsRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
            this.helpRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbpDefault = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.barButtonItem53 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem54 = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItem3 = new DevExpress.XtraBars.BarStaticItem();
            this.tmrDateTime = new System.Windows.Forms.Timer(this.components);
            this.tmrSynProduct = new System.Windows.Forms.Timer(this.components);
            this.tpMdiMain = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.barMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.dockMain = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockNav = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeNavbar = new DevExpress.XtraTreeList.TreeList();
            this.treeTableName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeTableRows = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.btnCloseThis = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCloseAll = new DevExpress.XtraBars.BarLargeButtonItem();
            this.btnCloseAllButThis = new DevExpress.XtraBars.BarLargeButtonItem();
            this.tbtnNavUpdateCount = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popRight = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tmrStockAlarm = new System.Windows.Forms.Timer(this.components);
            this.tmrMessage = new System.Windows.Forms.Timer(this.components);
            this.popNav = new DevExpress.XtraBars.PopupMenu(this.components);
            this.tmrSynCustomer = new System.Windows.Forms.Timer(this.components);
            this.tmrSynBXRepairOrder = new System.Windows.Forms.Timer(this.components);
            this.tmrTaskCount = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMdiMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockMain)).BeginInit();
            this.dockNav.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeNavbar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popNav)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.tsLoginInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.tsShopInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.tsDatabaseInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.tsDtInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.tsMail);
            this.ribbonStatusBar.ItemLinks.Add(this.tsStockAlarm);
            this.ribbonStatusBar.ItemLinks.Add(this.tsSynInfo);
            this.ribbonStatusBar.ItemLinks.Add(this.tsUseTimes, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 782);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribMain;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1358, 31);
            // 
            // tsLoginInfo
            // 
            this.tsLoginInfo.Caption = "";
            this.tsLoginInfo.Glyph = global::RaldeRel.Properties.Resources.LoginUser;
            this.tsLoginInfo.Id = 1;
            this.tsLoginInfo.LargeGlyph = global::RaldeRel.Properties.Resources.LoginUser;
            this.tsLoginInfo.Name = "tsLoginInfo";
            this.tsLoginInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsShopInfo
            // 
            this.tsShopInfo.Caption = "";
            this.tsShopInfo.Id = 2;
            this.tsShopInfo.Name = "tsShopInfo";
            this.tsShopInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsDatabaseInfo
            // 
            this.tsDatabaseInfo.Caption = "";
            this.tsDatabaseInfo.Id = 3;
            this.tsDatabaseInfo.Name = "tsDatabaseInfo";
            this.tsDatabaseInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsDtInfo
            // 
            this.tsDtInfo.Caption = "";
            this.tsDtInfo.Id = 5;
            this.tsDtInfo.Name = "tsDtInfo";
            this.tsDtInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsMail
            // 
            this.tsMail.Caption = "";
            this.tsMail.Glyph = global::RaldeRel.Properties.Resources.Mail;
            this.tsMail.Id = 5;
            this.tsMail.ItemAppearance.Hovered.ForeColor = System.Drawing.Color.Blue;
            this.tsMail.ItemAppearance.Hovered.Options.UseForeColor = true;
            this.tsMail.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
            this.tsMail.ItemAppearance.Normal.Options.UseForeColor = true;
            this.tsMail.Name = "tsMail";
            this.tsMail.TextAlignment = System.Drawing.StringAlignment.Near;
            this.tsMail.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.tsMail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsMail_ItemClick);
            // 
            // tsStockAlarm
            // 
            this.tsStockAlarm.Caption = "";
            this.tsStockAlarm.Glyph = global::RaldeRel.Properties.Resources.StockAlarm;
            this.tsStockAlarm.Id = 3;
            this.tsStockAlarm.ItemAppearance.Normal.BackColor = System.Drawing.Color.Yellow;
            this.tsStockAlarm.ItemAppearance.Normal.Options.UseBackColor = true;
            this.tsStockAlarm.LargeGlyph = global::RaldeRel.Properties.Resources.StockAlarm;
            this.tsStockAlarm.Name = "tsStockAlarm";
            this.tsStockAlarm.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.tsStockAlarm.TextAlignment = System.Drawing.StringAlignment.Near;
            this.tsStockAlarm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tsStockAlarm_ItemClick);
            // 
            // tsSynInfo
            // 
            this.tsSynInfo.Caption = "";
            this.tsSynInfo.Id = 4;
            this.tsSynInfo.Name = "tsSynInfo";
            this.tsSynInfo.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tsUseTimes
            // 
            this.tsUseTimes.Caption = "";
            this.tsUseTimes.Glyph = ((System.Drawing.Image)(resources.GetObject("tsUseTimes.Glyph")));
            this.tsUseTimes.Id = 8;
            this.tsUseTimes.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("tsUseTimes.LargeGlyph")));
            this.tsUseTimes.Name = "tsUseTimes";
            this.tsUseTimes.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ribMain
            // 
            this.ribMain.ExpandCollapseItem.Id = 0;
            this.ribMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribMain.ExpandCollapseItem,
            this.tsLoginInfo,
            this.tsShopInfo,
            this.tsDatabaseInfo,
            this.tsSynInfo,
            this.tsDtInfo,
            this.btnHelpOnline,
            this.tsStockAlarm,
            this.tsMail,
            this.barButtonItem10,
            this.tsUseTimes});
            this.ribMain.Location = new System.Drawing.Point(0, 0);
            this.ribMain.MaxItemId = 9;
            this.ribMain.Name = "ribMain";
            this.ribMain.PageHeaderItemLinks.Add(this.btnHelpOnline);
            this.ribMain.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage3});
            this.ribMain.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribMain.ShowCategoryInCaption = false;
            this.ribMain.Size = new System.Drawing.Size(1358, 147);
            this.ribMain.StatusBar = this.ribbonStatusBar;
            this.ribMain.Toolbar.ShowCustomizeItem = false;
            this.ribMain.ShowToolbarCustomizeItem = false;
            // 
            // btnHelpOnline
            // 
            this.btnHelpOnline.Caption = "帮助文档";
            this.btnHelpOnline.Id = 2;
            this.btnHelpOnline.Name = "btnHelpOnline";
            this.btnHelpOnline.Tag = "";
            this.btnHelpOnline.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCommon_ItemClick);
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 7;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "设置";
            this.ribbonPage3.Visible = false;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "经营分析";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "经营分析";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "经营分析";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem1);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "渠道管理";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "";
            this.barButtonItem1.Description = "";
            this.barButtonItem1.Hint = "";
            this.barButtonItem1.Id = 22;
            this.barButtonItem1.ImageIndex = 7;
            this.barButtonItem1.LargeImageIndex = 7;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "新建批发分店";
            this.barButtonItem2.Description = "";
            this.barButtonItem2.Hint = "";
            this.barButtonItem2.Id = 24;
            this.barButtonItem2.ImageIndex = 8;
            this.barButtonItem2.LargeImageIndex = 8;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "";
            this.barButtonItem3.Description = "";
            this.barButtonItem3.Hint = "";
            this.barButtonItem3.Id = 20;
            this.barButtonItem3.ImageIndex = 6;
            this.barButtonItem3.LargeImageIndex = 6;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "";
            this.barStaticItem1.Id = 31;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.Caption = "";
            this.barStaticItem2.Id = 32;
            this.barStaticItem2.Name = "barStaticItem2";
            this.barStaticItem2.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // skinsRibbonPageGroup
            // 
            this.skinsRibbonPageGroup.Name = "skinsRibbonPageGroup";
            this.skinsRibbonPageGroup.ShowCaptionButton = false;
            this.skinsRibbonPageGroup.Text = "界面样式";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "";
            this.barButtonItem4.Description = "";
            this.barButtonItem4.Hint = "";
            this.barButtonItem4.Id = 22;
            this.barButtonItem4.ImageIndex = 7;
            this.barButtonItem4.LargeImageIndex = 7;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "";
            this.barButtonItem5.Description = "";
            this.barButtonItem5.Hint = "";
            this.barButtonItem5.Id = 22;
            this.barButtonItem5.ImageIndex = 7;
            this.barButtonItem5.LargeImageIndex = 7;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "";
            this.barButtonItem6.Description = "";
            this.barButtonItem6.Hint = "";
            this.barButtonItem6.Id = 22;
            this.barButtonItem6.ImageIndex = 7;
            this.barButtonItem6.LargeImageIndex = 7;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "";
            this.barButtonItem7.Description = "";
            this.barButtonItem7.Hint = "";
            this.barButtonItem7.Id = 22;
            this.barButtonItem7.ImageIndex = 7;
            this.barButtonItem7.LargeImageIndex = 7;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "";
            this.barButtonItem8.Description = "";
            this.barButtonItem8.Hint = "";
            this.barButtonItem8.Id = 22;
            this.barButtonItem8.ImageIndex = 7;
            this.barButtonItem8.LargeImageIndex = 7;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "";
            this.barButtonItem9.Id = 104;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // helpRibbonPageGroup
            // 
            this.helpRibbonPageGroup.Name = "helpRibbonPageGroup";
            this.helpRibbonPageGroup.Text = "帮助";
            // 
            // rbpDefault
            // 
            this.rbpDefault.Image = ((System.Drawing.Image)(resources.GetObject("rbpDefault.Image")));
            this.rbpDefault.Name = "rbpDefault";
            this.rbpDefault.Text = "默认项";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ImageIndex = 0;
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "打印设置";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            // 
            // barButtonItem53
            // 
            this.barButtonItem53.Caption = "";
            this.barButtonItem53.Id = 116;
            this.barButtonItem53.Name = "barButtonItem53";
            this.barButtonItem53.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // barButtonItem54
            // 
            this.barButtonItem54.Caption = "";
            this.barButtonItem54.Id = 116;
            this.barButtonItem54.Name = "barButtonItem54";
            this.barButtonItem54.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.Caption = "";
            this.barStaticItem3.Id = 101;
            this.barStaticItem3.Name = "barStaticItem3";
            this.barStaticItem3.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // tmrDateTime
            // 
            this.tmrDateTime.Enabled = true;
            this.tmrDateTime.Interval = 1000;
            this.tmrDateTime.Tick += new System.EventHandler(this.tmrDateTime_Tick);
            // 
            // tmrSynProduct
            // 
            this.tmrSynProduct.Enabled = true;
            this.tmrSynProduct.Interval = 10000;
            this.tmrSynProduct.Tick += new System.EventHandler(this.tmrSynProduct_Tick);
            // 
            // tpMdiMain
            // 
            this.tpMdiMain.ClosePageButtonShowMode = DevExpress.XtraTab.ClosePageButtonShowMode.InActiveTabPageAndTabControlHeader;
            this.tpMdiMain.CloseTabOnMiddleClick = DevExpress.XtraTabbedMdi.CloseTabOnMiddleClick.OnMouseDown;
            this.tpMdiMain.FloatOnDoubleClick = DevExpress.Utils.DefaultBoolean.False;
            this.tpMdiMain.FloatOnDrag = DevExpress.Utils.DefaultBoolean.False;
            this.tpMdiMain.FloatPageDragMode = DevExpress.XtraTabbedMdi.FloatPageDragMode.Preview;
            this.tpMdiMain.HeaderButtons = ((DevExpress.XtraTab.TabButtons)((((DevExpress.XtraTab.TabButtons.Prev | DevExpress.XtraTab.TabButtons.Next) 
            | DevExpress.XtraTab.TabButtons.Close) 
            | DevExpress.XtraTab.TabButtons.DropDown)));
            this.tpMdiMain.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.WhenNeeded;
            this.tpMdiMain.MdiParent = this;
            this.tpMdiMain.PinPageButtonShowMode = DevExpress.XtraTab.PinPageButtonShowMode.InAllTabPageHeaders;
            this.tpMdiMain.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
            this.tpMdiMain.SelectedPageChanged += new System.EventHandler(this.tpMdiMain_SelectedPageChanged);
            this.tpMdiMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tpMdiMain_MouseDown);
            this.tpMdiMain.PageAdded += new DevExpress.XtraTabbedMdi.MdiTabPageEventHandler(this.tpMdiMain_PageAdded);
            // 
            // barMain
            // 
            this.barMain.DockControls.Add(this.barDockControlTop);
            this.barMain.DockControls.Add(this.barDockControlBottom);
            this.barMain.DockControls.Add(this.barDockControlLeft);
            this.barMain.DockControls.Add(this.barDockControlRight);
            this.barMain.DockManager = this.dockMain;
            this.barMain.Form = this;
            this.barMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnCloseThis,
            this.btnCloseAll,
            this.btnCloseAllButThis,
            this.tbtnNavUpdateCount});
            this.barMain.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1358, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 813);
            this.barDockControlBottom.Size = new System.Drawing.Size(1358, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 813);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1358, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 813);
            // 
            // dockMain
            // 
            this.dockMain.Form = this;
            this.dockMain.MenuManager = this.barMain;
            this.dockMain.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockNav});
            this.dockMain.TopZIndexControls.AddRange(new string[] {
            "BarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Docking.AutoHideContainer",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonMiniToolbar"});
            // 
            // dockNav
            // 
            this.dockNav.Controls.Add(this.dockPanel1_Container);
            this.dockNav.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockNav.ID = new System.Guid("4ac18000-da83-4e59-8b53-9d8b6a1da11d");
            this.dockNav.Location = new System.Drawing.Point(0, 147);
            this.dockNav.Name = "dockNav";
            this.dockNav.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockNav.Size = new System.Drawing.Size(200, 635);
            this.dockNav.Text = "导航工具栏";
            this.dockNav.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockNav_ClosingPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.treeNavbar);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(192, 608);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // treeNavbar
            // 
            this.treeNavbar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.treeNavbar.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeTableName,
            this.treeTableRows});
            this.treeNavbar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeNavbar.Location = new System.Drawing.Point(0, 0);
            this.treeNavbar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.treeNavbar.Name = "treeNavbar";
            this.treeNavbar.BeginUnboundLoad();
            this.treeNavbar.AppendNode(new object[] {
            "",
            12323423}, -1);
            this.treeNavbar.AppendNode(new object[] {
            "",
            234234}, -1);
            this.treeNavbar.AppendNode(new object[] {
            "",
            23452131}, -1);
            this.treeNavbar.EndUnboundLoad();
            this.treeNavbar.OptionsView.ShowHorzLines = false;
            this.treeNavbar.OptionsView.ShowIndicator = false;
            this.treeNavbar.OptionsView.ShowVertLines = false;
            this.treeNavbar.RowHeight = 24;
            this.treeNavbar.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.Default;
            this.treeNavbar.Size = new System.Drawing.Size(192, 608);
            this.treeNavbar.TabIndex = 7;
            this.treeNavbar.ToolTipController = this.toolTipController1;
            this.treeNavbar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.treeNavbar_MouseClick);
            this.treeNavbar.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.treeNavbar_MouseDoubleClick);
            this.treeNavbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeNavbar_MouseDown);
            this.treeNavbar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.treeNavbar_MouseMove);
            // 
            // treeTableName
            // 
            this.treeTableName.AllNodesSummary = true;
            this.treeTableName.AppearanceHeader.Options.UseTextOptions = true;
            this.treeTableName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeTableName.Caption = "表名";
            this.treeTableName.FieldName = "表名";
            this.treeTableName.MinWidth = 150;
            this.treeTableName.Name = "treeTableName";
            this.treeTableName.OptionsColumn.AllowEdit = false;
            this.treeTableName.OptionsColumn.AllowFocus = false;
            this.treeTableName.Visible = true;
            this.treeTableName.VisibleIndex = 0;
            this.treeTableName.Width = 160;
            // 
            // treeTableRows
            // 
            this.treeTableRows.AppearanceCell.Options.UseTextOptions = true;
            this.treeTableRows.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.treeTableRows.AppearanceHeader.Options.UseTextOptions = true;
            this.treeTableRows.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.treeTableRows.Caption = "行数";
            this.treeTableRows.FieldName = "行数";
            this.treeTableRows.MinWidth = 40;
            this.treeTableRows.Name = "treeTableRows";
            this.treeTableRows.OptionsColumn.AllowEdit = false;
            this.treeTableRows.OptionsColumn.AllowFocus = false;
            this.treeTableRows.OptionsColumn.ReadOnly = true;
            this.treeTableRows.UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.Integer;
            this.treeTableRows.Visible = true;
            this.treeTableRows.VisibleIndex = 1;
            this.treeTableRows.Width = 60;
            // 
            // btnCloseThis
            // 
            this.btnCloseThis.Caption = "";
            this.btnCloseThis.Glyph = global::RaldeRel.Properties.Resources.CloseThis;
            this.btnCloseThis.Id = 0;
            this.btnCloseThis.Name = "btnCloseThis";
            this.btnCloseThis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseThis_ItemClick);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.Caption = "";
            this.btnCloseAll.Glyph = global::RaldeRel.Properties.Resources.CloseAll;
            this.btnCloseAll.Id = 1;
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseAll_ItemClick);
            // 
            // btnCloseAllButThis
            // 
            this.btnCloseAllButThis.Caption = "";
            this.btnCloseAllButThis.Id = 2;
            this.btnCloseAllButThis.Name = "btnCloseAllButThis";
            this.btnCloseAllButThis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseAllButThis_ItemClick);
            // 
            // tbtnNavUpdateCount
            // 
            this.tbtnNavUpdateCount.Caption = "";
            this.tbtnNavUpdateCount.Glyph = ((System.Drawing.Image)(resources.GetObject("tbtnNavUpdateCount.Glyph")));
            this.tbtnNavUpdateCount.Id = 3;
            this.tbtnNavUpdateCount.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("tbtnNavUpdateCount.LargeGlyph")));
            this.tbtnNavUpdateCount.Name = "tbtnNavUpdateCount";
            this.tbtnNavUpdateCount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.tbtnNavUpdateCount_ItemClick);
            // 
            // popRight
            // 
            this.popRight.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloseThis),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloseAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloseAllButThis)});
            this.popRight.Manager = this.barMain;
            this.popRight.Name = "popRight";
            // 
            // tmrStockAlarm
            // 
            this.tmrStockAlarm.Enabled = true;
            this.tmrStockAlarm.Interval = 1500;
            this.tmrStockAlarm.Tick += new System.EventHandler(this.tmrStockAlarm_Tick);
            // 
            // tmrMessage
            // 
            this.tmrMessage.Enabled = true;
            this.tmrMessage.Interval = 10000;
            this.tmrMessage.Tick += new System.EventHandler(this.tmrMessage_Tick);
            // 
            // popNav
            // 
            this.popNav.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.tbtnNavUpdateCount)});
            this.popNav.Manager = this.barMain;
            this.popNav.Name = "popNav";
            // 
            // tmrSynCustomer
            // 
            this.tmrSynCustomer.Enabled = true;
            this.tmrSynCustomer.Interval = 10000;
            this.tmrSynCustomer.Tick += new System.EventHandler(this.tmrSynCustomer_Tick);
            // 
            // tmrSynBXRepairOrder
            // 
            this.tmrSynBXRepairOrder.Enabled = true;
            this.tmrSynBXRepairOrder.Interval = 10000;
            this.tmrSynBXRepairOrder.Tick += new System.EventHandler(this.tmrSynBXRepairOrder_Tick);
            // 
            // tmrTaskCount
            // 
            this.tmrTaskCount.Enabled = true;
            this.tmrTaskCount.Interval = 30000;
            this.tmrTaskCount.Tick += new System.EventHandler(this.tmrTaskCount_Tick);
            // 
            // MainFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1358, 813);
            this.Controls.Add(this.dockNav);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribMain);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "MainFrm";
            this.Ribbon = this.ribMain;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.Load += new System.EventHandler(this.MainFrm_Load);
            this.Resize += new System.EventHandler(this.MainFrm_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.ribMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tpMdiMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockMain)).EndInit();
            this.dockNav.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeNavbar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popNav)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
