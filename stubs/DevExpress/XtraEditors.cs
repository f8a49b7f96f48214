// Stand-in for DevExpress WinForms (DevExpress.XtraEditors): editors, labels, buttons, panels, split container and
// message box on WinForms controls; only what RaldeRel uses, written from its callers. Not DevExpress code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Imitates DevExpress editors, panels, a split container and a message box on WinForms
    /// controls. Each editor wraps one WinForms control and moves its value between EditValue and
    /// that control through ShowValue and ReadInner. The syncing counter keeps its own writes from
    /// being read back. Settings come from a repository item through ApplyProperties, which
    /// rebuilds buttons, list items or radio buttons from it.
    /// </summary>
    public enum ImageLocation { Default, MiddleCenter }
    public enum SplitFixedPanel { None, Panel1, Panel2 }

    // An editor: a WinForms control inside, its value in EditValue, its settings in Properties.
    public class BaseEdit : Control
    {
        static readonly ToolTip tips = new ToolTip();
        internal readonly Control Inner;
        readonly RepositoryItem props;
        internal object editValue;
        int syncing;

        internal BaseEdit(RepositoryItem p, Control inner)
        {
            props = p; p.Owner = this; Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.TextChanged += (s, e) => { if (syncing == 0) ReadInner(); OnTextChanged(e); };
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.MouseEnter += (s, e) => OnMouseEnter(e);
            inner.MouseLeave += (s, e) => OnMouseLeave(e);
            Size = new Size(100, 20);
            ApplyProperties();
        }

        public RepositoryItem Properties { get { return props; } }
        public object MenuManager { get; set; }
        public string ToolTip { get { return tips.GetToolTip(Inner); } set { tips.SetToolTip(Inner, value ?? ""); } }
        public virtual object EditValue { get { return editValue; } set { editValue = value; ShowValue(); } }
        public override string Text { get { return Inner == null ? base.Text : Inner.Text; } set { if (Inner == null) base.Text = value; else Inner.Text = value; } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }

        internal void SetInnerText(string s) { syncing++; try { Inner.Text = s; } finally { syncing--; } }
        internal virtual void ShowValue() { SetInnerText(Convert.ToString(editValue)); }
        internal virtual void ReadInner() { editValue = Inner.Text; }

        internal virtual void ApplyProperties()
        {
            var a = props.Appearance;
            a.ApplyTo(Inner);
            int max = props is RepositoryItemTextEdit ? ((RepositoryItemTextEdit)props).MaxLength : 0;
            var tb = Inner as TextBox;
            if (tb != null) { tb.TextAlign = a.Align; tb.ReadOnly = props.ReadOnly; tb.MaxLength = max > 0 ? max : 32767; }
            else Inner.Enabled = !props.ReadOnly;
            if (Inner is ComboBox) ((ComboBox)Inner).MaxLength = max;
        }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }
        internal TextEdit(RepositoryItem p, Control inner) : base(p, inner) { }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), new TextBox { Multiline = true, AcceptsReturn = true }) { }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); ((TextBox)Inner).ScrollBars = Height > 40 ? ScrollBars.Vertical : ScrollBars.None; }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    // A text editor with buttons on its right; a click raises ButtonClick.
    public class ButtonEdit : TextEdit
    {
        static readonly Font Small = new Font(FontFamily.GenericSansSerif, 7f);
        readonly List<Control> buttons = new List<Control>();
        public ButtonEdit() : this(new RepositoryItemButtonEdit(), new TextBox()) { }
        internal ButtonEdit(RepositoryItem p, Control inner) : base(p, inner) { }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        public event ButtonPressedEventHandler ButtonClick;

        internal static Button Btn(string text, DockStyle dock)
        {
            return new Button { Text = text, Dock = dock, TabStop = false, FlatStyle = FlatStyle.Flat, Padding = Padding.Empty, Font = Small };
        }

        internal virtual bool Shows(EditorButton b) { return true; }
        internal virtual void OnButtonClick(EditorButton b) { ButtonClick?.Invoke(this, new ButtonPressedEventArgs(b)); }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            foreach (var c in buttons) c.Dispose();
            buttons.Clear();
            foreach (var b in Properties.Buttons.Where(b => b.Visible && Shows(b)).Reverse())
            {
                // Combo and Ellipsis buttons are plain flat WinForms buttons with the text "v" or
                // "...", where DevExpress draws its skinned glyph buttons.
                var btn = Btn(b.Caption != "" ? b.Caption : b.Kind == ButtonPredefines.Combo ? "v" : b.Kind == ButtonPredefines.Ellipsis ? "..." : "", DockStyle.Right);
                btn.Image = b.Image; btn.Width = b.Width > 0 ? b.Width : 22; btn.Enabled = b.Enabled;
                btn.Click += (s, e) => OnButtonClick(b);
                Controls.Add(btn);
                buttons.Add(btn);
            }
            Inner.BringToFront();
        }
    }

    // A list of Properties.Items over a WinForms ComboBox; DisableTextEditor lets only listed items be chosen.
    public class ComboBoxEdit : ButtonEdit
    {
        int filling;
        public ComboBoxEdit() : base(new RepositoryItemComboBox(), new ComboBox())
        {
            Box.SelectedIndexChanged += (s, e) => { if (filling > 0) return; ReadInner(); SelectedIndexChanged?.Invoke(this, e); };
        }
        ComboBox Box { get { return (ComboBox)Inner; } }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get { return Box.SelectedIndex; } set { Box.SelectedIndex = value; } }
        public object SelectedItem { get { return Box.SelectedItem; } set { SelectedIndex = Properties.Items.IndexOf(value); } }

        /// <summary>
        /// Only Glyph buttons are added. The list drops down from the WinForms ComboBox's own
        /// arrow, not from a Combo button in Properties.Buttons as in DevExpress.
        /// </summary>
        internal override bool Shows(EditorButton b) { return b.Kind == ButtonPredefines.Glyph; }
        internal override void ReadInner() { editValue = Box.SelectedIndex >= 0 ? Box.SelectedItem : Box.Text; }

        internal override void ShowValue()
        {
            var v = editValue;
            int i = Properties.Items.IndexOf(v);
            Box.SelectedIndex = i;
            if (i < 0 && Box.DropDownStyle != ComboBoxStyle.DropDownList) SetInnerText(Convert.ToString(v));
            editValue = v;
        }

        internal override void ApplyProperties()
        {
            if (Box == null) return;
            Box.DropDownStyle = Properties.TextEditStyle == TextEditStyles.DisableTextEditor ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            if (!Box.Items.Cast<object>().SequenceEqual(Properties.Items))
            {
                filling++;
                try { Box.Items.Clear(); Box.Items.AddRange(Properties.Items.ToArray()); ShowValue(); }
                finally { filling--; }
            }
            base.ApplyProperties();
        }
    }

    // A date editor: typed text, or a calendar that drops down from its button. EditValue is a DateTime or null.
    public class DateEdit : ButtonEdit
    {
        ToolStripDropDown drop;
        public DateEdit() : base(new RepositoryItemDateEdit(), new TextBox()) { Inner.Leave += (s, e) => ShowValue(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public DateTime DateTime { get { return editValue is DateTime ? (DateTime)editValue : DateTime.MinValue; } set { EditValue = value; } }

        /// <summary>
        /// Ellipsis buttons are left out, and only a Combo button opens the calendar; the calendar
        /// is a WinForms MonthCalendar in a drop-down, not the DevExpress calendar popup.
        /// </summary>
        internal override bool Shows(EditorButton b) { return b.Kind != ButtonPredefines.Ellipsis; }
        internal override void ShowValue() { SetInnerText(editValue is DateTime ? ((DateTime)editValue).ToString(Properties.DisplayFormat.FormatString != "" ? Properties.DisplayFormat.FormatString : "d") : ""); }

        internal override void ReadInner()
        {
            DateTime d;
            if (Inner.Text.Trim() == "") editValue = null;
            else if (DateTime.TryParse(Inner.Text, out d)) editValue = d;
        }

        internal override void OnButtonClick(EditorButton b)
        {
            if (b.Kind == ButtonPredefines.Combo && !Properties.ReadOnly)
            {
                var cal = new MonthCalendar { MaxSelectionCount = 1 };
                if (editValue is DateTime) cal.SetDate((DateTime)editValue);
                drop?.Dispose();
                drop = new ToolStripDropDown();
                drop.Items.Add(new ToolStripControlHost(cal));
                cal.DateSelected += (s, e) => { EditValue = e.Start; drop.Close(); };
                drop.Show(this, 0, Height);
            }
            base.OnButtonClick(b);
        }
    }

    // A number editor with up and down buttons; the value stays within MinValue..MaxValue unless both are 0.
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : base(new RepositoryItemSpinEdit(), new TextBox())
        {
            editValue = 0m;
            var pad = new Panel { Dock = DockStyle.Right, Width = 18 };
            var up = Btn("+", DockStyle.Top);
            var down = Btn("-", DockStyle.Fill);
            up.Height = 10;
            up.Click += (s, e) => Step(1);
            down.Click += (s, e) => Step(-1);
            pad.Controls.Add(down);
            pad.Controls.Add(up);
            Controls.Add(pad);
            Inner.BringToFront();
            Inner.Leave += (s, e) => EditValue = editValue;
            Inner.KeyDown += (s, e) => { if (e.KeyCode == Keys.Up) Step(1); else if (e.KeyCode == Keys.Down) Step(-1); };
            ShowValue();
        }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public decimal Value { get { return Convert.ToDecimal(editValue ?? 0m); } set { EditValue = value; } }
        public override object EditValue { get { return editValue; } set { base.EditValue = Clamp(value); } }

        decimal Clamp(object value)
        {
            decimal v;
            decimal.TryParse(Convert.ToString(value), out v);
            var p = Properties;
            if (p == null || p.Initializing || p.MinValue == 0 && p.MaxValue == 0) return v;
            return Math.Max(p.MinValue, Math.Min(p.MaxValue, v));
        }

        void Step(int by) { if (!Properties.ReadOnly) EditValue = Value + by; }
        internal override bool Shows(EditorButton b) { return false; }
        internal override void ReadInner() { decimal d; if (decimal.TryParse(Inner.Text, out d)) editValue = d; }
        internal override void ApplyProperties() { base.ApplyProperties(); if (editValue != null) base.EditValue = Clamp(editValue); }
    }

    public class CheckEdit : BaseEdit
    {
        public CheckEdit() : base(new RepositoryItemCheckEdit(), new CheckBox()) { }
        CheckBox Box { get { return (CheckBox)Inner; } }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public bool Checked { get { return Box.Checked; } set { Box.Checked = value; } }
        public override object EditValue
        {
            get { return Box.Checked; }
            set { var s = Convert.ToString(value); Box.Checked = s == "1" || s.Equals("True", StringComparison.OrdinalIgnoreCase); }
        }
        internal override void ShowValue() { }
        internal override void ReadInner() { }
        internal override void ApplyProperties() { base.ApplyProperties(); SetInnerText(Properties.Caption); }
    }

    // Radio buttons for Properties.Items, laid out in Properties.Columns columns; EditValue is the chosen item's Value.
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> radios = new List<RadioButton>();
        int index = -1;
        public RadioGroup() : base(new RepositoryItemRadioGroup(), new Panel()) { Inner.Resize += (s, e) => Arrange(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return index; }
            set
            {
                if (value == index) return;
                index = value;
                for (int i = 0; i < radios.Count; i++) radios[i].Checked = i == index;
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public override object EditValue
        {
            get { return index >= 0 && index < Properties.Items.Count ? Properties.Items[index].Value : null; }
            set { SelectedIndex = Properties.Items.ToList().FindIndex(i => Equals(i.Value, value)); }
        }

        internal override void ShowValue() { }
        internal override void ReadInner() { }

        internal override void ApplyProperties()
        {
            base.ApplyProperties();
            if (radios == null) return;
            foreach (var r in radios) r.Dispose();
            radios.Clear();
            var items = Properties.Items;
            for (int i = 0; i < items.Count; i++)
            {
                int n = i;
                var r = new RadioButton { Text = items[i].Description, Checked = i == index };
                r.CheckedChanged += (s, e) => { if (r.Checked) SelectedIndex = n; };
                radios.Add(r);
                Inner.Controls.Add(r);
            }
            Arrange();
        }

        void Arrange()
        {
            int n = radios.Count;
            if (n == 0) return;
            int cols = Properties.Columns > 0 ? Properties.Columns : n, rows = (n + cols - 1) / cols;
            int w = Inner.Width / cols, h = Math.Max(Inner.Height / rows, 1);
            for (int i = 0; i < n; i++) radios[i].SetBounds(i % cols * w, i / cols * h, w, h);
        }
    }

    public class LabelControl : Label
    {
        public LabelControl()
        {
            AutoSize = true;
            BackColor = Color.Transparent;
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class SimpleButton : Button
    {
        ImageLocation location;
        public SimpleButton() { TextImageRelation = TextImageRelation.ImageBeforeText; }
        public ImageLocation ImageLocation
        {
            get { return location; }
            set { location = value; TextImageRelation = value == ImageLocation.MiddleCenter ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText; }
        }
    }

    // A panel with a thin border (unless NoBorder); ContentImage is drawn centred behind its controls.
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles border;
        public PanelControl()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle { get { return border; } set { border = value; PerformLayout(); Invalidate(); } }
        public Image ContentImage { get { return BackgroundImage; } set { BackgroundImage = value; BackgroundImageLayout = ImageLayout.Center; } }
        public void BeginInit() { }
        public void EndInit() { }
        internal virtual int CaptionHeight { get { return 0; } }

        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = ClientRectangle;
                int b = border == BorderStyles.NoBorder ? 0 : 2;
                return new Rectangle(r.X + b, r.Y + b + CaptionHeight, Math.Max(0, r.Width - 2 * b), Math.Max(0, r.Height - 2 * b - CaptionHeight));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (border != BorderStyles.NoBorder) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            base.OnPaint(e);
        }
    }

    // A panel with a caption bar (ShowCaption) above its controls.
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; PerformLayout(); Invalidate(); } }
        internal override int CaptionHeight { get { return showCaption ? 20 : 0; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (showCaption)
            {
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, 1, 1, Width - 2, 20);
                TextRenderer.DrawText(e.Graphics, Text, Font, new Point(5, 4), ForeColor);
            }
            base.OnPaint(e);
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    }

    public class SplitGroupPanel : Panel { }

    // Two panels side by side (Horizontal) or one above the other; SplitterPosition is the size of the FixedPanel.
    public class SplitContainerControl : Control, ISupportInitialize
    {
        const int Gap = 5;
        int position = 100;
        bool horizontal = true, drag;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;

        public SplitContainerControl() { Controls.Add(Panel1); Controls.Add(Panel2); }
        public SplitGroupPanel Panel1 { get; } = new SplitGroupPanel();
        public SplitGroupPanel Panel2 { get; } = new SplitGroupPanel();
        public SplitFixedPanel FixedPanel { get { return fixedPanel; } set { fixedPanel = value; Arrange(); } }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; Arrange(); } }
        public bool IsSplitterFixed { get; set; }
        public int SplitterPosition { get { return position; } set { position = value; Arrange(); } }
        public void BeginInit() { }
        public void EndInit() { }

        int Extent { get { return horizontal ? Width : Height; } }

        protected override void OnLayout(LayoutEventArgs e) { base.OnLayout(e); Arrange(); }
        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Arrange(); }

        void Arrange()
        {
            int p = Math.Max(0, Math.Min(position, Extent - Gap));
            int a = fixedPanel == SplitFixedPanel.Panel2 ? Extent - Gap - p : p, rest = Math.Max(0, Extent - a - Gap);
            if (horizontal) { Panel1.SetBounds(0, 0, a, Height); Panel2.SetBounds(a + Gap, 0, rest, Height); }
            else { Panel1.SetBounds(0, 0, Width, a); Panel2.SetBounds(0, a + Gap, Width, rest); }
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); drag = !IsSplitterFixed && e.Button == MouseButtons.Left; }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); drag = false; }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!IsSplitterFixed) Cursor = horizontal ? Cursors.VSplit : Cursors.HSplit;
            if (!drag) return;
            int at = horizontal ? e.X : e.Y;
            SplitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? Extent - Gap - at : at;
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// Each overload opens the standard WinForms MessageBox, not the skinned dialog that
        /// DevExpress draws for XtraMessageBox.
        /// </summary>
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
    }
}
