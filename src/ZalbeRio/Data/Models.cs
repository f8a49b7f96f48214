/*
 * Data shapes for stock, in/out orders, users and customer repair orders. Classes with a [Key]
 * property are read from the view of the same name through the context's DbSets. The key-less V
 * classes are filled by query projections, and the W classes carry search criteria. MyListItem is
 * the only class with behaviour: its ToString makes it display by name. The types are split
 * between ZalbeRio.Data and ZalbeRio.Api.Data, so a caller must import the namespace of the type
 * it uses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZalbeRio.Data
{
    /// <summary>视图 VCRKOrderList：出入库单明细行</summary>
    public class VCRKOrderList
    {
        /// <summary>
        /// DetailsId is the view's key, so each row stands for one detail line and the order fields
        /// on it repeat across the lines of one order. In tracked queries, rows that share a
        /// DetailsId are materialized as one object, so the view must keep DetailsId unique per
        /// row.
        /// </summary>
        [Key] public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public DateTime OrderDt { get; set; }
        public int CRK { get; set; }
        public string WarehouseName { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// Nullable, so CheckState has three states: true, false, and null when the view holds no
        /// value.
        /// </summary>
        public bool? CheckState { get; set; }
    }

    /// <summary>出入库单抬头（查询投影）</summary>
    public class VCRKOrderHeader
    {
        public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public string OrderGuid { get; set; }
        public DateTime OrderDt { get; set; }
        public int CRK { get; set; }
        /// <summary>
        /// CRK is required but CRKType is nullable, so code that reads CRKType must handle null.
        /// </summary>
        public int? CRKType { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int ShopId { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public int TotalQuantity { get; set; }
        /// <summary>
        /// TotalMoney is a decimal, so sums of money stay exact instead of picking up binary
        /// floating-point rounding.
        /// </summary>
        public decimal TotalMoney { get; set; }
        public string OrderUser { get; set; }
        public string Remark { get; set; }
        public bool? CheckState { get; set; }
        public DateTime? CheckDt { get; set; }
        public string CheckUser { get; set; }
        /// <summary>
        /// Deleted is a non-nullable bool, so the projected column must never be NULL or
        /// materialization fails. DeletedDt and DeletedUser beside it may be empty.
        /// </summary>
        public bool Deleted { get; set; }
        public DateTime? DeletedDt { get; set; }
        public string DeletedUser { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }
    }

    /// <summary>出入库单明细（查询投影）</summary>
    public class VCRKOrderDetails
    {
        public int DetailsId { get; set; }
        public int DetailsIndex { get; set; }
        public int OrderId { get; set; }
        public string SerialNumber { get; set; }
        public bool? CheckState { get; set; }
        public string DetailsRemark { get; set; }
        public string ProductGuid { get; set; }
        /// <summary>
        /// ProductId may be null while ProductGuid is a string, so any lookup or join by ProductId
        /// must allow lines without one.
        /// </summary>
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// StockQuantity and Quantity are two separate required ints on each line, and neither is
        /// derived from the other here.
        /// </summary>
        public int StockQuantity { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public DateTime? BuyDt { get; set; }
        public DateTime? SaleDt { get; set; }
        public string InvoiceNo { get; set; }
        public string BarCode { get; set; }
        public int? GoodType { get; set; }
        /// <summary>
        /// GoodType is nullable but CommodityType is required in this projection, while
        /// VStockDetails makes both nullable.
        /// </summary>
        public int CommodityType { get; set; }
    }

    /// <summary>库存汇总行（查询投影）</summary>
    public class VStock
    {
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string BrandName { get; set; }
        public string ColorName { get; set; }
        public string ModelName { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public DateTime? UpdatedDt { get; set; }
    }

    /// <summary>库存查询条件</summary>
    public class WStock
    {
        /// <summary>
        /// Every criterion is nullable or a reference, so an unset filter field stays null rather
        /// than taking a value such as 0.
        /// </summary>
        public int? WarehouseId { get; set; }
        /// <summary>
        /// MinQuantity and MaxQuantity are independent nullables, and either may be set without the
        /// other.
        /// </summary>
        public int? MinQuantity { get; set; }
        public int? MaxQuantity { get; set; }
        public string Search { get; set; }
    }

    /// <summary>视图 VStockDetails：库存明细及商品、仓库、状态</summary>
    public class VStockDetails
    {
        /// <summary>
        /// Id is the view's key. In tracked queries, rows that share an Id come back as one object,
        /// so the view must give each row its own Id.
        /// </summary>
        [Key] public int Id { get; set; }
        public string SerialNumber { get; set; }
        public string ProductGuid { get; set; }
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public string BrandName { get; set; }
        public string ColorName { get; set; }
        public string ModelName { get; set; }
        public string BarCode { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// StockQuantity is required, while CommodityType, GoodType and StateId below may be null
        /// and need null checks.
        /// </summary>
        public int StockQuantity { get; set; }
        public int? CommodityType { get; set; }
        public int? GoodType { get; set; }
        public int? StateId { get; set; }
    }

    /// <summary>库存明细查询条件；GoodType 小于 0 表示不限</summary>
    public class WStockDetails
    {
        public int? WarehouseId { get; set; }
        public int? CommodityType { get; set; }
        /// <summary>
        /// Defaults to -1, so by the rule in the class summary a new filter object leaves GoodType
        /// unrestricted. Only a value of 0 or more narrows it.
        /// </summary>
        public int GoodType { get; set; } = -1;
        /// <summary>
        /// Unlike GoodType, GoodState has no sentinel default and starts at 0.
        /// </summary>
        public int GoodState { get; set; }
        public string Search { get; set; }
        /// <summary>
        /// False unless set.
        /// </summary>
        public bool AllowShowZero { get; set; }
    }

    /// <summary>视图 VUser：用户及其店铺</summary>
    public class VUser
    {
        /// <summary>
        /// UserId is the view's key, so in tracked results each user appears once with a single
        /// ShopId and ShopName.
        /// </summary>
        [Key] public int UserId { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public int ShopId { get; set; }
        public string ShopName { get; set; }
        public int? DepartmentId { get; set; }
        public int Gender { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string Hometown { get; set; }
        public string IDCard { get; set; }
        public bool IsDimission { get; set; }
        public bool Enabled { get; set; }
    }

    /// <summary>用户查询条件</summary>
    public class WUser
    {
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public int? Gender { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string Hometown { get; set; }
        public string IDCard { get; set; }
        /// <summary>
        /// IsDimission and Enabled are nullable here but required on VUser, which gives the filter
        /// a third, unset state beside true and false.
        /// </summary>
        public bool? IsDimission { get; set; }
        public bool? Enabled { get; set; }
        /// <summary>
        /// A list, unlike the single nullable DepartmentId on VUser, so one search can name several
        /// departments. It has no initializer and is null until assigned.
        /// </summary>
        public List<int> DepartmentId { get; set; }
    }

    /// <summary>供应商返厂单查询条件</summary>
    public class WSupplierReturnOrder
    {
        public int? ShopId { get; set; }
        /// <summary>
        /// OrderDtStart and OrderDtEnd are separate nullables, so the date range may be open at
        /// either end.
        /// </summary>
        public DateTime? OrderDtStart { get; set; }
        public DateTime? OrderDtEnd { get; set; }
        /// <summary>
        /// CategoryId and AreaId are lists with no initializer, so they are null until set. They
        /// correspond to the single nullable CategoryId and AreaId on each VSupplierReturnOrderList
        /// row.
        /// </summary>
        public List<int> CategoryId { get; set; }
        public List<int> AreaId { get; set; }
        public string SupplierName { get; set; }
        public string OrderUser { get; set; }
        public string ProductGuid { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
    }

    /// <summary>
    /// Pairs an integer value with a display text. Because ToString returns Name, list controls and
    /// string formatting that call ToString show the name, not the type name.
    /// </summary>
    public class MyListItem
    {
        public int Value { get; set; }
        public string Name { get; set; }

        public override string ToString()
        {
            // Returns null when Name has not been set.
            return Name;
        }
    }

    public class DBHelperItem
    {
        public int Value { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
    }
}

namespace ZalbeRio.Api.Data
{
    /// <summary>客户报修单（查询投影，与 TCustomerRepairOrder 同列）</summary>
    public class DBBXCustomerRepairOrderList
    {
        /// <summary>
        /// Every value-typed property here is nullable and the rest are strings, so a row with any
        /// column missing or NULL still materializes.
        /// </summary>
        public string OrderGuid { get; set; }
        public DateTime? OrderDt { get; set; }
        public string CustomerName { get; set; }
        public string CustomerUser { get; set; }
        public string CustomerMobile { get; set; }
        public string ProductName { get; set; }
        public string ProductProblems { get; set; }
        public DateTime? BuyDt { get; set; }
        public int? WarrantyId { get; set; }
        public int? Quantity { get; set; }
        public DateTime? CreatedDt { get; set; }
        public string CreatedUser { get; set; }
        public DateTime? UpdatedDt { get; set; }
        public string UpdatedUser { get; set; }
        public int? SoftwareCustomerId { get; set; }
        public bool? IsSyn { get; set; }
        public string MachineID { get; set; }
        public string ServiceType { get; set; }
        public string ServiceTime { get; set; }
        public string CustomerType { get; set; }
        public string ObjectType { get; set; }
        public string CustomerAddress { get; set; }
        public string CustomerWebId { get; set; }
        public string Brand { get; set; }
        public string Model { get; set; }
        public string BarCode { get; set; }
        public string BuyCompany { get; set; }
        public string BuyAddress { get; set; }
        public string Remark { get; set; }
        public int? UserId { get; set; }
        public DateTime? SynDt { get; set; }
        /// <summary>
        /// LocationX, LocationY and Accuracy are nullable doubles, so an order without a recorded
        /// position keeps all three null.
        /// </summary>
        public double? LocationX { get; set; }
        public double? LocationY { get; set; }
        public double? Accuracy { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string Street { get; set; }
        public string StreetNumber { get; set; }
        public int? AttachCount { get; set; }
    }
}
