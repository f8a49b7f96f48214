/*
 * Builds two deferred LINQ-to-Entities queries on the context from DbContextHelper.InsDbContext.
 * One reads shipping order headers and adds each order's company name. The other reads order
 * detail lines and adds product data from the stock row with the same serial number. Callers can
 * add filters, sorting or paging before the SQL runs.
 */
using ZalbeRio.BLL.ViewManager;
using ZalbeRio.Data;
using System.Linq;
using System.Transactions;
using System.Web;
using System.Web.Security;
using System.Data.Entity;

namespace ZalbeRio.BLL
{
    public partial class ShippingOrderManager : BaseListManager
    {
        /// <summary>
        /// Each read builds a new IQueryable and runs nothing, so any Where or OrderBy a caller
        /// adds goes into the same SQL statement.
        /// </summary>
        public static IQueryable<VShippingOrderHeader> OrderHeaderQuery
        {
            get
            {
                // The query is bound to this context, so it must be enumerated while that context
                // is still usable.
                ServiceDBEntities context = DbContextHelper.InsDbContext;
                DbSet<TShippingOrder> orders = context.TShippingOrder;
                DbSet<TShippingCompany> companies = context.TShippingCompany;
                // This is an inner join. An order whose CompanyId has no TShippingCompany row is
                // left out. If two company rows share a CompanyId, the order comes back twice,
                // once with each name.
                var orderHeader = from a in orders
                           join b in companies on a.CompanyId equals b.CompanyId
                           select new VShippingOrderHeader
                           {
                               // Deleted is copied, not filtered, so deleted orders appear unless
                               // the caller filters on it.
                               OrderId = a.OrderId,
                               CompanyId = a.CompanyId,
                               CompanyName = b.CompanyName,
                               OrderCode = a.OrderCode,
                               OrderDt = a.OrderDt,
                               ShopId = a.ShopId,
                               ShipOrderCode = a.ShipOrderCode,
                               ReceiveCompanyId = a.ReceiveCompanyId,
                               ReceiveCompany = a.ReceiveCompany,
                               ReceiveUser = a.ReceiveUser,
                               ReceiveAddress = a.ReceiveAddress,
                               ReceiveAreaCode = a.ReceiveAreaCode,
                               ReceiveTel = a.ReceiveTel,
                               SendCompanyId = a.SendCompanyId,
                               SendCompany = a.SendCompany,
                               SendUser = a.SendUser,
                               SendTel = a.SendTel,
                               SendAreaCode = a.SendAreaCode,
                               SendAddress = a.SendAddress,
                               TotalMoney = a.TotalMoney,
                               CheckState = a.CheckState,
                               CheckUser = a.CheckUser,
                               CheckDt = a.CheckDt,
                               IsSend = a.IsSend,
                               CreatedDt = a.CreatedDt,
                               UpdatedDt = a.UpdatedDt,
                               CreatedUser = a.CreatedUser,
                               UpdatedUser = a.UpdatedUser,
                               Deleted = a.Deleted,
                               Remark = a.Remark,
                           };
                // Returned untranslated, so errors in mapping to SQL surface only when a caller
                // enumerates it.
                return orderHeader;
            }
        }
        public static IQueryable<VShippingOrderDetails> OrderDetailsQuery
        {
            get
            {
                ServiceDBEntities context = DbContextHelper.InsDbContext;
                DbSet<TShippingOrderDetails> orderDetails = context.TShippingOrderDetails;
                DbSet<TStockDetails> stockDetails = context.TStockDetails;
                // This inner join on SerialNumber drops any detail line with no stock row. If
                // stock holds two rows with one serial number, that line appears twice.
                var orderDetailsData = from a in orderDetails
                                       join b in stockDetails on a.SerialNumber equals b.SerialNumber
                                       select new VShippingOrderDetails
                                       {
                                           // CheckState comes from the detail line, while product
                                           // fields and Quantity come from the matched stock row.
                                           DetailsId = a.DetailsId,
                                           OrderId = a.OrderId,
                                           DetailsIndex = a.DetailsIndex,
                                           SerialNumber = a.SerialNumber,
                                           CheckState = a.CheckState,
                                           DetailsRemark = a.DetailsRemark,
                                           ProductGuid = b.ProductGuid,
                                           ProductId = b.ProductId,
                                           ProductName = b.ProductName,
                                           Quantity = b.Quantity,
                                           BarCode = b.BarCode,
                                       };
                // Like the header query, this runs only when a caller enumerates it.
                return orderDetailsData;
            }
        }
    }
}
