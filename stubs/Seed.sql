-- Stand-in data for the store database that the SQL Server stand-in serves: the settings that
-- point store 1, register 1 at the CRM stand-ins, and a small store for the receipt export.

INSERT INTO StoreSettings (StoreId, CashRegister, Section, SettingName, SettingValue) VALUES
    (1, 1, '', 'DalmeviaCRMUsername', 'pos'),
    (1, 1, '', 'DalmeviaCRMPassword', 'webnet-secret'),
    (1, 1, '', 'DalmeviaCRMEndpoint', 'http://127.0.0.1:5080/webnet/'),
    (1, 1, '', 'DalmeviaCRMClientId', 'STORE-001'),
    (1, 1, '', 'IdexeCRMUsername', 'pos'),
    (1, 1, '', 'IdexeCRMPassword', 'modalsource-secret'),
    (1, 1, '', 'IdexeCRMEndpoint', 'http://127.0.0.1:5080/modalsource/');

INSERT INTO SecuritySystemUser (Oid, UserCode) VALUES
    ('5f0c6a3e-1b2d-4c8e-9f10-000000000042', '42');

INSERT INTO Vats (VatId, Code) VALUES (1, '22'), (2, '10');

INSERT INTO CountryVats (VatId, CountryId, Code, FiscalPrinterDepartment) VALUES
    (1, 380, 'V22', 1),
    (2, 380, 'V10', 2);

INSERT INTO Products (Code, Name) VALUES
    ('MENU01', 'Lunch menu'),
    ('SAND01', 'Sandwich'),
    ('DRNK01', 'Orange juice'),
    ('COFF01', 'Coffee');

INSERT INTO Promotions (PromotionId, Code) VALUES (7, 'PROMO-JUICE');

INSERT INTO DiscountCauses (DiscountCauseId, Code) VALUES (3, 'STAFF');

INSERT INTO PosPaymentTypes (Code, ExternalCode) VALUES
    ('CASH', 'C01'),
    ('CARD', 'E02'),
    ('GIFT', NULL);

INSERT INTO Orders (OrderId, OrderNumber) VALUES
    ('0b7e2c1a-5d3f-4e6a-8b9c-000000001001', 'ORD-1001');

INSERT INTO OrderDetails (OrderDetailId, ProductCode, VatId) VALUES
    ('9a1d4f2e-3c5b-4a7d-8e6f-000000000001', 'MENU01', 2);
