/*
 * Reads and writes string settings by key, and every call opens and disposes its own context.
 * GetInt and GetBool parse the string that Get returns. The single-pair Set wraps its arguments
 * and calls the batch Set.
 */
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    /// <summary>
    /// 系统设置（qb_SystemSetting 键/值）
    /// </summary>
    public class SystemSettingManager : BaseManager
    {
        public static string Get(string key, string defaultValue = "")
        {
            using (var db = new ServiceDBEntities())
            {
                var row = db.TSystemSetting.FirstOrDefault(s => s.SettingKey == key);
                // A missing row and a null value both give defaultValue; a stored empty string is
                // returned as it is.
                return row == null || row.SettingValue == null ? defaultValue : row.SettingValue;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            int value;
            // Get falls back to "", which fails to parse, so a missing key gives defaultValue. For
            // example, "15" gives 15 and "abc" gives defaultValue.
            return int.TryParse(Get(key), out value) ? value : defaultValue;
        }

        public static bool GetBool(string key)
        {
            // Only the exact text "1" is true; "true" and " 1" are false.
            return Get(key) == "1";
        }

        public static void Set(IDictionary<string, string> values)
        {
            using (var db = new ServiceDBEntities())
            {
                foreach (var pair in values)
                {
                    // Each key is looked up in the database and added if absent, and one
                    // SaveChanges below writes all pairs together.
                    var row = db.TSystemSetting.FirstOrDefault(s => s.SettingKey == pair.Key);
                    if (row == null)
                    {
                        row = db.TSystemSetting.Add(new TSystemSetting { SettingKey = pair.Key });
                    }
                    row.SettingValue = pair.Value;
                }
                db.SaveChanges();
            }
        }

        public static void Set(string key, string value)
        {
            Set(new Dictionary<string, string> { { key, value } });
        }
    }
}
