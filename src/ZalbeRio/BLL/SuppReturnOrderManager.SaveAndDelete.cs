/*
 * Saves and deletes supplier return orders through an Entity Framework context. AddOrderDetails
 * works through the submitted rows in list order, using the caller's context. For each row it
 * adjusts stock, adds one order detail record, and updates product state and the repair log,
 * saving as it goes. It returns at the first failing row, so rows before it stay saved in that
 * context. DeleteOrder opens its own context and TransactionScope, and removes stock for inbound
 * lines, then every line, then the order header, completing the scope only when all steps succeed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Data.Objects;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using ZalbeRio.Common;
using ZalbeRio.Data;
using System.Data.OleDb;
using System.Transactions;
using System.Data.Entity.Validation;


namespace ZalbeRio.BLL
{
    /// <summary>
    /// 供应商返修单管理
    /// </summary>
    public partial class SuppReturnOrderManager:BaseListManager
    {
        #region save
        /// <summary>
        /// 把用户填写的订单明细保存到数据库中
        /// </summary>
        private static ReturnInfo AddOrderDetails(ServiceDBEntities context, TSupplierReturnOrder order, List<VSupplierReturnOrderDetails> details)
        {
            // Starts at 1 and rises only after a row succeeds; since a failure returns at once,
            // stored indexes run 1..n in list order.
            int detailsIndex = 1;
            foreach (VSupplierReturnOrderDetails detail in details)
            {
                try
                {
                    
                    // Counts earlier non-deleted detail records for this serial number, plus one;
                    // e.g. two earlier records give 3. The new record is not yet added, so it is
                    // not counted.
                    int times = context.TSupplierReturnOrderDetails.Where(td => td.SerialNumber == detail.SerialNumber && td.Deleted == false).Count() + 1;
                    // An exchanged item coming in (CRK.In) is added as new stock in the order's
                    // inbound warehouse with a send count of 0; every other row only has its send
                    // count updated to times.
                    if (detail.ReturnType == (int)OrderReturnType.Exchanged && detail.CRK != null && detail.CRK == (int)CRK.In)
                    {
                        detail.WarehouseId = order.InWarehouseId;
                        detail.CreatedUser = order.CreatedUser;
                        detail.SendTimes = 0; 
                        StockManager.AddSupplierReturnStockDetails(context, detail);
                    }
                    else
                        StockManager.UpdateSendTimes(context, detail.SerialNumber, times);

                    // When no stock record matches the serial number, commodity and goods types
                    // are not copied.
                    TStockDetails stock = context.TStockDetails.FirstOrDefault(m=>m.SerialNumber == detail.SerialNumber);
                    if (stock != null)
                    {
                        stock.CommodityType = detail.CommodityType;
                        stock.GoodType = detail.GoodType;
                        context.SaveChanges();
                    }
                    

                  
                    TSupplierReturnOrderDetails orderDetails = context.TSupplierReturnOrderDetails.Create();
                    orderDetails.DetailsIndex = detailsIndex;
                    orderDetails.SerialNumber = detail.SerialNumber;
                    orderDetails.OrderId = order.OrderId;
                    orderDetails.DetailsRemark = detail.DetailsRemark;
                    orderDetails.ReturnType = detail.ReturnType;
                    orderDetails.CheckState = null;
                    orderDetails.Deleted = false;
                    orderDetails.CRK = detail.CRK;
                    // Same test as for stock above: incoming exchanges start with both states at
                    // Init and a send count of 0, while other rows take times and the submitted
                    // states.
                    if (detail.ReturnType ==(int)OrderReturnType.Exchanged && detail.CRK!=null&&detail.CRK== (int)CRK.In)
                    {
                        orderDetails.StateId = (int)RepairState.Init;
                        orderDetails.NextStateId = (int)RepairState.Init;
                        orderDetails.SendTimes = 0;
                    }
                    else
                    {
                        orderDetails.SendTimes = times;
                        orderDetails.StateId = detail.StateId;
                        // NextStateId is cast to int, so a null value throws here and the general
                        // catch turns it into a -1 result.
                        orderDetails.NextStateId = (int)detail.NextStateId;
                    }
                                       

                    context.TSupplierReturnOrderDetails.Add(orderDetails);
                    context.SaveChanges();

                    //更改物料状态
                    TRepairState state = RepairStateManager.Get(context, detail.StateId);
                    StateTag stateFlag = new StateTag(order.OrderCode, detail.ProductGuid);
                    // Read without the negation, the block runs when ReturnType is Default, Return
                    // or Exchanged, or when CRK is Out; a null CRK does not count as Out.
                    if (!(detail.ReturnType != (int)OrderReturnType.Default && detail.ReturnType != (int)OrderReturnType.Return && detail.ReturnType!=(int)OrderReturnType.Exchanged &&
                        (detail.CRK != (int)CRK.Out)))
                    {
                        // Only customer-owned items get a product state update, while every row
                        // reaching this block gets a log entry.
                        if (detail.CommodityType == (int)CommodityType.Customer)
                        {
                            ProductStateManager.Update(context, detail.SerialNumber, detail.CommodityType, state, detail.NextStateId, detail.PlanCompleteDt, -1,
                                order.ShippingCompanyId, "", stateFlag, "");
                        }                                              
                        RepairLogManager.AddSystemLog(context, detail.SerialNumber, SuppReturnOrderManager.CurrentState, ActionType.New,"");
                    }
                    detailsIndex++;

                }
                catch (DbEntityValidationException dbe)
                {
                    // Validation errors are formatted by Utils.GetError; both catches end the loop
                    // with -1, leaving later rows unprocessed.
                    return new ReturnInfo(-1, Utils.GetError(dbe));
                }               
                catch (Exception e)
                {
                    return new ReturnInfo(-1, e.Message);
                }
            }
            // 1 with an empty message means every row was saved.
            return new ReturnInfo(1,"");
        }
       
        #endregion

        

        #region delete
        /// <summary>
        /// Returns 1 on success or -1 with a message, and refuses an order whose CheckState is
        /// true. There is no catch, so exceptions propagate after the finally block disposes the
        /// scope and context.
        /// </summary>
        public static ReturnInfo DeleteOrder(int orderId)
        {
            ServiceDBEntities context = null;
            TransactionScope _transaction = null;
            try
            {
                context = new ServiceDBEntities();
                // The queries and saves below run after the scope is created.
                _transaction = new TransactionScope();
                TSupplierReturnOrder order = context.TSupplierReturnOrder.FirstOrDefault(m => m.OrderId == orderId);
                if (order == null)
                    return new ReturnInfo(-1, "未找到要删除的订单");
                if (order.CheckState==true)
                    return new ReturnInfo(-1, "订单已完成，不能删除");
                //删除订单明细
                List<TSupplierReturnOrderDetails> detailsList = context.TSupplierReturnOrderDetails.Where(m => m.OrderId == orderId && m.CRK == (int)CRK.In).ToList();
                // Only inbound lines had stock added on save, so only their stock is removed and a
                // delete log written.
                foreach (TSupplierReturnOrderDetails detail in detailsList)
                {
                    StockManager.DeleteReturnStockDetails(context, detail.SerialNumber);
                    //记录日志
                    RepairLogManager.AddSystemLog(context, detail.SerialNumber, CurrentState, ActionType.Delete,"");
                }
                //删除订单明细
                List<TSupplierReturnOrderDetails> list = context.TSupplierReturnOrderDetails.Where(m => m.OrderId == orderId).ToList();
                // All lines of the order are removed here, including the inbound ones handled
                // above.
                foreach (TSupplierReturnOrderDetails l in list)
                {
                    context.TSupplierReturnOrderDetails.Remove(l);
                }
                // An order with no lines makes no changes here and goes on to be deleted.
                int count = context.SaveChanges();
                if (count <= 0 && list.Count > 0)                
                    return new ReturnInfo(-1, "删除订单明细失败！");

                //删除订单
                TSupplierReturnOrder orderInfo = context.TSupplierReturnOrder.FirstOrDefault(m => m.OrderId == orderId);
                if (orderInfo == null)
                    return new ReturnInfo(-1, "未找到要删除的订单");
                context.TSupplierReturnOrder.Remove(orderInfo);
                count = context.SaveChanges();
                if (count <= 0)                 
                    return new ReturnInfo(-1, "未找到要删除的订单");
                // Reached only after both saves succeed; any earlier return leaves the scope
                // uncompleted, so disposing it in finally rolls back the work done in it.
                _transaction.Complete();
                return new ReturnInfo(1, "");
                
            }
            finally
            {                
                // The scope is disposed before the context it covers.
                if(_transaction!=null)
                    _transaction.Dispose();               
                if (context != null)
                    context.Dispose();
            }
          
        }
        #endregion
    }

}
