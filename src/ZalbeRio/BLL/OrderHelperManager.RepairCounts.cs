/*
 * Counts stock items at three repair stages by joining the stock details table on serial number
 * with a state or order table, then counting the matched rows through the shared database context.
 * Each method can be narrowed to one shop; passing null counts across all shops.
 */
using System;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;
using System.Linq.Expressions;
using System.Data.Entity;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using System.Transactions;
namespace ZalbeRio.BLL
{
    public partial class OrderHelperManager : BaseManager
    {
        public static int GetNotRepairQuoteCount(int? shopId = null)
        {
            ServiceDBEntities dbContext = DbContextHelper.InsDbContext;
            IQueryable<TStockDetails> stockDetailsQ = dbContext.TStockDetails;
            IQueryable<TProductState> stateQ = dbContext.TProductState;

            // This is an inner join, so a stock row with no state row is left out, and a row with
            // several state rows counts once per match. Only non-deleted stock whose next state is
            // repair quote counts.
            var query = from d in stockDetailsQ
                      join s in stateQ on d.SerialNumber equals s.SerialNumber
                      select new { d, s } into a
                      where a.d.Deleted == false && a.s.NextStateId == (int)RepairState.RepairQuote && (!shopId.HasValue ||
                      a.d.ShopId == shopId.Value)
                      select a.d.SerialNumber;
            return query.Count();
        }

        public static int GetRepairSelfCount(int? shopId = null)
        {
            ServiceDBEntities dbContext = DbContextHelper.InsDbContext;
            IQueryable<TStockDetails> stockDetailsQ = dbContext.TStockDetails;
            IQueryable<TUserRepairOrder> repairQ = dbContext.TUserRepairOrder;

            var query = from d in stockDetailsQ
                      join s in repairQ on d.SerialNumber equals s.SerialNumber
                      select new { d, s } into a
                      where !shopId.HasValue || a.d.ShopId == shopId.Value  
                      select a.d.SerialNumber;
            return query.Count();
        }

        public static int GetCustomerQuoteConfirmCount(int? shopId = null)
        {
            ServiceDBEntities dbContext = DbContextHelper.InsDbContext;
            IQueryable<TStockDetails> stockDetailsQ = dbContext.TStockDetails;
            IQueryable<TRepairQuoteConfirmOrder> repairQ = dbContext.TRepairQuoteConfirmOrder;

            var query = from d in stockDetailsQ
                      join s in repairQ on d.SerialNumber equals s.SerialNumber
                      select new { d, s } into a
                      where !shopId.HasValue || a.d.ShopId == shopId.Value
                      select a.d.SerialNumber;
            return query.Count();
        }

    }
}
