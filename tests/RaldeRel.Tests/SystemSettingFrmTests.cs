/*
 * Tests the settings form by driving it through the program's main window. Open shows a new
 * MainFrm, finds the single ribbon item whose Tag is "SystemSettingFrm", invokes the window's
 * private click handler for that item and returns the one settings form among its MDI children.
 * The tests then set editor values directly, invoke named button handlers and check stored
 * settings through SystemSettingManager. The first test saves, rebuilds the main window and checks
 * that the values are read back and take effect. The second checks spin limits, field visibility
 * and that cancelling stores nothing.
 */
using System;
using System.IO;
using System.Linq;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Xunit;
using ZalbeRio.BLL;
using ZalbeRio.Data;

namespace RaldeRel.Tests
{
    public class SystemSettingFrmTests : FormTest
    {
        /// <summary>Starts the program's main window and opens the settings form from its ribbon button.</summary>
        static SystemSettingFrm Open(out MainFrm main)
        {
            main = new MainFrm();
            main.Show();
            Pump();
            // Single throws unless exactly one ribbon item carries this Tag, so a duplicate or
            // renamed Tag fails here rather than at the form lookup.
            var item = Get<RibbonControl>(main, "ribMain").Items.Single(i => (string)i.Tag == "SystemSettingFrm");
            Call(main, "btnCommon_ItemClick", main, new ItemClickEventArgs(item));
            Pump();
            // Single also fails if a settings form was already open in this main window, so each
            // call needs a fresh MainFrm.
            return main.MdiChildren.OfType<SystemSettingFrm>().Single();
        }

        /// <summary>
        /// The try-sync button writes its outcome into lblInfo, so the tests read the result from
        /// this label.
        /// </summary>
        static string Info(SystemSettingFrm form)
        {
            return Get<LabelControl>(form, "lblInfo").Text;
        }

        [Fact]
        public void Settings_SavedAndReadBackAfterRestart_DriveTheProgram_TrySynReports_CachesCleared()
        {
            MainFrm main;
            var form = Open(out main);
            Get<SpinEdit>(form, "txtPageSize").Value = 60;
            Get<CheckEdit>(form, "chkAllowMessageSound").Checked = true;
            // The navigation dock starts Visible, so the AutoHide check after the restart shows
            // that the saved show mode was applied when the main window was built.
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.Visible, Get<DevExpress.XtraBars.Docking.DockPanel>(main, "dockNav").Visibility);
            Get<ComboBoxEdit>(form, "cboNavigationShowMode").SelectedIndex = 1;
            Get<ComboBoxEdit>(form, "cboSynEnabled").SelectedIndex = 1;
            Get<TextEdit>(form, "txtSynUrl").Text = "http://127.0.0.1:18765/";
            // Update closes and disposes the form. The main window is then disposed so that the
            // next Open builds a new one that must load every value from storage.
            Call(form, "btnUpdate_Click", form, EventArgs.Empty);
            Assert.True(form.IsDisposed);
            main.Dispose();

            form = Open(out main);
            Assert.Equal(60m, Get<SpinEdit>(form, "txtPageSize").Value);
            Assert.True(Get<CheckEdit>(form, "chkAllowMessageSound").Checked);
            // The check box is stored under the key "AllowMessageSound", so the saved value is
            // also readable without the form.
            Assert.True(SystemSettingManager.GetBool("AllowMessageSound"));
            Assert.Equal(DevExpress.XtraBars.Docking.DockVisibility.AutoHide, Get<DevExpress.XtraBars.Docking.DockPanel>(main, "dockNav").Visibility);
            Assert.Equal(1, Get<ComboBoxEdit>(form, "cboSynEnabled").SelectedIndex);
            // Sixty-one queue items is one more than the saved page size of 60, so a list of
            // exactly 60 rows shows the setting limits the first page.
            for (int i = 0; i < 61; i++)
                Item("N" + i);
            var queue = Get<TreeList>(main, "treeNavbar").Nodes.Cast<TreeListNode>().Single(n => (string)n.GetValue(0) == "待分配工作").Tag;
            Call(main, "OpenQueue", queue);
            Assert.Equal(60, ((System.Collections.IList)Get<GridControl>(main.MdiChildren.OfType<ListFrm>().Single(), "gc").DataSource).Count);

