-- ServiceDB schema (SQLite). Entity TXxx maps to table qb_Xxx; VXxx are views.
CREATE TABLE qb_Shop (ShopId INTEGER PRIMARY KEY, ShopName TEXT, Enabled BIT, DisplayOrder INTEGER NOT NULL DEFAULT 0);
CREATE TABLE qb_Warehouse (WarehouseId INTEGER PRIMARY KEY, WarehouseCode TEXT, WarehouseName TEXT, Address TEXT, ShopId INTEGER NOT NULL,
  HPAlarmMaxQuantity INTEGER NOT NULL DEFAULT 0, LPAlarmMinQuantity INTEGER NOT NULL DEFAULT 0);
CREATE TABLE qb_User (UserId INTEGER PRIMARY KEY, UserCode TEXT, UserName TEXT, ShopId INTEGER NOT NULL, DepartmentId INTEGER, Gender INTEGER NOT NULL DEFAULT 0,
  Mobile TEXT, Tel TEXT, Hometown TEXT, IDCard TEXT, IsDimission BIT NOT NULL DEFAULT 0, Enabled BIT NOT NULL DEFAULT 1);
CREATE TABLE qb_UserShopMapping (Id INTEGER PRIMARY KEY, UserId INTEGER NOT NULL, ShopId INTEGER NOT NULL);
CREATE TABLE qb_Supplier (SupplierId INTEGER PRIMARY KEY, SupplierName TEXT, SupplierUser TEXT, SupplierMobile TEXT, SupplierAddress TEXT, AreaId INTEGER);
CREATE TABLE qb_Customer (CustomerId INTEGER PRIMARY KEY, CustomerCode TEXT, CustomerName TEXT, Contact TEXT, Tel TEXT, Address TEXT, WebId TEXT, UpdatedDt DATETIME);
CREATE TABLE qb_Product (ProductId INTEGER PRIMARY KEY, ProductCode TEXT, ProductName TEXT, BrandName TEXT, ColorName TEXT, ModelName TEXT, CategoryId INTEGER, UpdatedDt DATETIME);
CREATE TABLE qb_Stock (Id INTEGER PRIMARY KEY, ProductId INTEGER NOT NULL, WarehouseId INTEGER NOT NULL, Quantity INTEGER NOT NULL DEFAULT 0,
  Price DECIMAL NOT NULL DEFAULT 0, UpdatedDt DATETIME);
CREATE TABLE qb_StockDetails (Id INTEGER PRIMARY KEY, SerialNumber TEXT, ProductGuid TEXT, ProductId INTEGER, ProductName TEXT, BarCode TEXT, InvoiceNo TEXT,
  WarehouseId INTEGER NOT NULL, ShopId INTEGER NOT NULL, Quantity INTEGER NOT NULL DEFAULT 1, Price DECIMAL NOT NULL DEFAULT 0,
  StockQuantity INTEGER NOT NULL DEFAULT 0, OutQuantity INTEGER NOT NULL DEFAULT 0, CommodityType INTEGER, GoodType INTEGER,
  StockFlag INTEGER NOT NULL DEFAULT 1, StockState BIT NOT NULL DEFAULT 0, ReadyState BIT NOT NULL DEFAULT 0, SendTimes INTEGER NOT NULL DEFAULT 0,
  BuyDt DATETIME, SaleDt DATETIME, SupplierId INTEGER, CustomerName TEXT, CustomerUser TEXT, CustomerMobile TEXT, CustomerAddress TEXT, AreaId INTEGER,
  OrderCode TEXT, OrderDt DATETIME, OrderUser TEXT, ProductConfig TEXT, ProductAddend TEXT, ProductProblems TEXT, QCUserName TEXT, ReceiveDt DATETIME,
  Remark TEXT, Deleted BIT NOT NULL DEFAULT 0, CreatedDt DATETIME NOT NULL, UpdatedDt DATETIME, CreatedUser TEXT, UpdatedUser TEXT);
CREATE TABLE qb_RepairState (StateId INTEGER PRIMARY KEY, StateName TEXT);
CREATE TABLE qb_ProductState (SerialNumber TEXT PRIMARY KEY, StateId INTEGER NOT NULL, NextStateId INTEGER, CommodityType INTEGER, CheckState BIT,
  IsRemind BIT, PlanCompleteDt DATETIME, ShippingCompanyId INTEGER, ShippingOrderCode TEXT, Tag TEXT, Remark TEXT, UpdatedDt DATETIME, UpdatedUser TEXT);
