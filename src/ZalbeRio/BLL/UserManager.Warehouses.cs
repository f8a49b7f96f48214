/*
 * Both methods list the warehouses of the current user's shop. They join TWarehouse to TShop and
 * filter on CurrentUser.ShopId. Each projects the rows into item objects; the second also carries
 * code and address.
 */
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Data;
using ZalbeRio.Common;
using System.Data.Entity;
using System.Data.Objects.SqlClient;

namespace ZalbeRio.BLL
{
    public partial class UserManager : BaseManager
    {
        /// <summary>
        /// 当前登录用户对应店铺的仓库
        /// </summary>
        /// <returns></returns>
        public static List<MyListItem> GetCurrentWarehouseListItem( )
        {
            var dbContext = DbContextHelper.InsDbContext;
            // The inner join drops warehouses whose ShopId has no TShop row. A shop id with no
            // warehouses yields an empty list, not null.
            var query = from w in dbContext.TWarehouse
                        join s in dbContext.TShop on w.ShopId equals s.ShopId
                        where s.ShopId == CurrentUser.ShopId
                        select new MyListItem
                        {
                            Value = w.WarehouseId,
                            Name = w.WarehouseName,
                        };
            // ToList runs the query here, so later changes to CurrentUser do not affect the
            // returned list.
            return query.ToList();
        }

        /// <summary>
        /// 当前登录用户对应店铺的仓库
        /// </summary>
        /// <returns></returns>
        public static List<DBHelperItem> GetCurrentWarehouseHelperItem()
        {
            var dbContext = DbContextHelper.InsDbContext;
            var query = from w in dbContext.TWarehouse
                        join s in dbContext.TShop on w.ShopId equals s.ShopId
                        where s.ShopId == CurrentUser.ShopId
                        select new DBHelperItem
                        {
                            Value = w.WarehouseId,
                            Code = w.WarehouseCode,
                            Name = w.WarehouseName,
                            Remark = w.Address,
                        };
            return query.ToList();
        }




    }
}
