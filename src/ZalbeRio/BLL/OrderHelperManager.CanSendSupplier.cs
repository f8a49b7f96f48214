/*
 * Builds queries over the order view for items waiting to be sent to a supplier, and returns them
 * either as sorted pages or as a count. The private overload narrows a base query by a warehouse
 * list, a commodity type and a free-text search. The two public paging overloads each add their
 * own filters, sort newest first by CreatedDt and hand the query to PagedList, which also reports
 * the total. The count method reuses the same base query, restricted to customer goods. Every
 * filter is composed as a further Where clause, so the query only runs when it is paged or
 * counted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ZalbeRio.Common;

namespace ZalbeRio.BLL
{
    public partial class OrderHelperManager :BaseManager
    {
        private static IQueryable<VFullOrderList> GetCanSendSupplierList(List<int> warehouseId, CommodityType comType, string searchText)
        {
            #region 第一步：先找出优先处理的单据(暂时)

            // Every later step only narrows this query; an empty warehouseId list leaves no rows,
            // because Contains never matches.
            var orderList = GetCanSendSupplierToTable();
            //第一：要求为某些仓库的用户先处理的单据  为所有用户
            orderList = orderList.Where(item => warehouseId.Contains(item.WarehouseId));

            #endregion 第一步：先找出优先处理的单据

            // CommodityType.All adds no type filter.
            if (comType != CommodityType.All)
            {
                orderList = orderList.Where(item => item.CommodityType == ((int)comType));
            }

            if (searchText.HasValue())
            {
                // A row matches when the search text is a substring of any one of these fields;
                // when HasValue is false, the search filter is skipped entirely.
                orderList = orderList.Where(item =>
                    item.ProductGuid.Contains(searchText) || item.ProductName.Contains(searchText) || item.OrderCode.Contains(searchText) || item.InvoiceNo.Contains(searchText)
                    || item.CustomerMobile.Contains(searchText) || item.CustomerName.Contains(searchText) || item.CustomerUser.Contains(searchText)
                    || item.BarCode.Contains(searchText) || item.OrderUser.Contains(searchText)
                    || item.ProductProblems.Contains(searchText) || item.ProductAddend.Contains(searchText) || item.QCUserName.Contains(searchText) || item.WarehouseName.Contains(searchText));
            }

            return orderList;
        }

        /// <summary>
        /// 以分页方式查询订单信息（代发货商品）
        /// </summary>
        public static List<VFullOrderList> GetCanSendSupplierList(int warehouseId, CommodityType comType, string search, int pageIndex, int pageSize, out int totalCount)
        {
            // The single warehouse is wrapped in a list so the shared filter can be reused.
            var warehouseIds = new List<int> { warehouseId };
            var orderList = GetCanSendSupplierList(warehouseIds, comType, search);

            // The caller's page number is shifted down by one before it reaches PagedList, so page
            // 1 is passed as 0.
            var pageOrderList = new PagedList<VFullOrderList>(orderList.OrderByDescending(item => item.CreatedDt), pageIndex - 1,
                pageSize);
            totalCount = pageOrderList.TotalCount;
            return pageOrderList;
        }


        /// <summary>
        /// 以分页方式查询订单信息（代发货商品）
        /// </summary>
        public static List<VFullOrderList> GetCanSendSupplierList(int commodityType, List<int> customerAreaId, DateTime? startDt, DateTime? endDt, string search, int pageIndex, int pageSize, out int totalCount)
        {
            // Unlike the overload above, the warehouses here come from the current user's view
            // list, and the type is left open in the shared query so the switch below can apply
            // its own rules.
            var viewWarehouseId = UserManager.GetCurrentViewWarehouseIdList();
            var orderList = GetCanSendSupplierList(viewWarehouseId, CommodityType.All, search);
            // A commodityType value that matches none of these cases adds no type filter.
            switch ((CommodityType)commodityType)
            {
                case CommodityType.All:
                    //单据类型不限制...
                    break;
                case CommodityType.Own:
                    //订单中商品的入库类型必须是自有商品
                    orderList = orderList.Where(item => item.CommodityType == commodityType);
                    break;
                case CommodityType.Customer:
                    //订单中商品的入库类型必须是客户商品
                    orderList = orderList.Where(item => item.CommodityType == commodityType && item.NextStateId == (int)RepairState.SendSupplier);
                    // Both date bounds are inclusive, either one may be left out, and they apply
                    // only to customer goods.
                    if (startDt.HasValue)
                    {
                        //返修的进库时间
                        var sDt = startDt.Value.GetStartDateTime();
                        orderList = orderList.Where(item => item.LastUpdatedDt >= sDt);
                    }
                    if (endDt.HasValue)
                    {
                        var eDt = endDt.Value.GetEndDateTime();
                        orderList = orderList.Where(item => item.LastUpdatedDt <= eDt);
                    }
                    break;
            }
            // An empty area list means all areas are kept.
            if (customerAreaId.Count > 0)
            {
                orderList = orderList.Where(item => customerAreaId.Contains(item.AreaId.Value));
            }
            var pageOrderList = new PagedList<VFullOrderList>(orderList.OrderByDescending(item => item.CreatedDt), pageIndex - 1, pageSize);
            totalCount = pageOrderList.TotalCount;
            return pageOrderList;
        }

        /// <summary>
        /// 首页统计获取代发货总数
        /// </summary>
        public static int GetCanSendSupplierCount(int? shopId = null)
        {
            var warehouseId = UserManager.GetCurrentViewWarehouseIdList();
            // Passing Customer here makes the shared query keep only customer goods.
            var orderList = GetCanSendSupplierList(warehouseId, CommodityType.Customer, string.Empty);
            // A null shopId counts across all shops; otherwise only that shop's customer-goods
            // orders are counted. As in the customer list, only items whose next step is 30 count.
            return orderList.Where(item => item.NextStateId == (int)RepairState.SendSupplier && (shopId == null || item.ShopId == shopId.Value)).Count();
        }
    }
}
