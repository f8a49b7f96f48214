/*
 * Moves one item, keyed by its serial number, through the repair workflow using a context the
 * caller passes in. ProductStateManager keeps one current-state row per serial, and
 * RepairLogManager appends one log row per step. Fee totals are built from the item's fee rows and
 * can be removed again. Every write method calls SaveChanges before it returns, so each call is
 * saved on its own. Rows stamped with a user read UserManager.CurrentUser, which must be set
 * first; ShippingManager alone opens its own context.
 */
using System;
using System.Linq;
using System.Transactions;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public class RepairStateManager : BaseManager
    {
        public static TRepairState Get(ServiceDBEntities context, int stateId)
        {
            // Returns null when no row has this id.
            return context.TRepairState.FirstOrDefault(s => s.StateId == stateId);
        }
    }

    public class ProductStateManager : BaseManager
    {
        /// <summary>
        /// 把商品转到 state，下一步为 nextStateId；isRemind 为 -1 时不改提醒标志
        /// </summary>
        public static void Update(ServiceDBEntities context, string serialNumber, int? commodityType, TRepairState state, int? nextStateId, DateTime? planCompleteDt,
            int isRemind, int? shippingCompanyId, string shippingOrderCode, StateTag tag, string remark)
        {
            // Upsert keyed on the serial number: an existing row is reused, otherwise a new one is
            // created and added, so a serial keeps a single row.
            TProductState row = context.TProductState.FirstOrDefault(s => s.SerialNumber == serialNumber);
            if (row == null)
            {
                row = context.TProductState.Create();
                row.SerialNumber = serialNumber;
                context.TProductState.Add(row);
            }
            // Every field below is overwritten, even with null, so passing null for the plan date
            // or the shipping values clears what was stored.
            row.StateId = state.StateId;
            row.NextStateId = nextStateId;
            row.CommodityType = commodityType;
            row.PlanCompleteDt = planCompleteDt;
            // Any negative isRemind leaves the flag unchanged. 1 sets it true, and 0 or any other
            // non-negative value sets it false, e.g. 2 gives false.
            if (isRemind >= 0)
            {
                row.IsRemind = isRemind == 1;
            }
            row.ShippingCompanyId = shippingCompanyId;
            row.ShippingOrderCode = shippingOrderCode;
            row.Tag = tag.ToString();
            row.Remark = remark;
            row.UpdatedDt = GetServerDateTime();
            // Throws when nobody is logged in, because CurrentUser is read without a null check.
            row.UpdatedUser = UserManager.CurrentUser.UserName;
            context.SaveChanges();
        }

        public static void DeleteFeeTotal(ServiceDBEntities context, string serialNumber)
        {
            // ToList reads the matching rows before Remove, so the query is not enumerated while
            // the set changes; with no matches nothing is removed.
            foreach (TProductFeeTotal row in context.TProductFeeTotal.Where(f => f.SerialNumber == serialNumber).ToList())
            {
                context.TProductFeeTotal.Remove(row);
            }
            context.SaveChanges();
        }
    }

    public class ProductFeeManager : BaseManager
    {
        /// <summary>按商品的维修费用生成与往来对象的费用总表</summary>
        public static ReturnInfo AddFeeTotal(ServiceDBEntities context, ObjectType objectType, int objectId, string serialNumber)
        {
            // DefaultIfEmpty(0) gives a serial with no fee rows a total of 0 instead of a failed
            // sum. For example, fees of 100 and 50 give 150.
            decimal fee = context.TProductFee.Where(f => f.SerialNumber == serialNumber).Select(f => f.FeeMoney).DefaultIfEmpty(0).Sum();
            TProductFeeTotal row = context.TProductFeeTotal.Create();
            row.SerialNumber = serialNumber;
            row.ObjectType = (int)objectType;
            row.ObjectId = objectId;
            row.ReceivablePayable = fee;
            row.ReceivedPaid = 0;
            // With that example, ReceivablePayable and NotTotalMoney are both 150 and ReceivedPaid
            // is 0.
            row.NotTotalMoney = fee;
            row.CreatedDt = GetServerDateTime();
            context.TProductFeeTotal.Add(row);
            // Code 1 only when SaveChanges reports exactly one written row; any other count gives
            // -1.
            return context.SaveChanges() == 1 ? new ReturnInfo(1, "") : new ReturnInfo(-1, "保存商品费用总表失败");
        }
    }

    public class RepairLogManager : BaseManager
    {
        public static void AddSystemLog(ServiceDBEntities context, string serialNumber, RepairState state, ActionType action, string remark)
        {
            TRepairLog log = context.TRepairLog.Create();
            log.SerialNumber = serialNumber;
            log.StateId = (int)state;
            log.ActionType = (int)action;
            log.Remark = remark;
            log.CreatedDt = GetServerDateTime();
            log.CreatedUser = UserManager.CurrentUser.UserName;
            context.TRepairLog.Add(log);
            context.SaveChanges();
        }
    }

    public class ShippingManager : BaseManager
    {
        /// <summary>物流公司（只读，不加入调用方的事务）</summary>
        public static TShippingCompany Get(int companyId)
        {
            // Suppress runs the read outside any transaction the caller has open, and the context
            // is disposed before returning. The result is null for an unknown id.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            using (var context = new ServiceDBEntities())
            {
                return context.TShippingCompany.FirstOrDefault(c => c.CompanyId == companyId);
            }
        }
    }
}
