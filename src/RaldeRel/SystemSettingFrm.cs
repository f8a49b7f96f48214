/*
 * Loads and saves the settings dialog through one key-to-control map. Fields pairs each setting
 * key with its editor. The Load handler pushes stored strings into those editors through
 * ShowField. The update button reads every editor back through ReadField and passes the whole
 * dictionary to SystemSettingManager.Set in one call. Values travel as strings: spin editors as
 * whole numbers, check boxes as "1"/"0", combo boxes as the selected index, and other controls as
 * trimmed text. The other handlers delete cache files, run online calls or open links, and report
 * their results in lblInfo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalbeRio.BLL;

namespace RaldeRel
{
    public partial class SystemSettingFrm
    {
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnUpdate;
        /// <summary>清缓存、试同步的结果</summary>
        private readonly LabelControl lblInfo = new LabelControl { Name = "lblInfo", AutoSize = false, Location = new Point(12, 372), Size = new Size(280, 20) };

        public SystemSettingFrm()
        {
            InitializeComponent();
            // Added after InitializeComponent at y 372, which is below the tab control (docked
            // from y 10 with height 350), so it shares the bottom strip with the buttons.
            Controls.Add(lblInfo);
        }

        /// <summary>程序的本地缓存文件夹（exe 旁的 Cache）：登录用户 LoginUser*.cache，表格布局 Grid*.cache</summary>
        public static string CacheFolder
        {
            // Built from the application base directory on each read, so it follows the exe's
            // folder, not the working directory.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Cache"); }
        }

        /// <summary>设置键与控件；下拉框存选中的序号，勾选框存 "1"/"0"</summary>
        private Dictionary<string, Control> Fields()
        {
            // A new dictionary is built on each call, and both load and save iterate it. Adding an
            // entry here is enough for a setting to be loaded and saved, as long as ReadField and
            // ShowField handle its control type.
            return new Dictionary<string, Control>
            {
                { "OutXlsPath", txtOutXlsPath }, { "LoadLogDays", txtLoadLogDays }, { "MainDataDays", txtMainDataDays },
                { "MessageAttachment", txtMessageAttachment }, { "PageSize", txtPageSize }, { "NavigationShowMode", cboNavigationShowMode },
                { "BarCodeAllowEmpty", chkBarCodeAllowEmpty }, { "AllowMessageSound", chkAllowMessageSound }, { "AutoRepairSelfCheck", chkAutoRepairSelfCheck },
                { "CustomerReturnOrderUpdate", cboCustomerReturnOrderUpdate }, { "SendSupplierOrderUpdate", cboSendSupplierOrderUpdate },
                { "SupplierReturnOrderUpdate", cboSupplierReturnOrderUpdate }, { "SendCustomerOrderUpdate", cboSendCustomerOrderUpdate },
                { "RepairQuoteOrder", cboRepairQuoteOrder }, { "RKOrderUpdate", cboRKOrderUpdate }, { "CKOrderUpdate", cboCKOrderUpdate },
                { "ReceiveMoneyOrder", cboReceiveMoneyOrder }, { "PaymentMoneyOrder", cboPaymentMoneyOrder },
                { "CompanyName", txtCompanyName }, { "Tel", txtTel }, { "ContactUser", txtContactUser }, { "Address", txtAddress },
                { "ReportHeader", txtReportHeader }, { "ReportCompanyAddress", txtReportCompanyAddress }, { "ReportPageSize", chkPageSize },
                { "SynEnabled", cboSynEnabled }, { "SynUrl", txtSynUrl }, { "SynKey", txtCustomerKey }, { "TBApi", txtTBApi },
            };
        }

        private static string ReadField(Control control)
        {
            // The cast to int drops any fraction, so 50.7 would be stored as "50".
            if (control is SpinEdit)
                return ((int)((SpinEdit)control).Value).ToString();
            if (control is CheckEdit)
                return ((CheckEdit)control).Checked ? "1" : "0";
            // A combo with nothing selected reports -1, which is stored as "-1".
            if (control is ComboBoxEdit)
                return ((ComboBoxEdit)control).SelectedIndex.ToString();
            return control.Text.Trim();
        }

        private static void ShowField(Control control, string value)
        {
            int index;
            // The stored string is assigned as EditValue without parsing.
            if (control is SpinEdit)
                ((SpinEdit)control).EditValue = value;
            else if (control is CheckEdit)
                ((CheckEdit)control).Checked = value == "1";
            else if (control is ComboBoxEdit)
            {
                var combo = (ComboBoxEdit)control;
                // With two items, "1" selects the second item, while "5" or "abc" leaves the
                // designer's selection alone. A stored "-1" passes the check and clears the
                // selection.
                if (int.TryParse(value, out index) && index < combo.Properties.Items.Count)
                    combo.SelectedIndex = index;
            }
            else
                control.Text = value;
        }

        private void SystemSettingFrm_Load(object sender, EventArgs e)
        {
            foreach (var field in Fields())
            {
                // Null means nothing is stored, so the designer default stays, for example 50 for
                // PageSize.
                string value = SystemSettingManager.Get(field.Key, null);
                if (value != null)
                    ShowField(field.Value, value);
            }
            // This runs after the loop, so a saved address takes priority and an empty one falls
            // back to the client's base address.
            if (txtSynUrl.Text == "")
                txtSynUrl.Text = OnlineClient.BaseUrl;
            // Invoked by hand so that the visibility of the address and key rows matches the
            // loaded selection, even if no change event fired.
            cboSynEnabled_SelectedIndexChanged(cboSynEnabled, EventArgs.Empty);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Every field is written, hidden ones included. The form closes only if Set returns
            // without throwing.
            SystemSettingManager.Set(Fields().ToDictionary(f => f.Key, f => ReadField(f.Value)));
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>第二项为启用同步：显示地址和密钥</summary>
        private void cboSynEnabled_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only index 1 (the second item) shows the four controls. Index 0 or -1 hides them.
            lblSynUrl.Visible = txtSynUrl.Visible = lblCustomerKey.Visible = txtCustomerKey.Visible = cboSynEnabled.SelectedIndex == 1;
        }

        private void txtOutXlsPath_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The dialog opens at the current path. Cancelling leaves the text unchanged.
            using (var dialog = new FolderBrowserDialog { SelectedPath = txtOutXlsPath.Text })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    txtOutXlsPath.Text = dialog.SelectedPath;
            }
        }

        /// <summary>删除某类本地缓存文件</summary>
        private void ClearCache(string pattern)
        {
            // A missing folder counts as zero files, not as an error. If a delete throws, the loop
            // stops before the count is shown.
            var files = Directory.Exists(CacheFolder) ? Directory.GetFiles(CacheFolder, pattern) : new string[0];
            foreach (var file in files)
                File.Delete(file);
            lblInfo.Text = "已删除缓存文件：" + files.Length;
        }

        private void btnClearLoginUserCache_Click(object sender, EventArgs e)
        {
            ClearCache("LoginUser*.cache");
        }

        private void btnClearGridCache_Click(object sender, EventArgs e)
        {
            ClearCache("Grid*.cache");
        }

        /// <summary>按已保存的地址和密钥运行一次在线服务调用，结果显示在 lblInfo</summary>
        private void RunOnline(Func<string> call)
        {
            try
            {
                // An exception from the call is shown as its message and does not leave the
                // handler.
                lblInfo.Text = call();
            }
            catch (Exception ex)
            {
                lblInfo.Text = "失败：" + ex.Message;
            }
        }

        /// <summary>同步一次产品、客户和报修单（已保存的设置，不论是否启用），并向服务确认其所存报修单数</summary>
        private void btnTrySyn_Click(object sender, EventArgs e)
        {
            // The four calls run left to right as format arguments, so the server count is fetched
            // after the three syncs. If any call throws, no counts are shown.
            RunOnline(() => string.Format("同步成功：产品 {0}，客户 {1}，报修单 {2}（服务端 {3}）", OnlineClient.SynProducts(),
                OnlineClient.SynCustomers(), OnlineClient.SynRepairOrders(), OnlineClient.GetCount("repairorders")));
        }

        private void btnRepairStateInfo_Click(object sender, EventArgs e)
        {
            RunOnline(() => "已上传维修状态：" + OnlineClient.UploadRepairStates());
        }

        private void lnkQueryOrder_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl(OnlineClient.OrderUrl);
        }

        private void lnkSynHelp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenUrl(OnlineClient.HelpUrl);
        }
    }
}
