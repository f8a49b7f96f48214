/*
 * Builds a paged stock summary by joining stock rows to their product and warehouse, projecting
 * each match into a VStock view row. It narrows the rows by warehouse, keeps only positive
 * quantities, and sorts by product id descending. Quantity and money totals are computed over the
 * whole filtered query before one page is cut from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;
using System.Linq.Expressions;



namespace ZalbeRio.BLL
{
    public partial class StockManager : BaseManager
    {
        public static List<VStock> GetSummaryQueryList(WStock item, int pageIndex, int pageSize, out int totalCount, out int totalQuantity, out decimal totalMoney)
        {
            var db = DbContextHelper.InsDbContext;
            var stocks = db.TStock;
            var products = db.TProduct;
            var stockProducts = from t in stocks
                     join t1 in products on t.ProductId equals t1.ProductId
                     select new { s = t, p = t1 };
            var warehouses = db.TWarehouse;
            var q = from t in stockProducts
                     join t1 in warehouses on t.s.WarehouseId equals t1.WarehouseId
                     select new VStock
                         {
                             Price = t.s.Price,
                             ProductId = t.s.ProductId,
                             ProductName = t.p.ProductName,
                             Quantity = t.s.Quantity,
                             WarehouseId = t.s.WarehouseId,
                             WarehouseName = t1.WarehouseName,
                             UpdatedDt = t.s.UpdatedDt,
                             BrandName = t.p.BrandName,
                             ColorName = t.p.ColorName,
                             ModelName = t.p.ModelName
                         };


            // With no positive warehouse id in the filter, rows are limited to the warehouse ids
            // from UserManager.GetCurrentViewWarehouseIdList; otherwise only the one requested
            // warehouse is kept.
            if (item == null || !item.WarehouseId.HasValue || item.WarehouseId <= 0)
            {
                var ids = UserManager.GetCurrentViewWarehouseIdList();
                q = q.Where(t => ids.Contains(t.WarehouseId));
            }
            if (item != null && item.WarehouseId.HasValue && item.WarehouseId > 0)
            {
                q = q.Where(t => t.WarehouseId == item.WarehouseId);
            }
            q = q.Where(t => t.Quantity > 0).OrderByDescending(t => t.ProductId);

            // DefaultIfEmpty(0) makes an empty result sum to 0. For example, rows (qty 3, price
            // 2.5) and (qty 1, price 10) give totalQuantity 4 and totalMoney 17.5.
            totalQuantity = q.Select(t => t.Quantity).DefaultIfEmpty(0).Sum();
            totalMoney = q.Select(t => t.Quantity * t.Price).DefaultIfEmpty(0).Sum();


            // The caller's pageIndex is passed one lower, so a pageIndex of 1 reaches PagedList as
            // 0.
            var list = new PagedList<VStock>(q, pageIndex - 1, pageSize);
            totalCount = list.TotalCount;
            return list;
        }
    }
}
