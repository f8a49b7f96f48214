/*
 * Reads supplier dispatch orders from three query sources: a list view, a header view and a
 * details view. The single-order methods filter by ID or order code and return the first matching
 * header, or null when none matches, with details loaded as a list. GetQueryList builds one query
 * step by step: it drops deleted rows, limits non-admins to their visible shops, applies the
 * optional shop, area, date and text filters, sorts by descending order ID and then pages the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;

namespace ZalbeRio.BLL
{
    public partial class SendSuppOrderManager: BaseListManager
    {
        /// <summary>
        /// 获取工厂发货单列表（按工厂）
        /// </summary>
        /// <param name="supplierId">工厂ID</param>
        /// <returns></returns>
        public static List<VSendSupplierOrderList> GetListBySupplierId(int supplierId)
        {
            var query = from m in OrderListQuery
                        where m.SupplierId == supplierId
                        select m;
            // Newest orders come first, by OrderDt, not by OrderId as in GetQueryList.
            return query.OrderByDescending(m => m.OrderDt).ToList();
        }

        /// <summary>
        /// Runs two separate queries, so an ID with no header gives a null order alongside a
        /// possibly empty details list.
        /// </summary>
        public static void GetOrder(int orderId, out VSendSupplierOrderHeader order, out List<VSendSupplierOrderDetails> details)
        {
            var detailsQuery = from m in OrderDetailsQuery
                               where m.OrderId == orderId
                               select m;
            details = detailsQuery.ToList();

            var headerQuery = from m in OrderHeaderQuery
                              where m.OrderId == orderId
                              select m;
            order = headerQuery.FirstOrDefault();

        }
        public static VSendSupplierOrderHeader GetOrderHeader(int orderId)
        {
            VSendSupplierOrderHeader order;

            // A negative ID skips the query and returns a new blank header, so a caller gets an
            // object to fill. An unknown non-negative ID still yields null.
            if (orderId >= 0)
            {
                var headerQuery = from m in OrderHeaderQuery
                                  where m.OrderId == orderId
                                  select m;
                order = headerQuery.FirstOrDefault();
            }
            else
            {
                order = new VSendSupplierOrderHeader();
            }
            return order;
        }

        /// <summary>
        /// 获取发货单抬头
        /// </summary>
        /// <param name="orderCode">发货单号</param>
        /// <returns></returns>
        public static VSendSupplierOrderHeader GetOrderHeader(string orderCode)
        {
            var headerQuery = from m in OrderHeaderQuery
                              where m.OrderCode == orderCode
                              select m;
            // If several headers share the code, only the first returned by the source is used.
            return headerQuery.FirstOrDefault();
        }

        /// <summary>
        /// 获取工厂发货单详情
        /// </summary>
        /// <param name="orderId">工厂发货单ID</param>
        /// <returns></returns>
        private static List<VSendSupplierOrderDetails> GetDetails(int orderId)
        {   
            var detailsQuery = from m in OrderDetailsQuery
                               where m.OrderId == orderId
                               select m;

            return detailsQuery.ToList();
        }


        /// <summary>
        /// 获取工厂发货单列表
        /// </summary>
        /// <param name="shopId">可选参数，店铺ID</param>
        /// <param name="startDt">可选参数，起始日期</param>
        /// <param name="endDt">可选参数，结束日期</param>
        /// <param name="searchValue">可选参数，查询条件</param>
        /// <param name="pageIndex">页码</param>
        /// <param name="pageSize">页大小</param>
        /// <returns></returns>
        public static List<VSendSupplierOrderList> GetQueryList(List<int> shopId, List<int> supplierAreaId,
                    DateTime? startDt, DateTime? endDt, string searchValue, int pageIndex, int pageSize, out int totalCount)
        {
            var query = OrderListQuery;
            // Deleted rows are excluded before every other filter, so they never count toward
            // totalCount.
            query = query.Where(m => m.Deleted == false);
            if (!UserManager.IsAdmin)//不是管理员时， 受限于所在大区店铺权限
            {
                // Non-admins see only orders from shops in the current user's view list, on top of
                // any shopId filter below.
                List<int> shopItems = UserManager.GetCurrentUserViewShopIdList();
                query = query.Where(m => shopItems.Contains(m.ShopId));
            }
            // An empty list means no shop filter. Both this and supplierAreaId must be non-null,
            // since Count is read directly.
            if (shopId.Count > 0)
            {
                query = query.Where(m => shopId.Contains(m.ShopId));
            }
            if (supplierAreaId.Count > 0)
            {
                query = query.Where(m => supplierAreaId.Contains(m.AreaId));
            }
            if (startDt != null)
            {
                // The start and end dates are widened by the extension methods before comparison,
                // and both bounds are inclusive.
                DateTime sDt = ((DateTime)startDt).GetStartDateTime();
                query = query.Where(m => m.OrderDt >= sDt);
            }
            if (endDt != null)
            {
                DateTime eDt = ((DateTime)endDt).GetEndDateTime();
                query = query.Where(m => m.OrderDt <= eDt);
            }

            if (searchValue.HasValue())
            {
                // A row matches if any one of the six text fields contains the search value.
                query = query.Where(m => m.SupplierName.Contains(searchValue)
                    || m.SupplierMobile.Contains(searchValue)
                    || m.OrderUser.Contains(searchValue)
                    || m.ProductGuid.Contains(searchValue)
                    || m.ProductName.Contains(searchValue)
                    || m.BarCode.Contains(searchValue)
                    );
            }

            // A fixed order is applied before paging so that the slices stay consistent between
            // pages.
            query = query.OrderByDescending(m => m.OrderId);

            //linq分页
            PagedList<VSendSupplierOrderList> page = new PagedList<VSendSupplierOrderList>(query, pageIndex - 1, pageSize);
            // The page index is passed to PagedList reduced by one, so a caller's page 1 is passed
            // as 0. totalCount reports the size of the filtered set, not just this page.
            totalCount = page.TotalCount;
            return page.ToList();
        }
    }
}
