-- The views that the program reads through its EF model (ModelDB.*), written for MariaDB from
-- what their callers and classes show they hold. Stock is the sum of the calculated input less
-- the calculated output of the warehouse document lines (WhDocD under WhDocH).

CREATE OR REPLACE VIEW StockView AS
SELECT CAST(SUM(d.CalculatedInputValue - d.CalculatedOutputValue) AS DOUBLE) AS stock, d.Good_ID, h.FinancialYear_ID, h.Warehouse_ID
FROM WhDocD d INNER JOIN WhDocH h ON d.WhDocH_ID = h.RowID
GROUP BY d.Good_ID, h.FinancialYear_ID, h.Warehouse_ID;

CREATE OR REPLACE VIEW GoodAllWarehouseStock AS
SELECT g.RowID, CAST(IFNULL(SUM(d.CalculatedInputValue - d.CalculatedOutputValue), 0) AS DOUBLE) AS quantity
FROM Good g LEFT JOIN WhDocD d ON d.Good_ID = g.RowID
GROUP BY g.RowID;

CREATE OR REPLACE VIEW AveragePrice AS
SELECT d.Good_ID AS GoodID, CAST(SUM(d.TotalPrice) / NULLIF(SUM(d.CalculatedInputValue), 0) AS DECIMAL(18,4)) AS PurchaseAverage
FROM WhDocD d WHERE d.CalculatedInputValue > 0
GROUP BY d.Good_ID;

CREATE OR REPLACE VIEW FactorDocNumbers AS
SELECT MAX(h.DocNo) AS MaxDocNo, h.Fix_WhDocType2_ID
FROM WhDocH h GROUP BY h.Fix_WhDocType2_ID;

CREATE OR REPLACE VIEW GoodView AS
SELECT g.RowID AS ID, g.RowName AS ProductName, g.RowCode AS ProductBarcode, g.PurchasePrice, g.SalePrice, g.InterestRate, g.ConsumerPrice,
    g.OrderPoint, g.RowNameEN AS LatinProductName, g.RowNameAlias AS ProductNickName, g.FirstStock, g.DiscountPrice, g.FDateInsert AS DateInsert,
    g.RowDesc AS Description, g.IsHasSize, g.IsActive, g.MDate, g.Fix_GoodType_ID, g.RowCode, g.MaxCount, g.GoodCategory_ID AS GoodCategoryID,
    mu.RowName AS SmallestUnit, du.RowName AS DefaultUnit, dg.RowName AS DiscountGroupGood, tg.RowName AS TaxGroupGood, c.RowName AS CategoryName,
    g.Reversion, IFNULL(g.MultipleSalePrice, 0) AS MultipleSalePrice, g.TransforRate
FROM Good g
LEFT JOIN MeasureUnit mu ON mu.RowID = g.Main_MeasureUnit_ID
LEFT JOIN MeasureUnit du ON du.RowID = g.Default_MeasureUnit_ID
LEFT JOIN DiscountGroupGood dg ON dg.RowID = g.DiscountGroupGood_ID
LEFT JOIN TaxGroupGood tg ON tg.RowID = g.TaxGroupGood_ID
LEFT JOIN GoodCategory c ON c.RowID = g.GoodCategory_ID;

CREATE OR REPLACE VIEW GoodOtherUnitView AS
SELECT ID, ProductName, ProductBarcode, PurchasePrice, SalePrice, InterestRate, ConsumerPrice, OrderPoint, LatinProductName, ProductNickName,
    FirstStock, DiscountPrice, DateInsert, Description, IsHasSize, IsActive, MDate, Fix_GoodType_ID, RowCode, MaxCount, GoodCategoryID,
    SmallestUnit, DiscountGroupGood, TaxGroupGood, CategoryName, Reversion, MultipleSalePrice
FROM GoodView;

