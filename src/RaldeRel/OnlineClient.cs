/*
 * Pushes local product, customer, repair-order and repair-state rows to an online service as JSON
 * and reads back per-kind counts. The service address comes from the SynUrl setting, falling back
 * to the OnlineService app setting, and SynKey is sent as a query parameter. Products and
 * customers use a per-kind time watermark stored as ticks in LastSyn_<kind>, while repair orders
 * use a per-row IsSyn flag. Each sync method passes its count through Report, which updates
 * LastResult.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;
using ZalbeRio.BLL;
using ZalbeRio.Data;

namespace RaldeRel
{
    /// <summary>
    /// 在线服务客户端：同步产品、客户和客户报修单，读取帮助和动态数量（地址与密钥来自系统设置）
    /// </summary>
    public static class OnlineClient
    {
        static readonly JavaScriptSerializer Json = new JavaScriptSerializer();

        public static bool Enabled
        {
            get { return SystemSettingManager.GetBool("SynEnabled"); }
        }

        public static string BaseUrl
        {
            get
            {
                string url = SystemSettingManager.Get("SynUrl", ConfigurationManager.AppSettings["OnlineService"]);
                // Ensures exactly one trailing slash, so "svc" becomes "svc/" and "api/..." or
                // "help" can be appended directly.
                return url.EndsWith("/") ? url : url + "/";
            }
        }

        public static string HelpUrl { get { return BaseUrl + "help"; } }
        public static string NewsUrl { get { return BaseUrl + "news"; } }
        public static string OrderUrl { get { return BaseUrl + "repairorders"; } }

        /// <summary>上次同步的结果，显示在状态栏</summary>
        public static string LastResult { get; private set; }

        static int Upload(string kind, IList rows)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
            {
                web.Headers[HttpRequestHeader.ContentType] = "application/json";
                // POSTs the rows as a JSON array to api/<kind>?key=<escaped SynKey>; the reply
                // must be a JSON object with a "count" field.
                string reply = web.UploadString(BaseUrl + "api/" + kind + "?key=" + Uri.EscapeDataString(SystemSettingManager.Get("SynKey")), Json.Serialize(rows));
                return Convert.ToInt32(Json.Deserialize<Dictionary<string, object>>(reply)["count"]);
            }
        }

        public static int GetCount(string kind)
        {
            using (var web = new WebClient { Encoding = Encoding.UTF8 })
                return Convert.ToInt32(Json.Deserialize<Dictionary<string, object>>(web.DownloadString(BaseUrl + "api/" + kind + "/count"))["count"]);
        }

        /// <summary>上传自上次同步后修改过的记录（按 UpdatedDt）</summary>
        static int SynChanged<T>(string kind, Func<ServiceDBEntities, DateTime, List<T>> changed)
        {
            // The time is taken before querying, so a row updated during the query or upload has
            // UpdatedDt after this mark and is sent again next run.
            DateTime now = DateTime.Now;
            // With no stored value, "0" ticks gives DateTime.MinValue, so the first run sends
            // every row whose UpdatedDt is later.
            var last = new DateTime(long.Parse(SystemSettingManager.Get("LastSyn_" + kind, "0")));
            List<T> rows;
            using (var db = new ServiceDBEntities())
                rows = changed(db, last);
            // An empty change set skips the HTTP call, but the watermark still advances.
            int count = rows.Count == 0 ? 0 : Upload(kind, rows);
            // The watermark is only written after Upload returns, so a failed upload leaves it
            // unchanged and the same rows are retried.
            SystemSettingManager.Set("LastSyn_" + kind, now.Ticks.ToString());
            return Report(kind, count);
        }

        public static int SynProducts()
        {
            return SynChanged("products", (db, last) => db.TProduct.Where(p => p.UpdatedDt > last).ToList());
        }

        public static int SynCustomers()
        {
            return SynChanged("customers", (db, last) => db.TCustomer.Where(c => c.UpdatedDt > last).ToList());
        }

        /// <summary>上传未同步的客户报修单并标记为已同步</summary>
        public static int SynRepairOrders()
        {
            using (var db = new ServiceDBEntities())
            {
                // != true selects both false and null flags.
                var rows = db.TCustomerRepairOrder.Where(o => o.IsSyn != true).ToList();
                if (rows.Count > 0)
                {
                    // Rows are flagged only after the upload succeeds; the returned count is the
                    // local row count, not the server's reply.
                    Upload("repairorders", rows);
                    foreach (var row in rows)
                    {
                        row.IsSyn = true;
                        row.SynDt = DateTime.Now;
                    }
                    db.SaveChanges();
                }
                return Report("repairorders", rows.Count);
            }
        }

        /// <summary>上传维修状态表</summary>
        public static int UploadRepairStates()
        {
            using (var db = new ServiceDBEntities())
                return Report("repairstates", Upload("repairstates", db.TRepairState.ToList()));
        }

        static int Report(string kind, int count)
        {
            // For example, "14:05:09 products 3".
            LastResult = string.Format("{0:HH:mm:ss} {1} {2}", DateTime.Now, kind, count);
            return count;
        }
    }
}
