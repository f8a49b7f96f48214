/*
 * Base forms: any form can open a web address through the shell, list forms share one static
 * callback for opening product details, and order forms get a save button that saves and then
 * starts a new order.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RaldeRel
{
    /// <summary>窗体基类</summary>
    public class BaseFrm : Form
    {
        /// <summary>用系统浏览器打开地址</summary>
        public static void OpenUrl(string url)
        {
            try
            {
                Process.Start(url);
            }
            catch (Exception ex)
            {
                // A failed launch shows the address and error in a warning box, so the exception
                // never reaches the caller.
                XtraMessageBox.Show(url + "\r\n" + ex.Message, "打开网页", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    /// <summary>列表窗体基类：双击行打开该商品（序列号）的详情</summary>
    public class BaseListFrm : BaseFrm
    {
        /// <summary>打开商品详情的方法，由主窗体设置</summary>
        public static Action<string> OpenProductDetails { get; set; }
    }

    /// <summary>单据窗体基类：在工具栏上放保存按钮，保存成功后开始新单</summary>
    public class BaseOrderFrm : BaseFrm
    {
        protected void InitToolBar(DevExpress.XtraBars.BarManager manager, DevExpress.XtraBars.Bar bar)
        {
            var btnSave = new DevExpress.XtraBars.BarButtonItem { Caption = "保存", Name = "btnSave" };
            // Subclasses change what the button does only by overriding SaveOrder and NewOrder.
            btnSave.ItemClick += (s, e) => SaveAndRenew();
            manager.Items.Add(btnSave);
            bar.ItemLinks.Add(btnSave);
        }

        /// <summary>保存单据，成功后开始新单</summary>
        public bool SaveAndRenew()
        {
            // NewOrder runs only after a successful save, so a failed save keeps the entered order
            // on screen.
            if (!SaveOrder())
                return false;
            NewOrder();
            return true;
        }

        /// <summary>检查并保存单据；失败时提示并返回 false</summary>
        protected virtual bool SaveOrder()
        {
            // Unless overridden, saving reports failure and SaveAndRenew never clears the order.
            return false;
        }

        /// <summary>清空单据，开始新单</summary>
        protected virtual void NewOrder()
        {
        }
    }
}
