/*
 * Copies menu configuration rows from a source Entity Framework context into a target context,
 * with one static method each for main menus, menu groups and group-to-module links. Each method
 * loads the source rows into a list, creates a new target entity for every row, copies its fields
 * and adds it, then saves once. When simple is true, only rows whose menu id is in SimpleMenuIds
 * are copied. Each method returns 1 on success, or -1 with a message if saving throws or the saved
 * count differs.
 */
using System;
using System.Linq;
using System.Web;
using System.Data;
using System.IO;
using ZalbeRio.Common;
using ZalbeRio.Data;
using System.Data.SqlClient;

namespace ZalbeRio.BLL
{
    public partial class DatabaseManager : BaseManager
    {
        /// <summary>
        /// 增加TMainMenu表
        /// </summary>
        public static ReturnInfo AddTMainMenu(ServiceDBEntities srcContext, ServiceDBEntities context, bool simple = false)
        {
            var query = from item in srcContext.TMainMenu
                        select item;
            if (simple)
            {
                // The filter is added before ToList, so only matching rows are loaded from the
                // source.
                query = query.Where(r => SimpleMenuIds.Contains(r.MenuId));
            }

            var srcInfos = query.ToList();
            foreach (var srcInfo in srcInfos)
            {
                // The target entity is filled field by field instead of adding the source entity,
                // which is tracked by srcContext.
                TMainMenu info = context.TMainMenu.Create();
                info.MenuId = srcInfo.MenuId;
                info.FunctionCode = srcInfo.FunctionCode;
                info.MenuName = srcInfo.MenuName;
                info.ChildNum = srcInfo.ChildNum;
                info.SubMenuSizeIndex = srcInfo.SubMenuSizeIndex;
                context.TMainMenu.Add(info);
            }
            try
            {
                // SaveChanges counts every pending change in context, not only these rows. For
                // example, 5 copied rows with 5 written returns 1, while any other count returns
                // -1. With no source rows, 0 equals 0 and the result is success.
                int num = context.SaveChanges();
                if (srcInfos.Count == num)
                {
                    return new ReturnInfo(1, "");
                }
                else
                {
                    return new ReturnInfo(-1, "操作失败，SaveChanges影响行数不正确");
                }
            }
            catch (Exception exp)
            {
                // The exception text is returned rather than thrown, so callers must check the
                // code.
                return new ReturnInfo(-1, exp.ToString());
            }
        }

        /// <summary>
        /// 增加TMenuGroup表
        /// </summary>
        public static ReturnInfo AddTMenuGroup(ServiceDBEntities srcContext, ServiceDBEntities context, bool simple = false)
        {
            var query = from item in srcContext.TMenuGroup
                        select item;
            if (simple)
            {
                query = query.Where(r => SimpleMenuIds.Contains(r.MenuId));

            }
            var srcInfos = query.ToList();
            foreach (var srcInfo in srcInfos)
            {
                TMenuGroup info = context.TMenuGroup.Create();
                info.MenuId = srcInfo.MenuId;
                info.GroupId = srcInfo.GroupId;
                info.GroupName = srcInfo.GroupName;
                info.DisplayOrder = srcInfo.DisplayOrder;
                context.TMenuGroup.Add(info);
            }
            try
            {
                int num = context.SaveChanges();
                if (srcInfos.Count == num)
                {
                    return new ReturnInfo(1, "");
                }
                else
                {
                    return new ReturnInfo(-1, "操作失败，SaveChanges影响行数不正确");
                }
            }
            catch (Exception exp)
            {
                return new ReturnInfo(-1, exp.ToString());
            }
        }
        /// <summary>
        /// 增加TGroupModule表
        /// </summary>
        public static ReturnInfo AddTGroupModule(ServiceDBEntities srcContext, ServiceDBEntities context, bool simple = false)
        {
            // TGroupModule has no MenuId, so it is joined to the source TMenuGroup on GroupId to
            // get the menu for the simple filter. Links whose group is absent are not copied, and
            // a GroupId matching several groups gives one row per match.
            var query = from p in srcContext.TGroupModule
                        join q in srcContext.TMenuGroup
                        on p.GroupId equals q.GroupId
                        select new
                        {
                            ModuleId = p.ModuleId,
                            GroupId = p.GroupId,
                            DisplayOrder = p.DisplayOrder,
                            MenuId = q.MenuId
                        };
            if (simple)
            {
                query = query.Where(r => SimpleMenuIds.Contains(r.MenuId));

            }
            var srcInfos = query.ToList();
            foreach (var srcInfo in srcInfos)
            {
                TGroupModule info = context.TGroupModule.Create();
                // MenuId from the join is used only for filtering and is not copied.
                info.ModuleId = srcInfo.ModuleId;
                info.GroupId = srcInfo.GroupId;
                info.DisplayOrder = srcInfo.DisplayOrder;
                context.TGroupModule.Add(info);
            }
            try
            {
                int num = context.SaveChanges();
                if (srcInfos.Count == num)
                {
                    return new ReturnInfo(1, "");
                }
                else
                {
                    return new ReturnInfo(-1, "操作失败，SaveChanges影响行数不正确");
                }
            }
            catch (Exception exp)
            {
                return new ReturnInfo(-1, exp.ToString());
            }
        }   
    }
}
