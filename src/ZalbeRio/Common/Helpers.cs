/*
 * Small shared types used across the managers. Results come back as a code plus a message, and
 * state changes are tagged with their order and product. Paging counts the whole query first and
 * then fetches one page. The extensions turn strings, objects, enums and dates into display text,
 * checks or day bounds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity.Validation;
using System.Linq;

namespace ZalbeRio.Common
{
    /// <summary>操作结果：Code 1 成功，-1 失败，-3 未找到</summary>
    public class ReturnInfo
    {
        public ReturnInfo(int code, string message)
        {
            Code = code;
            Message = message;
        }

        public int Code { get; set; }
        public string Message { get; set; }
    }

    /// <summary>一页数据；pageIndex 从 0 开始，TotalCount 为分页前的总数</summary>
    public class PagedList<T> : List<T>
    {
        public PagedList(IQueryable<T> source, int pageIndex, int pageSize)
        {
            // Two queries run: a count over the whole source, then one page. For example,
            // pageIndex 2 with pageSize 20 skips 40 rows and takes 20; a negative index is treated
            // as 0.
            TotalCount = source.Count();
            AddRange(source.Skip(Math.Max(pageIndex, 0) * pageSize).Take(pageSize).ToList());
        }

        public int TotalCount { get; private set; }
    }

    public static class StrExt
    {
        public static bool HasValue(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        /// <summary>null 为 false；字符串须非空，其余有值即 true</summary>
        public static bool HasValue(object value)
        {
            var text = value as string;
            // For example, null and "" give false, while 0 and " " give true.
            return value != null && (text == null || text.Length > 0);
        }

        public static bool IsEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }

    public static class ObjectExt
    {
        public static string ObjToString(this object value, string defaultValue)
        {
            // Null gives defaultValue instead of throwing.
            return value == null ? defaultValue : value.ToString();
        }
    }

    public static class EnumExtensions
    {
        public static int GetValue(this Enum value)
        {
            return Convert.ToInt32(value);
        }

        /// <summary>状态的显示名称（Description），没有时为枚举名</summary>
        public static string GetStreamName(this Enum value)
        {
            // A number that matches no named member has no field, so the result is its digits; for
            // example, (RepairState)5 gives "5".
            var field = value.GetType().GetField(value.ToString());
            var attr = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attr == null ? value.ToString() : attr.Description;
        }
    }

    public static class DateTimeExt
    {
        public static DateTime GetStartDateTime(this DateTime value)
        {
            return value.Date;
        }

        public static DateTime GetEndDateTime(this DateTime value)
        {
            // Gives the last millisecond of the same day, 23:59:59.999.
            return value.Date.AddDays(1).AddMilliseconds(-1);
        }
    }

    public static class DateTimeHelper
    {
        public static DateTime? ToDateTime(string value, DateTime defaultValue)
        {
            DateTime result;
            // Never null despite the nullable return type, because a failed parse gives
            // defaultValue.
            return DateTime.TryParse(value, out result) ? result : defaultValue;
        }
    }

    public static class EnumerableExt
    {
        /// <summary>按键去重，保留每个键第一次出现的项及原顺序</summary>
        public static IEnumerable<T> Distinct<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector)
        {
            var keys = new HashSet<TKey>();
            // HashSet.Add returns false for a key already seen, so Where keeps only first
            // occurrences. The filter runs lazily as the result is enumerated.
            return source.Where(item => keys.Add(keySelector(item)));
        }
    }

    public static class Utils
    {
        public static string GetError(DbEntityValidationException ex)
        {
            // Each line reads "Property:Message"; the errors of every entity are flattened and
            // joined by CRLF.
            return string.Join("\r\n", ex.EntityValidationErrors.SelectMany(e => e.ValidationErrors).Select(e => e.PropertyName + ":" + e.ErrorMessage));
        }
    }

    /// <summary>状态变更的来源：单号与商品编码</summary>
    public class StateTag
    {
        public StateTag(string orderCode, string productGuid)
        {
            OrderCode = orderCode;
            ProductGuid = productGuid;
        }

        public string OrderCode { get; private set; }
        public string ProductGuid { get; private set; }

        public override string ToString()
        {
            // Null parts become empty text, so new StateTag(null, "g") gives "/g".
            return OrderCode + "/" + ProductGuid;
        }
    }
}

namespace ZalbeRio.KuaiDi
{
    /// <summary>快递查询结果：ischeck 1 为已签收</summary>
    public class ExpressStack<T>
    {
        public int ischeck { get; set; }
        public List<T> data { get; set; }
    }

    /// <summary>快递跟踪的一步</summary>
    public class Data
    {
        /// <summary>
        /// All three fields are strings here, while TShippingOrderStatus stores time and ftime as
        /// DateTime.
        /// </summary>
        public string time { get; set; }
        public string ftime { get; set; }
        public string context { get; set; }
    }
}
