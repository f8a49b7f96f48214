/*
 * Row shapes for the order views and projections. Classes with a [Key] property are read from the
 * view of the same name through the context's DbSets, and the key-less ones are query projections.
 * The classes are spread over ZalbeRio.Common, ZalbeRio.BLL and ZalbeRio.BLL.ViewManager; the
 * context imports the first two to declare its sets. VShippingOrderList inherits
 * VShippingOrderHeader, so a shipping detail row carries every header field as well. Nullability
 * differs between similar views, and any non-nullable property requires its column never to be
 * NULL, or materialization throws.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace ZalbeRio.Common
{
    /// <summary>视图 VFullOrderList：每件库存商品及其状态、客户、供应商信息</summary>
    public class VFullOrderList
    {
        /// <summary>
        /// Id is the key for this view. In tracked queries, rows that share an Id are returned as
        /// one object, so the view must give each row its own Id.
        /// </summary>
        [Key] public int Id { get; set; }
        public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public DateTime? OrderDt { get; set; }
        public int ShopId { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int? AreaId { get; set; }
        /// <summary>
        /// StateId and NextStateId are both nullable, so code reading them must handle a row with
        /// no state.
        /// </summary>
        public int? StateId { get; set; }
        public int? NextStateId { get; set; }
        public int? CommodityType { get; set; }
        public bool? RepairCheckState { get; set; }
        public DateTime? LastUpdatedDt { get; set; }
        public DateTime? ReceiveDt { get; set; }
        public string SerialNumber { get; set; }
        public string ProductGuid { get; set; }
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
        public string InvoiceNo { get; set; }
        /// <summary>
        /// StockQuantity is required while Quantity beside it is nullable, so the view's
        /// StockQuantity column must never be NULL.
        /// </summary>
        public int StockQuantity { get; set; }
        public int? Quantity { get; set; }
        public decimal? Price { get; set; }
        public DateTime? BuyDt { get; set; }
        public DateTime? SaleDt { get; set; }
        public string CustomerName { get; set; }
        public string CustomerUser { get; set; }
        public string CustomerMobile { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierUser { get; set; }
        public string SupplierMobile { get; set; }
        public string SupplierAddress { get; set; }
        public string ObjectName { get; set; }
        public string OrderUser { get; set; }
        public string QCUserName { get; set; }
        public string ProductConfig { get; set; }
        public string ProductAddend { get; set; }
        public string ProductProblems { get; set; }
        public int? TotalQuantity { get; set; }
        public int? DetailsIndex { get; set; }
        public bool? CheckState { get; set; }
        public DateTime? CheckDt { get; set; }
        public string DetailsRemark { get; set; }
        /// <summary>
        /// The three money columns are nullable decimals. In C#, 100m + null gives null, so a sum
        /// across them must handle null first.
        /// </summary>
        public decimal? ReceivablePayable { get; set; }
        public decimal? ReceivedPaid { get; set; }
        public decimal? NotTotalMoney { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// CreatedDt is the only required date in this view; OrderDt, CheckDt, UpdatedDt and every
        /// other date here may be null.
        /// </summary>
        public DateTime CreatedDt { get; set; }
        public DateTime? UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }
    }

    /// <summary>视图 VSendSupplierOrderList：送修供应商单明细行</summary>
    public class VSendSupplierOrderList
    {
        /// <summary>
        /// DetailsId is the key, so each row is one detail line of a send-to-supplier order, and
        /// its order fields repeat across the lines of one order.
        /// </summary>
        [Key] public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public string OrderCode { get; set; }
        /// <summary>
        /// OrderDt and AreaId are non-nullable here even though the header view allows a null
        /// OrderDt. The view must never return NULL for either.
        /// </summary>
        public DateTime OrderDt { get; set; }
        public int ShopId { get; set; }
        public int AreaId { get; set; }
        public int WarehouseId { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierUser { get; set; }
        public string SupplierMobile { get; set; }
        public string OrderUser { get; set; }
        public string Remark { get; set; }
        public int? TotalQuantity { get; set; }
        public bool? CheckState { get; set; }
        public DateTime? CheckDt { get; set; }
        public bool? RepairCheckState { get; set; }
        /// <summary>
        /// Deleted is required on each row, while CheckState and RepairCheckState beside it are
        /// nullable.
        /// </summary>
        public bool Deleted { get; set; }
        public int? NextStateId { get; set; }
        public int? DetailsIndex { get; set; }
        public string DetailsRemark { get; set; }
        public string SerialNumber { get; set; }
        public string ProductGuid { get; set; }
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
        public string InvoiceNo { get; set; }
        /// <summary>
        /// StockQuantity is required while Quantity is nullable, as in VFullOrderList.
        /// </summary>
        public int StockQuantity { get; set; }
        public int? Quantity { get; set; }
        public decimal? Price { get; set; }
        public DateTime? BuyDt { get; set; }
        public DateTime? SaleDt { get; set; }
        public decimal? ReceivablePayable { get; set; }
        public decimal? ReceivedPaid { get; set; }
        public decimal? NotTotalMoney { get; set; }
        public string CustomerName { get; set; }
        public string ProductConfig { get; set; }
        public string ProductAddend { get; set; }
        public string ProductProblems { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime? UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }
    }

    /// <summary>视图 VSendSupplierOrderHeader：送修供应商单抬头</summary>
    public class VSendSupplierOrderHeader
    {
        /// <summary>
        /// OrderId keys the header view, so tracked queries yield one object per order.
        /// </summary>
        [Key] public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public DateTime? OrderDt { get; set; }
        public int? WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierUser { get; set; }
        public string SupplierMobile { get; set; }
        public string SupplierAddress { get; set; }
        public int? TotalQuantity { get; set; }
        public string OrderUser { get; set; }
        public string Remark { get; set; }
        public bool? CheckState { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// ShippingCompanyId, ShippingCompanyName and ShippingOrderCode are all nullable, so a
        /// header may carry no shipping data at all.
        /// </summary>
        public int? ShippingCompanyId { get; set; }
        public string ShippingCompanyName { get; set; }
        public string ShippingOrderCode { get; set; }
        public DateTime? CreatedDt { get; set; }
        public string CreatedUser { get; set; }
    }

    /// <summary>视图 VSendSupplierOrderDetails；新增送修单时作为明细输入</summary>
    public class VSendSupplierOrderDetails
    {
        /// <summary>
        /// DetailsId is the key of the view, and OrderId ties the line to its header in
        /// VSendSupplierOrderHeader.
        /// </summary>
        [Key] public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public int? DetailsIndex { get; set; }
        public string SerialNumber { get; set; }
        public string ProductGuid { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
        public int? CommodityType { get; set; }
        public int? ServiceLevel { get; set; }
        /// <summary>
        /// Only NextStateId is present, with no current StateId, unlike
        /// VSupplierReturnOrderDetails.
        /// </summary>
        public int? NextStateId { get; set; }
        public string DetailsRemark { get; set; }
        public DateTime? SendDt { get; set; }
        public int? WarrantyId { get; set; }
        public string ProductConfig { get; set; }
        public string ProductAddend { get; set; }
        public string ProductProblems { get; set; }
        /// <summary>
        /// ServiceLevel, WarrantyId and ReceiveModeId are nullable ints, so an input line may leave
        /// any of them out.
        /// </summary>
        public int? ReceiveModeId { get; set; }
        public DateTime? BuyDt { get; set; }
        public DateTime? PlanCompleteDt { get; set; }
    }

    /// <summary>视图 VSupplierReturnOrderHeader：供应商返厂单抬头</summary>
    public class VSupplierReturnOrderHeader
    {
        /// <summary>
        /// OrderId keys the header view, one row per order.
        /// </summary>
        [Key] public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public DateTime? OrderDt { get; set; }
        /// <summary>
        /// The in and out warehouses come as separate nullable id and name pairs, so a header may
        /// name either side, both, or neither.
        /// </summary>
        public int? InWarehouseId { get; set; }
        public string InWarehouseName { get; set; }
        public int? OutWarehouseId { get; set; }
        public string OutWarehouseName { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierUser { get; set; }
        public string SupplierMobile { get; set; }
        public string SupplierAddress { get; set; }
        public int? TotalQuantity { get; set; }
        public string OrderUser { get; set; }
        public string Remark { get; set; }
        public bool? CheckState { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// Unlike VSendSupplierOrderHeader, this header has the shipping company id but no shipping
        /// company name.
        /// </summary>
        public int? ShippingCompanyId { get; set; }
        public string ShippingOrderCode { get; set; }
        public DateTime? CreatedDt { get; set; }
        public string CreatedUser { get; set; }
    }

    /// <summary>视图 VSupplierReturnOrderDetails；新增返厂单时作为明细输入</summary>
    public class VSupplierReturnOrderDetails
    {
        /// <summary>
        /// DetailsId is the key of the view, and OrderId links the line to
        /// VSupplierReturnOrderHeader.
        /// </summary>
        [Key] public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public int? DetailsIndex { get; set; }
        public string SerialNumber { get; set; }
        public string ProductGuid { get; set; }
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
        public int? ReturnType { get; set; }
        public int? CRK { get; set; }
        /// <summary>
        /// StateId is required and NextStateId is nullable, so each line must have a current state
        /// while the next one may be absent.
        /// </summary>
        public int StateId { get; set; }
        public int? NextStateId { get; set; }
        public int? CommodityType { get; set; }
        public int? GoodType { get; set; }
        public int? WarehouseId { get; set; }
        /// <summary>
        /// A nullable count, so it is null rather than 0 when the view holds no value.
        /// </summary>
        public int? SendTimes { get; set; }
        public string DetailsRemark { get; set; }
        public DateTime? PlanCompleteDt { get; set; }
        /// <summary>
        /// CreatedUser is held on each detail line here, not only on the header.
        /// </summary>
        public string CreatedUser { get; set; }
    }
}

namespace ZalbeRio.BLL
{
    /// <summary>视图 VSupplierReturnOrderList：供应商返厂单明细行</summary>
    public class VSupplierReturnOrderList
    {
        /// <summary>
        /// DetailsId is the key. ShopId and OrderDt are required, while AreaId and CategoryId are
        /// nullable and correspond to the list criteria of WSupplierReturnOrder.
        /// </summary>
        [Key] public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public DateTime OrderDt { get; set; }
        public int ShopId { get; set; }
        public int? AreaId { get; set; }
        public int? CategoryId { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierMobile { get; set; }
        public string OrderUser { get; set; }
        public string SerialNumber { get; set; }
        public string ProductGuid { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
        public int StockQuantity { get; set; }
        public int? StateId { get; set; }
        public int? CRK { get; set; }
        public int? ReturnType { get; set; }
        /// <summary>
        /// Deleted is required on each row, so the view must always supply it.
        /// </summary>
        public bool Deleted { get; set; }
    }

    /// <summary>发货单明细行（查询投影）</summary>
    public class VShippingOrderList : ZalbeRio.BLL.ViewManager.VShippingOrderHeader
    {
        /// <summary>
        /// Adds detail fields to the inherited header ones. Each instance is one detail line
        /// carrying its order's header fields, and OrderId groups the lines of one order.
        /// </summary>
        public int DetailsId { get; set; }
        public int DetailsIndex { get; set; }
        public string SerialNumber { get; set; }
        public string DetailsRemark { get; set; }
    }
}

namespace ZalbeRio.BLL.ViewManager
{
    /// <summary>发货单抬头（查询投影）</summary>
    public class VShippingOrderHeader
    {
        /// <summary>
        /// OrderId identifies the order. CompanyId and CompanyName are required, while
        /// ReceiveCompanyId and SendCompanyId are nullable.
        /// </summary>
        public int OrderId { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
        public string OrderCode { get; set; }
        public DateTime OrderDt { get; set; }
        public string ShipOrderCode { get; set; }
        public int? ReceiveCompanyId { get; set; }
        public string ReceiveCompany { get; set; }
        public string ReceiveUser { get; set; }
        public string ReceiveAddress { get; set; }
        public string ReceiveAreaCode { get; set; }
        public string ReceiveTel { get; set; }
        public int? SendCompanyId { get; set; }
        public string SendCompany { get; set; }
        public string SendUser { get; set; }
        public string SendTel { get; set; }
        public string SendAreaCode { get; set; }
        public string SendAddress { get; set; }
        /// <summary>
        /// TotalMoney is a required decimal, unlike the nullable money columns of VFullOrderList.
        /// </summary>
        public decimal TotalMoney { get; set; }
        public bool? CheckState { get; set; }
        public string CheckUser { get; set; }
        public DateTime? CheckDt { get; set; }
        public int ShopId { get; set; }
        /// <summary>
        /// IsSend and Deleted are required flags. CheckState above is nullable, so it has a third,
        /// unset state.
        /// </summary>
        public bool IsSend { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }
        public string Remark { get; set; }
        public bool Deleted { get; set; }
    }

    /// <summary>发货单明细（查询投影）</summary>
    public class VShippingOrderDetails
    {
        /// <summary>
        /// Each detail links back to its header by OrderId.
        /// </summary>
        public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public int DetailsIndex { get; set; }
        public string SerialNumber { get; set; }
        public bool? CheckState { get; set; }
        public string DetailsRemark { get; set; }
        public string ProductGuid { get; set; }
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        /// <summary>
        /// Quantity is required here, unlike the nullable Quantity on VFullOrderList, while
        /// ProductId stays nullable.
        /// </summary>
        public int Quantity { get; set; }
        public string BarCode { get; set; }
    }
}