CREATE OR REPLACE VIEW View_Goods AS
SELECT g.RowID AS RowIDGood, g.GoodCategory_ID, g.Main_MeasureUnit_ID, g.Default_MeasureUnit_ID, g.Fix_GoodType_ID, g.DiscountGroupGood_ID,
    g.TaxGroupGood_ID, g.RowName, g.RowCode, g.RowNameEN, g.RowNameAlias, g.PurchasePrice, g.SalePrice, g.OrderPoint, g.FirstStock, g.DiscountPrice,
    g.IMG_1, g.IsActive, g.RowDesc, g.InsertedBy, g.UpdatedBy, g.FDateInsert, g.FDateUpdate, g.FTimeInsert, g.FTimeUpdate, g.InsertServerDateTime,
    g.UpdateServerDateTime, g.RowUpdateVersion, g.ConvertRowID, g.ConvertRowCode, IFNULL(cs.RowID, 0) AS RowIDCoding, g.Branch_ID, cs.Good_ID,
    cs.CodingSystems_ID, cs.RowCode AS RowCodeCoding, g.UniqueIdentifierValue, g.IsSend, mu.RowName AS RowNameMeasureUnit, g.ConsumerPrice
FROM Good g
LEFT JOIN GoodCodingSystems cs ON cs.Good_ID = g.RowID
LEFT JOIN MeasureUnit mu ON mu.RowID = g.Main_MeasureUnit_ID;

CREATE OR REPLACE VIEW GoodChangesPriceView AS
SELECT p.RowID AS ID, CAST(p.GoodID AS SIGNED) AS GoodID, g.RowName AS GoodName, p.OldPrice, p.NewPrice, p.FDate, p.MDate,
    CAST(p.UserID AS SIGNED) AS InsertedBy_ID, u.RowName AS InsertedBy
FROM GoodPurchasePriceChanges p
INNER JOIN Good g ON g.RowID = p.GoodID
LEFT JOIN UserInfo u ON u.RowID = p.UserID;

CREATE OR REPLACE VIEW GoodStockReport AS
SELECT g.RowCode AS ProductBarcode, g.RowName AS ProductName, g.RowNameEN AS LatinProductName, g.RowNameAlias AS ProductNickName,
    CAST(SUM(d.CalculatedInputValue - d.CalculatedOutputValue) AS DOUBLE) AS Quantity, g.RowID AS ID, mu.RowName AS SmallestUnit,
    h.Warehouse_ID, h.FinancialYear_ID, c.RowName AS CategoryName, g.SalePrice, g.PurchasePrice,
    CAST(SUM(d.CalculatedInputValue - d.CalculatedOutputValue) * g.SalePrice AS DOUBLE) AS ValueBasedOnSale,
    CAST(SUM(d.CalculatedInputValue - d.CalculatedOutputValue) * g.PurchasePrice AS DOUBLE) AS ValueBasedOnPurchase,
    a.PurchaseAverage, CAST(SUM(d.CalculatedInputValue - d.CalculatedOutputValue) * a.PurchaseAverage AS DOUBLE) AS ValueBasedOnAverage,
    w.RowName AS Warehouse, g.OrderPoint, g.Main_MeasureUnit_ID, h.FinancialYear_ID AS financialid
FROM WhDocD d
INNER JOIN WhDocH h ON h.RowID = d.WhDocH_ID
INNER JOIN Good g ON g.RowID = d.Good_ID
INNER JOIN Warehouse w ON w.RowID = h.Warehouse_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = g.Main_MeasureUnit_ID
LEFT JOIN GoodCategory c ON c.RowID = g.GoodCategory_ID
LEFT JOIN AveragePrice a ON a.GoodID = g.RowID
GROUP BY g.RowID, h.Warehouse_ID, h.FinancialYear_ID;

CREATE OR REPLACE VIEW GoodStockReportAllWarehouse AS
SELECT MAX(ProductBarcode) AS ProductBarcode, MAX(ProductName) AS ProductName, MAX(LatinProductName) AS LatinProductName,
    MAX(ProductNickName) AS ProductNickName, ID, MAX(SmallestUnit) AS SmallestUnit, MAX(CategoryName) AS CategoryName, MAX(SalePrice) AS SalePrice,
    MAX(PurchasePrice) AS PurchasePrice, CAST(SUM(ValueBasedOnSale) AS DOUBLE) AS ValueBasedOnSale, CAST(SUM(ValueBasedOnPurchase) AS DOUBLE) AS ValueBasedOnPurchase,
    CAST(SUM(Quantity) AS DOUBLE) AS Quantity, MAX(PurchaseAverage) AS PurchaseAverage, CAST(SUM(ValueBasedOnAverage) AS DOUBLE) AS ValueBasedOnAverage,
    MAX(OrderPoint) AS OrderPoint, financialid, financialid AS Expr1, ID AS RowID
