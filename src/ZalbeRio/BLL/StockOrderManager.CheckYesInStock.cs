/*
 * Approves a return-to-company order by its id. It rejects an order that is missing, already
 * approved or deleted. Inside a transaction scope it marks the order header approved with the
 * current user and time, marks each of its detail lines approved, and copies StockState into
 * ReadyState on every stock item whose serial number appears in those lines. A failed save check
 * returns a negative code before Complete is called, so disposing the scope discards the writes.
 * Success returns 1.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using System.Data.Entity;
using System.Linq.Expressions;
using System.Transactions;
using ZalbeRio.Common;
using ZalbeRio.Data;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;


namespace ZalbeRio.BLL
{
    public partial class StockOrderManager : BaseListManager
    {

        /// <summary>
        /// 审核返公司单
        /// </summary>
        private static ReturnInfo CheckYesInStock(int orderId)
        {

            
            using (ServiceDBEntities db = new ServiceDBEntities())
            {
                // This lookup runs before the scope exists and only validates the order; the order
                // is loaded again inside the scope before it is changed.
                TCRKOrder queryOrder = db.TCRKOrder.FirstOrDefault(p => p.OrderId == orderId);
                if (queryOrder == null)
                {
                    return new ReturnInfo(-3, "原始单据不存在");
                }
                // Only a state equal to true blocks approval.
                if (queryOrder.CheckState == true)
                {
                    return new ReturnInfo(-1, "该单据已审核，不能重复审核");
                }
                if (queryOrder.IsDelete)
                {
                    return new ReturnInfo(-1, "该单据已删除，不能审核");
                }
                TransactionScope ts = new TransactionScope();
                try
                {
                    TCRKOrder order = db.TCRKOrder.FirstOrDefault(p => p.OrderId == orderId);
                    order.CheckState = true;
                    //订单主表有修改
                    order.CheckDt = DateTime.Now;
                    order.CheckMan = UserManager.CurrentUser.UserId;
                    // Zero written entries means the header change was not saved.
                    if (db.SaveChanges() <= 0)
                    {
                        return new ReturnInfo(-1, "审核返公司单失败(1)");
                    }
                    //修改出库订单中对应的数据
                    List<TCRKOrderDetails> details = db.TCRKOrderDetails.Where(p => p.OrderId == orderId).ToList();
                    foreach (var item in details)
                    {
                        item.CheckState = true;     //审核状态

                    }

                    // An order with no detail lines writes nothing here and fails with code (2),
                    // even though the header save succeeded.
                    if (db.SaveChanges() <= 0)
                    {
                        return new ReturnInfo(-1, "审核返公司单失败(2)");
                    }
                    //修改库存明细状态
                    List<TStockDetails> stockDetails = (from p in db.TStockDetails
                                                           join d in db.TCRKOrderDetails
                                                           on p.SerialNumber equals d.SerialNumber
                                                           where d.OrderId == orderId
                                                           select p).ToList();
                    // For example, three matched items with two differing give changed = 2. If
                    // none differ, both counts are 0 and the check passes.
                    int changed = stockDetails.Count(p => p.ReadyState != p.StockState);
                    stockDetails.ForEach(p => { p.ReadyState = p.StockState; });

                    // SaveChanges returns the number of written entries, which must be the number
                    // of stock items whose ReadyState differed; items already equal are not written.
                    if (changed != db.SaveChanges())
                    {
                        return new ReturnInfo(-1, "审核返公司单失败(3)");
                    }

                    // Without this call, disposing the scope in the finally block rolls back all
                    // three saves.
                    ts.Complete();
                }
                finally
                {
                    if (ts != null)
                    {
                        ts.Dispose();
                    }
                }
                return new ReturnInfo(1, "");
            }
        }
    }
}
