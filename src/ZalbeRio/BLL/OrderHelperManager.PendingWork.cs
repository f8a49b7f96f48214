/*
 * Builds paged lists and counts of orders on top of three base queries for repair-self orders,
 * orders not yet sent to the customer, and unassigned work. Each list method sorts newest first by
 * CreatedDt, converts the 1-based page number for PagedList and returns the total row count
 * through an out parameter. The count methods reuse the same base queries, so each count tracks
 * its list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

using ZalbeRio.Common;

namespace ZalbeRio.BLL
{
    /// <summary>
    /// 订单的常用操作逻辑
    /// </summary>
    public partial class OrderHelperManager : BaseManager  //这里要继承且访问工厂保证对临时表验证的有效性
    {
        /// <summary>
        /// 根据序列号取该订单的最新状态的记录
        /// </summary>
        /// <param name="serialNumber">机器序列号</param>
        /// <returns></returns>
        public static VFullOrderList GetCanRepairSelfBySerialNumber(string serialNumber)
        {
            var q = GetCanRepairSelfToTable();
            // Matches when RepairSelf is either the current or the next state. With no ordering,
            // which of several matches comes back is left to the query, and no match gives null.
            return q.Where(p => p.SerialNumber == serialNumber && (p.NextStateId == (int)RepairState.RepairSelf || p.StateId == (int)RepairState.RepairSelf)).FirstOrDefault();
        }

                /// <summary>
        /// 获取发货给用户的清单
        /// </summary>
        /// <param name="pageIndex">页码，从1开始</param>
        /// <param name="pageSize">记录条数</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns></returns>
        public static List<VFullOrderList> GetNotSendCustomerList(int pageIndex, int pageSize, out int totalCount)
        {
            var q = GetNotSendCustomerToTable();

            // Subtracting 1 makes page 1 index 0. TotalCount counts every matching row, not only
            // this page.
            var result = new PagedList<VFullOrderList>(q.OrderByDescending(p => p.CreatedDt), pageIndex - 1, pageSize);
            totalCount = result.TotalCount;
            return result;
        }

        /// <summary>
        /// 获取发货给用户总记录数
        /// </summary>
        /// <returns></returns>
        public static int GetNotSendCustomerCount()
        {
            return GetNotSendCustomerToTable().Count();
        }

        /// <summary>
        /// 获取待处理工作
        /// </summary>
        /// <param name="pageIndex">页码，从1开始</param>
        /// <param name="pageSize">记录条数</param>
        /// <param name="totalCount">总记录数</param>
        /// <returns></returns>
        public static List<VFullOrderList> GetNotAssignWorkToList(int? menuid, int pageIndex, int pageSize, out int totalCount)
        {
            var q = GetNotAssignWorkToTable();

            // Only 901 and 902 filter. A null menuid or any other id returns all unassigned work.
            if (menuid != null)
            {
                switch (menuid.Value)
                {
                    case 901:
                        q = q.Where(p => (p.RepairCheckState == null) || (p.RepairCheckState == false)); //不包括第一次检测有问题，转为维修可修复发货
                        break;
                    case 902:
                        q = q.Where(p => p.RepairCheckState == true);
                        break;
                }
            }

            var result = new PagedList<VFullOrderList>(q.OrderByDescending(p => p.CreatedDt), pageIndex - 1, pageSize);
            totalCount = result.TotalCount;
            return result;
        }

        /// <summary>
        /// 获取待处理工作记录数
        /// </summary>
        /// <returns></returns>
        public static int GetNotAssignWorkCount()
        {
            var q = GetNotAssignWorkToTable();
            // Uses the same filter as menu 901, so this count matches that list and leaves out
            // rows where RepairCheckState is true.
            q = q.Where(p => (p.RepairCheckState == null) || (p.RepairCheckState == false));
            return q.Count();
        }
    }
}
