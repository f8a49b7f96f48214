/*
 * Builds a deferred LINQ query that lists shipping order detail lines together with their order
 * header data, for callers to filter, page or enumerate further. Details are inner-joined to
 * orders on OrderId, and the result is inner-joined to shipping companies on CompanyId. Each
 * result row is one detail line with its header fields repeated. No filter on Deleted or
 * CheckState is applied here.
 */
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;

namespace ZalbeRio.BLL
{
    /// <summary>
    /// 发货单管理
    /// </summary>
    public partial class ShippingOrderManager : BaseListManager
    {
        /// <summary>
        /// 发货单明细查询
        /// </summary>
        public static IQueryable<VShippingOrderList> OrderListQuery
        {
            get
            {
                // The query is bound to this context, so it has to be enumerated while the context
                // is still usable.
                var context = Data.DbContextHelper.InsDbContext;
                // Both joins are inner joins. An order with three detail rows gives three rows
                // with identical header fields. An order with no details gives none, and so does
                // an order whose CompanyId has no TShippingCompany row. The company join only
                // filters rows: CompanyName is taken from the order, not from the company table.
                return context.TShippingOrderDetails.Join(context.TShippingOrder
                    , d => d.OrderId
                    , o => o.OrderId
                    , (d, o) => new { d, o })
                    .Join(context.TShippingCompany
                    , o => o.o.CompanyId
                    , c => c.CompanyId
                    , (o, c) => new VShippingOrderList
                        {
                            OrderId = o.o.OrderId,
                            CompanyId = o.o.CompanyId,
                            CompanyName=o.o.CompanyName,
                            OrderCode = o.o.OrderCode,
                            OrderDt = o.o.OrderDt,
                            ShipOrderCode = o.o.ShipOrderCode,
                            ReceiveCompany = o.o.ReceiveCompany,
                            ReceiveUser = o.o.ReceiveUser,
                            ReceiveAddress = o.o.ReceiveAddress,
                            ReceiveAreaCode = o.o.ReceiveAreaCode,
                            ReceiveTel = o.o.ReceiveTel,
                            ReceiveCompanyId = o.o.ReceiveCompanyId,
                            SendCompanyId = o.o.SendCompanyId,
                            SendCompany = o.o.SendCompany,
                            SendUser = o.o.SendUser,
                            SendTel = o.o.SendTel,
                            SendAreaCode = o.o.SendAreaCode,
                            SendAddress = o.o.SendAddress,
                            TotalMoney = o.o.TotalMoney,
                            CheckState = o.o.CheckState,
                            CheckUser = o.o.CheckUser,
                            CheckDt = o.o.CheckDt,
                            ShopId = o.o.ShopId,
                            IsSend = o.o.IsSend,
                            CreatedDt = o.o.CreatedDt,
                            UpdatedDt = o.o.UpdatedDt,
                            CreatedUser = o.o.CreatedUser,
                            UpdatedUser = o.o.UpdatedUser,
                            Remark = o.o.Remark,
                            Deleted = o.o.Deleted,
                            DetailsId = o.d.DetailsId,
                            DetailsIndex = o.d.DetailsIndex,
                            SerialNumber = o.d.SerialNumber,
                            DetailsRemark = o.d.DetailsRemark
                        });
            }
        }
    }
}
