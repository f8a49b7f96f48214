/*
 * Handles the lines of supplier repair orders: it adds detail rows to an order, flags a detail as
 * returned, and deletes an order that has not been checked, along with its details.
 * AddOrderDetails and UpdateIsReturn work on a context the caller passes in and save through it as
 * they go, so rolling back their writes is up to the caller. DeleteOrder opens its own context and
 * TransactionScope and commits only when both of its deletes save. Each method reports its outcome
 * as a ReturnInfo with code 1 for success or -1 with a message.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;
using System.Transactions;

namespace ZalbeRio.BLL
{
    public partial class SendSuppOrderManager : BaseListManager
    {
        #region 订单操作
        /// <summary>
        /// Handles each detail in turn: it inserts and saves the row, copies the send count to
        /// stock, adds the fee total, updates product state for customer items and writes a log. It
        /// returns at the first failure, and rows already saved for earlier details stay on the
        /// caller's context.
        /// </summary>
        private static ReturnInfo AddOrderDetails(ServiceDBEntities context, TSendSupplierOrder order, List<VSendSupplierOrderDetails> details)
        {
            try
            {
                // Looked up once and reused by every customer-item state update in the loop.
                TRepairState repairState = RepairStateManager.Get(context, CurrentState.GetValue());
                int detailIndex = 1;
                foreach (var detail in details)
                {
                    // Rows already saved in earlier iterations are counted, so a serial with two
                    // earlier sends gets 3, and a serial repeated within the list gets 1 and then
                    // 2.
                    int sendTimes = context.TSendSupplierOrderDetails.Where(s => s.SerialNumber == detail.SerialNumber).Count() + 1;

                    TSendSupplierOrderDetails sendSupplierOrderDetails = context.TSendSupplierOrderDetails.Create();
                    sendSupplierOrderDetails.SerialNumber = detail.SerialNumber;
                    sendSupplierOrderDetails.OrderId = order.OrderId;
                    // Line numbers start at 1 and follow the order of the list.
                    sendSupplierOrderDetails.DetailsIndex = detailIndex;
                    sendSupplierOrderDetails.CheckState = null;
                    sendSupplierOrderDetails.Deleted = false;
                    sendSupplierOrderDetails.DetailsRemark = detail.DetailsRemark;
                    sendSupplierOrderDetails.SendDt = detail.SendDt;
                    sendSupplierOrderDetails.WarrantyId = detail.WarrantyId;
                    // A missing service level is stored as 0.
                    sendSupplierOrderDetails.ServiceLevel = (detail.ServiceLevel ?? 0);
                    sendSupplierOrderDetails.ProductConfig = detail.ProductConfig;
                    sendSupplierOrderDetails.ProductAddend = detail.ProductAddend;
                    sendSupplierOrderDetails.ProductProblems = detail.ProductProblems;
                    sendSupplierOrderDetails.ReceiveModeId = detail.ReceiveModeId;
                    sendSupplierOrderDetails.SendTimes = sendTimes;
                    sendSupplierOrderDetails.IsReturn = false;
                    sendSupplierOrderDetails.StateId = RepairState.SendSupplier.GetValue();
                    // A null NextStateId throws here, and the catch below turns that into a -1
                    // result.
                    sendSupplierOrderDetails.NextStateId = detail.NextStateId.Value;

                    context.TSendSupplierOrderDetails.Add(sendSupplierOrderDetails);
                    // Exactly one change is expected, the new row, so any other change pending on
                    // the shared context makes this count differ and fails the whole call.
                    int result = context.SaveChanges();
                    if (result != 1)
                    {
                        return new ReturnInfo(-1, "保存供应商送修单详细失败！");
                    }
                    else
                    {
                        // A serial with no stock row is skipped. The result of this save is not
                        // checked.
                        var stock = context.TStockDetails.Where(s => s.SerialNumber == detail.SerialNumber).FirstOrDefault();
                        if (stock != null)
                        {
                            stock.SendTimes = sendTimes;
                            stock.BuyDt = detail.BuyDt;
                            context.SaveChanges();
                        }
                    }

                    // Any code other than 1 aborts with this detail's row already saved.
                    ReturnInfo pfResult = ProductFeeManager.AddFeeTotal(context, ObjectType.Supplier, order.SupplierId, detail.SerialNumber);
                    if (pfResult.Code != 1)
                    {
                        return new ReturnInfo(-1, "保存商品费用总表失败！");
                    }

                    StateTag stateTag = new StateTag(order.OrderCode, detail.ProductGuid);
                    string shippingCompanyText = string.Empty;
                    if (order.ShippingCompanyId.HasValue && order.ShippingCompanyId > 0)
                    {
                        TShippingCompany shipping = ShippingManager.Get(order.ShippingCompanyId.Value);
                        if (shipping != null)
                            shippingCompanyText = shipping.CompanyName;
                    }
                    // Only customer commodities get a product state update; other types are just
                    // saved and logged.
                    if (detail.CommodityType == CommodityType.Customer.GetValue())
                    {
                        ProductStateManager.Update(context, detail.SerialNumber, detail.CommodityType, repairState, detail.NextStateId, detail.PlanCompleteDt, -1, order.ShippingCompanyId, order.ShippingOrderCode, stateTag, "");
                    }

                    RepairLogManager.AddSystemLog(context, detail.SerialNumber, CurrentState, ActionType.New, "");
                    detailIndex++;
                }

                return new ReturnInfo(1, "");
            }
            catch (Exception ex)
            {
                return new ReturnInfo(-1, ex.Message);
            }
        }

        
        /// <summary>
        /// Only the first row matching the serial is changed, with no ordering applied. An unknown
        /// serial still saves and returns 1.
        /// </summary>
        public static ReturnInfo UpdateIsReturn(ServiceDBEntities context, string serialNumber, bool isReturn = true)
        {
            try
            {
                TSendSupplierOrderDetails orderDetails = context.TSendSupplierOrderDetails.Where(s => s.SerialNumber == serialNumber).FirstOrDefault();
                if (orderDetails != null)
                {
                    orderDetails.IsReturn = isReturn;
                }
                context.SaveChanges();
                return new ReturnInfo(1, "");
            }
            catch (Exception ex)
            {
                return new ReturnInfo(-1, ex.Message);
            }
        }

        /// <summary>
        /// The opening checks for a missing order and for a checked order return before anything is
        /// written.
        /// </summary>
        public static ReturnInfo DeleteOrder(int orderId)
        {
            ServiceDBEntities context = null;
            TransactionScope trans = null;
            try
            {
                context = new ServiceDBEntities();
                // The context opens its connection inside this scope, so every save in the method
                // joins one transaction. Any early return skips Complete, and disposing the scope
                // then rolls back.
                trans = new TransactionScope();
                //判断订单是否存在
                TSendSupplierOrder order = context.TSendSupplierOrder.Where(s => s.OrderId == orderId).FirstOrDefault();
                if (order == null)
                {
                    return new ReturnInfo(-1, "供应商返修单不存在！");
                }

                //判断审核状态是否已通过
                if (order.CheckState != null && order.CheckState.Value)
                {
                    return new ReturnInfo(-1, "供应商返修单已审核，不能删除！");
                }

                //删除订单详细
                List<TSendSupplierOrderDetails> orderDetails = context.TSendSupplierOrderDetails.Where(s => s.OrderId == orderId).ToList();
                // Logs and fee totals are removed for each serial before the rows themselves are
                // deleted.
                foreach (var orderDetail in orderDetails)
                {
                    RepairLogManager.AddSystemLog(context, orderDetail.SerialNumber, CurrentState, ActionType.Delete, "");
                    ProductStateManager.DeleteFeeTotal(context, orderDetail.SerialNumber);
                }

                List<TSendSupplierOrderDetails> orderDetailList = context.TSendSupplierOrderDetails.Where(s => s.OrderId == orderId).ToList();
                foreach (var orderDetail in orderDetailList)
                {
                    context.TSendSupplierOrderDetails.Remove(orderDetail);
                }
                // The count is the number of detail rows deleted.
                var idResult = context.SaveChanges();
                // When the order has no lines, nothing is saved here, and the order is still deleted.
                if (idResult <= 0 && orderDetailList.Count > 0)
                {
                    return new ReturnInfo(-1, "保存供应商返修单详细失败！");
                }

                //删除订单
                TSendSupplierOrder orderInfo = context.TSendSupplierOrder.Where(s => s.OrderId == orderId).FirstOrDefault();
                // If this lookup fails, the order vanished after the first check, and the
                // transaction rolls back.
                if (orderInfo == null)
                {
                    return new ReturnInfo(-1, "供应商返修单不存在！");
                }
                context.TSendSupplierOrder.Remove(orderInfo);
                idResult = context.SaveChanges();
                if (idResult <= 0)
                {
                    return new ReturnInfo(-1, "供应商返修单不存在！");
                }
                // Reached only after both the detail save and the order save changed rows.
                trans.Complete();

                return new ReturnInfo(1, "");
            }
            finally
            {
                // The scope is disposed before the context, which commits or rolls back before the
                // connection is released.
                if (trans != null)
                    trans.Dispose();
                if (context != null)
                    context.Dispose();
            }
        }

        #endregion
    }
}