FROM GoodStockReport GROUP BY ID, financialid;

CREATE OR REPLACE VIEW AllWarehouseQuantityView AS
SELECT ID, ProductName, ProductBarcode, Warehouse_ID, Warehouse AS WarehouseName, Quantity, FinancialYear_ID, SalePrice, SmallestUnit, financialid
FROM GoodStockReport;

CREATE OR REPLACE VIEW WarehouseGoodView AS
SELECT g.RowID, g.RowName, g.RowCode, w.RowID AS WarehouseID, w.RowName AS WarehouseName, g.SalePrice, g.Main_MeasureUnit_ID,
    mu.RowName AS Unit, y.RowID AS financialid
FROM Good g CROSS JOIN Warehouse w CROSS JOIN FinancialYear y
LEFT JOIN MeasureUnit mu ON mu.RowID = g.Main_MeasureUnit_ID
WHERE g.IsActive = 1 AND w.IsActive = 1;

-- One row for each good in each invoice.
CREATE OR REPLACE VIEW GoodFactorsView AS
SELECT g.RowID AS ID, g.RowCode AS GoodCode, g.RowName AS GoodName, IFNULL(h.MDate, TIMESTAMP '1900-01-01 00:00:00') AS MDate, 1 AS FactorsCount,
    CAST(SUM(d.CalculatedOutputValue) AS DOUBLE) AS CalculatedOutputValue, CAST(SUM(d.CalculatedInputValue) AS DOUBLE) AS CalculatedInputValue,
    SUM(d.TotalPrice) AS TotalPrice, g.SalePrice, h.Branch_ID AS BranchID, g.GoodCategory_ID AS CategoryID, mu.RowName AS MeasureUnit,
    h.Fix_WhDocType2_ID AS WhDocType, p.RowCode AS PersonCode, p.RowName AS PersonName, IFNULL(h.Person_ID, 0) AS PersonID,
    SUM(d.TotalPrice) AS SumFactorsPayablePrice
FROM WhDocD d
INNER JOIN WhDocH h ON h.RowID = d.WhDocH_ID
INNER JOIN Good g ON g.RowID = d.Good_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = g.Main_MeasureUnit_ID
LEFT JOIN Person p ON p.RowID = h.Person_ID
GROUP BY g.RowID, h.RowID;

CREATE OR REPLACE VIEW GoodSaleByCategoryView AS
SELECT ID, GoodCode, GoodName, MDate, FactorsCount, CalculatedOutputValue AS ItemsCount, TotalPrice, SalePrice, BranchID, CategoryID,
    MeasureUnit, WhDocType, IFNULL(PersonCode, '') AS PersonCode, PersonName
FROM GoodFactorsView;

CREATE OR REPLACE VIEW WhDocHBankSum AS
SELECT SUM(b.SettlePrice) AS SumBank, b.WhDocH_ID FROM WhDocHBankAccount b WHERE b.POS_ID IS NULL GROUP BY b.WhDocH_ID;

CREATE OR REPLACE VIEW WhDocHSumPos AS
SELECT SUM(b.SettlePrice) AS sumpos, b.WhDocH_ID FROM WhDocHBankAccount b WHERE b.POS_ID IS NOT NULL GROUP BY b.WhDocH_ID;

CREATE OR REPLACE VIEW WhDocHChequePaySum AS
SELECT SUM(c.ChequePrice) AS SumChequePay, x.WhDocH_ID FROM WhDocHChequePayH x INNER JOIN ChequePayH c ON c.RowID = x.ChequePayH_ID GROUP BY x.WhDocH_ID;

CREATE OR REPLACE VIEW WhDocHChequeRecSum AS
SELECT SUM(c.ChequePrice) AS ChequeRec, x.WhDocH_ID FROM WhDocHChequeRecH x INNER JOIN ChequeRecH c ON c.RowID = x.ChequeRecH_ID GROUP BY x.WhDocH_ID;

