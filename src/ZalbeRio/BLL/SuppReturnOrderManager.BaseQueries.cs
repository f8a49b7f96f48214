/*
 * Gives supplier return orders a fixed workflow state and three view queries. Each query reads
 * through the shared DbContextHelper.InsDbContext on every access.
 */
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class SuppReturnOrderManager : BaseListManager
    {
        private static RepairState CurrentState
        {
            // Always 75, the SupplierReturn step.
            get { return RepairState.SupplierReturn; }
        }

        /// <summary>
        /// Returns the view set itself, so callers add their filters to a query that has not yet
        /// run.
        /// </summary>
        private static IQueryable<VSupplierReturnOrderList> OrderListQuery
        {
            get { return DbContextHelper.InsDbContext.VSupplierReturnOrderList; }
        }

        private static IQueryable<VSupplierReturnOrderHeader> OrderHeaderQuery
        {
            get { return DbContextHelper.InsDbContext.VSupplierReturnOrderHeader; }
        }

        private static IQueryable<VSupplierReturnOrderDetails> OrderDetailsQuery
        {
            get { return DbContextHelper.InsDbContext.VSupplierReturnOrderDetails; }
        }
    }
}
