/*
 * Builds shop pick lists, each item holding a shop id as Value and the shop name as Name, ordered
 * by display order, highest first. The first method lists enabled shops mapped to a given user,
 * the second applies it to the current user, and the third returns the shop on the current user's
 * own record.
 */
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Common;
using ZalbeRio.Data;

namespace ZalbeRio.BLL
{
    public partial class UserManager:BaseManager
    {
        public static List<MyListItem> GetUserViewShopListItem(int userId)
        {
            var db = DbContextHelper.InsDbContext;

            // The inner join gives one row per mapping. User id 1 skips the user filter, so a shop
            // mapped to three users appears three times before Distinct by Value reduces it to
            // one. Shops with no mapping rows never appear.
            return db.TShop.Join(db.TUserShopMapping, s => s.ShopId, m => m.ShopId, (s, m) => new { s, m }).
                Where(c => c.s.Enabled == true && (userId==1||c.m.UserId == userId)).OrderByDescending(c => c.s.DisplayOrder).Select(c => new MyListItem() { Value = c.s.ShopId, Name = c.s.ShopName }).Distinct(c => c.Value).ToList();
        }

        public static List<MyListItem> GetCurrentUserViewShopListItem()
        {
            return GetUserViewShopListItem(CurrentUser.UserId);
        }

        public static List<MyListItem> GetUserToShopListItem()
        {
            var db = DbContextHelper.InsDbContext;

            // Unlike the mapping list, this query does not filter on Enabled.
            return db.TUser.Join(db.TShop, u => u.ShopId, s => s.ShopId, (u, s) => new { u, s }).
              Where(c => c.u.UserId == CurrentUser.UserId).OrderByDescending(c => c.s.DisplayOrder).Select(c => new MyListItem() { Value = c.s.ShopId, Name = c.s.ShopName }).ToList();
        }
    }
}