CREATE OR REPLACE VIEW WhDocHSumMarketer AS
SELECT SUM(m.PercentPrice) AS MarketerCommission, m.WhDocH_ID FROM WhDocHMarketerPercent m GROUP BY m.WhDocH_ID;

CREATE OR REPLACE VIEW WhDochView AS
SELECT h.RowID AS ID, t.RowName, p.RowName AS PersonName, p.RowCode AS PersonCode, IFNULL(h.Branch_ID, 0) AS BranchID, b.RowName AS BranchName,
    h.DocNo, h.FDate, h.MDate, h.DiscountPercent, h.DiscountPrice,
    IFNULL((SELECT SUM(c.Price) FROM WhDocHCashPayment c WHERE c.WhDoch_ID = h.RowID), 0) AS CashSettlement,
    h.TaxPercent, h.TaxPrice, h.TotalPrice, IFNULL(h.TotalIncreasePrice, 0) AS IncreasePrice, IFNULL(h.TotalDecreasePrice, 0) AS DecreasePrice,
    h.PayablePrice, h.ReferenceValue AS Reference, h.RowDesc AS Description, h.FDateUpdate AS UpdateDate, h.FTimeInsert AS InsertTime,
    h.FTimeUpdate AS UpdateTime, h.FDateSettlementDeadline AS SettlementDeadline, h.MDateSettlementDeadline, ui.RowName AS InsertBy,
    uu.RowName AS UpdateBy, h.InsertedBy AS InsertByID, IFNULL(pos.sumpos, 0) AS CardReaderSettlement, IFNULL(bank.SumBank, 0) AS BankAccountSettlement,
    w.RowName AS Warehouse, IFNULL(h.IsSettled, 0) AS IsSettled, IFNULL(m.MarketerCommission, 0) AS MarketerCommission,
    IFNULL(cr.ChequeRec, 0) + IFNULL(cp.SumChequePay, 0) AS ChequeSettlement, y.RowName AS FinancialName, h.FinancialYear_ID, h.Fix_WhDocType2_ID,
    h.FDateInsert AS InsertDate, h.PayablePrice - (IFNULL((SELECT SUM(c.Price) FROM WhDocHCashPayment c WHERE c.WhDoch_ID = h.RowID), 0) + IFNULL(cr.ChequeRec, 0) + IFNULL(cp.SumChequePay, 0)
        + IFNULL(bank.SumBank, 0) + IFNULL(pos.sumpos, 0)) AS NotSettledRemainder, h.RowUpdateVersion, h.OfficialBill, h.Color
FROM WhDocH h
INNER JOIN Fix_WhDocType2 t ON t.RowID = h.Fix_WhDocType2_ID
INNER JOIN FinancialYear y ON y.RowID = h.FinancialYear_ID
LEFT JOIN Warehouse w ON w.RowID = h.Warehouse_ID
LEFT JOIN Person p ON p.RowID = h.Person_ID
LEFT JOIN Branch b ON b.RowID = h.Branch_ID
LEFT JOIN UserInfo ui ON ui.RowID = h.InsertedBy
LEFT JOIN UserInfo uu ON uu.RowID = h.UpdatedBy
LEFT JOIN WhDocHSumPos pos ON pos.WhDocH_ID = h.RowID
LEFT JOIN WhDocHBankSum bank ON bank.WhDocH_ID = h.RowID
LEFT JOIN WhDocHSumMarketer m ON m.WhDocH_ID = h.RowID
LEFT JOIN WhDocHChequeRecSum cr ON cr.WhDocH_ID = h.RowID
LEFT JOIN WhDocHChequePaySum cp ON cp.WhDocH_ID = h.RowID;

