/*
 * Builds a query that reads all customer repair orders from the shared database context and turns
 * each one into a list row object, field by field. No filter, sort order or paging is applied, so
 * callers add those to the returned query before they read any rows.
 */
using System.Web.Security;
using System.Windows.Forms;
using ZalbeRio.Data;
using System.Linq;
using ZalbeRio.Api.Data;

namespace ZalbeRio.BLL
{
    public partial class OrderHelperManager : BaseManager
    {
        /// <summary>
        /// 获取customerrepairorderlist列表数据
        /// </summary>
        /// <returns></returns>
        public static IQueryable<DBBXCustomerRepairOrderList> GetNewBXRepairOrderListToTable()
        {
            // The projection stays an IQueryable expression, so no rows are read here. Each field
            // is copied under the same name, so a new order column reaches the list object only if
            // it is also assigned in this initializer.
            var query = DbContextHelper.InsDbContext.TCustomerRepairOrder.Select(o => new DBBXCustomerRepairOrderList()
            {
                OrderGuid = o.OrderGuid,
                OrderDt = o.OrderDt,
                CustomerName = o.CustomerName,
                CustomerUser = o.CustomerUser,
                CustomerMobile = o.CustomerMobile,
                ProductName = o.ProductName,
                ProductProblems = o.ProductProblems,
                BuyDt = o.BuyDt,
                WarrantyId = o.WarrantyId,
                Quantity = o.Quantity,
                CreatedDt = o.CreatedDt,
                CreatedUser = o.CreatedUser,
                UpdatedDt = o.UpdatedDt,
                UpdatedUser = o.UpdatedUser,
                SoftwareCustomerId = o.SoftwareCustomerId,
                IsSyn = o.IsSyn,
                MachineID = o.MachineID,
                ServiceType = o.ServiceType,
                ServiceTime = o.ServiceTime,
                CustomerType = o.CustomerType,
                ObjectType = o.ObjectType,
                CustomerAddress = o.CustomerAddress,
                CustomerWebId = o.CustomerWebId,
                Brand = o.Brand,
                Model = o.Model,
                BarCode = o.BarCode,
                BuyCompany = o.BuyCompany,
                BuyAddress = o.BuyAddress,
                Remark = o.Remark,
                UserId = o.UserId,
                SynDt = o.SynDt,
                LocationX = o.LocationX,
                LocationY = o.LocationY,
                Accuracy = o.Accuracy,
                Province = o.Province,
                City = o.City,
                District = o.District,
                Street = o.Street,
                StreetNumber = o.StreetNumber,
                AttachCount = o.AttachCount
            });
            // The query is tied to the context instance that InsDbContext returned at call time
            // and runs only when the caller enumerates it.
            return query;
        }
    }
}
