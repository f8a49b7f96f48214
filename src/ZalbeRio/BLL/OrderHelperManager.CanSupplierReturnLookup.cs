/*
 * Finds order rows that can be returned to the supplier: a paged, filtered list, a single row by
 * code and a count. The list and the count both start from the same base query scoped to the
 * current view's warehouse ids, while the code lookup starts from a separate base query.
 */
using ZalbeRio.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZalbeRio.BLL
{
    public partial class OrderHelperManager : BaseManager
    {
        /// <summary>
        /// 获取可以供应商退厂订单列表
        /// </summary>
        public static List<VFullOrderList> GetCanSupplierReturnList(List<int> shopId, List<int> customerAreaId, DateTime? startDt, DateTime? endDt, string search, int pageIndex, int pageSize, out int totalCount)
        {
            var query = GetCanSupplierReturnList(UserManager.GetCurrentViewWarehouseIdList(), null, CommodityType.All, search);

            // An empty shop or area list applies no filter, so all shops or areas pass.
            if (shopId.Count > 0)
            {
                query = query.Where(x => shopId.Contains(x.ShopId));
            }
            if (customerAreaId.Count > 0)
            {
                query = query.Where(x => customerAreaId.Contains(x.AreaId.Value));
            }

            if (startDt.HasValue)
            {
                var sDt = startDt.Value.GetStartDateTime();
                // Both date bounds are inclusive, and rows with no LastUpdatedDt pass either
                // bound.
                query = query.Where(x => x.LastUpdatedDt == null || x.LastUpdatedDt >= sDt);
            }
            if (endDt.HasValue)
            {
                var eDt = endDt.Value.GetEndDateTime();
                query = query.Where(x => x.LastUpdatedDt == null || x.LastUpdatedDt <= eDt);
            }
            // Callers pass a 1-based page number, converted to zero-based here (page 1 becomes 0);
            // rows are ordered newest-created first.
            var page = new PagedList<VFullOrderList>(query.OrderByDescending(x => x.CreatedDt), pageIndex - 1, pageSize);
            totalCount = page.TotalCount;
            return page;
        }

        /// <summary>
        /// 查询可以供应商退厂的商品
        /// </summary>
        /// <param name="supplierId">指定供应商</param>
        /// <param name="code">查询的商品条码或货号</param>
        public static VFullOrderList GetCanSupplierReturnByCode(int warehouseId, int? supplierId, string code)
        {
            // A missing or empty code returns null without querying.
            if (!code.HasValue())
            {
                return null;
            }
            var query = GetCanSupplierReturnToTable();
            query = query.Where(x => x.WarehouseId == warehouseId && (supplierId == null || x.SupplierId == supplierId));
            if (code.HasValue())
            {
                // Matches the whole product serial or the whole barcode.
                query = query.Where(x => x.ProductGuid == code || x.BarCode == code);
            }
            // When several rows match, only the first is returned, in no specified order.
            return query.FirstOrDefault();

        }

        /// <summary>
        /// 可退厂商品数量
        /// </summary>
        public static int GetCanSupplierReturnCount(int? shopId = null)
        {
            var query = GetCanSupplierReturnList(UserManager.GetCurrentViewWarehouseIdList(), null, CommodityType.All, string.Empty);
            // A null shopId counts rows from every shop.
            return query.Where(x => shopId == null || x.ShopId == shopId).Count();
        }
    }
}
