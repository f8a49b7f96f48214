/*
 * Reads stock records three ways: a single record by serial number, a filtered and paged stock
 * query, and stock detail rows by product GUID. The paged query starts from ToQuery, keeps only
 * warehouses the current user may view, applies the optional criteria, then sums quantity over the
 * whole filtered set before paging, so the total covers every page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZalbeRio.Data;
using ZalbeRio.Common;

namespace ZalbeRio.BLL
{
    public partial class StockManager:BaseManager
    {
        public static VStockDetails Get(string serialNumber)
        {
            // Returns null when no record has this serial number.
            return ToQuery.FirstOrDefault(m => m.SerialNumber == serialNumber);
        }

        public static List<VStockDetails> GetStockQueryDetails(WStockDetails item,int pageIndex,int pageSize,out int totalCount,out int totalQuantity)
        {
            var query = ToQuery;
            try
            {
                //登录用户的可见仓库控制
                {
                    // Applied even when item is null, so every result is limited to the user's
                    // viewable warehouses.
                    List<int> ids = UserManager.GetCurrentViewWarehouseIdList();
                    query = query.Where(m => ids.Contains(m.WarehouseId));
                }
               
                if (item!=null)
                {
                    // A null or non-positive warehouse id means no warehouse filter.
                    if (item.WarehouseId.HasValue && item.WarehouseId > 0)
                        query = query.Where(m => m.WarehouseId == item.WarehouseId);
                    if (item.CommodityType.HasValue&&item.CommodityType>0)
                        query = query.Where(m => m.CommodityType == item.CommodityType.Value);
                    // Negative GoodType means any type.
                    if(item.GoodType>=0)
                        query = query.Where(m => m.GoodType == item.GoodType);
                    if (item.GoodState > 0 )
                    {
                        // 1 keeps only finished repairs; any other positive value keeps unfinished
                        // ones. Rows with a null StateId are dropped either way.
                        if (item.GoodState == 1)
                            query = query.Where(m => m.StateId != null && m.StateId == (int)RepairState.Finished);
                        else
                            query = query.Where(m => m.StateId != null && m.StateId != (int)RepairState.Finished);
                    }

                    if (StrExt.HasValue(item.Search))
                    {
                        // A row matches when any of these text columns contains the search term.
                        query = query.Where(m => m.WarehouseName.Contains(item.Search)||m.BrandName.Contains(item.Search)
                            ||m.ColorName.Contains(item.Search)||m.ModelName.Contains(item.Search)||m.ProductName.Contains(item.Search)
                            ||m.ProductGuid.Contains(item.Search)||m.BarCode.Contains(item.Search));
                    }
                }

                // Zero-quantity rows are hidden unless the caller sets AllowShowZero.
                if (item == null || !item.AllowShowZero)
                    query = query.Where(m => m.StockQuantity > 0);
                query = query.OrderByDescending(m => m.ProductId);

                // DefaultIfEmpty(0) makes the sum 0 when nothing matches.
                totalQuantity = query.Select(m => m.StockQuantity).DefaultIfEmpty(0).Sum();

                // The page number is reduced by one here, so callers pass 1 for the first page.
                var list = new PagedList<VStockDetails>(query, pageIndex - 1, pageSize);
                totalCount = list.TotalCount;
                return list;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 查询单个商品
        /// </summary>
        /// <param name="productGuid"></param>
        /// <returns></returns>
        public static TStockDetails GetDetails(string productGuid)
        {
            ServiceDBEntities db = DbContextHelper.InsDbContext;
            return db.TStockDetails.FirstOrDefault(m => m.ProductGuid == productGuid);
        }

        public static List<TStockDetails> GetDetails(List<string> productGuid)
        {
            ServiceDBEntities db = DbContextHelper.InsDbContext;
            // An empty list of GUIDs gives an empty result.
            return db.TStockDetails.Where(m => productGuid.Contains(m.ProductGuid)).ToList();
        }
    }
}
