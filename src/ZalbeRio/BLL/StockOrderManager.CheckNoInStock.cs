using ZalbeRio.Common;
using ZalbeRio.Data;
using System;
using System.Linq;
using System.Text;

namespace ZalbeRio.BLL
{
    public partial class StockOrderManager : BaseListManager
    {
        /// <summary>
        /// 检查入库单
        /// </summary>
        /// <returns></returns>
        private static ReturnInfo CheckNoInStock(int orderId)
        {
            using (ServiceDBEntities sde = new ServiceDBEntities())
            {
                // 获取要入库的单据
                var order = (from t in sde.TCRKOrder
                             where t.OrderId == orderId
                             select t).FirstOrDefault();
                if (order == null)
                {
                    return new ReturnInfo(-3, "没有找到单据！");
                }
                else
                {
                    // Only an approved receipt (CheckState == true) can be undone.
                    if (order.CheckState != true)
                    {
                        return new ReturnInfo(-1, "单据未审核，不能取消审核！");
                    }
                }

                // Any serial number on this receipt that still has stock above zero blocks the
                // undo. Rows already at zero are allowed through.
                var items = (from t in sde.TCRKOrderDetails
                             join t1 in sde.TStockDetails on t.SerialNumber equals t1.SerialNumber
                             where t.OrderId == orderId && t1.StockQuantity > 0
                             select new { SerialNumber = t.SerialNumber, ProductGuid = t1.ProductGuid }).ToList();
                if (items.Count > 0)
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (var l in items)
                    {
                        sb.AppendFormat(@"{0}.", l.ProductGuid);
                    }
                    string msg = string.Format(@"在入库单中含有已入库的产品GUID：{0}", sb.ToString());
                    return new ReturnInfo(-1, msg);
                }
            }
            // Runs only after every check passed. The header and line updates commit only if
            // Complete is reached; any early return disposes the scope and rolls back all three
            // saves.
            using (System.Transactions.TransactionScope ts = new System.Transactions.TransactionScope())
            {
                using (ServiceDBEntities sde = new ServiceDBEntities())
                {
                    var order = (from t in sde.TCRKOrder
                                 where t.OrderId == orderId
                                 select t).FirstOrDefault();
                    order.CheckState = false;
                    order.CheckDt = DateTime.Now;
                    order.OpCode = UserManager.CurrentUser.UserName;
                    int n = sde.SaveChanges();
                    // Zero saved rows means the header update did not persist. Returning here
                    // leaves the scope incomplete, so nothing is written.
                    if (n <= 0)
                    {
                        return new ReturnInfo(-1, @"单据状态更新失败！");
                    }
                    var oItems = (from t in sde.TCRKOrderDetails
                                  where t.OrderId == orderId
                                  select t).ToList();
                    foreach (var o in oItems)
                    {
                        o.CheckState = false;
                    }
                    n = sde.SaveChanges();
                    // A receipt with no detail lines also saves nothing and ends here.
                    if (n <= 0)
                    {
                        return new ReturnInfo(-1, @"单据明细状态更新失败！");
                    }

                    var items = (from t in sde.TStockDetails
                                 join t1 in sde.TCRKOrderDetails on t.SerialNumber equals t1.SerialNumber
                                 where t1.OrderId == orderId
                                 select t).ToList();
                    int changed = items.Count(o => o.StockQuantity != 0);
                    foreach (var o in items)
                    {
                        o.StockQuantity = 0;
                    }
                    n = sde.SaveChanges();
                    // Each joined stock row not already at zero should count as one change; rows
                    // already at zero are not written. If a serial number is listed twice in the
                    // receipt, the join returns that row twice while SaveChanges counts it once,
                    // so the counts differ and the whole transaction rolls back.
                    if (n != changed)
                    {
                        return new ReturnInfo(-1, @"库存更新失败！");
                    }
                }
                // Completed once the context is disposed: Mono refuses to dispose a connection
                // enlisted in a scope that is already complete.
                ts.Complete();
            }
            return new ReturnInfo(1, "");
        }
    }
}
