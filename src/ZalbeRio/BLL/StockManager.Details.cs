/*
 * Adds, updates and removes per-serial stock detail rows on a context the caller passes in, and
 * each method saves before it returns. ToQuery instead reads a stock view through the shared
 * DbContextHelper.InsDbContext. Rows added for supplier returns take their SendTimes from the
 * return detail, and that is the value DeleteReturnStockDetails filters on.
 */
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class StockManager : BaseManager
    {
        private static IQueryable<VStockDetails> ToQuery
        {
            get { return DbContextHelper.InsDbContext.VStockDetails; }
        }

        /// <summary>供应商换货返回的商品作为新的库存记录入库</summary>
        public static void AddSupplierReturnStockDetails(ServiceDBEntities context, VSupplierReturnOrderDetails detail)
        {
            // First throws if the warehouse id is not found. The shop id is taken from that
            // warehouse, not from the detail.
            TWarehouse warehouse = context.TWarehouse.First(w => w.WarehouseId == detail.WarehouseId);
            TStockDetails stock = context.TStockDetails.Create();
            stock.SerialNumber = detail.SerialNumber;
            stock.ProductGuid = detail.ProductGuid;
            stock.ProductId = detail.ProductId;
            stock.ProductName = detail.ProductName;
            stock.BarCode = detail.BarCode;
            stock.WarehouseId = warehouse.WarehouseId;
            stock.ShopId = warehouse.ShopId;
            // Each row stands for a single serial, so Quantity and StockQuantity are both 1.
            stock.Quantity = 1;
            stock.StockQuantity = 1;
            stock.StockFlag = 1;
            stock.CommodityType = detail.CommodityType;
            stock.GoodType = detail.GoodType;
            stock.SendTimes = detail.SendTimes ?? 0;
            stock.CreatedDt = GetServerDateTime();
            stock.CreatedUser = detail.CreatedUser;
            context.TStockDetails.Add(stock);
            context.SaveChanges();
        }

        public static void UpdateSendTimes(ServiceDBEntities context, string serialNumber, int times)
        {
            // Every row with this serial gets the same count; if none match, only an empty save
            // runs.
            foreach (TStockDetails stock in context.TStockDetails.Where(s => s.SerialNumber == serialNumber).ToList())
            {
                stock.SendTimes = times;
            }
            context.SaveChanges();
        }

        /// <summary>删除返厂时新入库的记录（送修次数为 0 的那条）</summary>
        public static void DeleteReturnStockDetails(ServiceDBEntities context, string serialNumber)
        {
            // Rows created by AddSupplierReturnStockDetails match only when the detail's SendTimes
            // was null or 0.
            foreach (TStockDetails stock in context.TStockDetails.Where(s => s.SerialNumber == serialNumber && s.SendTimes == 0).ToList())
            {
                context.TStockDetails.Remove(stock);
            }
            context.SaveChanges();
        }
    }
}