CREATE TABLE qb_RepairLog (LogId INTEGER PRIMARY KEY, SerialNumber TEXT, StateId INTEGER NOT NULL, ActionType INTEGER NOT NULL, Remark TEXT,
  CreatedDt DATETIME NOT NULL, CreatedUser TEXT);
CREATE TABLE qb_ProductFee (FeeId INTEGER PRIMARY KEY, SerialNumber TEXT, StateId INTEGER, TestContent TEXT, ReasonContent TEXT, ResolventContent TEXT,
  FeeMoney DECIMAL NOT NULL DEFAULT 0, CreatedDt DATETIME NOT NULL, CreatedUser TEXT);
CREATE TABLE qb_ProductFeeTotal (Id INTEGER PRIMARY KEY, SerialNumber TEXT, ObjectType INTEGER NOT NULL, ObjectId INTEGER NOT NULL,
  ReceivablePayable DECIMAL NOT NULL DEFAULT 0, ReceivedPaid DECIMAL NOT NULL DEFAULT 0, NotTotalMoney DECIMAL NOT NULL DEFAULT 0, CreatedDt DATETIME NOT NULL);
CREATE TABLE qb_UserRepairOrder (OrderId INTEGER PRIMARY KEY, SerialNumber TEXT, UserId INTEGER, CreatedDt DATETIME);
CREATE TABLE qb_RepairQuoteConfirmOrder (OrderId INTEGER PRIMARY KEY, SerialNumber TEXT, CreatedDt DATETIME);
CREATE TABLE qb_CustomerRepairOrder (OrderId INTEGER PRIMARY KEY, OrderGuid TEXT, OrderDt DATETIME, CustomerName TEXT, CustomerUser TEXT, CustomerMobile TEXT,
  ProductName TEXT, ProductProblems TEXT, BuyDt DATETIME, WarrantyId INTEGER, Quantity INTEGER, CreatedDt DATETIME, CreatedUser TEXT, UpdatedDt DATETIME,
  UpdatedUser TEXT, SoftwareCustomerId INTEGER, IsSyn BIT, MachineID TEXT, ServiceType TEXT, ServiceTime TEXT, CustomerType TEXT, ObjectType TEXT,
  CustomerAddress TEXT, CustomerWebId TEXT, Brand TEXT, Model TEXT, BarCode TEXT, BuyCompany TEXT, BuyAddress TEXT, Remark TEXT, UserId INTEGER,
  SynDt DATETIME, LocationX REAL, LocationY REAL, Accuracy REAL, Province TEXT, City TEXT, District TEXT, Street TEXT, StreetNumber TEXT, AttachCount INTEGER);
CREATE TABLE qb_CRKOrder (OrderId INTEGER PRIMARY KEY, OrderCode TEXT, OrderGuid TEXT, OrderDt DATETIME NOT NULL, CRK INTEGER NOT NULL, CRKType INTEGER,
  WarehouseId INTEGER NOT NULL, WarehouseName TEXT, ShopId INTEGER NOT NULL, SupplierId INTEGER, SupplierName TEXT, TotalQuantity INTEGER NOT NULL DEFAULT 0,
  TotalMoney DECIMAL NOT NULL DEFAULT 0, OrderUser TEXT, Remark TEXT, CheckState BIT, CheckDt DATETIME, CheckUser TEXT, Checker TEXT, CheckMan INTEGER,
  OpCode TEXT, StockState BIT NOT NULL DEFAULT 0, IsDelete BIT NOT NULL DEFAULT 0, Deleted BIT NOT NULL DEFAULT 0, CreatedDt DATETIME NOT NULL,
  UpdatedDt DATETIME NOT NULL, CreatedUser TEXT, UpdatedUser TEXT);
CREATE TABLE qb_CRKOrderDetails (DetailsId INTEGER PRIMARY KEY, OrderId INTEGER NOT NULL, DetailsIndex INTEGER NOT NULL DEFAULT 0, SerialNumber TEXT,
  CheckState BIT, DetailsRemark TEXT);
