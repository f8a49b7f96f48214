/*
 * Covers copying menu tables from the test database into a second SQLite file whose menu tables
 * are empty, and the user, shop and warehouse lookups in UserManager. The copy test runs each copy
 * method in order (main menus, groups, group modules), once in full mode and once in simple mode.
 * The user tests seed extra users and shop mappings on top of the script data and switch
 * UserManager.CurrentUser to check per-user results.
 */
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;
using ZalbeRio.BLL;
using ZalbeRio.Data;

namespace ZalbeRio.Tests
{
    public class MenuUserTests : DbTest
    {
        /// <summary>
        /// Builds target.db from the same script, then empties the three menu tables so that every
        /// copied row is new. The caller owns and disposes the returned context.
        /// </summary>
        static ServiceDBEntities EmptyMenuDb()
        {
            if (File.Exists("target.db"))
                File.Delete("target.db");
            var target = new ServiceDBEntities(new SQLiteConnection("Data Source=target.db"));
            target.Database.ExecuteSqlCommand(File.ReadAllText("ServiceDB.sql"));
            target.Database.ExecuteSqlCommand("delete from qb_GroupModule; delete from qb_MenuGroup; delete from qb_MainMenu;");
            return target;
        }

        [Fact]
        public void CopyMenus_FullCopiesAll_SimpleOnlySimpleMenus_RepeatReportsError()
        {
            using (var src = new ServiceDBEntities())
            {
                using (var target = EmptyMenuDb())
                {
                    // Code 1 means success. A full copy brings over both main menus and all four
                    // group modules from the seed data.
                    Assert.Equal(1, DatabaseManager.AddTMainMenu(src, target).Code);
                    Assert.Equal(1, DatabaseManager.AddTMenuGroup(src, target).Code);
                    Assert.Equal(1, DatabaseManager.AddTGroupModule(src, target).Code);
                    Assert.Equal(2, target.TMainMenu.Count());
                    Assert.Equal(4, target.TGroupModule.Count());
                    // The same keys again clash: the exception text comes back with -1.
                    Assert.Equal(-1, DatabaseManager.AddTMainMenu(src, target).Code);
                }
                using (var target = EmptyMenuDb())
                {
                    // Passing true copies only simple menus: main menu 1, its groups, and three
                    // group modules.
                    DatabaseManager.AddTMainMenu(src, target, true);
                    DatabaseManager.AddTMenuGroup(src, target, true);
                    Assert.Equal(1, DatabaseManager.AddTGroupModule(src, target, true).Code);
                    Assert.Equal(new[] { 1 }, target.TMainMenu.Select(m => m.MenuId).ToArray());
                    Assert.Equal(new[] { 1 }, target.TMenuGroup.Select(m => m.MenuId).Distinct().ToArray());
                    Assert.Equal(3, target.TGroupModule.Count());
                }
            }
        }

        [Fact]
        public void Users_ByNameCodeCriteriaAndDepartment()
        {
            // User 2 is disabled, belongs to department 5 and has mobile "139", which lets each
            // criteria field below select or exclude it.
            Save(new TUser { UserId = 2, UserName = "zhang", UserCode = "U2", ShopId = 1, DepartmentId = 5, Mobile = "139", Enabled = false });
            Assert.Equal(1, UserManager.GetByName("admin").UserId);
            Assert.Null(UserManager.GetByName("nobody"));
            Assert.Equal("zhang", UserManager.GetByCode("U2").UserName);
            // With no criteria the list holds both admin and the disabled user 2.
            Assert.Equal(2, UserManager.GetList().Count);
            // Mobile "13" matches part of "139", and Enabled false matches the disabled user, so
            // only user 2 is returned.
            Assert.Equal(2, UserManager.GetList(new WUser { Mobile = "13", Enabled = false }).Single().UserId);
            // "zh" matches part of "zhang", but Enabled true excludes that disabled user, so the
            // result is empty.
            Assert.Empty(UserManager.GetList(new WUser { UserName = "zh", Enabled = true }));
            Assert.Equal(2, UserManager.GetList(new WUser { DepartmentId = new List<int> { 5 } }).Single().UserId);
            Assert.Equal(2, UserManager.GetByDepartmentId(5).Single().UserId);
        }

        [Fact]
        public void ShopsAndWarehouses_AdminSeesAllMappedShops_UserOnlyHis()
        {
            // After Shop2, admin is mapped to shops 1 and 2. User "li" is mapped only to shop 2.
            Shop2();
            Save(new TUser { UserId = 2, UserName = "li", ShopId = 2, Enabled = true });
            Save(new TUserShopMapping { UserId = 2, ShopId = 2 });
            // Admin: every enabled shop with a mapping row, once each, highest DisplayOrder first.
            Assert.Equal(new[] { 2, 1 }, UserManager.GetUserViewShopListItem(1).Select(s => s.Value).ToArray());
            Assert.Equal(new[] { 2 }, UserManager.GetUserViewShopListItem(2).Select(s => s.Value).ToArray());
            // As admin, the warehouse id list covers both warehouses, while the current-warehouse
            // items return only the seeded warehouse with its name and code.
            Assert.Equal(new[] { 1, 2 }, UserManager.GetCurrentViewWarehouseIdList().OrderBy(i => i).ToArray());
            Assert.Equal("总仓", UserManager.GetCurrentWarehouseListItem().Single().Name);
            Assert.Equal("W01", UserManager.GetCurrentWarehouseHelperItem().Single().Code);
            // Switching CurrentUser changes IsAdmin and every "current" lookup, which now returns
            // only li's shop 2 and warehouse 2.
            UserManager.CurrentUser = UserManager.GetByName("li");
            Assert.False(UserManager.IsAdmin);
            Assert.Equal(new[] { 2 }, UserManager.GetCurrentUserViewShopIdList().ToArray());
            Assert.Equal("Shop2", UserManager.GetUserToShopListItem().Single().Name);
            Assert.Equal(2, UserManager.GetCurrentWarehouseListItem().Single().Value);
        }
    }
}
