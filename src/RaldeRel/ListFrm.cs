/*
 * Shows rows in a full-size grid; a double-click passes the focused row's SerialNumber to the
 * shared product-details callback.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace RaldeRel
{
    /// <summary>列表页：一个表格显示查询结果，双击行打开该商品的详情</summary>
    public class ListFrm : BaseListFrm
    {
        private readonly GridControl gc = new GridControl();
        private readonly GridView dgv;

        public ListFrm(string title, IList rows)
        {
            Text = title;
            Name = "ListFrm" + title;
            dgv = new GridView();
            gc.MainView = dgv;
            gc.Dock = DockStyle.Fill;
            gc.DataSource = rows;
            dgv.DoubleClick += dgv_DoubleClick;
            Controls.Add(gc);
        }

        public GridView View
        {
            get { return dgv; }
        }

        private void dgv_DoubleClick(object sender, EventArgs e)
        {
            var row = dgv.GetFocusedRow();
            // Reflection on the row's runtime type accepts any row class with a public
            // SerialNumber property; with no focused row or no such property, nothing happens.
            var serial = row == null ? null : row.GetType().GetProperty("SerialNumber");
            // The cast requires the property to hold a string or null.
            if (serial != null && OpenProductDetails != null)
                OpenProductDetails((string)serial.GetValue(row));
        }
    }
}
