/*
 * Validates an outbound order and, in one transaction, updates the order, its detail rows and the
 * matching stock rows. The order must exist, must have CheckState true and StockState false, and
 * none of its serial numbers may match a stock row with quantity zero or below. If any of these
 * checks fail, a code -3 or -1 result is returned before anything is written. Inside the scope,
 * three SaveChanges calls run in order, and any failed count check returns before Complete.
 * Success returns code 1 with an empty message.
 */
using System;
using System.Linq;
using System.Text;
using ZalbeRio.Data;
using ZalbeRio.Common;
using System.Data.Entity;
using System.Web;
using System.Transactions;
namespace ZalbeRio.BLL
{
    public partial class StockOrderManager : BaseListManager
    {

        /// <summary>
        /// 检查出库单中货号的库存，并修改出库单、出库单子项及库存明细
        /// </summary>
        private static ReturnInfo CheckNoOutStock(int orderId)
        {
            var db = CreateDB();

            //出库单
            TCRKOrder order = db.TCRKOrder.Where(c => c.OrderId == orderId).FirstOrDefault();
            if (order == null)
            {
                return new ReturnInfo(-3, "本单不存在");
            }
            if (order.CheckState == false)
            {
                return new ReturnInfo(-1, "出库单不是未审核状态");
            }
            if (order.StockState)
            {
                return new ReturnInfo(-1, "出库单已出库");
            }
            //获取出库单中库存数量不大于0的货号
            var emptyStock = db.TCRKOrderDetails.Join(db.TStockDetails, d => d.SerialNumber, p => p.SerialNumber, (d, p) => new { d, p })
                .Where(c => c.d.OrderId == orderId && c.p.StockQuantity <= 0)
                .Select(c => new { ProductGuid = c.p.ProductGuid })
                .ToList();
            if (emptyStock != null && emptyStock.Count > 0)
            {
                //记录并退出
                StringBuilder strErr = new StringBuilder();
                // Each joined row adds one line, so a product with two empty stock rows under the
                // order's serial numbers is listed twice.
                foreach (var entity in emptyStock)
                {
                    strErr.AppendLine(entity.ProductGuid + "无对应入库单");
                }
                return new ReturnInfo(-1, "出库单中以下货号对应入库单无：" + strErr.ToString());
            }
            using (TransactionScope ts = new TransactionScope())
            {
                int affectRowChk = 0;
                // No null check is made here; the order was found above, before the scope opened.
                TCRKOrder stockOrder = db.TCRKOrder.Where(c => c.OrderId == orderId).FirstOrDefault();

                //修改出库检查状态
                stockOrder.CheckState = false;
                stockOrder.CheckDt = DateTime.Now;
                stockOrder.SetLastUpdate(UserManager.CurrentUser.UserName);
                affectRowChk = db.SaveChanges();
                // Returning inside the scope skips Complete, so disposing the scope rolls back
                // what was already saved.
                if (affectRowChk <= 0)
                {
                    return new ReturnInfo(-1, "出库单修改失败");
                }

                //修改出库单子项审核状态
                var orderDetailList = db.TCRKOrderDetails.Where(c => c.OrderId == orderId).ToList();
                foreach (var orderDetail in orderDetailList)
                {
                    orderDetail.CheckState = false;
                }

                // If the order has no detail rows, nothing is modified and the count is 0, so this
                // path fails.
                affectRowChk = db.SaveChanges();
                if (affectRowChk <= 0)
                {
                    return new ReturnInfo(-1, "出库单子项修改失败");
                }

                var stocks = db.TStockDetails.Join(db.TCRKOrderDetails,
                    p => p.SerialNumber, d => d.SerialNumber, (p, d) => new { p, d })
                    .Where(c => c.d.OrderId == orderId)
                    .Select(c => c.p)
                    .ToList();
                // This is counted before the assignment loop. For example, with three joined rows
                // where one already has OutQuantity equal to StockQuantity, changed is 2 and the
                // save below must report 2.
                int changed = stocks.Count(item => item.OutQuantity != item.StockQuantity);
                foreach (var item in stocks)
                {
                    item.OutQuantity = item.StockQuantity;
                }

                //数量检查
                affectRowChk = db.SaveChanges();
                // The number of rows saved must equal the number of joined stock rows whose
                // OutQuantity changed. Otherwise the whole transaction is rolled back.
                if (affectRowChk != changed)
                {
                    return new ReturnInfo(-1, "修改失败");
                }

                // Complete is reached only when all three saves pass their checks, and it commits
                // them together.
                ts.Complete();
                return new ReturnInfo(1, "");
            }
        }

    }
}
