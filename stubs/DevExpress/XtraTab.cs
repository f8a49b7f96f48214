// Stand-in for DevExpress WinForms (DevExpress.XtraTab): a tab control whose pages can be hidden, on the WinForms
// TabControl; only what RaldeRel uses, written from its callers. Not DevExpress code.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageAndTabControlHeader }
    public enum PinPageButtonShowMode { Default, InAllTabPageHeaders }
    public enum TabButtonShowMode { Default, WhenNeeded }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, DropDown = 8 }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class XtraTabPage : TabPage
    {
        bool visible = true;
        internal XtraTabControl Owner;
        public bool PageVisible { get { return visible; } set { visible = value; Owner?.Sync(); } }
    }

    // Shows the visible pages of TabPages; a page with PageVisible false stays in TabPages but has no tab.
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        XtraTabPage wanted, last;
        int init, quiet;

        public XtraTabControl()
        {
            TabPages.Added = p => p.Owner = this;
            TabPages.Changed = Sync;
        }

        /// <summary>
        /// DevExpress's XtraTabControl has no WinForms TabControl base; here this collection hides
        /// the inherited one, and base.TabPages, SelectedIndex and TabCount cover only the pages
        /// whose PageVisible is true.
        /// </summary>
        public new DXCollection<XtraTabPage> TabPages { get; } = new DXCollection<XtraTabPage>();
        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage ?? wanted; }
            set { wanted = value; if (value != null && base.TabPages.Contains(value)) SelectedTab = value; }
        }

        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) last = SelectedTab as XtraTabPage; }

        internal void Sync()
        {
            var sel = wanted ?? SelectedTab as XtraTabPage;
            quiet++;
            base.TabPages.Clear();
            foreach (var p in TabPages.Where(p => p.PageVisible)) base.TabPages.Add(p);
            if (sel != null && base.TabPages.Contains(sel)) SelectedTab = sel;
            quiet--;
            OnSelectedIndexChanged(EventArgs.Empty);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (quiet > 0) return;
            base.OnSelectedIndexChanged(e);
            var now = SelectedTab as XtraTabPage;
            if (now == last) return;
            var prev = last;
            last = now;
            if (now != null) wanted = now;
            if (init == 0) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, now));
        }
    }
}
