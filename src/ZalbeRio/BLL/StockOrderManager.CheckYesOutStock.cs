/*
 * Approves an outbound stock order: once the order is found, not yet approved and past the lock
 * check, it marks the order and its detail lines approved, then sets the flag to 0 on each stock
 * row whose serial number matches a line of the order. All three saves run inside one transaction
 * scope, and each failure returns before Complete, so the scope ends without completing and its
 * saves are rolled back. Results use 1 for success, -3 for a missing order and -1 otherwise.
 */
using System;
using System.Linq;
using System.Transactions;
using System.Data.SqlClient;
using System.Data;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class StockOrderManager : BaseListManager
    {
        /// <summary>
        /// 审核出库单
        /// </summary>
        /// <param name="orderId"></param>
        /// <returns></returns>
        private static Common.ReturnInfo CheckYesOutStock(int orderId)
        {
            ServiceDBEntities db = new ServiceDBEntities();
            TCRKOrder order = db.TCRKOrder.Where(t => t.OrderId == orderId).FirstOrDefault();
            if (order == null)
                return new Common.ReturnInfo(-3, "提交的订单不存在");
            if (order.CheckState == true)
                return new Common.ReturnInfo(-1, "此订单已经审核，不能重复审核");
            if (IsOrderLocked(order))
                return new Common.ReturnInfo(-1, "此订单当前状态不允许审核");
            // The checks above run outside the transaction, so the order is read again inside it
            // before being changed.
            using (TransactionScope scope = new TransactionScope())
            {
                //更新主表中的数据
                order = db.TCRKOrder.Where(t => t.OrderId == orderId).FirstOrDefault();
                order.CheckState = true;
                order.CheckDt = DateTime.Now;
                order.Checker = UserManager.CurrentUser.UserName;

                int count = db.SaveChanges();
                if (count <= 0)
                    return new Common.ReturnInfo(-1, "审核失败");

                var orderDetailsLst = db.TCRKOrderDetails.Where(t => t.OrderId == orderId).ToList();
                foreach (var orderDetail in orderDetailsLst)
                {
                    orderDetail.CheckState = true;
                }
                // An order with no detail lines saves nothing here, so it is reported as this
                // failure.
                count = db.SaveChanges();
                if (count <= 0)
                    return new Common.ReturnInfo(-1, "审核出库主表记录成功，但出库子表记录更新失败");

                var selStocks = (from stock in db.TStockDetails
                                 join orderDetail in db.TCRKOrderDetails on
                                 stock.SerialNumber equals orderDetail.SerialNumber
                                 select new { p = stock, d = orderDetail }).Where(t => t.d.OrderId == orderId).Select(t => t.p).ToList();//去库存中找这些此商品的记录
                // Only rows whose flag is not already 0 are changed and saved, so 3 matched rows
                // with one already at 0 give changed = 2, the count SaveChanges is expected to
                // return.
                int changed = selStocks.Count(stock => stock.StockFlag != 0);
                foreach (var stock in selStocks)
                {
                    stock.StockFlag = 0;//设置为不可见
                }

                count = db.SaveChanges();
                // Every matched stock row that was still visible must be saved. A stock row whose
                // serial number matches two lines of this order appears twice in the list, so this
                // check then fails.
                if (count != changed)
                    return new Common.ReturnInfo(-1, "出库主表和明细表记录更新成功，但库存记录更新失败");

                scope.Complete();
            }
            return new Common.ReturnInfo(1, "");
        }
    }
}
