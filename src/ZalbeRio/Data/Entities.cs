/*
 * Entity classes for the service database, with [Key] marking each primary key. None has
 * navigation properties, so orders, details, states, fees and stock rows are linked only by
 * matching id columns such as OrderId and by serial number strings, which the managers query
 * directly. Integer keys are generated by the database, except where DatabaseGeneratedOption.None
 * means the code supplies them. Nullable columns stay nullable, so readers must treat null as a
 * separate value, for example a third CheckState.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace ZalbeRio.Data
{
    /// <summary>出入库单（CRK 1=入库，2=出库）</summary>
    public class TCRKOrder
    {
        /// <summary>
        /// CRK holds the CRK enum as an int, and CheckOrder picks the in or out path from it.
        /// </summary>
        [Key] public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public string OrderGuid { get; set; }
        public DateTime OrderDt { get; set; }
        public int CRK { get; set; }
        public int? CRKType { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int ShopId { get; set; }
        public int? SupplierId { get; set; }
        public string SupplierName { get; set; }
        /// <summary>
        /// TotalQuantity and TotalMoney are stored values; nothing in this class computes them from
        /// the detail rows.
        /// </summary>
        public int TotalQuantity { get; set; }
        public decimal TotalMoney { get; set; }
        public string OrderUser { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Nullable, so null, false and true are three separate states; the same holds for every
        /// nullable CheckState below.
        /// </summary>
        public bool? CheckState { get; set; }
        public DateTime? CheckDt { get; set; }
        public string CheckUser { get; set; }
        public string Checker { get; set; }
        public int? CheckMan { get; set; }
        public string OpCode { get; set; }
        public bool StockState { get; set; }
        public bool IsDelete { get; set; }
        public bool Deleted { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }

        /// <summary>记下最后操作的用户和时间</summary>
        public void SetLastUpdate(string userName)
        {
            // Uses the local machine clock, not GetServerDateTime as the managers do.
            UpdatedUser = userName;
            UpdatedDt = DateTime.Now;
        }
    }

    public class TCRKOrderDetails
    {
        [Key] public int DetailsId { get; set; }
        /// <summary>
        /// OrderId repeats the header key as a plain column; no link is declared in this class.
        /// </summary>
        public int OrderId { get; set; }
        public int DetailsIndex { get; set; }
        /// <summary>
        /// Serial numbers link rows to TProductState, TStockDetails and TRepairLog by string
        /// equality.
        /// </summary>
        public string SerialNumber { get; set; }
        public bool? CheckState { get; set; }
        public string DetailsRemark { get; set; }
    }

    /// <summary>客户</summary>
    public class TCustomer
    {
        [Key] public int CustomerId { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerName { get; set; }
        public string Contact { get; set; }
        public string Tel { get; set; }
        public string Address { get; set; }
        public string WebId { get; set; }
        public DateTime? UpdatedDt { get; set; }
    }

    /// <summary>客户报修单</summary>
    public class TCustomerRepairOrder
    {
        /// <summary>
        /// Almost every column is nullable, so a row can exist with little more than its key set.
        /// </summary>
        [Key] public int OrderId { get; set; }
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

    public class TMainMenu
    {
        /// <summary>
        /// The code supplies the key instead of the database, so an insert needs a unique MenuId
        /// chosen in advance.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)] public int MenuId { get; set; }
        public string FunctionCode { get; set; }
        public string MenuName { get; set; }
        public int? ChildNum { get; set; }
        public int? SubMenuSizeIndex { get; set; }
    }

    public class TMenuGroup
    {
        /// <summary>
        /// The key is supplied by the code, as in TMainMenu.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)] public int GroupId { get; set; }
        public int MenuId { get; set; }
        public string GroupName { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class TGroupModule
    {
        /// <summary>
        /// Unlike the menu and module tables, Id here is generated by the database; each row pairs
        /// one GroupId with one ModuleId.
        /// </summary>
        [Key] public int Id { get; set; }
        public int GroupId { get; set; }
        public int ModuleId { get; set; }
        public int DisplayOrder { get; set; }
    }

    /// <summary>功能模块：按钮名称及其打开的窗体</summary>
    public class TModule
    {
        /// <summary>
        /// ModuleId is supplied by the code.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)] public int ModuleId { get; set; }
        public string ModuleName { get; set; }
        public string FormName { get; set; }
    }

    public class TProduct
    {
        [Key] public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string BrandName { get; set; }
        public string ColorName { get; set; }
        public string ModelName { get; set; }
        public int? CategoryId { get; set; }
        public DateTime? UpdatedDt { get; set; }
    }

    /// <summary>商品维修问题及费用</summary>
    public class TProductFee
    {
        /// <summary>
        /// AddFeeTotal sums FeeMoney over every row with the serial; StateId is optional.
        /// </summary>
        [Key] public int FeeId { get; set; }
        public string SerialNumber { get; set; }
        public int? StateId { get; set; }
        public string TestContent { get; set; }
        public string ReasonContent { get; set; }
        public string ResolventContent { get; set; }
        public decimal FeeMoney { get; set; }
        public DateTime CreatedDt { get; set; }
        public string CreatedUser { get; set; }
    }

    /// <summary>商品费用总表（按往来对象）</summary>
    public class TProductFeeTotal
    {
        /// <summary>
        /// AddFeeTotal adds a new row on every call, so calling it twice for one serial leaves two
        /// totals until DeleteFeeTotal removes all rows for that serial.
        /// </summary>
        [Key] public int Id { get; set; }
        public string SerialNumber { get; set; }
        public int ObjectType { get; set; }
        public int ObjectId { get; set; }
        /// <summary>
        /// New rows get the same sum in ReceivablePayable and NotTotalMoney, and 0 in ReceivedPaid.
        /// </summary>
        public decimal ReceivablePayable { get; set; }
        public decimal ReceivedPaid { get; set; }
        public decimal NotTotalMoney { get; set; }
        public DateTime CreatedDt { get; set; }
    }

    /// <summary>商品当前状态（每个序列号一行）</summary>
    public class TProductState
    {
        /// <summary>
        /// The serial number string is the key, which lets ProductStateManager.Update find or
        /// create exactly one row per item.
        /// </summary>
        [Key] public string SerialNumber { get; set; }
        /// <summary>
        /// Holds a repair state id; NextStateId may be null.
        /// </summary>
        public int StateId { get; set; }
        public int? NextStateId { get; set; }
        public int? CommodityType { get; set; }
        public bool? CheckState { get; set; }
        public bool? IsRemind { get; set; }
        public DateTime? PlanCompleteDt { get; set; }
        public int? ShippingCompanyId { get; set; }
        public string ShippingOrderCode { get; set; }
        /// <summary>
        /// Written from StateTag.ToString as "orderCode/productGuid".
        /// </summary>
        public string Tag { get; set; }
        public string Remark { get; set; }
        public DateTime? UpdatedDt { get; set; }
        public string UpdatedUser { get; set; }
    }

    public class TRepairLog
    {
        [Key] public int LogId { get; set; }
        public string SerialNumber { get; set; }
        /// <summary>
        /// StateId and ActionType hold RepairState and ActionType values cast to int.
        /// </summary>
        public int StateId { get; set; }
        public int ActionType { get; set; }
        public string Remark { get; set; }
        public DateTime CreatedDt { get; set; }
        public string CreatedUser { get; set; }
    }

    public class TRepairQuoteConfirmOrder
    {
        [Key] public int OrderId { get; set; }
        public string SerialNumber { get; set; }
        public DateTime? CreatedDt { get; set; }
    }

    public class TRepairState
    {
        /// <summary>
        /// The key is supplied by the code, so the rows carry fixed ids that RepairStateManager.Get
        /// looks up.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)] public int StateId { get; set; }
        public string StateName { get; set; }
    }

    public class TSendSupplierOrder
    {
        /// <summary>
        /// Supplier name, contact, mobile and address are stored as text on the order next to
        /// SupplierId.
        /// </summary>
        [Key] public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public DateTime OrderDt { get; set; }
        public int WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierUser { get; set; }
        public string SupplierMobile { get; set; }
        public string SupplierAddress { get; set; }
        public int TotalQuantity { get; set; }
        public string OrderUser { get; set; }
        public string Remark { get; set; }
        public bool? CheckState { get; set; }
        public DateTime? CheckDt { get; set; }
        public string CheckUser { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DeletedDt { get; set; }
        public string DeletedUser { get; set; }
        public int? ShippingCompanyId { get; set; }
        public string ShippingOrderCode { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }
    }

    public class TSendSupplierOrderDetails
    {
        [Key] public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public int DetailsIndex { get; set; }
        public string SerialNumber { get; set; }
        public bool? CheckState { get; set; }
        public bool Deleted { get; set; }
        public string DetailsRemark { get; set; }
        public DateTime? SendDt { get; set; }
        public int? WarrantyId { get; set; }
        public int ServiceLevel { get; set; }
        public string ProductConfig { get; set; }
        public string ProductAddend { get; set; }
        public string ProductProblems { get; set; }
        public int? ReceiveModeId { get; set; }
        public int SendTimes { get; set; }
        public bool IsReturn { get; set; }
        public int StateId { get; set; }
        /// <summary>
        /// StateId and NextStateId are required here, while TProductState allows a null
        /// NextStateId.
        /// </summary>
        public int NextStateId { get; set; }
    }

    public class TShippingCompany
    {
        /// <summary>
        /// ShippingManager.Get reads this row by CompanyId, outside any transaction.
        /// </summary>
        [Key] public int CompanyId { get; set; }
        public string CompanyCode { get; set; }
        public string CompanyName { get; set; }
    }

    public class TShippingOrder
    {
        /// <summary>
        /// Sender and receiver are kept as text with optional company ids, alongside the order's
        /// own TotalMoney.
        /// </summary>
        [Key] public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public DateTime OrderDt { get; set; }
        public int CompanyId { get; set; }
        public string CompanyName { get; set; }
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
        public decimal TotalMoney { get; set; }
        public bool? CheckState { get; set; }
        public string CheckUser { get; set; }
        public DateTime? CheckDt { get; set; }
        public int ShopId { get; set; }
        public bool IsSend { get; set; }
        /// <summary>运单状态 0= 无，1=物流签收/揽件，2 = 定单发货</summary>
        public int WayBillStatus { get; set; }
        /// <summary>
        /// Nullable, unlike WayBillStatus, which is 0 on a newly created object.
        /// </summary>
        public DateTime? WayBillUpdateDt { get; set; }
        public bool Deleted { get; set; }
        public string Remark { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }
    }

    public class TShippingOrderDetails
    {
        /// <summary>
        /// Lists the serials on a shipping order through OrderId, in the same way as the other
        /// detail classes.
        /// </summary>
        [Key] public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public int DetailsIndex { get; set; }
        public string SerialNumber { get; set; }
        public bool? CheckState { get; set; }
        public string DetailsRemark { get; set; }
    }

    public class TShippingOrderStatus
    {
        [Key] public int Id { get; set; }
        public int OrderId { get; set; }
        /// <summary>
        /// time and ftime are DateTime here, but KuaiDi.Data carries them as strings, so they must
        /// be parsed when copied across.
        /// </summary>
        public DateTime time { get; set; }
        public DateTime ftime { get; set; }
        public string context { get; set; }
        public DateTime CreatedDt { get; set; }
    }

    public class TShop
    {
        [Key] public int ShopId { get; set; }
        public string ShopName { get; set; }
        public bool? Enabled { get; set; }
        public int DisplayOrder { get; set; }
    }

    public class TStock
    {
        [Key] public int Id { get; set; }
        public int ProductId { get; set; }
        public int WarehouseId { get; set; }
        /// <summary>
        /// Only Id is the key, so nothing here stops two rows from having the same ProductId and
        /// WarehouseId.
        /// </summary>
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public DateTime? UpdatedDt { get; set; }
    }

    /// <summary>库存明细：每件商品（序列号）的入库记录及接收信息</summary>
    public class TStockDetails
    {
        /// <summary>
        /// Several rows may share a serial, which is why UpdateSendTimes and
        /// DeleteReturnStockDetails loop over every match. AddSupplierReturnStockDetails adds rows
        /// with both quantities set to 1.
        /// </summary>
        [Key] public int Id { get; set; }
        public string SerialNumber { get; set; }
        public string ProductGuid { get; set; }
        public int? ProductId { get; set; }
        public string ProductName { get; set; }
        public string BarCode { get; set; }
        public string InvoiceNo { get; set; }
        public int WarehouseId { get; set; }
        public int ShopId { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }
        public int StockQuantity { get; set; }
        public int OutQuantity { get; set; }
        public int? CommodityType { get; set; }
        public int? GoodType { get; set; }
        public int StockFlag { get; set; }
        public bool StockState { get; set; }
        public bool ReadyState { get; set; }
        /// <summary>
        /// Not nullable, so every row has a count; 0 is the value DeleteReturnStockDetails looks
        /// for.
        /// </summary>
        public int SendTimes { get; set; }
        public DateTime? BuyDt { get; set; }
        public DateTime? SaleDt { get; set; }
        public int? SupplierId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerUser { get; set; }
        public string CustomerMobile { get; set; }
        public string CustomerAddress { get; set; }
        public int? AreaId { get; set; }
        public string OrderCode { get; set; }
        public DateTime? OrderDt { get; set; }
        public string OrderUser { get; set; }
        public string ProductConfig { get; set; }
        public string ProductAddend { get; set; }
        public string ProductProblems { get; set; }
        public string QCUserName { get; set; }
        public DateTime? ReceiveDt { get; set; }
        public string Remark { get; set; }
        public bool Deleted { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime? UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }
    }

    public class TSupplierReturnOrder
    {
        [Key] public int OrderId { get; set; }
        public string OrderCode { get; set; }
        public DateTime OrderDt { get; set; }
        /// <summary>
        /// In and out warehouses are stored separately, each with its name copied next to its id.
        /// </summary>
        public int InWarehouseId { get; set; }
        public string InWarehouseName { get; set; }
        public int OutWarehouseId { get; set; }
        public string OutWarehouseName { get; set; }
        public int SupplierId { get; set; }
        public string SupplierName { get; set; }
        public string SupplierUser { get; set; }
        public string SupplierMobile { get; set; }
        public string SupplierAddress { get; set; }
        public int TotalQuantity { get; set; }
        public string OrderUser { get; set; }
        public string Remark { get; set; }
        public bool? CheckState { get; set; }
        public DateTime? CheckDt { get; set; }
        public string CheckUser { get; set; }
        public bool Deleted { get; set; }
        public DateTime? DeletedDt { get; set; }
        public string DeletedUser { get; set; }
        public int? ShippingCompanyId { get; set; }
        public string ShippingOrderCode { get; set; }
        public DateTime CreatedDt { get; set; }
        public DateTime UpdatedDt { get; set; }
        public string CreatedUser { get; set; }
        public string UpdatedUser { get; set; }
    }

    public class TSupplierReturnOrderDetails
    {
        [Key] public int DetailsId { get; set; }
        public int OrderId { get; set; }
        public int DetailsIndex { get; set; }
        public string SerialNumber { get; set; }
        public string DetailsRemark { get; set; }
        public int? ReturnType { get; set; }
        public int? CRK { get; set; }
        public bool? CheckState { get; set; }
        public bool Deleted { get; set; }
        /// <summary>
        /// StateId and NextStateId are required here, unlike the nullable NextStateId in
        /// TProductState.
        /// </summary>
        public int StateId { get; set; }
        public int NextStateId { get; set; }
        public int SendTimes { get; set; }
    }

    /// <summary>系统设置（键/值）</summary>
    public class TSystemSetting
    {
        /// <summary>
        /// Keyed by the setting name, so each key has at most one row, and SystemSettingManager.Set
        /// updates that row in place.
        /// </summary>
        [Key] public string SettingKey { get; set; }
        public string SettingValue { get; set; }
    }

    public class TUser
    {
        [Key] public int UserId { get; set; }
        public string UserCode { get; set; }
        public string UserName { get; set; }
        public int ShopId { get; set; }
        public int? DepartmentId { get; set; }
        public int Gender { get; set; }
        public string Mobile { get; set; }
        public string Tel { get; set; }
        public string Hometown { get; set; }
        public string IDCard { get; set; }
        public bool IsDimission { get; set; }
        public bool Enabled { get; set; }
    }

    public class TUserRepairOrder
    {
        [Key] public int OrderId { get; set; }
        /// <summary>
        /// UserId is optional, so a serial can be recorded without a user.
        /// </summary>
        public string SerialNumber { get; set; }
        public int? UserId { get; set; }
        public DateTime? CreatedDt { get; set; }
    }

    public class TUserShopMapping
    {
        [Key] public int Id { get; set; }
        public int UserId { get; set; }
        public int ShopId { get; set; }
    }

    public class TWarehouse
    {
        [Key] public int WarehouseId { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Links a warehouse to its shop. The value is copied into new stock rows and used to
        /// choose the warehouses a user may see.
        /// </summary>
        public int ShopId { get; set; }
        /// <summary>
        /// HPAlarmMaxQuantity and LPAlarmMinQuantity are required ints and are 0 on a newly created
        /// object.
        /// </summary>
        public int HPAlarmMaxQuantity { get; set; }
        public int LPAlarmMinQuantity { get; set; }
    }
}
