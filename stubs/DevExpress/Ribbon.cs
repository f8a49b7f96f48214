// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Ribbon): a ribbon of pages, groups and bar items on a WinForms
// TabControl and ToolStrips; only what RaldeRel uses, written from its callers. Not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2013 }
    public enum RibbonItemStyles { Default, All }

    public class RibbonForm : Form
    {
        public RibbonControl Ribbon { get; set; }
        public RibbonStatusBar StatusBar { get; set; }
    }

    public class RibbonQuickAccessToolbar
    {
        public bool ShowCustomizeItem { get; set; } = true;
    }

    public class RibbonPageGroup : Component
    {
        string text = "";
        internal RibbonPage Page;
        public RibbonPageGroup() { ItemLinks.Changed = () => Page?.Changed(); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public string Text { get { return text; } set { text = value ?? ""; Page?.Changed(); } }
        public string Name { get; set; }
        public int ImageIndex { get; set; } = -1;
        /// <summary>
        /// Only stored here, and no group caption button is ever drawn, whereas DevExpress shows
        /// one on the group when this is true.
        /// </summary>
        public bool ShowCaptionButton { get; set; } = true;
    }

    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        internal RibbonControl Ribbon;
        public RibbonPage() { Groups.Added = g => g.Page = this; Groups.Changed = Changed; }
        public DXCollection<RibbonPageGroup> Groups { get; } = new DXCollection<RibbonPageGroup>();
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public string Name { get; set; }
        public Image Image { get; set; }
        internal void Changed() { Ribbon?.Changed(); }
    }

    // Page tabs over a row of groups; each group a box of large tool buttons. Page header items sit on a strip above.
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        readonly ToolStrip header = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        int init;
        bool pending;
        RibbonControlStyle style;

        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Controls.Add(tabs);
            Controls.Add(header);
            Pages.Added = p => p.Ribbon = this;
            Pages.Changed = Changed;
            PageHeaderItemLinks.Changed = Changed;
            // A bare BarButtonItem that nothing in this stub handles, so it never minimizes or
            // restores the ribbon as the DevExpress expand/collapse item does.
            ExpandCollapseItem = new BarButtonItem();
        }

        public BarItem ExpandCollapseItem { get; }
        public DXCollection<BarItem> Items { get; } = new DXCollection<BarItem>();
        public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
        public DXCollection<RibbonPage> Pages { get; } = new DXCollection<RibbonPage>();
        public RibbonStatusBar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// ShowCategoryInCaption, ShowToolbarCustomizeItem and Toolbar.ShowCustomizeItem are only
        /// stored, and nothing here reads them, while DevExpress uses them to change the form
        /// caption and the quick access toolbar.
        /// </summary>
        public bool ShowCategoryInCaption { get; set; }
        public bool ShowToolbarCustomizeItem { get; set; }
        public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();

        public RibbonControlStyle RibbonStyle
        {
            get { return style; }
            set
            {
                style = value;
                // Only the background colour follows the style here, whereas DevExpress redraws
                // the whole ribbon in the chosen style.
                BackColor = value == RibbonControlStyle.Office2007 ? Color.FromArgb(214, 228, 245) : value == RibbonControlStyle.Office2013 ? Color.White : SystemColors.Control;
                Changed();
            }
        }

        public RibbonPage SelectedPage
        {
            get { return tabs.SelectedTab?.Tag as RibbonPage; }
            set { var t = tabs.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == value); if (t != null) tabs.SelectedTab = t; }
        }

        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) Changed(); }

        internal void Changed()
        {
            if (init > 0 || pending) return;
            if (!IsHandleCreated) { Rebuild(); return; }
            pending = true;
            BeginInvoke((Action)Rebuild);
        }

        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Rebuild(); }

        void Rebuild()
        {
            pending = false;
            PageHeaderItemLinks.Fill(header.Items, false, false);
            foreach (ToolStripItem i in header.Items) i.Alignment = ToolStripItemAlignment.Right;
            header.Visible = header.Items.Count > 0;
            var selected = SelectedPage;
            foreach (TabPage tp in tabs.TabPages)
                foreach (var ts in tp.Controls[0].Controls.OfType<GroupBox>().Select(g => (ToolStrip)g.Controls[0])) BarItem.Release(ts.Items);
            tabs.TabPages.Clear();
            foreach (var p in Pages.Where(p => p.Visible))
            {
                var tp = new TabPage(p.Text) { Tag = p, BackColor = BackColor };
                var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
                foreach (var g in p.Groups)
                {
                    var ts = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
                    g.ItemLinks.Fill(ts.Items, false, true);
                    var box = new GroupBox { Text = g.Text, Height = 88, Width = Math.Max(ts.PreferredSize.Width + 12, 70) };
                    box.Controls.Add(ts);
                    flow.Controls.Add(box);
                }
                tp.Controls.Add(flow);
                tabs.TabPages.Add(tp);
            }
            SelectedPage = selected;
            Height = (header.Visible ? header.Height : 0) + 120;
        }
    }

    // The ribbon form's status bar: a StatusStrip showing its item links.
    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks.Changed = () => ItemLinks.Fill(Items, false, false); }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public RibbonControl Ribbon { get; set; }
    }
}
