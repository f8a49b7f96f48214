/*
 * Lists order records waiting to be sent back to a supplier: both check flags set, not deleted,
 * and next state SendSupplier. The list query narrows by warehouse, optional supplier and
 * free-text search. The product query narrows by barcode or product GUID. Both sort oldest first
 * and pass the rows through ToFullOrderList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data.Entity;
using ZalbeRio.Common;
using System.Linq.Expressions;

namespace ZalbeRio.BLL
{
    public partial class SendSuppOrderManager : BaseListManager
    {
        public static List<VFullOrderList> GetCanSupplierReturnList(int warehouseId, int? supplierId = null, string search = "")
        {
            // This keeps rows with zero or negative stock; the product lookup below keeps only
            // rows with exactly zero.
            var q = OrderListQuery.Where(m => m.WarehouseId == warehouseId && m.StockQuantity <= 0)
                .Where(m => m.RepairCheckState == true)
                .Where(m => m.CheckState == true)
                .Where(m => m.Deleted == false);

            // A null supplierId leaves every supplier in the warehouse in the result.
            if (supplierId.HasValue)
                q = q.Where(m => m.SupplierId == supplierId);

            q = q.Where(m => m.NextStateId == (int)NodeState.SendSupplier);
            if (search.HasValue())
            {
                // A row matches when any one of these fields contains the search text as a
                // substring.
                q = q.Where(m => m.ProductGuid.Contains(search) 
                || m.ProductName.Contains(search) 
                || m.OrderCode.Contains(search) 
                || m.InvoiceNo.Contains(search) 
                || m.SupplierMobile.Contains(search) 
                || m.SupplierName.Contains(search) 
                || m.SupplierUser.Contains(search) 
                || m.BarCode.Contains(search) 
                || m.OrderUser.Contains(search) 
                || m.Remark.Contains(search));
            }
            q = q.OrderBy(m => m.OrderDt);
            return ToFullOrderList(q.ToList());
        }

        public static List<VFullOrderList> GetCanSupplierReturnProduct(string barCodeOrProductGuid)
        {
            // Returns null, not an empty list, so callers must check for null.
            if (!barCodeOrProductGuid.HasValue())
                return null;
            var q = OrderListQuery.Where(m => m.RepairCheckState == true && m.CheckState == true && m.Deleted == false && m.StockQuantity == 0)
                .Where(m => m.NextStateId == (int)NodeState.SendSupplier);
            if (barCodeOrProductGuid.HasValue())
                q = q.Where(m => m.ProductGuid.Contains(barCodeOrProductGuid) || m.BarCode.Contains(barCodeOrProductGuid));
            q = q.OrderBy(m => m.OrderDt);
            return ToFullOrderList(q.ToList());
        }
    }

}
