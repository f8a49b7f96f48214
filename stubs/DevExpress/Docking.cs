// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Docking): dock panels with a caption, a close button and
// auto-hide, on WinForms docking; only what RaldeRel uses, written from its callers. Not DevExpress code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
    /// <summary>
    /// This stub's DockingStyle has only the four sides, while DevExpress also has Float and Fill,
    /// so a panel here cannot float or fill its form.
    /// </summary>
    public enum DockingStyle { Left, Top, Right, Bottom }
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public delegate void DockPanelCancelEventHandler(object sender, DockPanelCancelEventArgs e);
    public class DockPanelCancelEventArgs : CancelEventArgs
    {
        public DockPanelCancelEventArgs(DockPanel panel) { Panel = panel; }
        public DockPanel Panel { get; }
    }

    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { RootPanels.Added = p => p.Manager = this; }
        public DockManager(IContainer container) : this() { container.Add(this); }
        /// <summary>
        /// Form and MenuManager are only stored here, and adding a panel to RootPanels does not
        /// place it on Form, whereas the DevExpress DockManager hosts its root panels on that form.
        /// </summary>
        public ContainerControl Form { get; set; }
        public object MenuManager { get; set; }
        public DXCollection<DockPanel> RootPanels { get; } = new DXCollection<DockPanel>();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ControlContainer : Panel { }

    // A panel docked to a side of its form. Its caption has an auto-hide and a close button; auto-hidden it shrinks
    // to a strip that opens while the mouse is over it.
    public class DockPanel : Panel
    {
        const int Cap = 20, Strip = 22;
        readonly Timer collapse = new Timer { Interval = 400 };
        DockingStyle dock = DockingStyle.Left;
        DockVisibility visibility;
        bool open;
        int size;
        internal DockManager Manager;

        public DockPanel()
        {
            Padding = new Padding(2, Cap + 2, 2, 2);
            collapse.Tick += (s, e) =>
            {
                if (RectangleToScreen(ClientRectangle).Contains(Cursor.Position)) return;
                open = false; collapse.Stop(); Apply();
            };
        }

        public new DockingStyle Dock
        {
            get { return dock; }
            set { dock = value; base.Dock = value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Top ? DockStyle.Top : DockStyle.Bottom; }
        }
        public Guid ID { get; set; }
        public Size OriginalSize { get; set; }
        public event DockPanelCancelEventHandler ClosingPanel;

        public DockVisibility Visibility
        {
            get { return visibility; }
            set
            {
                if (value == visibility) return;
                if (visibility == DockVisibility.Visible) size = Across;
                visibility = value; open = false; Apply();
            }
        }

        public void Close()
        {
            var e = new DockPanelCancelEventArgs(this);
            ClosingPanel?.Invoke(this, e);
            if (!e.Cancel) Visibility = DockVisibility.Hidden;
        }

        bool Vertical { get { return dock == DockingStyle.Left || dock == DockingStyle.Right; } }
        int Across { get { return Vertical ? Width : Height; } set { if (Vertical) Width = value; else Height = value; } }
        bool Collapsed { get { return visibility == DockVisibility.AutoHide && !open; } }
        Rectangle CloseBox { get { return new Rectangle(Width - Cap, 0, Cap, Cap); } }
        Rectangle PinBox { get { return new Rectangle(Width - 2 * Cap, 0, Cap, Cap); } }

        void Apply()
        {
            base.Visible = visibility != DockVisibility.Hidden;
            foreach (Control c in Controls) c.Visible = !Collapsed;
            if (visibility != DockVisibility.Hidden) Across = Collapsed ? Strip : size > Strip ? size : Vertical ? OriginalSize.Width : OriginalSize.Height;
            Invalidate();
        }

        protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); e.Control.Dock = DockStyle.Fill; }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (Collapsed) { open = true; Apply(); collapse.Start(); }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (Collapsed) return;
            if (CloseBox.Contains(e.Location)) Close();
            else if (PinBox.Contains(e.Location)) { collapse.Stop(); Visibility = visibility == DockVisibility.AutoHide ? DockVisibility.Visible : DockVisibility.AutoHide; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            if (Collapsed)
            {
                g.TranslateTransform(Width - 3, 6);
                g.RotateTransform(90);
                g.DrawString(Text, Font, SystemBrushes.ControlText, 0, 0);
                return;
            }
            g.FillRectangle(SystemBrushes.ControlLight, 0, 0, Width, Cap);
            g.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            g.DrawString(Text, Font, SystemBrushes.ControlText, new RectangleF(4, 3, Width - 2 * Cap - 4, Cap - 3));
            g.DrawString(visibility == DockVisibility.AutoHide ? "o" : "-", Font, SystemBrushes.ControlText, PinBox.X + 5, 3);
            g.DrawString("x", Font, SystemBrushes.ControlText, CloseBox.X + 5, 3);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

        protected override void Dispose(bool disposing) { if (disposing) collapse.Dispose(); base.Dispose(disposing); }
    }
}
