/*
 * Looks up and lists VUser rows. Each method starts from the IQueryable that ToTable gives, adds
 * Where clauses, and runs the query only at FirstOrDefault or ToList, so the filters become part
 * of the executed query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using ZalbeRio.Data;
using ZalbeRio.Common;
using log4net;

namespace ZalbeRio.BLL
{
    public partial class UserManager : BaseManager
    {
        /// <summary>
        /// Exact match on UserName. Returns null when no row matches. If several rows match, it
        /// returns the first, and with no ordering set, which one is unspecified.
        /// </summary>
        public static VUser GetByName(string userName)
        {
            IQueryable<VUser> table = ToTable;

            table = table.Where(t => t.UserName == userName);

            return table.FirstOrDefault();
        }

        public static VUser GetByCode(string userCode)
        {
            IQueryable<VUser> table = ToTable;

            table = table.Where(t => t.UserCode == userCode);

            return table.FirstOrDefault();
        }

        #region 列表
        /// <summary>
        /// 读取列表
        /// </summary>
        public static List<VUser> GetList(WUser item = null)
        {
            IQueryable<VUser> table = ToTable;

            #region 条件查询
            if (item != null)
            {
                // Each criterion that is set adds another Where, so the filters combine with AND.
                // Text fields match as substrings, and fields without a value are skipped.
                if (item.UserCode.HasValue()) table = table.Where(t => t.UserCode.Contains(item.UserCode));
                if (item.UserName.HasValue()) table = table.Where(t => t.UserName.Contains(item.UserName));
                if (item.Gender != null) table = table.Where(t => t.Gender == item.Gender.Value);
                if (item.Mobile.HasValue()) table = table.Where(t => t.Mobile.Contains(item.Mobile));
                if (item.Tel.HasValue()) table = table.Where(t => t.Tel.Contains(item.Tel));
                if (item.Hometown.HasValue()) table = table.Where(t => t.Hometown.Contains(item.Hometown));
                if (item.IDCard.HasValue()) table = table.Where(t => t.IDCard.Contains(item.IDCard));
                if (item.IsDimission != null) table = table.Where(t => t.IsDimission == item.IsDimission.Value);
                if (item.Enabled != null) table = table.Where(t => t.Enabled == item.Enabled.Value);

                // A null or empty department list adds no filter, so it does not match nothing.
                // The DepartmentId.Value access shows the field is nullable.
                if (item.DepartmentId!=null && item.DepartmentId.Count>0)
                    table = table.Where(t => item.DepartmentId.Contains(t.DepartmentId.Value));
            }
            #endregion

            return table.ToList();
        }
        #endregion

        #region 按部门Id分类
        /// <summary>
        /// 按部门Id分类
        /// </summary>
        public static List<VUser> GetByDepartmentId(int departmentId)
        {
            IQueryable<VUser> table = ToTable;

            // Unlike GetList, this matches exactly one department.
            table = table.Where(t => t.DepartmentId == departmentId);
            return table.ToList();
        }
        #endregion
    }
}
