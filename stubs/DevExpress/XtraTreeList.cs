// Stand-in for DevExpress WinForms (DevExpress.XtraTreeList): a tree list of columns and unbound nodes, shown as
// indented rows of a WinForms DataGridView; only what RaldeRel uses, written from its callers. Not DevExpress code.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public enum ShowButtonModeEnum { Default }

    public class TreeListOptionsView
    {
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
    }

    public class TreeListHitInfo
    {
        internal TreeListHitInfo(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
    }

    public class TreeList : Control, ISupportInitialize
    {
        readonly DataGridView grid = GridControl.NewGrid();
        BorderStyles border;
        ToolTipController tips;
        int init, loading, nextId, rowHeight = 20;

        public TreeList()
        {
            // The grid is always read-only, so OptionsColumn settings change nothing; a DevExpress
            // tree list lets cells be edited unless its options forbid it.
            grid.ReadOnly = true;
            grid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(grid);
            Nodes = new TreeListNodes(this);
            Columns.Added = c => c.Tree = this;
            Columns.Changed = Rebuild;
            grid.MouseClick += (s, e) => OnMouseClick(e);
            grid.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            grid.MouseDown += (s, e) => OnMouseDown(e);
            grid.MouseUp += (s, e) => OnMouseUp(e);
            grid.MouseMove += (s, e) => OnMouseMove(e);
        }

        public TreeListColumnCollection Columns { get; } = new TreeListColumnCollection();
        public TreeListNodes Nodes { get; }
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; Rebuild(); } }
        public BorderStyles BorderStyle { get { return border; } set { border = value; grid.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
        public ToolTipController ToolTipController { get { return tips; } set { tips = value; value?.Register(this); } }

        public TreeListNode FocusedNode
        {
            get { return grid.CurrentRow?.Tag as TreeListNode; }
            set
            {
                var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == value);
                if (row != null && grid.Columns.Count > 0) grid.CurrentCell = row.Cells[0];
            }
        }

        public TreeListNode AppendNode(object nodeData, int parentNodeId) { return AppendNode(nodeData, FindNodeByID(parentNodeId)); }

        // nodeData holds the values of the columns in their order in Columns.
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var n = new TreeListNode(this, nextId++, parentNode, nodeData as object[] ?? new[] { nodeData });
            (parentNode == null ? Nodes : parentNode.Nodes).Add(n);
            return n;
        }

        public TreeListNode FindNodeByID(int id) { return All(Nodes).FirstOrDefault(n => n.Id == id); }
        public void ClearNodes() { Nodes.Clear(); nextId = 0; }
        public void BeginUnboundLoad() { loading++; }
        public void EndUnboundLoad() { if (--loading == 0) Rebuild(); }
        public void BeginInit() { init++; }
        public void EndInit() { if (--init == 0) Rebuild(); }

        // point is in the tree list's coordinates, as its mouse events give it.
        public TreeListHitInfo CalcHitInfo(Point point)
        {
            var h = grid.HitTest(point.X, point.Y);
            return new TreeListHitInfo(h.RowIndex >= 0 ? grid.Rows[h.RowIndex].Tag as TreeListNode : null);
        }

        static IEnumerable<TreeListNode> All(TreeListNodes nodes) { return nodes.SelectMany(n => new[] { n }.Concat(All(n.Nodes))); }

        internal int IndexOf(object column)
        {
            if (column is int) return (int)column;
            var c = column as TreeListColumn ?? Columns[column as string];
            return Columns.IndexOf(c);
        }

        List<TreeListColumn> Shown { get { return Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList(); } }

        internal void Rebuild()
        {
            if (init > 0 || loading > 0) return;
            var focus = FocusedNode;
            var cols = Shown;
            grid.Rows.Clear();
            grid.Columns.Clear();
            foreach (var c in cols)
            {
                var dc = new DataGridViewTextBoxColumn { HeaderText = c.Caption, MinimumWidth = Math.Max(2, c.MinWidth), SortMode = DataGridViewColumnSortMode.NotSortable, Tag = c };
                dc.FillWeight = Math.Max(1, c.Width);
                if (c.AppearanceCell.Options.UseTextOptions) dc.DefaultCellStyle.Alignment = c.AppearanceCell.CellAlign;
                if (c.AppearanceHeader.Options.UseTextOptions) dc.HeaderCell.Style.Alignment = c.AppearanceHeader.CellAlign;
                grid.Columns.Add(dc);
            }
            grid.RowHeadersVisible = OptionsView.ShowIndicator;
            grid.CellBorderStyle = OptionsView.ShowHorzLines ? OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.Single : DataGridViewCellBorderStyle.SingleHorizontal
                : OptionsView.ShowVertLines ? DataGridViewCellBorderStyle.SingleVertical : DataGridViewCellBorderStyle.None;
            if (cols.Count == 0) return;
            // Every node becomes a row, indented by its level, with no expand or collapse button;
            // DevExpress draws node buttons and hides the children of collapsed nodes, so
            // ShowButtonMode is ignored here.
            foreach (var n in All(Nodes))
            {
                var row = grid.Rows[grid.Rows.Add(cols.Select(c => n.GetValue(c)).ToArray())];
                row.Tag = n;
                row.Height = rowHeight;
                row.Cells[0].Style.Padding = new Padding(n.Level * 16, 0, 0, 0);
            }
            if (focus != null) FocusedNode = focus;
        }

        internal void Refresh(TreeListNode n)
        {
            var row = grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == n);
            if (row == null) return;
            foreach (DataGridViewColumn dc in grid.Columns) row.Cells[dc.Index].Value = n.GetValue(dc.Tag);
        }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNodes : DXCollection<TreeListNode>
    {
        internal TreeListNodes(TreeList tree) { Changed = tree.Rebuild; }
    }

    public class TreeListNode
    {
        readonly List<object> values;
        internal TreeListNode(TreeList tree, int id, TreeListNode parent, object[] data)
        {
            TreeList = tree; Id = id; ParentNode = parent; values = data.ToList(); Nodes = new TreeListNodes(tree);
        }
        public int Id { get; }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; }
        public TreeListNodes Nodes { get; }
        public object Tag { get; set; }
        public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }

        // column is a TreeListColumn, a field name or a column index.
        public object GetValue(object column) { int i = TreeList.IndexOf(column); return i >= 0 && i < values.Count ? values[i] : null; }

        public void SetValue(object column, object value)
        {
            int i = TreeList.IndexOf(column);
            if (i < 0) return;
            while (values.Count <= i) values.Add(null);
            values[i] = value;
            TreeList.Refresh(this);
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class TreeListColumnCollection : DXCollection<TreeListColumn>
    {
        public TreeListColumn this[string fieldName] { get { return this.FirstOrDefault(c => c.FieldName == fieldName); } }
    }

    public class TreeListColumn : Component
    {
        string caption = "";
        int visibleIndex = -1, width = 50;
        internal TreeList Tree;
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string FieldName { get; set; } = "";
        public string Name { get; set; }
        /// <summary>
        /// AllNodesSummary and UnboundType are kept but never read in this stub, whereas DevExpress
        /// uses them for summaries and for the value type of unbound columns.
        /// </summary>
        public bool AllNodesSummary { get; set; }
        public int MinWidth { get; set; }
        public int Width { get { return width; } set { width = value; Changed(); } }
        public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Changed(); } }
        public bool Visible { get { return visibleIndex >= 0; } set { if (value != Visible) VisibleIndex = value ? Tree?.Columns.Count(c => c.Visible) ?? 0 : -1; } }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public Data.UnboundColumnType UnboundType { get; set; }
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        void Changed() { Tree?.Rebuild(); }
    }
}

namespace DevExpress.XtraTreeList.Data
{
    public enum UnboundColumnType { Bound, Integer }
}