CREATE OR REPLACE VIEW DeleteWhcodhView AS
SELECT t.RowName, p.RowName AS PersonName, p.RowCode AS PersonCode, IFNULL(h.Branch_ID, 0) AS BranchID, b.RowName AS BranchName, h.DocNo,
    h.FDate, h.MDate, h.DiscountPercent, h.DiscountPrice, h.TaxPercent, h.TaxPrice, h.TotalPrice, h.PayablePrice, h.ReferenceValue AS Reference,
    h.RowDesc AS Description, h.FDateUpdate AS UpdateDate, h.FTimeInsert AS InsertTime, h.FTimeUpdate AS UpdateTime,
    h.FDateSettlementDeadline AS SettlementDeadline, h.MDateSettlementDeadline, ui.RowName AS InsertBy, uu.RowName AS UpdateBy, h.InsertedBy,
    y.RowName AS FinancialName, h.FinancialYear_ID, h.Fix_WhDocType2_ID, h.FDateInsert AS InsertDate, h.RowUpdateVersion, h.RowID,
    h.DeleteTime, h.DeleteMDate, h.DeleteFDate, ud.RowName AS deleteby
FROM DeletedInvoicesH h
INNER JOIN Fix_WhDocType2 t ON t.RowID = h.Fix_WhDocType2_ID
INNER JOIN FinancialYear y ON y.RowID = h.FinancialYear_ID
LEFT JOIN Person p ON p.RowID = h.Person_ID
LEFT JOIN Branch b ON b.RowID = h.Branch_ID
LEFT JOIN UserInfo ui ON ui.RowID = h.InsertedBy
LEFT JOIN UserInfo uu ON uu.RowID = h.UpdatedBy
LEFT JOIN UserInfo ud ON ud.RowID = h.DeletedBy;

-- A person's account: the voucher lines posted to the person (Fix_Acc2Type_ID 1), per financial year; `int` is 1 in debit
-- (the debtors list), 0 in credit (the creditors list) and 2 when settled.
CREATE OR REPLACE VIEW PersonRemainderView AS
SELECT SUM(d.BedPrice) AS BedPrice, SUM(d.BesPrice) AS BesPrice, CAST(d.Acc2RowID AS INT) AS PersonID, SUM(d.BedPrice) - SUM(d.BesPrice) AS Remainder,
    CASE WHEN SUM(d.BedPrice) - SUM(d.BesPrice) > 0 THEN 1 WHEN SUM(d.BedPrice) - SUM(d.BesPrice) < 0 THEN 0 ELSE 2 END AS `int`, h.FinancialYear_ID
FROM DocD d INNER JOIN DocH h ON h.RowID = d.DocH_ID
WHERE d.Fix_Acc2Type_ID = 1
GROUP BY d.Acc2RowID, h.FinancialYear_ID;

CREATE OR REPLACE VIEW PersonAccountView AS
SELECT p.RowName AS Name, p.RowCode AS Code, p.MobileNumber AS Mobile, p.PhoneNumber AS Phone, p.NationalCode, p.AccountNumber1, p.AccountNumber2,
    p.AccountNumber3, p.Adress AS Address, p.MobileForSMS, p.FatherName, p.EconomicCode, IFNULL(r.Remainder, 0) AS Remainder,
    IFNULL(r.`int`, 2) AS `int`, p.RowID AS PersonID, p.FDateLastSMS_ForDebt AS LastSmsDate, p.MDateLastSMS_ForDebt AS LastSmsDateTime,
    p.Fix_PersonType_ID, pt.RowName AS PersonType, pc.RowName AS PersonCategory, y.RowID AS FinancialYear_ID
FROM Person p CROSS JOIN FinancialYear y
LEFT JOIN PersonRemainderView r ON r.PersonID = p.RowID AND r.FinancialYear_ID = y.RowID
LEFT JOIN Fix_PersonType pt ON pt.RowID = p.Fix_PersonType_ID
LEFT JOIN PersonCategory pc ON pc.RowID = p.PersonCategory_ID;

CREATE OR REPLACE VIEW SimpleDocsDetails AS
SELECT s.RowID, s.FDate, s.MDate, s.DocPrice, t.RowName AS DocType, s.Regard, s.RowDesc AS Description, s.Fix_SimpleDocType_ID AS SimpleDocType_ID,
    pd.RowName AS Debtor, pc.RowName AS Creditor, s.FinancialYear_ID
FROM SimpleDoc s
INNER JOIN Fix_SimpleDocType t ON t.RowID = s.Fix_SimpleDocType_ID
LEFT JOIN Person pd ON pd.RowID = s.AccID_Debtor
LEFT JOIN Person pc ON pc.RowID = s.AccID_Creditor;

