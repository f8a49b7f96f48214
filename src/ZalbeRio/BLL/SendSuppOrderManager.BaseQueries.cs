/*
 * Supplies the send-to-supplier manager with its fixed repair state and with three unfiltered view
 * queries over the shared context.
 */
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class SendSuppOrderManager : BaseListManager
    {
        private static RepairState CurrentState
        {
            get { return RepairState.SendSupplier; }
        }

        private static IQueryable<VSendSupplierOrderList> OrderListQuery
        {
            get { return DbContextHelper.InsDbContext.VSendSupplierOrderList; }
        }

        private static IQueryable<VSendSupplierOrderHeader> OrderHeaderQuery
        {
            get { return DbContextHelper.InsDbContext.VSendSupplierOrderHeader; }
        }

        private static IQueryable<VSendSupplierOrderDetails> OrderDetailsQuery
        {
            get { return DbContextHelper.InsDbContext.VSendSupplierOrderDetails; }
        }
    }
}
