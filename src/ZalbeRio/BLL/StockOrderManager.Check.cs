/*
 * Looks up a stock in/out order in the shared context, then hands approval or cancellation to one
 * of four handlers. The handler is chosen by the order's CRK direction and by the isCheck flag,
 * and only the order id is passed on.
 */
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class StockOrderManager : BaseListManager
    {
        private static IQueryable<VCRKOrderList> OrderListQuery
        {
            get { return DbContextHelper.InsDbContext.VCRKOrderList; }
        }

        /// <summary>
        /// 审核（isCheck 为 true）或取消审核出入库单，按单据的 CRK 转到入库或出库的处理
        /// </summary>
        public static ReturnInfo CheckOrder(int orderId, bool isCheck)
        {
            // A missing order gives code -3 before any handler runs.
            TCRKOrder order = DbContextHelper.InsDbContext.TCRKOrder.FirstOrDefault(p => p.OrderId == orderId);
            if (order == null)
            {
                return new ReturnInfo(-3, "没有找到单据！");
            }
            if (order.CRK == (int)CRK.In)
            {
                return isCheck ? CheckYesInStock(orderId) : CheckNoInStock(orderId);
            }
            // Any CRK other than In takes this branch, not only Out.
            return isCheck ? CheckYesOutStock(orderId) : CheckNoOutStock(orderId);
        }
    }
}