CREATE OR REPLACE VIEW WhDocDItems AS
SELECT d.RowID AS ID, h.Fix_WhDocType2_ID, h.MDate, h.FDate, h.RowID AS WhDocHID, w.RowName AS Warehouse, g.RowName AS GoodName, g.RowCode AS GoodCode,
    d.GoodSize, CASE WHEN d.CalculatedInputValue > 0 THEN d.CalculatedInputValue ELSE d.CalculatedOutputValue END AS Quantity, d.UnitPrice,
    IFNULL(d.DiscountPercent, 0) AS DiscountPercent, IFNULL(d.DiscountPrice, 0) AS DiscountPrice, IFNULL(d.TaxPercent, 0) AS TaxPercent,
    IFNULL(d.TaxPrice, 0) AS TaxPrice, d.TotalPrice, c.RowCode AS GoodCategoryCode, c.RowName AS GoodCategoryName, c.FullRowCode AS GoodCategoryFullCode,
    c.FullRowName AS GoodCategoryFullName, p.RowCode AS PersonCode, p.RowName AS PersonName, pc.RowName AS PersonCategory, pr.RowName AS Province,
    co.RowName AS County, ci.RowName AS City, d.SerialNumber AS Serial, d.RowDesc AS Description, h.DocNo, mu.RowName AS MeasureUnit,
    d.Branch_ID AS BranchID, d.Good_ID AS GoodID, d.PurchaseTotalPrice, h.InsertedBy AS RowID
FROM WhDocD d
INNER JOIN WhDocH h ON h.RowID = d.WhDocH_ID
INNER JOIN Good g ON g.RowID = d.Good_ID
LEFT JOIN Warehouse w ON w.RowID = h.Warehouse_ID
LEFT JOIN GoodCategory c ON c.RowID = g.GoodCategory_ID
LEFT JOIN Person p ON p.RowID = h.Person_ID
LEFT JOIN PersonCategory pc ON pc.RowID = p.PersonCategory_ID
LEFT JOIN Province pr ON pr.RowID = p.Province_ID
LEFT JOIN County co ON co.RowID = p.County_ID
LEFT JOIN City ci ON ci.RowID = p.City_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = d.MeasureUnit_ID;

CREATE OR REPLACE VIEW WhdocDview AS
SELECT g.RowCode AS Barcode, g.BriefDescription, g.ConsumerPrice, d.DiscountPrice, g.FTimeInsert, g.FDateUpdate, g.FDateInsert, g.FirstStock,
    g.FTimeUpdate, g.FullDescription, d.Good_ID AS GoodID, c.RowName AS GoodCategory, g.GoodNameIndexInPrintInvoice, g.UpdatedBy, g.InsertedBy,
    g.InsertServerDateTime, g.InterestRate, g.IsHasSize, g.IsActive, g.IsSpecialSale, d.Main_MeasureUnit_ID, g.RowName AS Name, h.MDate,
    g.RowNameEN AS NameEN, g.OrderPoint, d.SaleUnitPrice, d.UnitPrice, d.TotalPrice, d.InputValue, d.OutputValue, h.Fix_WhDocType2_ID,
    h.Fix_WhDocType1_ID, d.GoodSize, d.PurchaseTotalPriceAverage, d.TaxPrice, d.TaxPercent, d.PurchaseTotalPrice, d.PurchaseUnitPrice,
    d.QuantityInUnitPrice, d.DiscountPercent, d.RowDesc, p.RowCode AS PersonCode, p.RowName AS PersonName, d.RowID, h.FDate, h.DocNo,
    mm.RowName AS MainMeasureUnit, mu.RowName AS MeasureUnit,
    CASE WHEN d.CalculatedInputValue > 0 THEN d.CalculatedInputValue ELSE d.CalculatedOutputValue END AS quantity
FROM WhDocD d
INNER JOIN WhDocH h ON h.RowID = d.WhDocH_ID
INNER JOIN Good g ON g.RowID = d.Good_ID
LEFT JOIN GoodCategory c ON c.RowID = g.GoodCategory_ID
LEFT JOIN Person p ON p.RowID = h.Person_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = d.MeasureUnit_ID
LEFT JOIN MeasureUnit mm ON mm.RowID = d.Main_MeasureUnit_ID;

