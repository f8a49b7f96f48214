using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class StockOrderManager : BaseListManager
    {
        /// <summary>
        /// Builds a fresh deferred query on each read; nothing runs against the database until a
        /// caller enumerates or filters and materialises it.
        /// </summary>
        private static IQueryable<VCRKOrderHeader> OrderHeaderQuery
        {
            get
            {
                ServiceDBEntities dbContext = DbContextHelper.InsDbContext;
                var tb1 = dbContext.TCRKOrder;
                var returnData =
                    tb1.Select(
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
                return returnData;
            }
        }

        private static IQueryable<VCRKOrderDetails> OrderDetailsQuery
        {
            get
            {
                ServiceDBEntities dbContext = DbContextHelper.InsDbContext;
                var tb1 = dbContext.TCRKOrderDetails;
                var tb2 = dbContext.TStockDetails;
                // Inner join on serial number: a detail line whose serial number has no stock
                // record is dropped, and a serial number with several stock records yields one row
                // per record.
                var returnData =
                    tb1.Join(tb2,
                        tabledata => tabledata.SerialNumber,
                        tabledata => tabledata.SerialNumber,
                        (tabledata, joindata) => new VCRKOrderDetails
                        {
                            DetailsId = tabledata.DetailsId,
                            DetailsIndex = tabledata.DetailsIndex,
                            SerialNumber = tabledata.SerialNumber,
                            OrderId = tabledata.OrderId,
                            CheckState = tabledata.CheckState,
                            DetailsRemark = tabledata.DetailsRemark,
                            ProductGuid = joindata.ProductGuid,
                            ProductId = joindata.ProductId,
                            ProductName = joindata.ProductName,
                            StockQuantity = joindata.StockQuantity,
                            Quantity = joindata.Quantity,
                            Price = joindata.Price,
                            BuyDt = joindata.BuyDt,
                            SaleDt = joindata.SaleDt,
                            InvoiceNo = joindata.InvoiceNo,
                            BarCode = joindata.BarCode,
                            GoodType = joindata.GoodType,
                            CommodityType = joindata.CommodityType == (int)CommodityType.Own ? (int)CommodityType.Own : (int)CommodityType.Customer,
                        }
                        );

                return returnData;
            }
        }
        /// <summary>
        /// Returns an empty list when no row matches the id.
        /// </summary>
        public static List<VCRKOrderList> GetOrderList(int orderId)
        {
            List<VCRKOrderList> orderList = OrderListQuery.Where(p => p.OrderId == orderId).ToList();

            return orderList;
        }
        public static void GetOrder(int orderId, out VCRKOrderHeader order, out List<VCRKOrderDetails> details)
        {
            // Yields null when no order has this id, so callers must check it before use.
            order = OrderHeaderQuery.Where(p => p.OrderId == orderId).FirstOrDefault();
            // Runs as a separate query from the header, and gives an empty list when the order has
            // no joined lines.
            details = OrderDetailsQuery.Where(p => p.OrderId == orderId).ToList();
        }
    }
}
