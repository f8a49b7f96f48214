// Stand-in for DevExpress WinForms (DevExpress.XtraGrid): a grid that shows the rows of its DataSource through its
// main view's columns, on a WinForms DataGridView; only what RaldeRel uses, written from its callers.
// Not DevExpress code.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows data in a WinForms DataGridView: the main GridView attaches to the grid control's
    /// DataGridView, and its Bind rebuilds the DataGridView columns from its GridColumns whenever
    /// the data source, the main view, a column or a behavior option changes. BeginInit and EndInit
    /// counters hold binding back until the outermost EndInit. A binding counter keeps focus events
    /// and re-binds from firing while Bind runs.
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        internal readonly DataGridView Grid = NewGrid();
        object dataSource;
        BaseView mainView;
        int init;

        public GridControl() { Controls.Add(Grid); }

        public BaseView MainView { get { return mainView; } set { mainView = value; if (value != null) value.GridControl = this; Bind(); } }
        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public DXCollection<BaseView> ViewCollection { get; } = new DXCollection<BaseView>();
        public DXCollection<RepositoryItem> RepositoryItems { get; } = new DXCollection<RepositoryItem>();
        public object MenuManager { get; set; }
        /// <summary>
        /// The stored value changes nothing, and no navigator bar appears. In DevExpress, true
        /// shows a record navigator under the grid.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) Bind(); }
        internal void Bind() { if (init == 0) (mainView as GridView)?.Bind(); }

        internal static DataGridView NewGrid()
        {
            return new DataGridView
            {
                Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 22, BackgroundColor = SystemColors.Window,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; }
        public int FocusedRowHandle { get; }
    }

    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        public GridControl GridControl { get { return grid; } set { if (grid == value) return; grid = value; if (value != null) Attach(value.Grid); } }
        public string Name { get; set; }
        internal abstract void Attach(DataGridView g);
        public abstract void BeginInit();
        public abstract void EndInit();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMultiSelectMode { RowSelect, CellSelect }

    public class GridViewAppearances { public AppearanceObject Row { get; } = new AppearanceObject(); }

    public class GridOptionsBehavior
    {
        readonly GridView view;
        bool editable = true, readOnly;
        internal GridOptionsBehavior(GridView v) { view = v; }
        public bool Editable { get { return editable; } set { editable = value; view.Changed(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; view.Changed(); } }
    }

    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        /// <summary>
        /// AllowFilter, AllowGroup and AllowQuickHideColumns are stored but never read, so this
        /// grid offers no filtering, grouping or quick hiding of columns.
        /// </summary>
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowSort { get; set; } = true;
    }

    /// <summary>
    /// These options, like those of GridOptionsMenu and GridOptionsSelection, are stored but never
    /// read. The DataGridView always selects whole single rows.
    /// </summary>
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowFilterIncrementalSearch { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public bool AllowMultiSelectInCheckedFilterPopup { get; set; } = true;
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public GridMultiSelectMode MultiSelectMode { get; set; }
    }

    public class GridOptionsView
    {
        public bool RowAutoHeight { get; set; }
        public bool ShowColumnHeaders { get; set; } = true;
        /// <summary>
        /// ShowGroupPanel is never read and no group panel is drawn, unlike DevExpress, which shows
        /// one above the headers by default.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
    }

    // Shows the grid control's DataSource through Columns (the visible ones, by VisibleIndex). With no columns it
    // makes one per field of the data source.
    public class GridView : BaseView
    {
        DataGridView grid;
        int init, binding, focused = GridControl.InvalidRowHandle;

        public GridView()
        {
            OptionsBehavior = new GridOptionsBehavior(this);
            Columns.Added = c => c.View = this;
            Columns.Changed = Changed;
        }

        public GridColumnCollection Columns { get; } = new GridColumnCollection();
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridOptionsBehavior OptionsBehavior { get; }
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public int FooterPanelHeight { get; set; }

        public event KeyEventHandler KeyDown;
        public event EventHandler DoubleClick;
        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public int RowCount { get { return grid == null ? 0 : grid.Rows.Count; } }

        public int FocusedRowHandle
        {
            get { return grid == null ? GridControl.InvalidRowHandle : grid.CurrentRow != null ? grid.CurrentRow.Index : grid.Rows.Count > 0 ? 0 : GridControl.InvalidRowHandle; }
            set { if (grid != null && value >= 0 && value < grid.Rows.Count && grid.Columns.Count > 0) grid.CurrentCell = grid.Rows[value].Cells[grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index]; }
        }

        public object GetFocusedRow() { return Row(FocusedRowHandle); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(FocusedRowHandle, fieldName); }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            var item = Row(rowHandle);
            var pd = item == null ? null : TypeDescriptor.GetProperties(item).Find(fieldName, true);
            return pd == null ? null : pd.GetValue(item);
        }

        public void RefreshData() { Bind(); }
        public void CloseEditor() { if (grid != null && grid.IsCurrentCellInEditMode) grid.EndEdit(); }

        public override void BeginInit() { init++; }
        public override void EndInit() { if (--init == 0) Bind(); }

        object Row(int h) { return grid != null && h >= 0 && h < grid.Rows.Count ? grid.Rows[h].DataBoundItem : null; }

        internal override void Attach(DataGridView g)
        {
            grid = g;
            g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
            g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
            g.CurrentCellChanged += (s, e) => { if (binding == 0) RaiseFocus(); };
            g.SizeChanged += (s, e) => FitRows();
        }

        // RowAutoHeight: each row as high as its wrapped cells need.
        void FitRows()
        {
            if (!OptionsView.RowAutoHeight) return;
            var wrap = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.DefaultCellStyle.WrapMode == DataGridViewTriState.True || grid.DefaultCellStyle.WrapMode == DataGridViewTriState.True).ToList();
            foreach (DataGridViewRow r in grid.Rows)
                r.Height = wrap.Select(c => TextRenderer.MeasureText(Convert.ToString(r.Cells[c.Index].FormattedValue), grid.Font, new Size(c.Width - 4, 0), TextFormatFlags.WordBreak).Height + 6)
                    .Concat(new[] { grid.RowTemplate.Height }).Max();
        }

        internal void Changed() { if (binding == 0) Bind(); }

        void RaiseFocus()
        {
            int h = FocusedRowHandle;
            if (h == focused) return;
            int prev = focused;
            focused = h;
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, h));
        }

        internal void Bind()
        {
            var gc = GridControl;
            if (gc == null || grid == null || gc.MainView != this || init > 0) return;
            var ds = gc.DataSource;
            int keep = FocusedRowHandle;
            binding++;
            try
            {
                if (ds != null && Columns.All(c => c.Auto))
                {
                    Columns.Clear();
                    foreach (PropertyDescriptor pd in ListBindingHelper.GetListItemProperties(ds))
                        Columns.Add(new GridColumn { FieldName = pd.Name, Caption = pd.DisplayName, Visible = true, Auto = true });
                }
                grid.DataSource = null;
                grid.Columns.Clear();
                foreach (var c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
                {
                    // ColumnEdit only picks wrapping for a memo editor or the "d" format for a
                    // date editor. Every cell is a plain text-box cell, unlike DevExpress, which
                    // shows and edits cells with the column's repository item.
                    var dc = new DataGridViewTextBoxColumn
                    {
                        DataPropertyName = c.FieldName, HeaderText = string.IsNullOrEmpty(c.Caption) ? c.FieldName : c.Caption, Tag = c, FillWeight = Math.Max(1, c.Width),
                        ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly,
                        SortMode = OptionsCustomization.AllowSort ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable
                    };
                    var st = dc.DefaultCellStyle;
                    if (c.AppearanceCell.Options.UseTextOptions) st.Alignment = c.AppearanceCell.CellAlign;
                    if (c.AppearanceCell.Wrap || c.ColumnEdit is RepositoryItemMemoEdit) st.WrapMode = DataGridViewTriState.True;
                    st.Format = c.DisplayFormat.CellFormat != "" ? c.DisplayFormat.CellFormat : c.ColumnEdit is RepositoryItemDateEdit ? "d" : "";
                    if (c.AppearanceHeader.Options.UseTextOptions) dc.HeaderCell.Style.Alignment = c.AppearanceHeader.CellAlign;
                    grid.Columns.Add(dc);
                }
                grid.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                grid.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                grid.AllowUserToResizeColumns = OptionsCustomization.AllowColumnResizing;
                grid.AllowUserToResizeRows = OptionsCustomization.AllowRowSizing;
                grid.AllowUserToOrderColumns = OptionsCustomization.AllowColumnMoving;
                if (Appearance.Row.Options.UseTextOptions) grid.DefaultCellStyle.Alignment = Appearance.Row.CellAlign;
                if (Appearance.Row.Wrap) grid.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
                grid.DataSource = ds;
                FitRows();
                if (keep >= 0) FocusedRowHandle = keep;
            }
            finally { binding--; }
            RaiseFocus();
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
    }

    public class GridColumnCollection : DXCollection<GridColumn>
    {
        public GridColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }

    public class GridColumn : Component
    {
        string fieldName = "", caption = "";
        int visibleIndex = -1, width = 75;
        RepositoryItem edit;
        internal GridView View;
        internal bool Auto;

        public GridColumn() { OptionsColumn.Changed = Changed; }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string Name { get; set; }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }
        public bool Visible { get { return visibleIndex >= 0; } set { if (value != Visible) VisibleIndex = value ? View?.Columns.Count(c => c.Visible) ?? 0 : -1; } }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public RepositoryItem ColumnEdit { get { return edit; } set { edit = value; Changed(); } }
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        void Changed() { Auto = false; View?.Changed(); }
    }
}