-- Profit of each sale invoice (Fix_WhDocType2_ID 21): the goods' sale less their purchase price,
-- average purchase price or cost, before and after the invoice's additions, deductions and commission.
CREATE OR REPLACE VIEW SalesFactorProfit AS
SELECT s.*, s.SumGoodsPrice - IFNULL(s.SumDiscountItems, 0) - s.SumTotalPriceAverage AS FactorProfitOnAverage,
    s.SumGoodsPrice - IFNULL(s.SumDiscountItems, 0) - IFNULL(s.SumPurchaseTotalPrice, 0) AS FactorProfitOnPurchasePrice,
    s.SumGoodsPrice - IFNULL(s.SumDiscountItems, 0) - s.SumCostOfGood AS FactorProfitOnCostOfGood,
    s.Net - s.SumTotalPriceAverage AS TotalFactorProfitOnAverage, s.Net - IFNULL(s.SumPurchaseTotalPrice, 0) AS TotalFactorProfitOnPurchasePrice,
    s.Net - s.SumCostOfGood AS TotalFactorProfitOnCostOfGood
FROM (
    SELECT h.RowID AS ID, h.DocNo, h.FDate, h.MDate, p.RowName AS PersonName, p.RowCode AS PersonCode, IFNULL(h.TotalIncreasePrice, 0) AS IncreasePrice,
        IFNULL(h.TotalDecreasePrice, 0) AS DecreasePrice, SUM(d.TotalPrice) AS SumGoodsPrice, SUM(d.DiscountPrice) AS SumDiscountItems, h.DiscountPrice,
        IFNULL(MAX(m.MarketerCommission), 0) AS MarketerCommission, SUM(d.PurchaseTotalPrice) AS SumPurchaseTotalPrice,
        IFNULL(SUM(d.CostOfGood * d.CalculatedOutputValue), 0) AS SumCostOfGood, IFNULL(SUM(d.PurchaseTotalPriceAverage), 0) AS SumTotalPriceAverage,
        IFNULL(h.PayablePrice, 0) - IFNULL(MAX(m.MarketerCommission), 0) AS Net, h.InsertedBy, u.RowName
    FROM WhDocH h
    INNER JOIN WhDocD d ON d.WhDocH_ID = h.RowID
    LEFT JOIN Person p ON p.RowID = h.Person_ID
    LEFT JOIN UserInfo u ON u.RowID = h.InsertedBy
    LEFT JOIN WhDocHSumMarketer m ON m.WhDocH_ID = h.RowID
    WHERE h.Fix_WhDocType2_ID = 21
    GROUP BY h.RowID
) s;

-- Assets (Estate): their locations and the stock moved by the asset documents (EhDocD under EhDocH).
CREATE OR REPLACE VIEW EstateLocationView AS
SELECT e.RowID AS EstateID, e.RowName AS EstateName, e.RowCode AS EstateRowCode, l.RowID AS EstateLocationID, l.RowName AS EstateLocationName,
    IFNULL(e.MeasureUnit_ID, 0) AS UnitID, mu.RowName AS Unit
FROM Estate e
INNER JOIN EstateLocation l ON l.RowID = e.EstateLocation_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = e.MeasureUnit_ID;

CREATE OR REPLACE VIEW EstateCardexView AS
SELECT d.Estate_ID, h.FDate, h.MDate, h.DocNo, h.RowID AS EhDocHID, t.RowName AS EhDocHType, h.Fix_EhDocType_ID AS EhDocHTypeID,
    d.CalculatedInputValue, d.CalculatedOutputValue, h.FinancialYear_ID AS FinancialYearID, mu.RowName AS Unit, h.EstateLocation_ID
FROM EhDocD d
INNER JOIN EhDocH h ON h.RowID = d.EhDocH_ID
LEFT JOIN Fix_EhDocType t ON t.RowID = h.Fix_EhDocType_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = d.MeasureUnit_ID;

CREATE OR REPLACE VIEW EstateStockView AS
SELECT CAST(SUM(CalculatedInputValue - CalculatedOutputValue) AS DOUBLE) AS Stock, Estate_ID, IFNULL(FinancialYearID, 0) AS FinancialYear_ID,
    IFNULL(EstateLocation_ID, 0) AS EstateLocation_ID
