// Stand-in for DevExpress WinForms (DevExpress.XtraEditors.Repository and .Controls): the editors' settings objects,
// buttons and list items; only what RaldeRel uses, written from its callers. Not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Combo }
    public enum BorderStyles { Default, NoBorder, HotFlat }
    public enum TextEditStyles { Standard, DisableTextEditor }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        /// <summary>
        /// This constructor keeps only kind, caption, width, enabled, visible, image, tool tip and
        /// tag. It ignores isLeft, imageLocation, shortcut, appearance, superTip and
        /// enableImageTransparency, all of which the DevExpress button stores and uses.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
            Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; Image = image; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public Image Image { get; set; }
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; } = "";
    }
}

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an editor (its Properties) or of a grid column's in-place editor (ColumnEdit).
    public class RepositoryItem : Component, ISupportInitialize
    {
        int init;
        bool readOnly;
        BorderStyles border;
        internal BaseEdit Owner;
        public RepositoryItem() { Appearance.Changed += (s, e) => Changed(); }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed(); } }
        public BorderStyles BorderStyle { get { return border; } set { border = value; Changed(); } }
        public bool AutoHeight { get; set; } = true;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) Changed(); }
        internal bool Initializing { get { return init > 0; } }
        internal void Changed() { if (init == 0) Owner?.ApplyProperties(); }
        internal DXCollection<T> NewList<T>() { return new DXCollection<T> { Changed = Changed }; }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength;
        public int MaxLength { get { return maxLength; } set { maxLength = value; Changed(); } }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons = NewList<EditorButton>(); }
        public DXCollection<EditorButton> Buttons { get; }
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; Changed(); } }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = NewList<object>(); }
        public DXCollection<object> Items { get; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max;
        public decimal MinValue { get { return min; } set { min = value; Changed(); } }
        public decimal MaxValue { get { return max; } set { max = value; Changed(); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items = NewList<RadioGroupItem>(); }
        public DXCollection<RadioGroupItem> Items { get; }
        public int Columns { get { return columns; } set { columns = value; Changed(); } }
    }
}
