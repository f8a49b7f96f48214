// Stand-in for DevExpress WinForms (DevExpress.XtraTabbedMdi): shows the MDI children of a form as tabs (a tab strip
// above the MDI area, each child borderless and filling it); only what RaldeRel uses, written from its callers.
// Not DevExpress code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTab;

namespace DevExpress.XtraTabbedMdi
{
    public enum CloseTabOnMiddleClick { Never, OnMouseDown, OnMouseUp }
    public enum FloatPageDragMode { Default, Preview }

    public delegate void MdiTabPageEventHandler(object sender, MdiTabPageEventArgs e);
    public class MdiTabPageEventArgs : EventArgs
    {
        public MdiTabPageEventArgs(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }

    public class XtraMdiTabPage
    {
        internal readonly ToolStripButton Button;
        internal XtraMdiTabPage(Form child) { MdiChild = child; Button = new ToolStripButton(child.Text) { Tag = this }; }
        public Form MdiChild { get; }
        public string Text { get { return Button.Text; } set { Button.Text = value; } }
        public string Tooltip { get { return Button.ToolTipText; } set { Button.ToolTipText = value; } }
    }

    public class BaseTabHitInfo
    {
        internal BaseTabHitInfo(XtraMdiTabPage page) { Page = page; }
        public XtraMdiTabPage Page { get; }
    }

    public class XtraTabbedMdiManager : Component, ISupportInitialize
    {
        readonly ToolStrip strip = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false, ShowItemToolTips = true };
        readonly List<XtraMdiTabPage> pages = new List<XtraMdiTabPage>();
        readonly ToolStripButton close = new ToolStripButton("x") { Alignment = ToolStripItemAlignment.Right };
        Form parent;
        MdiClient client;
        XtraMdiTabPage selected;

        public XtraTabbedMdiManager()
        {
            Pages = new ReadOnlyCollection<XtraMdiTabPage>(pages);
            strip.Items.Add(close);
            close.Click += (s, e) => selected?.MdiChild.Close();
            strip.MouseDown += (s, e) => { if (strip.GetItemAt(e.Location) == null) MouseDown?.Invoke(this, e); };
        }
        public XtraTabbedMdiManager(IContainer container) : this() { container.Add(this); }

        /// <summary>
        /// Of these settings only CloseTabOnMiddleClick and ShowToolTips change anything here; in
        /// DevExpress the others govern close and pin buttons, header buttons and floating pages,
        /// while this stub always shows one close button, for the selected page, and never floats a
        /// page.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public CloseTabOnMiddleClick CloseTabOnMiddleClick { get; set; }
        public DefaultBoolean FloatOnDoubleClick { get; set; }
        public DefaultBoolean FloatOnDrag { get; set; }
        public FloatPageDragMode FloatPageDragMode { get; set; }
        public TabButtons HeaderButtons { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public PinPageButtonShowMode PinPageButtonShowMode { get; set; }
        public DefaultBoolean ShowToolTips { get { return strip.ShowItemToolTips ? DefaultBoolean.True : DefaultBoolean.False; } set { strip.ShowItemToolTips = value != DefaultBoolean.False; } }

        public event EventHandler SelectedPageChanged;
        public event MouseEventHandler MouseDown;
        public event MdiTabPageEventHandler PageAdded;

        public ReadOnlyCollection<XtraMdiTabPage> Pages { get; }

        public Form MdiParent
        {
            get { return parent; }
            set
            {
                if (parent != null) parent.ControlAdded -= ParentControlAdded;
                parent = value;
                if (parent == null) return;
                parent.ControlAdded += ParentControlAdded;
                foreach (var c in parent.Controls.OfType<MdiClient>()) Attach(c);
            }
        }

        public XtraMdiTabPage SelectedPage
        {
            get { return selected; }
            set
            {
                if (value == null || !pages.Contains(value)) return;
                var f = value.MdiChild;
                f.BringToFront();
                if (f.Visible) f.Activate();
                if (value == selected) return;
                selected = value;
                foreach (var p in pages) p.Button.Checked = p == value;
                SelectedPageChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // point is in the coordinates of the tab strip, as MouseDown gives it.
        public BaseTabHitInfo CalcHitInfo(Point point)
        {
            return new BaseTabHitInfo(pages.FirstOrDefault(p => p.Button.Bounds.Contains(point)));
        }

        public void BeginInit() { }
        public void EndInit() { }

        void ParentControlAdded(object sender, ControlEventArgs e)
        {
            if (e.Control is MdiClient) Attach((MdiClient)e.Control);
        }

        void Attach(MdiClient c)
        {
            if (client == c) return;
            client = c;
            c.ControlAdded += (s, e) => Add(e.Control as Form);
            c.ControlRemoved += (s, e) => Remove(e.Control as Form);
            if (strip.Parent == null) { parent.Controls.Add(strip); parent.Controls.SetChildIndex(strip, 0); }
            foreach (var f in c.Controls.OfType<Form>()) Add(f);
        }

        void Add(Form f)
        {
            if (f == null || pages.Any(p => p.MdiChild == f)) return;
            f.FormBorderStyle = FormBorderStyle.None;
            f.WindowState = FormWindowState.Normal;
            f.Dock = DockStyle.Fill;
            var page = new XtraMdiTabPage(f);
            page.Button.MouseDown += (s, e) =>
            {
                // Only OnMouseDown closes a page on a middle click here; OnMouseUp does nothing,
                // unlike DevExpress, which closes the page when the middle button is released.
                if (e.Button == MouseButtons.Middle && CloseTabOnMiddleClick == CloseTabOnMiddleClick.OnMouseDown) { f.Close(); return; }
                if (e.Button == MouseButtons.Left) SelectedPage = page;
                var at = strip.PointToClient(Control.MousePosition);
                MouseDown?.Invoke(this, new MouseEventArgs(e.Button, e.Clicks, at.X, at.Y, e.Delta));
            };
            f.TextChanged += (s, e) => page.Text = f.Text;
            f.Activated += (s, e) => SelectedPage = page;
            pages.Add(page);
            strip.Items.Insert(pages.Count - 1, page.Button);
            strip.Visible = true;
            PageAdded?.Invoke(this, new MdiTabPageEventArgs(page));
            SelectedPage = page;
        }

        void Remove(Form f)
        {
            var page = pages.FirstOrDefault(p => p.MdiChild == f);
            if (page == null) return;
            int i = pages.IndexOf(page);
            pages.Remove(page);
            strip.Items.Remove(page.Button);
            strip.Visible = pages.Count > 0;
            if (page != selected) return;
            selected = null;
            if (pages.Count > 0) SelectedPage = pages[Math.Min(i, pages.Count - 1)];
            else SelectedPageChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing) { if (disposing) strip.Dispose(); base.Dispose(disposing); }
    }
}