CREATE TABLE qb_SendSupplierOrder (OrderId INTEGER PRIMARY KEY, OrderCode TEXT, OrderDt DATETIME NOT NULL, WarehouseId INTEGER NOT NULL, WarehouseName TEXT,
  SupplierId INTEGER NOT NULL, SupplierName TEXT, SupplierUser TEXT, SupplierMobile TEXT, SupplierAddress TEXT, TotalQuantity INTEGER NOT NULL DEFAULT 0,
  OrderUser TEXT, Remark TEXT, CheckState BIT, CheckDt DATETIME, CheckUser TEXT, Deleted BIT NOT NULL DEFAULT 0, DeletedDt DATETIME, DeletedUser TEXT,
  ShippingCompanyId INTEGER, ShippingOrderCode TEXT, CreatedDt DATETIME NOT NULL, UpdatedDt DATETIME NOT NULL, CreatedUser TEXT, UpdatedUser TEXT);
CREATE TABLE qb_SendSupplierOrderDetails (DetailsId INTEGER PRIMARY KEY, OrderId INTEGER NOT NULL, DetailsIndex INTEGER NOT NULL, SerialNumber TEXT,
  CheckState BIT, Deleted BIT NOT NULL DEFAULT 0, DetailsRemark TEXT, SendDt DATETIME, WarrantyId INTEGER, ServiceLevel INTEGER NOT NULL DEFAULT 0,
  ProductConfig TEXT, ProductAddend TEXT, ProductProblems TEXT, ReceiveModeId INTEGER, SendTimes INTEGER NOT NULL DEFAULT 0,
  IsReturn BIT NOT NULL DEFAULT 0, StateId INTEGER NOT NULL, NextStateId INTEGER NOT NULL);
CREATE TABLE qb_SupplierReturnOrder (OrderId INTEGER PRIMARY KEY, OrderCode TEXT, OrderDt DATETIME NOT NULL, InWarehouseId INTEGER NOT NULL, InWarehouseName TEXT,
  OutWarehouseId INTEGER NOT NULL, OutWarehouseName TEXT, SupplierId INTEGER NOT NULL, SupplierName TEXT, SupplierUser TEXT, SupplierMobile TEXT,
  SupplierAddress TEXT, TotalQuantity INTEGER NOT NULL DEFAULT 0, OrderUser TEXT, Remark TEXT, CheckState BIT, CheckDt DATETIME, CheckUser TEXT,
  Deleted BIT NOT NULL DEFAULT 0, DeletedDt DATETIME, DeletedUser TEXT, ShippingCompanyId INTEGER, ShippingOrderCode TEXT, CreatedDt DATETIME NOT NULL,
  UpdatedDt DATETIME NOT NULL, CreatedUser TEXT, UpdatedUser TEXT);
CREATE TABLE qb_SupplierReturnOrderDetails (DetailsId INTEGER PRIMARY KEY, OrderId INTEGER NOT NULL, DetailsIndex INTEGER NOT NULL, SerialNumber TEXT,
  DetailsRemark TEXT, ReturnType INTEGER, CRK INTEGER, CheckState BIT, Deleted BIT NOT NULL DEFAULT 0, StateId INTEGER NOT NULL,
  NextStateId INTEGER NOT NULL, SendTimes INTEGER NOT NULL DEFAULT 0);
CREATE TABLE qb_ShippingCompany (CompanyId INTEGER PRIMARY KEY, CompanyCode TEXT, CompanyName TEXT);
CREATE TABLE qb_ShippingOrder (OrderId INTEGER PRIMARY KEY, OrderCode TEXT, OrderDt DATETIME NOT NULL, CompanyId INTEGER NOT NULL, CompanyName TEXT,
  ShipOrderCode TEXT, ReceiveCompanyId INTEGER, ReceiveCompany TEXT, ReceiveUser TEXT, ReceiveAddress TEXT, ReceiveAreaCode TEXT, ReceiveTel TEXT,
  SendCompanyId INTEGER, SendCompany TEXT, SendUser TEXT, SendTel TEXT, SendAreaCode TEXT, SendAddress TEXT, TotalMoney DECIMAL NOT NULL DEFAULT 0,
  CheckState BIT, CheckUser TEXT, CheckDt DATETIME, ShopId INTEGER NOT NULL, IsSend BIT NOT NULL DEFAULT 0, WayBillStatus INTEGER NOT NULL DEFAULT 0,
  WayBillUpdateDt DATETIME, Deleted BIT NOT NULL DEFAULT 0, Remark TEXT, CreatedDt DATETIME NOT NULL, UpdatedDt DATETIME NOT NULL,
  CreatedUser TEXT, UpdatedUser TEXT);
