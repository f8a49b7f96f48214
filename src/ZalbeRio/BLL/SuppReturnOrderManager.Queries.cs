/*
 * Queries supplier return orders: a filtered, sorted and paged order list, plus lookups of one
 * order's list row, header and details by order id. The list search starts from rows not marked
 * deleted and adds each optional filter only when its argument is set, so all given filters
 * combine with AND.
 */
namespace ZalbeRio.BLL {
    using ZalbeRio.Common;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    ///     供应商退货订单处理
    /// </summary>
    public partial class SuppReturnOrderManager :BaseListManager{
        #region 查询列表
        public static List<VSupplierReturnOrderList> GetQueryList(List<int> shopId,List<int> supplierAreaId, DateTime? startDt, DateTime? endDt, int? stateId, string searchValue, int pageIndex, int pageSize, out int totalCount) {
            var query = OrderListQuery.Where(x => x.Deleted == false);
            // Non-admin users are limited to the shops they may view; an explicit shopId list
            // narrows this further rather than widening it.
            if (!UserManager.IsAdmin) {
                List<int> shopItems = UserManager.GetCurrentUserViewShopIdList();
                query = query.Where(x => shopItems.Contains(x.ShopId));
            }
            if (shopId.Count > 0) {
                query = query.Where(x => shopId.Contains(x.ShopId));
            }
            if (supplierAreaId.Count > 0) {
                query = query.Where(x => supplierAreaId.Contains(x.AreaId.Value));
            }
            if (startDt.HasValue) {
                var sDt = startDt.Value.GetStartDateTime();
                query = query.Where(x => x.OrderDt >= sDt);
            }
            if (endDt.HasValue) {
                var eDt = endDt.Value.GetEndDateTime();
                query = query.Where(x => x.OrderDt <= eDt);
            }
            // A null, zero or negative stateId means no state filter.
            if (StrExt.HasValue(stateId)) {
                if (stateId.GetValueOrDefault(0) > 0) {
                    query = query.Where(x => x.StateId == stateId);
                }
            }
            if (searchValue.HasValue()) {
                query = query.Where(x => x.SupplierName.Contains(searchValue) || x.SupplierMobile.Contains(searchValue) || x.OrderUser.Contains(searchValue) || x.ProductGuid.Contains(searchValue) || x.ProductName.Contains(searchValue) || x.BarCode.Contains(searchValue));
            }
            // Sorting must come before paging so page contents stay in a fixed order; rows with
            // the same OrderId are ordered by CRK.
            query = query.OrderByDescending(x => x.OrderId).ThenByDescending(x => x.CRK);
            try {
                // Callers pass a one-based pageIndex, so pageIndex 1 becomes page 0 here.
                var list = new PagedList<VSupplierReturnOrderList>(query, pageIndex - 1, pageSize);
                // The total counts every filtered row, not just those on the returned page.
                totalCount = query.Count();
                return list;
            }
            catch (Exception ex) {
                throw ex;
            }
        }

        #endregion

        #region 查询订单
        /// <summary>
        /// Header and details are read with two separate queries; with no match, order is null and
        /// details is empty.
        /// </summary>
        public static void GetOrder(int orderId,out VSupplierReturnOrderHeader order,out List<VSupplierReturnOrderDetails> details) {
            details = OrderDetailsQuery.Where(x => x.OrderId.Equals(orderId)).ToList();
            order = OrderHeaderQuery.Where(x => x.OrderId.Equals(orderId)).FirstOrDefault();
        }

        public static VSupplierReturnOrderList GetList(int orderId) {
            return OrderListQuery.Where(x => x.OrderId.Equals(orderId)).FirstOrDefault();
        }

        public static VSupplierReturnOrderHeader GetOrderHeader(int orderId) {
            return OrderHeaderQuery.Where(x => x.OrderId.Equals(orderId)).FirstOrDefault();
        }

        #endregion
    }
}
