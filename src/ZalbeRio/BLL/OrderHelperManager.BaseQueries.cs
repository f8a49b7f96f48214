/*
 * Builds the work-queue queries over VFullOrderList. Each is an unexecuted IQueryable on the
 * shared context, so callers can filter, page or count further before it runs. Queues differ by
 * StockQuantity, CommodityType, the current StateId or NextStateId. Shop-scoped queues add a
 * ShopId filter only when shopId has a value.
 */
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    /// <summary>
    /// 各工作队列的基础查询（VFullOrderList 视图上的状态条件），均不含已删除的库存记录
    /// </summary>
    public partial class OrderHelperManager : BaseManager
    {
        private static IQueryable<VFullOrderList> FullOrderList
        {
            get { return DbContextHelper.InsDbContext.VFullOrderList; }
        }

        public static IQueryable<VFullOrderList> GetALLToTable()
        {
            return FullOrderList;
        }

        /// <summary>在库的商品</summary>
        public static IQueryable<VFullOrderList> GetCanSendSupplierToTable()
        {
            // In stock means a quantity above zero.
            return FullOrderList.Where(p => p.StockQuantity > 0);
        }

        /// <summary>下一步为供应商返回（修复、换货、退货）的商品</summary>
        public static IQueryable<VFullOrderList> GetCanSupplierReturnToTable()
        {
            // Any of the three supplier-return next states qualifies.
            return FullOrderList.Where(p => p.NextStateId == (int)RepairState.SupplierReturn || p.NextStateId == (int)RepairState.SupplierReturn_ExChanged || p.NextStateId == (int)RepairState.SupplierReturn_Return);
        }

        /// <summary>下一步为发还客户（修复、换货、退货）的商品</summary>
        public static IQueryable<VFullOrderList> GetCanSendCustomerToTable()
        {
            return FullOrderList.Where(p => p.NextStateId == (int)RepairState.SendCust || p.NextStateId == (int)RepairState.SendCust_ExChanged || p.NextStateId == (int)RepairState.SendCust_Return);
        }

        /// <summary>客户商品</summary>
        public static IQueryable<VFullOrderList> GetCanRepairSelfToTable()
        {
            return FullOrderList.Where(p => p.CommodityType == (int)CommodityType.Customer);
        }

        /// <summary>已转为发还客户状态、仍在库未发出的客户商品</summary>
        public static IQueryable<VFullOrderList> GetNotSendCustomerToTable()
        {
            // Tests the current StateId, not NextStateId, so the item has already moved to a
            // send-back state and still has stock.
            return FullOrderList.Where(p => p.CommodityType == (int)CommodityType.Customer && p.StockQuantity > 0 && (p.StateId == (int)RepairState.SendCust || p.StateId == (int)RepairState.SendCust_ExChanged || p.StateId == (int)RepairState.SendCust_Return));
        }

        /// <summary>已接收、尚未安排下一步的客户商品</summary>
        public static IQueryable<VFullOrderList> GetNotAssignWorkToTable()
        {
            return FullOrderList.Where(p => p.CommodityType == (int)CommodityType.Customer && p.StateId == (int)RepairState.Init);
        }

        /// <summary>待报价：与 GetNotRepairQuoteCount 同条件（下一步为报价），shopId 为 null 时全部店铺</summary>
        public static IQueryable<VFullOrderList> GetNotRepairQuoteToTable(int? shopId)
        {
            // A null shopId covers all shops. A shopId of 3 keeps only rows whose ShopId is 3.
            return FullOrderList.Where(p => p.NextStateId == (int)RepairState.RepairQuote && (!shopId.HasValue || p.ShopId == shopId.Value));
        }

        /// <summary>自修：与 GetRepairSelfCount 同条件（有自修单）</summary>
        public static IQueryable<VFullOrderList> GetRepairSelfToTable(int? shopId)
        {
            var db = DbContextHelper.InsDbContext;
            // Both sets come from one context, so the Any check becomes part of the same query. A
            // view row appears once however many repair orders share its serial number.
            return db.VFullOrderList.Where(p => db.TUserRepairOrder.Any(r => r.SerialNumber == p.SerialNumber) && (!shopId.HasValue || p.ShopId == shopId.Value));
        }

        /// <summary>报价确认：与 GetCustomerQuoteConfirmCount 同条件（有报价确认单）</summary>
        public static IQueryable<VFullOrderList> GetCustomerQuoteConfirmToTable(int? shopId)
        {
            var db = DbContextHelper.InsDbContext;
            // Same shape as the self-repair queue, matched against quote-confirmation orders by
            // serial number.
            return db.VFullOrderList.Where(p => db.TRepairQuoteConfirmOrder.Any(r => r.SerialNumber == p.SerialNumber) && (!shopId.HasValue || p.ShopId == shopId.Value));
        }
    }
}
