/*
 * Creates send-to-supplier repair orders, finds products by barcode or product code, and copies
 * view rows into the full order list shape. AddOrder first checks the stock and product state of
 * every submitted serial number and gathers all problems into one message. It writes nothing if
 * any problem is found. Otherwise it inserts the header, then the details through AddOrderDetails,
 * then the shipping order, all inside one TransactionScope that is completed only after every step
 * succeeds. Results come back as ReturnInfo: code 1 on success, -1 with a message on failure.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text;
using ZalbeRio.Data;
using ZalbeRio.Common;
using System.Transactions;

namespace ZalbeRio.BLL
{
    public partial class SendSuppOrderManager : BaseListManager
    {
        /// <summary>
        /// 传入VSendSupplierOrderList转成VFullOrderList
        /// </summary>
        /// <param name="items"></param>
        /// <returns></returns>
        static List<VFullOrderList> ToFullOrderList(List<VSendSupplierOrderList> items)
        {
            // Each input row becomes one new output row, in the same order, so an empty list gives
            // an empty list.
            List<VFullOrderList> rows = new List<VFullOrderList>();
            foreach (var item in items)
            {
                VFullOrderList row = new VFullOrderList();
                row.OrderId = item.OrderId;
                row.OrderCode = item.OrderCode;
                row.OrderDt = item.OrderDt;
                row.WarehouseId = item.WarehouseId;
                row.OrderUser = item.OrderUser;
                row.Remark = item.Remark;
                row.TotalQuantity = item.TotalQuantity;
                row.CreatedDt = item.CreatedDt;
                row.UpdatedDt = item.UpdatedDt;
                row.CreatedUser = item.CreatedUser;
                row.UpdatedUser = item.UpdatedUser;
                row.SerialNumber = item.SerialNumber;
                row.DetailsIndex = item.DetailsIndex;
                row.CheckState = item.CheckState;
                row.CheckDt = item.CheckDt;
                row.DetailsRemark = item.DetailsRemark;
                row.SupplierId = item.SupplierId;
                row.SupplierName = item.SupplierName;
                row.ProductGuid = item.ProductGuid;
                row.ProductId = item.ProductId;
                row.ProductName = item.ProductName;
                row.StockQuantity = item.StockQuantity;
                row.Quantity = item.Quantity;
                row.Price = item.Price;
                row.BuyDt = item.BuyDt;
                row.SaleDt = item.SaleDt;
                row.InvoiceNo = item.InvoiceNo;
                row.BarCode = item.BarCode;
                row.ShopId = item.ShopId;
                row.ReceivablePayable = item.ReceivablePayable;
                row.ReceivedPaid = item.ReceivedPaid;
                row.NotTotalMoney = item.NotTotalMoney;

                // ObjectName takes the supplier name, so the generic full-order row shows the
                // supplier as the counterparty.
                row.ObjectName = item.SupplierName;
                row.CustomerName = item.CustomerName;
                row.ProductConfig = item.ProductConfig;
                row.ProductAddend = item.ProductAddend;
                row.ProductProblems = item.ProductProblems;
                rows.Add(row);
            }
            return rows;
        }

        /// <summary>
        /// 根据产品码和条码查询产品
        /// </summary>
        /// <param name="value">产品码/条码</param>
        /// <returns></returns>
        public static VSendSupplierOrderList GetProductByGuidOrBarCode(string value)
        {
            IQueryable<VSendSupplierOrderList> rows;

            // When IsPartSN is set, rows are sorted by OrderDt ascending so FirstOrDefault picks
            // the earliest-dated match; otherwise the row returned follows whatever order the
            // query yields.
            if (IsPartSN)
            {
                //顺序查询
                rows = OrderListQuery.OrderBy(p => p.OrderDt);
            }
            else
            {
                rows = OrderListQuery;
            }

            // A value matches if it equals either the barcode or the product code; with no match
            // the method returns null.
            rows = rows.Where(p => p.BarCode == value || p.ProductGuid == value);
            return rows.FirstOrDefault();
        }

        /// <summary>
        /// 新增送修供应商单
        /// </summary>
        /// <param name="order">单据</param>
        /// <param name="details">明细</param>
        /// <returns></returns>
        public static ReturnInfo AddOrder(TSendSupplierOrder order, List<VSendSupplierOrderDetails> details)
        {
            ServiceDBEntities db = DbContextHelper.InsDbContext;
            // These serial numbers drive the validation query; Contains is translated by Entity
            // Framework into an SQL IN list.
            List<string> serialNumbers = details.Select(p => p.SerialNumber).ToList();

            // Inner join: only serial numbers that have both a stock detail row and a product
            // state row are returned and checked below.
            var rows = (from sd in db.TStockDetails
                        join pstate in db.TProductState on sd.SerialNumber equals pstate.SerialNumber
                        where serialNumbers.Contains(sd.SerialNumber)
                        select new
                        {
                            sd.SerialNumber,
                            sd.ProductGuid,
                            pstate.CheckState,
                            pstate.StateId,
                            pstate.NextStateId,
                            pstate.IsRemind,
                            pstate.PlanCompleteDt,
                            sd.StockQuantity,
                            sd.CommodityType
                        }).ToList();

            StringBuilder sb = new StringBuilder();
            foreach (var row in rows)
            {
                // Items whose next state differs from CurrentState are rejected only when they are
                // customer commodities; other commodity types skip this state check. The message
                // names the item's current StateId.
                if (row.NextStateId != EnumExtensions.GetValue(CurrentState))
                {
                    if (row.CommodityType == EnumExtensions.GetValue(CommodityType.Customer))
                    {
                        RepairState state = (RepairState)row.StateId;
                        sb.AppendFormat("{0}{1}\r\n", row.ProductGuid, "：当前状态(" + EnumExtensions.GetStreamName(state) + ")不能送修");
                    }
                }
                // The stock check applies to every commodity type, so one product can add both a
                // state line and a stock line.
                if (row.StockQuantity <= 0)
                {
                    sb.AppendFormat("{0}{1}\r\n", row.ProductGuid, "：库存不足");
                }
            }
            // Any message at all stops the save, so the caller gets every problem at once, one
            // CRLF-terminated line per issue.
            if (ObjectExt.ObjToString(sb, "") != "")
            {
                return new ReturnInfo(-1, ObjectExt.ObjToString(sb, ""));
            }

            // One server timestamp is used for both the created and updated fields, so they match
            // on a new order.
            DateTime now = BaseManager.GetServerDateTime();
            VUser user = UserManager.CurrentUser;
            string userName = user.UserName;
            int count = 0;
            // Returning without scope.Complete() rolls back the header insert when a later step
            // fails.
            using (TransactionScope scope = new TransactionScope())
            {
                try
                {
                    TSendSupplierOrder newOrder = db.TSendSupplierOrder.Create();
                    newOrder.OrderCode = order.OrderCode;
                    newOrder.OrderDt = order.OrderDt;
                    newOrder.WarehouseId = order.WarehouseId;
                    newOrder.WarehouseName = order.WarehouseName;
                    newOrder.SupplierId = order.SupplierId;
                    newOrder.SupplierName = order.SupplierName;
                    newOrder.SupplierUser = order.SupplierUser;
                    newOrder.SupplierMobile = order.SupplierMobile;
                    newOrder.SupplierAddress = order.SupplierAddress;
                    newOrder.TotalQuantity = order.TotalQuantity;
                    newOrder.OrderUser = order.OrderUser;
                    newOrder.CreatedDt = now;
                    newOrder.UpdatedDt = now;
                    newOrder.CreatedUser = userName;
                    newOrder.UpdatedUser = userName;
                    newOrder.Remark = order.Remark;
                    // A new order starts unchecked and not deleted.
                    newOrder.CheckState = null;
                    newOrder.CheckDt = null;
                    newOrder.CheckUser = null;
                    newOrder.Deleted = false;
                    newOrder.DeletedDt = null;
                    newOrder.DeletedUser = null;
                    newOrder.ShippingCompanyId = order.ShippingCompanyId;
                    newOrder.ShippingOrderCode = order.ShippingOrderCode;
                    db.TSendSupplierOrder.Add(newOrder);
                    // Only the header is pending here, so SaveChanges is expected to report
                    // exactly one written entry.
                    count = db.SaveChanges();
                    // The generated OrderId is copied back to the caller's order object before the
                    // count check, so the shipping step below sees it.
                    order.OrderId = newOrder.OrderId;
                    if (count != 1)
                    {
                        return new ReturnInfo(-1, "保存单据失败");
                    }

                    // The details are saved through the same context and transaction; any code
                    // other than 1 is passed straight back and the scope is not completed.
                    ReturnInfo result = AddOrderDetails(db, newOrder, details);
                    if (result.Code != 1)
                    {
                        return result;
                    }

                    // This call gets the caller's order, now carrying the new OrderId; it returns
                    // no code, so only an exception stops completion.
                    ShippingOrderManager.AddSendSupplierShippingOrder(db, order, details);
                    scope.Complete();
                    return new ReturnInfo(1, "");
                }
                catch (DbEntityValidationException ex)
                {
                    // In every catch the scope is disposed without Complete, so all inserts roll
                    // back; validation errors are formatted by Utils.GetError.
                    return new ReturnInfo(-1, Utils.GetError(ex));
                }
                catch (DbUpdateException ex)
                {
                    return new ReturnInfo(-1, ex.Message);
                }
                catch (Exception ex)
                {
                    return new ReturnInfo(-1, ex.Message);
                }
            }
        }
    }
}
