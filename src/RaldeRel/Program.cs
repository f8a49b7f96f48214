/*
 * Starts the desktop app in a fixed order: make sure the database file exists, sign a user in,
 * then open the main window. Sign-in must come after database creation because it queries the
 * database. If sign-in fails, an error box is shown and the app exits without opening the window.
 * Sign-in stores the user and a warehouse in UserManager's static properties.
 */
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ZalbeRio.BLL;
using ZalbeRio.Data;

namespace RaldeRel
{
    static class Program
    {
        /// <summary>
        /// RaldeRel.exe [user]: creates the database on first start, signs the user in and runs the main window.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CreateDatabase();
            // A command-line argument takes precedence over the LoginUser app setting.
            string error = SignIn(args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["LoginUser"]);
            if (error != null)
            {
                XtraMessageBox.Show(error, "登录", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new MainFrm());
        }

        /// <summary>数据库文件路径（连接字符串的 Data Source）</summary>
        internal static string DatabaseFile
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = ConfigurationManager.ConnectionStrings["ServiceDBEntities"].ConnectionString };
                // GetFullPath resolves a relative Data Source against the current working
                // directory.
                return Path.GetFullPath((string)builder["Data Source"]);
            }
        }

        internal static void CreateDatabase()
        {
            if (!File.Exists(DatabaseFile))
                DbContextHelper.CreateDatabase(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceDB.sql"));
        }

        /// <summary>按用户名登录并选定其店铺的第一个仓库；失败时返回提示</summary>
        internal static string SignIn(string userName)
        {
            var user = UserManager.GetByName(userName);
            // Disabled or dismissed users get the same message as unknown names, and CurrentUser
            // is not assigned.
            if (user == null || !user.Enabled || user.IsDimission)
                return "用户不存在或已停用：" + userName;
            UserManager.CurrentUser = user;
            // Picks the lowest WarehouseId of the user's shop; with no warehouse, CurrentWarehouse
            // becomes null and sign-in still succeeds.
            using (var db = new ServiceDBEntities())
                UserManager.CurrentWarehouse = db.TWarehouse.Where(w => w.ShopId == user.ShopId).OrderBy(w => w.WarehouseId).FirstOrDefault();
            return null;
        }
    }
}