CREATE TABLE qb_ShippingOrderDetails (DetailsId INTEGER PRIMARY KEY, OrderId INTEGER NOT NULL, DetailsIndex INTEGER NOT NULL, SerialNumber TEXT,
  CheckState BIT, DetailsRemark TEXT);
CREATE TABLE qb_ShippingOrderStatus (Id INTEGER PRIMARY KEY, OrderId INTEGER NOT NULL, "time" DATETIME NOT NULL, ftime DATETIME NOT NULL, context TEXT,
  CreatedDt DATETIME NOT NULL);
CREATE TABLE qb_MainMenu (MenuId INTEGER PRIMARY KEY, FunctionCode TEXT, MenuName TEXT, ChildNum INTEGER, SubMenuSizeIndex INTEGER);
CREATE TABLE qb_MenuGroup (GroupId INTEGER PRIMARY KEY, MenuId INTEGER NOT NULL, GroupName TEXT, DisplayOrder INTEGER NOT NULL DEFAULT 0);
CREATE TABLE qb_GroupModule (Id INTEGER PRIMARY KEY, GroupId INTEGER NOT NULL, ModuleId INTEGER NOT NULL, DisplayOrder INTEGER NOT NULL DEFAULT 0);
CREATE TABLE qb_Module (ModuleId INTEGER PRIMARY KEY, ModuleName TEXT, FormName TEXT);
CREATE TABLE qb_SystemSetting (SettingKey TEXT PRIMARY KEY, SettingValue TEXT);

CREATE VIEW VFeeTotal AS
  SELECT SerialNumber, SUM(ReceivablePayable) AS ReceivablePayable, SUM(ReceivedPaid) AS ReceivedPaid, SUM(NotTotalMoney) AS NotTotalMoney
  FROM qb_ProductFeeTotal GROUP BY SerialNumber;

CREATE VIEW VFullOrderList AS
  SELECT sd.Id, sd.Id AS OrderId, sd.OrderCode, sd.OrderDt, sd.ShopId, sd.WarehouseId, w.WarehouseName, sd.AreaId, ps.StateId, ps.NextStateId,
    sd.CommodityType, ps.CheckState AS RepairCheckState, ps.UpdatedDt AS LastUpdatedDt, sd.ReceiveDt, sd.SerialNumber, sd.ProductGuid, sd.ProductId,
    sd.ProductName, sd.BarCode, sd.InvoiceNo, sd.StockQuantity, sd.Quantity, sd.Price, sd.BuyDt, sd.SaleDt, sd.CustomerName, sd.CustomerUser,
    sd.CustomerMobile, sd.SupplierId, sup.SupplierName, sup.SupplierUser, sup.SupplierMobile, sup.SupplierAddress,
    COALESCE(sd.CustomerName, sup.SupplierName) AS ObjectName, sd.OrderUser, sd.QCUserName, sd.ProductConfig, sd.ProductAddend, sd.ProductProblems,
    sd.Quantity AS TotalQuantity, NULL AS DetailsIndex, NULL AS CheckState, NULL AS CheckDt, NULL AS DetailsRemark, ft.ReceivablePayable,
    ft.ReceivedPaid, ft.NotTotalMoney, sd.Remark, sd.CreatedDt, sd.UpdatedDt, sd.CreatedUser, sd.UpdatedUser
  FROM qb_StockDetails sd
  LEFT JOIN qb_ProductState ps ON ps.SerialNumber = sd.SerialNumber
  LEFT JOIN qb_Warehouse w ON w.WarehouseId = sd.WarehouseId
  LEFT JOIN qb_Supplier sup ON sup.SupplierId = sd.SupplierId
  LEFT JOIN VFeeTotal ft ON ft.SerialNumber = sd.SerialNumber
  WHERE sd.Deleted = 0;

