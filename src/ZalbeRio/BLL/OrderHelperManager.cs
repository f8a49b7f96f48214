/*
 * Lists orders for paged, filtered display and counts supplier return detail rows. GetAllStateList
 * narrows the full order view by optional shop, state and area id lists and a free-text search,
 * then sorts newest first and pages the result. GetSupplierReturnCount pairs each return detail
 * with its order and counts the pairs, optionally limited to one shop through warehouse ownership.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;

namespace ZalbeRio.BLL
{
    public partial class OrderHelperManager:BaseManager
    {
        public static List<VFullOrderList> GetAllStateList(List<int> shopId, List<int> customerAreaId ,List<int> stateId, string search, int pageIndex, int pageSize, out int totalCount)
        {
            var data = GetALLToTable();
            // An empty id list skips its filter so every value matches; a null list throws here,
            // since Count is read directly.
            if (shopId.Count > 0)
                data = data.Where(t => shopId.Contains(t.ShopId));
            if (stateId.Count > 0)
                data = data.Where(t => stateId.Contains(t.StateId.Value));

            if (customerAreaId.Count > 0)
                data = data.Where(t => customerAreaId.Contains(t.AreaId.Value));

            if (search.HasValue())
            {
                // A row matches when any one of these text columns contains the search text.
                data = data.Where(t => t.ProductGuid.Contains(search) || t.ProductName.Contains(search) ||
                    t.OrderCode.Contains(search)||t.InvoiceNo.Contains(search) || 
                    t.CustomerMobile.Contains(search) || t.CustomerName.Contains(search) ||
                                    t.CustomerUser.Contains(search) || t.BarCode.Contains(search) ||
                                    t.OrderUser.Contains(search) || t.ProductProblems.Contains(search) ||
                                    t.ProductAddend.Contains(search) || t.WarehouseName.Contains(search) ||
                                    t.SupplierAddress.Contains(search) || t.SupplierMobile.Contains(search) ||
                                    t.SupplierName.Contains(search)||t.SupplierUser.Contains(search)||
                                    t.QCUserName.Contains(search)
                                    );
            }

            // Callers pass a 1-based page number that is reduced by one before PagedList gets it;
            // pageIndex 2 is passed as 1.
            var page = new PagedList<VFullOrderList>(data.OrderByDescending(t => t.CreatedDt), pageIndex - 1, pageSize);
            // totalCount takes the PagedList count, while the returned list holds only the page.
            totalCount = page.TotalCount;

            return page;
        }

        /// <summary>
        /// Counts detail rows whose return order is not deleted; a shopId limits the count to orders
        /// whose in-warehouse belongs to that shop, null counts every shop.
        /// </summary>
        public static int GetSupplierReturnCount(int? shopId = null)
        {
            var db = ZalbeRio.Data.DbContextHelper.InsDbContext;
            var details = db.TSupplierReturnOrderDetails;
            var orders = db.TSupplierReturnOrder;
            // Each detail row is paired with its order by OrderId; the Any subquery checks that
            // the order's in-warehouse has the requested shop.
            return details.Join(orders, t => t.OrderId, o => o.OrderId, (d, o) => new
                {
                    d, 
                    o
                }).Where(t => t.o.Deleted == false && (!shopId.HasValue ||
                    db.TWarehouse.Any(w => w.WarehouseId == t.o.InWarehouseId && w.ShopId == shopId.Value)))
                .Select(t => t.d.DetailsId).Count();
        }
    }
}
