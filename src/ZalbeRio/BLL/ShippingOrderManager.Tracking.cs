/*
 * Reads and saves courier tracking for shipping orders. AddShippingOrderState replaces an order's
 * stored status rows with a freshly fetched list inside a transaction. It then either marks the
 * waybill as signed or stamps its refresh time through the two private helpers, which take the
 * caller's context so their saves fall inside the same scope. IsCanGetShippingOrderState reads
 * that status and stamp to limit how often tracking is queried, and GetShippingOrderStateList
 * returns the stored rows ordered by event time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Transactions;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class ShippingOrderManager : BaseListManager
    {
        public static TShippingCompany GetShippingCompany(int orderId)
        {
            ServiceDBEntities context = dbcontext;

            // Joins company to order on CompanyId and returns the first match, or null when the
            // order or its company row is absent.
            IQueryable<TShippingCompany> qry = from c in context.TShippingCompany join o in context.TShippingOrder on c.CompanyId equals o.CompanyId where o.OrderId == orderId select c;

            return qry.FirstOrDefault();
        }

        /// <summary>
        /// 获取订单运单查询状态列表
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static List<TShippingOrderStatus> GetShippingOrderStateList(int orderId, bool orderby = true)
        {
            ServiceDBEntities context = ZalbeRio.Data.DbContextHelper.InsDbContext;
            IQueryable<TShippingOrderStatus> qry = context.TShippingOrderStatus.Where(o => o.OrderId == orderId);
            // True gives the oldest event first and false the newest first; an order with no
            // stored rows yields an empty list.
            if (orderby)
            {
                return qry.OrderBy(o => o.time).ToList();
            }
            else
            {
                return qry.OrderByDescending(o => o.time).ToList();
            }
        }

        /// <summary>
        /// 保存订单的运单查询详情
        /// </summary>
        /// <param name="orderId"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static ReturnInfo AddShippingOrderState(int orderId, ZalbeRio.KuaiDi.ExpressStack<ZalbeRio.KuaiDi.Data> data)
        {
            // One timestamp is taken before the transaction, so every inserted row gets the same
            // CreatedDt and the same second argument to ToDateTime.
            DateTime dt = GetServerDateTime();
            using (var scope = new TransactionScope())
            {
                try
                {
                    ServiceDBEntities context = ZalbeRio.Data.DbContextHelper.InsDbContext;

                    int savedCount = context.TShippingOrderStatus.Where(o => o.OrderId == orderId).Count();
                    // Equal counts are treated as nothing new: 5 stored rows against 5 fetched
                    // rows skip the rewrite, and only the signed flag is applied before
                    // completing.
                    if (savedCount == data.data.Count)
                    {
                        UpdateShippingOrderState(context, orderId, Convert.ToBoolean(data.ischeck));
                        scope.Complete();
                        return new ReturnInfo(1, "");
                    }

                    //删数据
                    var sql = "delete from qb_ShippingOrderStatus where OrderId={0} ";

                    // Old rows are deleted with raw SQL before reinserting, so the stored list
                    // mirrors the latest fetch instead of piling up repeats.
                    context.Database.ExecuteSqlCommand(sql, orderId);
                    //增加物流信息
                    foreach (ZalbeRio.KuaiDi.Data d in data.data)
                    {
                        DateTime? time = ZalbeRio.Common.DateTimeHelper.ToDateTime(d.time, dt);
                        DateTime? ftime = ZalbeRio.Common.DateTimeHelper.ToDateTime(d.ftime, dt);
                        TShippingOrderStatus status = context.TShippingOrderStatus.Create();

                        status.OrderId = orderId;
                        status.time = time.Value;
                        status.ftime = ftime.Value;
                        status.context = d.context;
                        status.CreatedDt = dt;
                        context.TShippingOrderStatus.Add(status);
                    }
                    int saved = context.SaveChanges();
                    // If nothing was saved, Complete is not called, and disposing the scope rolls
                    // back the delete as well.
                    if (saved > 0)
                    {
                        // A signed result sets the waybill status; otherwise only the refresh time
                        // is stamped, which starts the 30-minute wait checked by
                        // IsCanGetShippingOrderState.
                        if (Convert.ToBoolean(data.ischeck) == true)
                        {
                            UpdateShippingOrderState(context, orderId, Convert.ToBoolean(data.ischeck));
                        }
                        else
                        {
                            UpdateShippingOrderUpdateDt(context, orderId);
                        }
                        scope.Complete();
                    }

                    return new ReturnInfo(1, "");
                }
                catch (Exception ex)
                {
                    // The scope is left uncompleted here, so every change in it rolls back, and
                    // the exception message is returned with code -1.
                    return new ReturnInfo(-1, ex.Message);
                }
            }
        }

        /// <summary>
        /// 更新订单状态为已经签收信息
        /// </summary>
        /// <param name="context"></param>
        /// <param name="orderId"></param>
        /// <param name="check"></param>
        private static void UpdateShippingOrderState(ServiceDBEntities context, int orderId, bool check)
        {
            // Only a true check writes anything, so the assignment below always stores 1 and an
            // order is never set back to 0 here.
            if (check)
            {
                TShippingOrder order = context.TShippingOrder.Where(c => c.OrderId == orderId).FirstOrDefault();
                if (order != null)
                {
                    //运单状态 0= 无，1=物流签收/揽件，2 = 定单发货   
                    order.WayBillStatus = check==true?1:0;
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// 更新订单运单查询时间
        /// </summary>
        /// <param name="context"></param>
        /// <param name="orderId"></param>
        private static void UpdateShippingOrderUpdateDt(ServiceDBEntities context, int orderId)
        {
            // A missing order is skipped without error and nothing is saved.
            TShippingOrder order = context.TShippingOrder.Where(c => c.OrderId == orderId).FirstOrDefault();
            if (order != null)
            {
                order.WayBillUpdateDt = GetServerDateTime();
                context.SaveChanges();
            }
        }

        /// <summary>
        /// 30分钟内不可以查询物流状态
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        public static bool IsCanGetShippingOrderState(int orderId)
        {
            ServiceDBEntities context = dbcontext;
            TShippingOrder order = context.TShippingOrder.Where(c => c.OrderId == orderId).FirstOrDefault();
            if (order != null)
            {
                //运单状态 0= 无，1=物流签收/揽件，2 = 定单发货
                if (order.WayBillStatus == 1)
                {
                    return false;
                }
                var now = DateTime.Now;

                // The refresh time is stored from server time but compared with local time, so
                // clock drift between the two shifts the window. Stamped at 10:00 by the server, a
                // query is allowed from 10:30 local time; never stamped, the first query is allowed.
                TimeSpan elapsed = now - (order.WayBillUpdateDt ?? DateTime.MinValue);
                // Exactly 30 elapsed minutes already counts as allowed; 29.9 minutes does not.
                if (elapsed.TotalMinutes >= 30)
                {
                    return true;
                }
                 
                return false;
            }
            else
            {
               // An unknown order id never permits a query.
               return false;
            }
        }

    }

}
