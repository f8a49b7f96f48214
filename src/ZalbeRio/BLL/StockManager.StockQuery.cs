/*
 * Builds a paged stock report by joining stock rows with their product and warehouse into VStock
 * rows. It narrows them by warehouse, quantity range and a text search, then returns one page
 * along with totals over every matching row. When no positive warehouse id is given, the rows are
 * limited to the current user's viewable warehouses.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Web;
using ZalbeRio.Data;
using System;
using ZalbeRio.Common;

namespace ZalbeRio.BLL
{
    public partial class StockManager : BaseManager
    {
        /// <summary>
        /// pageIndex is one-based; totalQuantity and totalMoney cover the whole filtered set, not
        /// just the returned page.
        /// </summary>
        public static List<VStock> GetStockQueryList(WStock item, int pageIndex, int pageSize, out int totalCount,out int totalQuantity,out decimal totalMoney)
        {
            var db = DbContextHelper.InsDbContext;
            var queryCondition = (from s in db.TStock join p in db.TProduct on s.ProductId equals p.ProductId select new {s,p}).Join(db.TWarehouse,t=>t.s.WarehouseId,w=>w.WarehouseId,(t,w)=>new VStock
            {
                Price=t.s.Price,
                ProductCode=t.p.ProductCode,
                ProductId=t.s.ProductId,
                ProductName=t.p.ProductName,
                Quantity=t.s.Quantity,
                WarehouseId=t.s.WarehouseId,
                WarehouseName=w.WarehouseName,
                UpdatedDt=t.s.UpdatedDt,
                BrandName=t.p.BrandName,
                ColorName = t.p.ColorName,
                ModelName = t.p.ModelName
            }
            );
            // A null item, a null warehouse id or an id of zero or less all fall back to the
            // viewable warehouse list, so this branch and the next never both apply.
            if (item == null || item.WarehouseId == null || (item.WarehouseId != null && item.WarehouseId <= 0))
            {
                var ids = UserManager.GetCurrentViewWarehouseIdList();
                queryCondition = queryCondition.Where(w => ids.Contains(w.WarehouseId));
            }
            
            if (item != null && item.WarehouseId!=null && item.WarehouseId> 0)
            {
                queryCondition = queryCondition.Where(a => a.WarehouseId == item.WarehouseId);
            }
            if (item != null && StrExt.HasValue(item.MinQuantity))
            {
                queryCondition = queryCondition.Where(a => a.Quantity >= item.MinQuantity);
            }
            if (item != null && StrExt.HasValue(item.MaxQuantity))
            {
                queryCondition = queryCondition.Where(a => a.Quantity <= item.MaxQuantity);
            }
            if (item != null && StrExt.HasValue(item.Search))
            {
                // A row matches if the search text appears anywhere in any of these five text
                // columns.
                queryCondition = queryCondition.Where(a => a.WarehouseName.Contains(item.Search) || a.BrandName.Contains(item.Search) || a.ColorName.Contains(item.Search) || a.ModelName.Contains(item.Search) || a.ProductName.Contains(item.Search));
            }
            // Pages are cut from this descending product id order.
            queryCondition = queryCondition.OrderByDescending(o => o.ProductId);
            // DefaultIfEmpty makes the sum 0 when no rows match.
            totalQuantity = queryCondition.Select(s => s.Quantity).DefaultIfEmpty().Sum();
            // Each row adds quantity times price, e.g. 3 at 2.50 and 1 at 4 give 11.50.
            totalMoney = queryCondition.Select(s => s.Quantity * s.Price).DefaultIfEmpty().Sum();
            // The one-based page number becomes zero-based here, so page 1 is passed as 0.
            PagedList<VStock> queryData = new PagedList<VStock>(queryCondition, pageIndex - 1, pageSize);
            totalCount = queryData.TotalCount;
            return queryData;
        }

    }
}
