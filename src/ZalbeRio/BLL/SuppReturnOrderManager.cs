/*
 * Builds a filtered, paged list of supplier return records. GetQueryList starts from the shared
 * order query and narrows it to the caller's viewable shops unless the user is an admin. It then
 * stacks optional filters taken from item, each applied only when item is non-null and that field
 * is set. It sums stock quantity over every matching row before sorting and paging, so
 * totalQuantity covers all pages while the returned list holds only one page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;

namespace ZalbeRio.BLL
{
    /// <summary>
    /// 供应商返厂
    /// </summary>
    public partial class SuppReturnOrderManager : BaseListManager
    {
        /// <summary>
        /// 获取供应商返厂记录列表
        /// </summary>
        /// <param name="item"></param>
        /// <param name="searchValue"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalCount"></param>
        /// <param name="totalQuantity"></param>
        /// <returns></returns>
        public static List<VSupplierReturnOrderList> GetQueryList(Data.WSupplierReturnOrder item
            , string searchValue, int pageIndex, int pageSize, out int totalCount, out int totalQuantity)
        {
            var list = OrderListQuery;
            // Non-admins are limited to the shop ids they may view; admins see every shop.
            if (!UserManager.IsAdmin)
            {
                //非管理员权限只能查看自己门店
                var shopItems = UserManager.GetCurrentUserViewShopIdList();
                list = list.Where(p => shopItems.Contains(p.ShopId));
            }
            if (item != null && Common.StrExt.HasValue(item.ShopId))
            {
                var shopId = item.ShopId.Value;
                // A shop id of zero or less adds no shop filter.
                if (shopId > 0)
                    list = list.Where(p => p.ShopId == item.ShopId.Value);
            }
            // Both date bounds are inclusive and each can be set without the other.
            if (item != null
                && item.OrderDtStart.HasValue)
                list = list.Where(p => p.OrderDt >= item.OrderDtStart.Value);
            if (item != null
                && item.OrderDtEnd.HasValue)
                list = list.Where(p => p.OrderDt <= item.OrderDtEnd.Value);
            if (item != null
                && item.CategoryId != null
                && item.CategoryId.Count > 0)
                list = list.Where(p => item.CategoryId.Contains(p.CategoryId.Value));
            if (item != null
                && item.AreaId != null
                && item.AreaId.Count > 0)
                list = list.Where(p => item.AreaId.Contains(p.AreaId.Value));
            // The text filters match by substring, not by equality.
            if (item != null && item.SupplierName.HasValue())
            {
                list = list.Where(p => p.SupplierName.Contains(item.SupplierName));
            }
            if (item != null && item.OrderUser.HasValue())
            {
                list = list.Where(p => p.OrderUser.Contains(item.OrderUser));
            }
            if (item != null && item.ProductGuid.HasValue())
            {
                list = list.Where(p => p.ProductGuid.Contains(item.ProductGuid));
            }
            if (item != null && item.ProductName.HasValue())
            {
                list = list.Where(p => p.ProductName.Contains(item.ProductName));
            }
            if (item != null && item.BarCode.HasValue())
            {
                list = list.Where(p => p.BarCode.Contains(item.BarCode));
            }
            // This is summed before paging so the total spans every page, and DefaultIfEmpty(0)
            // yields 0 when nothing matches.
            totalQuantity = list.Select(p => p.StockQuantity).DefaultIfEmpty(0).Sum();
            list = list.OrderByDescending(p => p.OrderId).ThenByDescending(p => p.CRK);
            // Callers pass a one-based pageIndex, and subtracting one gives the zero-based index
            // PagedList takes, so page 1 becomes 0.
            var result = new Common.PagedList<VSupplierReturnOrderList>(list, pageIndex - 1, pageSize);
            totalCount = result.TotalCount;
            return result;
        }
    }
}
