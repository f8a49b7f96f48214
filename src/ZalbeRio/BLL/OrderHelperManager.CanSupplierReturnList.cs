/*
 * Builds database queries over the VFullOrderList view for orders that can go back to a supplier,
 * plus a lookup of one order that can be sent to a supplier. The private helper combines the
 * warehouse, supplier, commodity type and keyword filters, and the public paging method adds a
 * next-state filter before paging.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.DAL.entitiesBase;
using ZalbeRio.Common;
using System.Linq.Expressions;


namespace ZalbeRio.BLL
{
    public partial class OrderHelperManager:BaseManager
    {
        /// <summary>
        /// 获取可送厂商单据
        /// </summary>
        public static VFullOrderList GetCanSendSupplierByCode(int warehouseId, string code)
        {
            // An empty code returns null before any query is built.
            if (StrExt.IsEmpty(code))
                return null;

            IQueryable<VFullOrderList> query = OrderHelperManager.GetCanSendSupplierToTable();
            query = query.Where(n => n.WarehouseId == warehouseId);
            // Matches the whole product serial or the whole barcode.
            query = query.Where(n => n.ProductGuid == code || n.BarCode == code);
            // No ordering is applied, so if several rows match, which one comes back is not fixed;
            // null means no match.
            return query.FirstOrDefault();
        }
        /// <summary>
        /// Each Where adds an AND condition to a deferred query, which runs only when the caller
        /// enumerates it.
        /// </summary>
        private static IQueryable<VFullOrderList> GetCanSupplierReturnList(List<int> warehouseId, int? supplierId, CommodityType comType, string keyword)
        {
            // A null keyword skips the keyword filter.
            IQueryable<VFullOrderList> query = OrderHelperManager.GetCanSupplierReturnToTable();

            // An empty warehouse list matches no rows.
            query = query.Where(n => warehouseId.Contains(n.WarehouseId));

            if (supplierId != null)
                query = query.Where(n => n.SupplierId == supplierId.Value);

            // CommodityType.All turns this filter off; other values are compared as their int
            // value.
            if (comType != CommodityType.All)
                query = query.Where(n => n.CommodityType == (int)comType);

            // A row matches if any one of these fields contains the keyword as a substring.
            if (StrExt.HasValue(keyword))
                query = query.Where(n => n.ProductGuid.Contains(keyword) || n.ProductName.Contains(keyword) ||
                    n.OrderCode.Contains(keyword) || n.InvoiceNo.Contains(keyword) || n.CustomerMobile.Contains(keyword) ||
                    n.CustomerName.Contains(keyword) || n.CustomerUser.Contains(keyword) || n.BarCode.Contains(keyword) ||
                    n.OrderUser.Contains(keyword) || n.ProductProblems.Contains(keyword) || n.ProductAddend.Contains(keyword) ||
                    n.WarehouseName.Contains(keyword) || n.QCUserName.Contains(keyword));

            return query;
        }
        /// <summary>
        /// 分页，带条件
        /// </summary>
        public static List<VFullOrderList> GetCanSupplierReturnList(OrderReturnType returnType, int warehouseId, int? supplierId, CommodityType comType, string search, int pageIndex ,int pageSize, out int totalCount)
        {
            List<int> warehouseList = new List<int>();
            warehouseList.Add(warehouseId);

            IQueryable<VFullOrderList> query = OrderHelperManager.GetCanSupplierReturnList(warehouseList, supplierId, comType, search);

            // Each known return type keeps only rows whose NextStateId is the matching process
            // state; other values add no state filter.
            switch (returnType)
            {
                case OrderReturnType.Default:
                    query = query.Where(n => n.NextStateId == (int)ProcessStateType.CompleteClient);
                    break;
                case OrderReturnType.Return:
                    query = query.Where(n => n.NextStateId == (int)ProcessStateType.Return);
                    break;
                case OrderReturnType.Exchanged:
                    query = query.Where(n => n.NextStateId == (int)ProcessStateType.Exchanged);
                    break;
                default:
                    break;
            }
            // Rows are ordered newest first. Callers pass a 1-based page number, which reaches
            // PagedList minus one, so page 1 becomes 0.
            var list = new ZalbeRio.Common.PagedList<VFullOrderList>( query.OrderByDescending(n => n.CreatedDt), pageIndex - 1, pageSize);
            totalCount = list.TotalCount;
            return list;
        }

    }
}