CREATE VIEW VStockDetails AS
  SELECT sd.Id, sd.SerialNumber, sd.ProductGuid, sd.ProductId, COALESCE(p.ProductName, sd.ProductName) AS ProductName, p.BrandName, p.ColorName,
    p.ModelName, sd.BarCode, sd.WarehouseId, w.WarehouseName, sd.StockQuantity, sd.CommodityType, sd.GoodType, ps.StateId
  FROM qb_StockDetails sd
  LEFT JOIN qb_Product p ON p.ProductId = sd.ProductId
  LEFT JOIN qb_Warehouse w ON w.WarehouseId = sd.WarehouseId
  LEFT JOIN qb_ProductState ps ON ps.SerialNumber = sd.SerialNumber
  WHERE sd.Deleted = 0;

CREATE VIEW VSendSupplierOrderList AS
  SELECT d.DetailsId, o.OrderId, o.OrderCode, o.OrderDt, COALESCE(w.ShopId, 0) AS ShopId, COALESCE(sup.AreaId, 0) AS AreaId, o.WarehouseId,
    o.SupplierId, o.SupplierName, o.SupplierUser, o.SupplierMobile, o.OrderUser, o.Remark, o.TotalQuantity, o.CheckState, o.CheckDt,
    ps.CheckState AS RepairCheckState, o.Deleted, ps.NextStateId, d.DetailsIndex, d.DetailsRemark, d.SerialNumber, sd.ProductGuid, sd.ProductId,
    sd.ProductName, sd.BarCode, sd.InvoiceNo, COALESCE(sd.StockQuantity, 0) AS StockQuantity, sd.Quantity, sd.Price, sd.BuyDt, sd.SaleDt,
    ft.ReceivablePayable, ft.ReceivedPaid, ft.NotTotalMoney, sd.CustomerName, d.ProductConfig, d.ProductAddend, d.ProductProblems,
    o.CreatedDt, o.UpdatedDt, o.CreatedUser, o.UpdatedUser
  FROM qb_SendSupplierOrderDetails d
  JOIN qb_SendSupplierOrder o ON o.OrderId = d.OrderId
  LEFT JOIN qb_Warehouse w ON w.WarehouseId = o.WarehouseId
  LEFT JOIN qb_Supplier sup ON sup.SupplierId = o.SupplierId
  LEFT JOIN qb_StockDetails sd ON sd.Id = (SELECT MIN(s.Id) FROM qb_StockDetails s WHERE s.SerialNumber = d.SerialNumber)
  LEFT JOIN qb_ProductState ps ON ps.SerialNumber = d.SerialNumber
  LEFT JOIN VFeeTotal ft ON ft.SerialNumber = d.SerialNumber;

CREATE VIEW VSendSupplierOrderHeader AS
  SELECT o.*, c.CompanyName AS ShippingCompanyName
  FROM qb_SendSupplierOrder o LEFT JOIN qb_ShippingCompany c ON c.CompanyId = o.ShippingCompanyId;

CREATE VIEW VSendSupplierOrderDetails AS
  SELECT d.DetailsId, d.OrderId, d.DetailsIndex, d.SerialNumber, sd.ProductGuid, sd.ProductName, sd.BarCode, sd.CommodityType, d.ServiceLevel,
    d.NextStateId, d.DetailsRemark, d.SendDt, d.WarrantyId, d.ProductConfig, d.ProductAddend, d.ProductProblems, d.ReceiveModeId, sd.BuyDt,
    ps.PlanCompleteDt
  FROM qb_SendSupplierOrderDetails d
  LEFT JOIN qb_StockDetails sd ON sd.Id = (SELECT MIN(s.Id) FROM qb_StockDetails s WHERE s.SerialNumber = d.SerialNumber)
  LEFT JOIN qb_ProductState ps ON ps.SerialNumber = d.SerialNumber;

