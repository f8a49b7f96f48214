// Stand-in for DevExpress WinForms (DevExpress.Utils), which no package registry serves: only the types and members
// that RaldeRel uses, written from its callers on System.Windows.Forms. Not DevExpress code.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum FormatType { None, Numeric, DateTime, Custom }

    // Collection base of the stand-in's lists: AddRange as the designer calls it, and change notice to the owner.
    public class DXCollection<T> : Collection<T>
    {
        internal Action Changed;
        internal Action<T> Added;
        public void AddRange(T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Added?.Invoke(item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    public class AppearanceOptions
    {
        public bool UseTextOptions { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseFont { get; set; }
    }

    public class TextOptions
    {
        readonly AppearanceObject owner;
        HorzAlignment h; WordWrap w;
        internal TextOptions(AppearanceObject o) { owner = o; }
        public HorzAlignment HAlignment { get { return h; } set { h = value; owner.Options.UseTextOptions = true; owner.OnChanged(); } }
        public WordWrap WordWrap { get { return w; } set { w = value; owner.Options.UseTextOptions = true; owner.OnChanged(); } }
    }

    public class AppearanceObject
    {
        Color fore, back, back2; Font font;
        public AppearanceObject() { TextOptions = new TextOptions(this); }
        public event EventHandler Changed;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; }
        public Color ForeColor { get { return fore; } set { fore = value; Options.UseForeColor = true; OnChanged(); } }
        public Color BackColor { get { return back; } set { back = value; Options.UseBackColor = true; OnChanged(); } }
        /// <summary>
        /// Stored only, and ApplyTo ignores it, so no gradient is painted, whereas DevExpress
        /// blends BackColor into BackColor2.
        /// </summary>
        public Color BackColor2 { get { return back2; } set { back2 = value; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; Options.UseFont = true; OnChanged(); } }
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal void ApplyTo(Control c)
        {
            if (Options.UseForeColor && !fore.IsEmpty) c.ForeColor = fore;
            if (Options.UseBackColor && !back.IsEmpty) c.BackColor = back;
            if (Options.UseFont && font != null) c.Font = font;
        }
        internal HorizontalAlignment Align
        {
            get { var h = Options.UseTextOptions ? TextOptions.HAlignment : HorzAlignment.Default; return h == HorzAlignment.Center ? HorizontalAlignment.Center : h == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left; }
        }
        internal DataGridViewContentAlignment CellAlign
        {
            get { var a = Align; return a == HorizontalAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : a == HorizontalAlignment.Right ? DataGridViewContentAlignment.MiddleRight : DataGridViewContentAlignment.MiddleLeft; }
        }
        internal bool Wrap { get { return Options.UseTextOptions && TextOptions.WordWrap == WordWrap.Wrap; } }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        internal string CellFormat { get { return !string.IsNullOrEmpty(FormatString) ? FormatString : FormatType == FormatType.DateTime ? "g" : ""; } }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class ToolTipItem
    {
        public string Text { get; set; } = "";
    }

    public class SuperToolTip
    {
        public DXCollection<ToolTipItem> Items { get; } = new DXCollection<ToolTipItem>();
        /// <summary>
        /// A super tip is flattened here into plain lines of text for a standard ToolTip, whereas
        /// DevExpress draws its items as formatted blocks.
        /// </summary>
        internal string Text { get { return string.Join(Environment.NewLine, Items.Select(i => i.Text).Where(t => !string.IsNullOrEmpty(t))); } }
    }

    // Shows hints and super tips through a WinForms ToolTip.
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly List<Control> owners = new List<Control>();
        Control shownOn; string shown;
        public ToolTipController() { }
        public ToolTipController(IContainer container) { container.Add(this); }

        internal void Register(Control c) { if (c != null && !owners.Contains(c)) owners.Add(c); }

        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            Register(control);
            tip.SetToolTip(control, superTip == null ? "" : superTip.Text);
        }

        // cursorPosition is in screen coordinates; the hint shows beside it on the control under it.
        public void ShowHint(string toolTip, Point cursorPosition)
        {
            var c = owners.FirstOrDefault(o => o.Visible && o.IsHandleCreated && o.RectangleToScreen(o.ClientRectangle).Contains(cursorPosition))
                ?? Form.ActiveForm;
            if (c == null || string.IsNullOrEmpty(toolTip)) { HideHint(); return; }
            if (c == shownOn && toolTip == shown) return;
            HideHint();
            var p = c.PointToClient(cursorPosition);
            tip.Show(toolTip, c, p.X + 12, p.Y + 18, 5000);
            shownOn = c; shown = toolTip;
        }

        public void HideHint()
        {
            if (shownOn != null) tip.Hide(shownOn);
            shownOn = null; shown = null;
        }

        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }
}
