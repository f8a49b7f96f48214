/*
 * Reads the current warehouse's alarm thresholds from TWarehouse; each method opens and disposes
 * its own context and fetches a single column.
 */
using System.Data;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SqlClient;
using System.Linq;
using ZalbeRio.Data;
namespace ZalbeRio.BLL
{
	public partial class StockManager:BaseManager
	{
		public static int GetHPMaxQuantity()
		{
			using (ServiceDBEntities newContext = StockManager.CreateNewContext())
			{
				// Projecting to one column makes the query load only that value, not the whole
				// warehouse row.
				var query = newContext.TWarehouse
					.Where(x => x.WarehouseId == UserManager.CurrentWarehouse.WarehouseId)
					.Select(x => new { x.HPAlarmMaxQuantity });
				// First throws InvalidOperationException if no TWarehouse row matches the current
				// warehouse id.
				return query.First().HPAlarmMaxQuantity;
			}
		}
		public static int GetLPMinQuantity()
		{
			using (ServiceDBEntities newContext = StockManager.CreateNewContext())
			{
				var query = newContext.TWarehouse
					.Where(x => x.WarehouseId == UserManager.CurrentWarehouse.WarehouseId)
					.Select(x => new { x.LPAlarmMinQuantity });
				return query.First().LPAlarmMinQuantity;
			}
		}
	}
}