FROM EstateCardexView GROUP BY Estate_ID, IFNULL(FinancialYearID, 0), IFNULL(EstateLocation_ID, 0);

CREATE OR REPLACE VIEW EstateMergeStocksView AS
SELECT CAST(SUM(Stock) AS DOUBLE) AS Stock, Estate_ID, FinancialYear_ID FROM EstateStockView GROUP BY Estate_ID, FinancialYear_ID;

CREATE OR REPLACE VIEW AllEstateLocationView AS
SELECT e.RowID AS EstateID, e.RowName AS EstateName, e.RowCode AS EstateRowCode, s.EstateLocation_ID AS EstateLocationID,
    l.RowName AS EstateLocationName, IFNULL(e.MeasureUnit_ID, 0) AS UnitID, mu.RowName AS Unit, s.FinancialYear_ID, s.Stock AS Quantity
FROM EstateStockView s
INNER JOIN Estate e ON e.RowID = s.Estate_ID
LEFT JOIN EstateLocation l ON l.RowID = s.EstateLocation_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = e.MeasureUnit_ID;

CREATE OR REPLACE VIEW AllEstateMergeStocksView AS
SELECT e.RowID AS EstateID, e.RowName AS EstateName, e.RowCode AS EstateRowCode, e.EstateLocation_ID AS EstateLocationID,
    l.RowName AS EstateLocationName, e.MeasureUnit_ID AS UnitID, mu.RowName AS Unit, IFNULL(s.FinancialYear_ID, 0) AS FinancialYear_ID,
    IFNULL(s.Stock, 0) AS Quantity
FROM Estate e
LEFT JOIN EstateMergeStocksView s ON s.Estate_ID = e.RowID
LEFT JOIN EstateLocation l ON l.RowID = e.EstateLocation_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = e.MeasureUnit_ID;

-- Loans (LoanNew) of a person (Cid), and their instalments (SubLoan).
CREATE OR REPLACE VIEW LoanView AS
SELECT l.RowID, l.KolPrice, l.ReminderPrice, l.Fdate, l.Mdate, l.ProfitType, l.ProfitPercentmonth, l.Profitpercentyear, l.FirstDate, l.FirstFdate,
    l.NumberAghsat, l.BetweenAghsat, l.Jarimeh, l.TotalProfit, l.Cid, l.WhID, p.RowName, p.PhoneNumber, p.MobileNumber, p.FatherName, p.NationalCode
FROM LoanNew l LEFT JOIN Person p ON p.RowID = l.Cid;

CREATE OR REPLACE VIEW LoanPayView AS
SELECT l.KolPrice, s.Fdate, s.Price, s.Jarimeh, s.paydate, s.Mdate, s.PayMoney, l.AgentID, a.RowName, s.RowID,
    s.Lid AS number, l.Cid, s.Price - IFNULL(s.PayMoney, 0) AS Expr1, l.DayToJarimeh,
    s.Status, p.RowName AS person
FROM SubLoan s
INNER JOIN LoanNew l ON l.RowID = s.Lid
LEFT JOIN Person p ON p.RowID = l.Cid
LEFT JOIN Person a ON a.RowID = l.AgentID;

-- Held invoices (InvoiceMemory): each good kept under a memory name by a user.
CREATE OR REPLACE VIEW MemoryView AS
SELECT m.RowID, g.RowName, u.RowName AS username, m.Quantity, m.MemoryName, m.FDate, m.FTime, m.MDate, g.SalePrice AS GoodPrice, m.Deletes,
    mu.RowName AS measurement, m.User_ID
FROM InvoiceMemory m
INNER JOIN Good g ON g.RowID = m.Good_ID
LEFT JOIN UserInfo u ON u.RowID = m.User_ID
LEFT JOIN MeasureUnit mu ON mu.RowID = IFNULL(m.MeasureUnitID, g.Main_MeasureUnit_ID);

-- Expense types; Parents is empty for the types that have no parent.
CREATE OR REPLACE VIEW ExpenseView AS
SELECT e.RowID, e.RowName, '' AS Parents, e.RowDesc, e.IsActive, e.Branch_ID FROM ExpenseType e;
