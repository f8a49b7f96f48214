/*
 * Reads stock in/out orders from the database context. One query projects order rows into header
 * views, and another joins order detail rows to stock detail rows by serial number. The public
 * methods filter these queries by order id and run them. The queries are built lazily as
 * IQueryable and only reach the database when ToList or FirstOrDefault is called. GetOrder fills a
 * header and its detail lines with two separate queries.
 */
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class StockOrderManager : BaseListManager
    {
        /// <summary>
        /// Deferred projection of every order row into a header view; nothing is fetched until a
        /// caller filters and materializes it.
        /// </summary>
        private static IQueryable<VCRKOrderHeader> OrderHeaderQuery
        {
            get
            {
                // The context is read from the helper on each access of this property, so each
                // query is built against the context returned at that moment.
                ServiceDBEntities dbContext = DbContextHelper.InsDbContext;
                var orders = dbContext.TCRKOrder;
                return orders.Select(
                        p =>
                            new VCRKOrderHeader
                            {
                                DeletedUser = p.CheckUser,
                                Deleted = p.Deleted,
                                DeletedDt = p.CheckDt,
                                CheckUser = p.CheckUser,
                                CheckState = p.CheckState,
                                CheckDt = p.CheckDt,
                                OrderId = p.OrderId,
                                WarehouseId = p.WarehouseId,
                                WarehouseName = p.WarehouseName,
                                OrderCode = p.OrderCode,
                                OrderDt = p.OrderDt,
                                CreatedDt = p.CreatedDt,
                                UpdatedDt = p.UpdatedDt,
                                CreatedUser = p.CreatedUser,
                                UpdatedUser = p.UpdatedUser,
                                OrderGuid = p.OrderGuid,
                                Remark = p.Remark,
                                TotalQuantity = p.TotalQuantity,
                                TotalMoney = p.TotalMoney,
                                OrderUser = p.OrderUser,
                                ShopId = p.ShopId,
                                CRKType = p.CRKType,
                                SupplierId = p.SupplierId,
                                SupplierName = p.SupplierName,
                                CRK = p.CRK,
                            }
                    );
            }
        }

        /// <summary>
        /// Deferred view of detail lines enriched with product, quantity and price data from the
        /// matching stock row. Any CommodityType other than Own is reported as Customer, so a
        /// stored value that is neither comes back as Customer.
        /// </summary>
        private static IQueryable<VCRKOrderDetails> OrderDetailsQuery
        {
            get
            {
                ServiceDBEntities dbContext = DbContextHelper.InsDbContext;
                var details = dbContext.TCRKOrderDetails;
                var stocks = dbContext.TStockDetails;
                // Inner join on SerialNumber: a detail line with no matching stock row is left
                // out, and a serial number shared by several stock rows yields one output row per
                // match.
                return details.Join(stocks,
                        detail => detail.SerialNumber,
                        stock => stock.SerialNumber,
                        (detail, stock) => new VCRKOrderDetails
                        {
                            DetailsId = detail.DetailsId,
                            DetailsIndex = detail.DetailsIndex,
                            SerialNumber = detail.SerialNumber,
                            OrderId = detail.OrderId,
                            CheckState = detail.CheckState,
                            DetailsRemark = detail.DetailsRemark,
                            ProductGuid = stock.ProductGuid,
                            ProductId = stock.ProductId,
                            ProductName = stock.ProductName,
                            StockQuantity = stock.StockQuantity,
                            Quantity = stock.Quantity,
                            Price = stock.Price,
                            BuyDt = stock.BuyDt,
                            SaleDt = stock.SaleDt,
                            InvoiceNo = stock.InvoiceNo,
                            BarCode = stock.BarCode,
                            GoodType = stock.GoodType,
                            CommodityType = stock.CommodityType == (int)CommodityType.Own ? (int)CommodityType.Own : (int)CommodityType.Customer,
                        }
                        );
            }
        }
        public static List<VCRKOrderList> GetOrderList(int orderId)
        {
            // Filters by order id and runs the query at once; returns an empty list when no row
            // matches.
            return OrderListQuery.Where(p => p.OrderId == orderId).ToList();
        }
        public static void GetOrder(int orderId, out VCRKOrderHeader order, out List<VCRKOrderDetails> details)
        {
            // FirstOrDefault leaves order null when no order has this id, while details is still a
            // list, possibly empty, so callers should check order before use.
            order = OrderHeaderQuery.Where(p => p.OrderId == orderId).FirstOrDefault();
            details = OrderDetailsQuery.Where(p => p.OrderId == orderId).ToList();
        }
    }
}
