/*
 * Saves a supplier return order. AddOrder looks up the stock and repair-state rows for the serial
 * numbers in the details and records a message for each item that breaks a state or stock-quantity
 * rule. If any message exists, it returns -1 with all of them before writing anything. Otherwise
 * it creates and saves the order header, then adds the detail rows and a shipping record through
 * the same context inside one TransactionScope, completed only when every step succeeds. GetList
 * and GetDetails read back an order view by serial number and its lines by order id.
 */
using ZalbeRio.Common;
using ZalbeRio.Data;
using System;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;
using System.Text;
using System.Transactions;

namespace ZalbeRio.BLL
{
    /*供应商采购返修*/
    public partial class SuppReturnOrderManager : BaseListManager
    {
        public static VSupplierReturnOrderList GetList(string serialNumber)
        {
            // Returns null when no order row has that serial number.
            return OrderListQuery.Where(p => p.SerialNumber == serialNumber).FirstOrDefault();
        }

        public static List<VSupplierReturnOrderDetails> GetDetails(int orderId)
        {
            return OrderDetailsQuery.Where(p => p.OrderId == orderId).ToList();
        }

        /// <summary>
        /// 保存
        /// </summary>
        public static ReturnInfo AddOrder(TSupplierReturnOrder order, List<VSupplierReturnOrderDetails> details)
        {
            ServiceDBEntities instance = DbContextHelper.InsDbContext;

            // The serial numbers drive the stock query, so a detail whose serial number has no
            // matching stock and state row is absent from list and escapes the checks below.
            List<string> serialNumbers = details.Select(a => a.SerialNumber).ToList();

            var query = instance.TStockDetails.Join(
                instance.TProductState,
                sd => sd.SerialNumber,
                pstate => pstate.SerialNumber,
                (sd, pstate) => new { sd = sd, pstate = pstate }
                ).Where(a => serialNumbers.Contains(a.sd.SerialNumber)).Select(a => new
                {
                    a.sd.SerialNumber,
                    a.sd.ProductGuid,
                    a.pstate.CheckState,
                    a.pstate.StateId,
                    a.pstate.NextStateId,
                    a.pstate.IsRemind,
                    a.pstate.PlanCompleteDt,
                    a.sd.StockQuantity,
                    a.sd.CommodityType,
                });

            // ToList runs the joined query once, so the checks below work on rows in memory.
            var list = query.ToList();
            
            StringBuilder sb = new StringBuilder();
            // These next states count as a supplier return, and a customer item must already have
            // one of them queued.
            List<int> stateIds = new List<int>();
            stateIds.Add(RepairState.SupplierReturn.GetValue());
            stateIds.Add(RepairState.SupplierReturn_ExChanged.GetValue());
            stateIds.Add(RepairState.SupplierReturn_Return.GetValue());
            foreach (var item in list)
            {
                VSupplierReturnOrderDetails detail = details.Where(p => p.SerialNumber == item.SerialNumber).FirstOrDefault();
                RepairState state = (RepairState)item.StateId;

                // Customer items are exempt only in the two send-to-customer exchanged or returned
                // states. For example, a customer item in any other state with NextStateId null
                // gets a message.
                if (item.CommodityType == CommodityType.Customer.GetValue() &&
                    item.StateId != RepairState.SendCust_ExChanged.GetValue() &&
                    item.StateId != RepairState.SendCust_Return.GetValue())
                {
                    if (item.NextStateId == null || !stateIds.Contains(item.NextStateId.Value))
                        sb.AppendFormat("产品条码:{0}不能直接进行{1}状态!<br/>", item.ProductGuid, state.GetStreamName() + "修复");
                }

                // ReturnType picks the stock rule. Default and Return reject any item still in
                // stock (StockQuantity > 0). Exchanged rejects it only when the detail's CRK is
                // Out, so Exchanged with CRK In and StockQuantity 1 passes.
                OrderReturnType returnType = (OrderReturnType)detail.ReturnType;
                switch (returnType)
                {
                    case OrderReturnType.Default:
                        if (item.StockQuantity > 0)
                            sb.AppendFormat("产品条码:{0}不能进行{1}!<br/>", item.ProductGuid, state.GetStreamName() + "维修操作");
                        break;

                    case OrderReturnType.Return:
                        if (item.StockQuantity > 0)
                            sb.AppendFormat("产品条码:{0}不能进行{1}!<br/>", item.ProductGuid, state.GetStreamName() + "维修操作");
                        break;

                    case OrderReturnType.Exchanged:
                        if (detail.CRK == CRK.Out.GetValue() && item.StockQuantity > 0)
                            sb.AppendFormat("产品条码:{0}不能进行{1}!<br/>", item.ProductGuid, state.GetStreamName() + "维修操作");
                        break;
                }
            }
            // The messages are joined with <br/>, so every failing item is reported in one reply
            // and the database is still untouched.
            if (sb.ObjToString("") != "")
            {
                return new ReturnInfo(-1, sb.ObjToString(""));
            }
            VUser currentUser = UserManager.CurrentUser;
            int shopId = currentUser.ShopId;
            string userName = currentUser.UserName;
            // One server time stamps both the created and updated fields, so they match on a new
            // order.
            DateTime dt = GetServerDateTime();
            int num = 0;
            // The scope wraps the header, detail and shipping writes. Disposing it without
            // Complete rolls them back, so the early returns below also undo the header saved
            // first.
            TransactionScope scope = new TransactionScope();
            try
            {

                TSupplierReturnOrder o = instance.TSupplierReturnOrder.Create();

                o.OrderCode = order.OrderCode;
                o.OrderDt = order.OrderDt;
                o.InWarehouseId = order.InWarehouseId;
                o.InWarehouseName = order.InWarehouseName;
                o.OutWarehouseId = order.OutWarehouseId;
                o.OutWarehouseName = order.OutWarehouseName;
                o.SupplierId = order.SupplierId;
                o.SupplierName = order.SupplierName;
                o.SupplierUser = order.SupplierUser;
                o.SupplierMobile = order.SupplierMobile;
                o.SupplierAddress = order.SupplierAddress;                
                o.TotalQuantity = order.TotalQuantity;
                o.OrderUser = order.OrderUser;
                o.Remark = order.Remark;
                o.CreatedDt = dt;
                o.UpdatedDt = dt;
                o.CreatedUser = currentUser.UserName;
                o.UpdatedUser = currentUser.UserName;
                o.CheckState = null;
                o.CheckDt = null;
                o.CheckUser = null;
                o.Deleted = false;
                o.DeletedDt = null;
                o.DeletedUser = null;
                o.ShippingCompanyId = order.ShippingCompanyId;
                o.ShippingOrderCode = order.ShippingOrderCode;

                instance.TSupplierReturnOrder.Add(o);
                // SaveChanges returns the number of entries written, and anything other than 1
                // means the header alone did not save as expected.
                num = instance.SaveChanges();//保存订单
                if (num != 1)
                {

                    return new ReturnInfo(-1, "保存失败,请刷新重试!");
                }
                // Copies the generated id back into the caller's order, so the shipping step,
                // which receives order rather than o, can link to it.
                order.OrderId = o.OrderId;
                order.OrderCode = o.OrderCode;
                //保存子订单 
                ReturnInfo ret = AddOrderDetails(instance, o, details);
                // On any code but 1 the detail step's ReturnInfo is passed up unchanged, and the
                // scope is disposed uncompleted.
                if (ret.Code != 1)
                {

                    return ret;
                }
                //添加物流信息 Begin               
                ShippingOrderManager.AddSupplierReturnShippingOrder(instance, order, details);
                //添加物流信息 End

                scope.Complete();
                return new ReturnInfo(1, "");
            }
            catch (DbEntityValidationException ex)
            {
                // Only entity validation errors become a -1 message; other exceptions propagate
                // after the finally block rolls back.
                return new ReturnInfo(-1, Utils.GetError(ex));
            }
            finally
            {
                // Runs after every return in the try block, so the transaction ends on each path.
                if (scope != null)
                    scope.Dispose();
            }
        }

    }
}
