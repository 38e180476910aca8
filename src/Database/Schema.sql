-- Store database tables that PromoEngine reads: the settings of StoreSettings and the lookups of
-- the WebNet receipt export. Plain T-SQL, with only the columns the library reads.

CREATE TABLE StoreSettings (
    StoreId INT NOT NULL,
    CashRegister INT NOT NULL,
    Section NVARCHAR(50) NOT NULL,
    SettingName NVARCHAR(100) NOT NULL,
    SettingValue NVARCHAR(4000) NULL,
    PRIMARY KEY (StoreId, CashRegister, Section, SettingName)
);

CREATE TABLE SecuritySystemUser (
    Oid UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    UserCode NVARCHAR(20) NULL
);

CREATE TABLE Orders (
    OrderId UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    OrderNumber NVARCHAR(50) NULL
);

CREATE TABLE OrderDetails (
    OrderDetailId UNIQUEIDENTIFIER NOT NULL PRIMARY KEY,
    ProductCode NVARCHAR(50) NULL,
    VatId INT NULL
);

CREATE TABLE Vats (
    VatId INT NOT NULL PRIMARY KEY,
    Code NVARCHAR(10) NULL
);

CREATE TABLE CountryVats (
    VatId INT NOT NULL,
    CountryId INT NOT NULL,
    Code NVARCHAR(10) NULL,
    FiscalPrinterDepartment INT NULL,
    PRIMARY KEY (VatId, CountryId)
);

CREATE TABLE Products (
    Code NVARCHAR(50) NOT NULL PRIMARY KEY,
    Name NVARCHAR(200) NULL
);

CREATE TABLE Promotions (
    PromotionId INT NOT NULL PRIMARY KEY,
    Code NVARCHAR(50) NULL
);

CREATE TABLE DiscountCauses (
    DiscountCauseId INT NOT NULL PRIMARY KEY,
    Code NVARCHAR(50) NULL
);

CREATE TABLE PosPaymentTypes (
    Code NVARCHAR(20) NOT NULL PRIMARY KEY,
    ExternalCode NVARCHAR(20) NULL
);
