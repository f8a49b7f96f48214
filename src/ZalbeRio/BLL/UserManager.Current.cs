/*
 * Keeps the logged-in user and warehouse in static properties shared by the whole process. From
 * these it works out the admin flag and the ids of the shops and warehouses the user may see.
 */
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class UserManager : BaseManager
    {
        private static IQueryable<VUser> ToTable
        {
            get { return DbContextHelper.InsDbContext.VUser; }
        }

        /// <summary>当前登录用户</summary>
        public static VUser CurrentUser { get; set; }

        /// <summary>当前仓库</summary>
        public static TWarehouse CurrentWarehouse { get; set; }

        /// <summary>用户 1 为管理员，可看所有店铺</summary>
        public static bool IsAdmin
        {
            // False when nobody is logged in; only user id 1 counts.
            get { return CurrentUser != null && CurrentUser.UserId == 1; }
        }

        public static List<int> GetCurrentUserViewShopIdList()
        {
            // Keeps just the Value of each shop list item.
            return GetCurrentUserViewShopListItem().Select(s => s.Value).ToList();
        }

        /// <summary>当前用户可见店铺的仓库</summary>
        public static List<int> GetCurrentViewWarehouseIdList()
        {
            List<int> shopIds = GetCurrentUserViewShopIdList();
            // The shop id list becomes an IN filter, so an empty list yields no warehouses.
            return DbContextHelper.InsDbContext.TWarehouse.Where(w => shopIds.Contains(w.ShopId)).Select(w => w.WarehouseId).ToList();
        }
    }
}
