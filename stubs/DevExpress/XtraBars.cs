// Stand-in for DevExpress WinForms (DevExpress.XtraBars): bar manager, bars, bar items and popup menus on WinForms
// ToolStrips; only what RaldeRel uses, written from its callers. Not DevExpress code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Only two visibilities exist here, while DevExpress also has OnlyInCustomizing and
    /// OnlyInRuntime.
    /// </summary>
    public enum BarItemVisibility { Always, Never }
    public enum BarItemPaintStyle { Standard, CaptionGlyph }
    /// <summary>
    /// This stub has no Left, Right or Standalone, and Refresh shows bars only in top or bottom
    /// dock controls, while DevExpress also docks bars on the left and right.
    /// </summary>
    public enum BarDockStyle { None, Top, Bottom }
    public enum BarCanDockStyle { All, Bottom }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }
        public BarItem Item { get; }
    }

    public class BarItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
    }

    // A command shown by every bar, ribbon group, status bar or menu that links it; each showing is a ToolStripItem.
    public class BarItem : Component
    {
        readonly List<ToolStripItem> views = new List<ToolStripItem>();
        string caption = "", hint = "";
        Image glyph, largeGlyph;
        BarItemVisibility visibility;
        public BarItem() { ItemAppearance.Normal.Changed += (s, e) => Sync(); }

        public string Caption { get { return caption; } set { caption = value ?? ""; Sync(); } }
        public string Hint { get { return hint; } set { hint = value ?? ""; Sync(); } }
        public Image Glyph { get { return glyph; } set { glyph = value; Sync(); } }
        public Image LargeGlyph { get { return largeGlyph; } set { largeGlyph = value; Sync(); } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; Sync(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public object Tag { get; set; }
        /// <summary>
        /// PaintStyle, ImageIndex and LargeImageIndex are only stored, and views show the caption
        /// and Glyph or LargeGlyph regardless. DevExpress uses PaintStyle to choose between caption
        /// and glyph, and takes indexed images from its image lists.
        /// </summary>
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemAppearances ItemAppearance { get; } = new BarItemAppearances();
        public event ItemClickEventHandler ItemClick;

        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        internal ToolStripItem CreateView(bool menu, bool large)
        {
            ToolStripItem v = menu ? new ToolStripMenuItem() : this is BarStaticItem ? new ToolStripStatusLabel() : (ToolStripItem)new ToolStripButton();
            if (large) { v.TextImageRelation = TextImageRelation.ImageAboveText; v.ImageScaling = ToolStripItemImageScaling.None; }
            v.Tag = this;
            v.Click += (s, e) => PerformClick();
            views.Add(v);
            Sync(v);
            return v;
        }

        internal static void Release(ToolStripItemCollection items)
        {
            foreach (ToolStripItem v in items) (v.Tag as BarItem)?.views.Remove(v);
            items.Clear();
        }

        void Sync() { foreach (var v in views) Sync(v); }

        void Sync(ToolStripItem v)
        {
            bool large = v.TextImageRelation == TextImageRelation.ImageAboveText;
            v.Text = caption;
            v.Image = large ? largeGlyph ?? glyph : glyph ?? largeGlyph;
            v.ToolTipText = hint;
            v.Available = visibility != BarItemVisibility.Never;
            // Only the Normal appearance is applied and Hovered is never used, unlike DevExpress,
            // which draws the item with Hovered under the mouse.
            var a = ItemAppearance.Normal;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) v.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) v.BackColor = a.BackColor;
        }
    }

    public class BarButtonItem : BarItem
    {
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
    }

    /// <summary>
    /// Nothing large here: bars build its view with large set to false, so it shows Glyph before
    /// LargeGlyph, whereas a DevExpress large button shows LargeGlyph.
    /// </summary>
    public class BarLargeButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarItemLinkCollection : DXCollection<BarItemLink>
    {
        public BarItemLink Add(BarItem item) { return Add(item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = new BarItemLink(item, beginGroup); Add(l); return l; }

        internal void Fill(ToolStripItemCollection target, bool menu, bool large)
        {
            BarItem.Release(target);
            foreach (var l in this)
            {
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.Item.CreateView(menu, large));
            }
        }
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    // A tool bar of a BarManager, shown as a ToolStrip in the manager's dock control of its side.
    public class Bar : Component
    {
        bool visible = true;
        BarDockStyle dock = BarDockStyle.Top;
        internal BarManager Manager;
        public Bar()
        {
            ItemLinks.Changed = () => Manager?.Refresh();
            LinksPersistInfo.Added = p => ItemLinks.Add(p.Item, p.BeginGroup);
        }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public BarDockStyle DockStyle { get { return dock; } set { dock = value; Manager?.Refresh(); } }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Manager?.Refresh(); } }
        /// <summary>
        /// OptionsBar, DockCol and DockRow give no layout here beyond row order, and each bar takes
        /// its own full-width row, while DevExpress uses them for multi-line, whole-row and
        /// side-by-side bars.
        /// </summary>
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public DXCollection<LinkPersistInfo> LinksPersistInfo { get; } = new DXCollection<LinkPersistInfo>();
    }

    // Holds the bars of a form and lays them into its BarDockControls.
    public class BarManager : Component, ISupportInitialize
    {
        int init;
        Bar mainMenu, statusBar;
        public BarManager() { Bars.Added = b => b.Manager = this; Bars.Changed = Refresh; DockControls.Added = d => d.Manager = this; DockControls.Changed = Refresh; }
        public BarManager(IContainer container) : this() { container.Add(this); }

        public DXCollection<Bar> Bars { get; } = new DXCollection<Bar>();
        public DXCollection<BarDockControl> DockControls { get; } = new DXCollection<BarDockControl>();
        public DXCollection<BarItem> Items { get; } = new DXCollection<BarItem>();
        public Docking.DockManager DockManager { get; set; }
        public Control Form { get; set; }
        public Bar MainMenu { get { return mainMenu; } set { mainMenu = value; Refresh(); } }
        public Bar StatusBar { get { return statusBar; } set { statusBar = value; Refresh(); } }
        public int MaxItemId { get; set; }

        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) Refresh(); }

        internal void Refresh()
        {
            if (init > 0) return;
            foreach (var dc in DockControls)
            {
                var side = dc.Dock == DockStyle.Top ? BarDockStyle.Top : dc.Dock == DockStyle.Bottom ? BarDockStyle.Bottom : BarDockStyle.None;
                dc.Show(Bars.Where(b => b.Visible && side != BarDockStyle.None && (b == statusBar ? BarDockStyle.Bottom : b.DockStyle) == side).OrderByDescending(b => b.DockRow));
            }
        }
    }

    public class BarDockControl : Panel
    {
        public BarManager Manager { get; internal set; }

        internal void Show(IEnumerable<Bar> bars)
        {
            foreach (var ts in Controls.OfType<ToolStrip>().ToList()) { BarItem.Release(ts.Items); ts.Dispose(); }
            int h = 0;
            foreach (var b in bars)
            {
                var ts = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Text = b.Text };
                b.ItemLinks.Fill(ts.Items, false, false);
                Controls.Add(ts);
                h += ts.Height;
            }
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom) Height = h;
        }
    }

    // A context menu of bar items.
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;
        public PopupMenu() { LinksPersistInfo.Added = p => ItemLinks.Add(p.Item, p.BeginGroup); }
        public PopupMenu(IContainer container) : this() { container.Add(this); }
        public BarManager Manager { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
        public DXCollection<LinkPersistInfo> LinksPersistInfo { get; } = new DXCollection<LinkPersistInfo>();
        public void BeginInit() { }
        public void EndInit() { }

        // point is in screen coordinates.
        public void ShowPopup(Point point)
        {
            if (menu == null) menu = new ContextMenuStrip();
            ItemLinks.Fill(menu.Items, true, false);
            menu.Show(point);
        }

        public void HidePopup() { menu?.Close(); }

        protected override void Dispose(bool disposing) { if (disposing) menu?.Dispose(); base.Dispose(disposing); }
    }
}
