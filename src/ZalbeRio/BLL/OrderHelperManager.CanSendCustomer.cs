/*
 * Builds the paged list of customer-commodity orders that are ready to be sent back to customers.
 * The private overload starts from GetCanSendCustomerToTable and narrows the query by shop,
 * customer area, receive-date range, commodity type and free text. The public overload then
 * filters on the next repair state for the requested return type, sorts newest first and pages the
 * result. The filters are chained onto an IQueryable and then handed to PagedList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;
using System.Transactions;

namespace ZalbeRio.BLL
{
    /// <summary>
    /// 订单表 BLL
    /// </summary>
    public partial class OrderHelperManager : BaseManager
    {
        #region 订单拒收管理
        private static IQueryable<VFullOrderList> GetCanSendCustomerList(List<int> shopId,
                                                                    List<int> customerAreaId, DateTime? startDt,
                                                                    DateTime? endDt, string searchText)
        {
            IQueryable<VFullOrderList> data = GetCanSendCustomerToTable();
            // A null or empty list skips this filter, so it matches all shops instead of none. The
            // area list below works the same way.
            if (shopId != null && shopId.Count > 0)
                data = data.Where(p => shopId.Contains(p.ShopId));
            if (customerAreaId != null && customerAreaId.Count > 0)
                data = data.Where(p => customerAreaId.Contains(p.AreaId.Value));
            if (startDt.HasValue)
            {
                // Both date bounds are inclusive and optional. The start goes through
                // GetStartDateTime and the end through GetEndDateTime before comparing to
                // ReceiveDt.
                var sDt = startDt.Value.GetStartDateTime();
                data = data.Where(p => p.ReceiveDt >= sDt);
            }
            if (endDt.HasValue)
            {
                var eDt = endDt.Value.GetEndDateTime();
                data = data.Where(p => p.ReceiveDt <= eDt);
            }
            // This commodity-type filter applies on every call, whatever the other arguments.
            data = data.Where(p => p.CommodityType == (int)CommodityType.Customer);
            // The text matches as a substring in any one of thirteen columns.
            if (searchText.HasValue())
            {
                data = data.Where(p => p.ProductGuid.Contains(searchText) || p.ProductName.Contains(searchText)
                || p.OrderCode.Contains(searchText) || p.InvoiceNo.Contains(searchText) || p.CustomerMobile.Contains(searchText)
                || p.CustomerName.Contains(searchText) || p.CustomerUser.Contains(searchText) || p.BarCode.Contains(searchText)
                || p.OrderUser.Contains(searchText) || p.ProductProblems.Contains(searchText) || p.ProductAddend.Contains(searchText)
                || p.WarehouseName.Contains(searchText) || p.QCUserName.Contains(searchText));
            }
            return data;
        }

        /// <summary>
        /// 获取可发售后的订单
        /// </summary>
        public static List<VFullOrderList> GetCanSendCustomerList(OrderReturnType returnType, List<int> shopId,
                                                                    List<int> customerAreaId, DateTime? startDt,
                                                                    DateTime? endDt, string search, int pageIndex, int pageSize,
                                                                    out int totalCount)
        {
            IQueryable<VFullOrderList> data = GetCanSendCustomerList(shopId, customerAreaId, startDt, endDt, search);
            switch (returnType)
            {
                case OrderReturnType.Exchanged:
                    data = data.Where(p => p.NextStateId == (int)RepairState.SendCust_ExChanged);
                    break;
                case OrderReturnType.Default:
                    data = data.Where(p => p.NextStateId == (int)RepairState.SendCust);
                    break;
                case OrderReturnType.Return:
                    data = data.Where(p => p.NextStateId == (int)RepairState.SendCust_Return);
                    break;
                // Any other return type adds no next-state filter, so rows in every state pass
                // through.
                default:
                    break;
            }   
            // pageIndex is one-based here, so page 1 becomes index 0. totalCount comes from the
            // paged result.
            PagedList<VFullOrderList> result = new PagedList<VFullOrderList>(data.OrderByDescending(p => p.CreatedDt), pageIndex - 1, pageSize);
            totalCount = result.TotalCount;
            return result;
        }
        #endregion
    }
}
