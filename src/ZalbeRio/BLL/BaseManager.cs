/*
 * Base classes for the managers. They provide a time source and two ways to get a data context:
 * the shared instance from DbContextHelper, or a new one that the caller must dispose.
 */
using System;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public class BaseManager
    {
        /// <summary>数据库为本机文件，服务器时间即本机时间</summary>
        public static DateTime GetServerDateTime()
        {
            return DateTime.Now;
        }

        public static ServiceDBEntities CreateNewContext()
        {
            return new ServiceDBEntities();
        }
    }

    public class BaseListManager : BaseManager
    {
        protected static ServiceDBEntities dbcontext
        {
            get { return DbContextHelper.InsDbContext; }
        }

        protected static ServiceDBEntities CreateDB()
        {
            return new ServiceDBEntities();
        }

        /// <summary>已删除的单据不能再操作</summary>
        protected static bool IsOrderLocked(TCRKOrder order)
        {
            // Either deletion flag on its own counts as deleted.
            return order.IsDelete || order.Deleted;
        }

        /// <summary>按序列号部分匹配时按单据日期顺序取第一条</summary>
        public static bool IsPartSN { get; set; }
    }
}