            // The try-sync is run once while the local server process is up and once after it is
            // disposed, against the URL saved above, giving one success and one failure.
            using (var server = new OnlineServerProcess())
            {
                // An order with IsSyn false is what the sync timer picks up. One tick should post
                // it, and the server then counts one record under "repairorders".
                Save(new TCustomerRepairOrder { OrderGuid = "BX1", IsSyn = false, CreatedDt = DateTime.Now });
                Call(main, "tmrSynBXRepairOrder_Tick", main, EventArgs.Empty);
                Assert.Equal(1, server.Count("repairorders"));
                Call(form, "btnTrySyn_Click", form, EventArgs.Empty);
                Assert.StartsWith("同步成功", Info(form));
            }
            Call(form, "btnTrySyn_Click", form, EventArgs.Empty);
            Assert.StartsWith("失败", Info(form));

            // The cache folder may not exist yet. One file of each kind shows that clearing the
            // grid cache removes Grid1.cache but leaves LoginUser1.cache until the login-user
            // cache is cleared.
            Directory.CreateDirectory(SystemSettingFrm.CacheFolder);
            string grid = Path.Combine(SystemSettingFrm.CacheFolder, "Grid1.cache"), user = Path.Combine(SystemSettingFrm.CacheFolder, "LoginUser1.cache");
            File.WriteAllText(grid, "");
            File.WriteAllText(user, "");
            Call(form, "btnClearGridCache_Click", form, EventArgs.Empty);
            Assert.False(File.Exists(grid));
            Assert.True(File.Exists(user));
            Call(form, "btnClearLoginUserCache_Click", form, EventArgs.Empty);
            Assert.False(File.Exists(user));
        }

        [Fact]
        public void SpinRangesKept_SyncFieldsHiddenWhenOff_CancelKeepsOldValues()
        {
            // PageSize is stored before the form opens, so the spin edit must show 70 when it
            // loads.
            SystemSettingManager.Set("PageSize", "70");
            MainFrm main;
            var form = Open(out main);
            var pageSize = Get<SpinEdit>(form, "txtPageSize");
            Assert.Equal(70m, pageSize.Value);
            // The page-size spin clamps to the range 50 to 100: 500 becomes 100 and 10 becomes 50.
            // The log-days spin caps at 30, so 99 becomes 30.
            pageSize.Value = 500;
            Assert.Equal(100m, pageSize.Value);
            pageSize.Value = 10;
            Assert.Equal(50m, pageSize.Value);
            var days = Get<SpinEdit>(form, "txtLoadLogDays");
            days.Value = 99;
            Assert.Equal(30m, days.Value);

            // In WinForms, a control on a tab page that is not shown reports Visible false. The
            // sync tab is selected and messages pumped first, so the checks below reflect the
            // combo box alone.
            Get<XtraTabControl>(form, "tabControl1").SelectedTabPage = Get<XtraTabPage>(form, "tpSyn");
            Pump();
            var sync = Get<ComboBoxEdit>(form, "cboSynEnabled");
            var url = Get<TextEdit>(form, "txtSynUrl");
            Assert.False(url.Visible);
            sync.SelectedIndex = 1;
            Assert.True(url.Visible && Get<TextEdit>(form, "txtCustomerKey").Visible);
            sync.SelectedIndex = 0;
            Assert.False(url.Visible || Get<TextEdit>(form, "txtCustomerKey").Visible);

            // Cancel disposes the form without saving. PageSize keeps "70" although the spin was
            // left at 50, and LoadLogDays and SynEnabled still have no stored value.
            Call(form, "btnCancel_Click", form, EventArgs.Empty);
            Assert.True(form.IsDisposed);
            Assert.Equal("70", SystemSettingManager.Get("PageSize"));
            Assert.Null(SystemSettingManager.Get("LoadLogDays", null));
            Assert.Null(SystemSettingManager.Get("SynEnabled", null));
        }
    }
}