CREATE VIEW VSupplierReturnOrderList AS
  SELECT d.DetailsId, o.OrderId, o.OrderCode, o.OrderDt, COALESCE(w.ShopId, 0) AS ShopId, sup.AreaId, p.CategoryId, o.SupplierId, o.SupplierName,
    o.SupplierMobile, o.OrderUser, d.SerialNumber, sd.ProductGuid, sd.ProductName, sd.BarCode, COALESCE(sd.StockQuantity, 0) AS StockQuantity,
    d.StateId, d.CRK, d.ReturnType, o.Deleted
  FROM qb_SupplierReturnOrderDetails d
  JOIN qb_SupplierReturnOrder o ON o.OrderId = d.OrderId
  LEFT JOIN qb_Warehouse w ON w.WarehouseId = o.InWarehouseId
  LEFT JOIN qb_Supplier sup ON sup.SupplierId = o.SupplierId
  LEFT JOIN qb_StockDetails sd ON sd.Id = (SELECT MIN(s.Id) FROM qb_StockDetails s WHERE s.SerialNumber = d.SerialNumber)
  LEFT JOIN qb_Product p ON p.ProductId = sd.ProductId;

CREATE VIEW VSupplierReturnOrderHeader AS SELECT * FROM qb_SupplierReturnOrder;

CREATE VIEW VSupplierReturnOrderDetails AS
  SELECT d.DetailsId, d.OrderId, d.DetailsIndex, d.SerialNumber, sd.ProductGuid, sd.ProductId, sd.ProductName, sd.BarCode, d.ReturnType, d.CRK,
    d.StateId, d.NextStateId, sd.CommodityType, sd.GoodType, sd.WarehouseId, d.SendTimes, d.DetailsRemark, ps.PlanCompleteDt, sd.CreatedUser
  FROM qb_SupplierReturnOrderDetails d
  LEFT JOIN qb_StockDetails sd ON sd.Id = (SELECT MIN(s.Id) FROM qb_StockDetails s WHERE s.SerialNumber = d.SerialNumber)
  LEFT JOIN qb_ProductState ps ON ps.SerialNumber = d.SerialNumber;

CREATE VIEW VCRKOrderList AS
  SELECT d.DetailsId, o.OrderId, o.OrderCode, o.OrderDt, o.CRK, o.WarehouseName, d.SerialNumber, d.CheckState
  FROM qb_CRKOrderDetails d JOIN qb_CRKOrder o ON o.OrderId = d.OrderId;

CREATE VIEW VUser AS
  SELECT u.*, s.ShopName FROM qb_User u LEFT JOIN qb_Shop s ON s.ShopId = u.ShopId;

-- Rows the program needs to start
INSERT INTO qb_Shop (ShopId, ShopName, Enabled, DisplayOrder) VALUES (1, '总店', 1, 1);
INSERT INTO qb_Warehouse (WarehouseId, WarehouseCode, WarehouseName, Address, ShopId, HPAlarmMaxQuantity, LPAlarmMinQuantity) VALUES (1, 'W01', '总仓', '', 1, 100, 1);
INSERT INTO qb_User (UserId, UserCode, UserName, ShopId, Gender, IsDimission, Enabled) VALUES (1, 'admin', 'admin', 1, 0, 0, 1);
INSERT INTO qb_UserShopMapping (UserId, ShopId) VALUES (1, 1);
INSERT INTO qb_RepairState (StateId, StateName) VALUES (10, '接收'), (20, '待报价'), (30, '送修供应商'), (40, '自修'), (75, '供应商返回'),
  (76, '供应商换货返回'), (77, '供应商退货返回'), (85, '发还客户'), (86, '换货发还客户'), (87, '退货发还客户'), (199, '完成');
INSERT INTO qb_MainMenu (MenuId, FunctionCode, MenuName, ChildNum, SubMenuSizeIndex) VALUES (1, 'Business', '业务', 1, 0), (2, 'System', '系统', 1, 0);
INSERT INTO qb_MenuGroup (GroupId, MenuId, GroupName, DisplayOrder) VALUES (1, 1, '单据', 1), (2, 2, '设置', 1);
INSERT INTO qb_Module (ModuleId, ModuleName, FormName) VALUES (1, '售后发货单', 'CustomerReturnOrderFrm'), (2, '销售单', 'SaleOrderFrm'),
  (3, '发货单', 'ShippingOrderFrm'), (4, '系统设置', 'SystemSettingFrm');
INSERT INTO qb_GroupModule (GroupId, ModuleId, DisplayOrder) VALUES (1, 1, 1), (1, 2, 2), (1, 3, 3), (2, 4, 1);
