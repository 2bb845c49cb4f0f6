-- The stored procedures of the EF model's function imports (ModelDB.* FactorProfit, FactorsProfit,
-- DeleteDocD, sp_UseStringList), written for MariaDB from their callers and result classes.
DELIMITER //

-- Removes every line of a voucher (DocD under the DocH).
CREATE OR REPLACE PROCEDURE DeleteDocD(IN dochid BIGINT)
BEGIN
    DELETE FROM DocD WHERE DocH_ID = dochid;
END //

-- The invoices of one type between two dates with their items' discounts (FactorProfit_Result1).
CREATE OR REPLACE PROCEDURE FactorProfit(IN Fix_WhDocType2_ID TINYINT UNSIGNED, IN MDate1 DATETIME(6), IN MDate2 DATETIME(6), IN Average BOOL)
BEGIN
    SELECT h.RowID AS ID, h.FDate, h.DocNo, p.RowCode AS PersonCode, p.RowName AS PersonName, IFNULL(SUM(d.DiscountPrice), 0) AS SumDiscountItems
    FROM WhDocH h
    INNER JOIN WhDocD d ON d.WhDocH_ID = h.RowID
    LEFT JOIN Person p ON p.RowID = h.Person_ID
    WHERE h.Fix_WhDocType2_ID = Fix_WhDocType2_ID AND h.MDate >= MDate1 AND h.MDate <= MDate2
    GROUP BY h.RowID
    ORDER BY h.MDate;
END //

-- The same invoices with what they sold and what the goods cost (FactorsProfit_Result); Average
-- takes the cost at the average purchase price instead of the last purchase price.
CREATE OR REPLACE PROCEDURE FactorsProfit(IN Fix_WhDocType2_ID TINYINT UNSIGNED, IN MDate1 DATETIME(6), IN MDate2 DATETIME(6), IN Average BOOL)
BEGIN
    SELECT h.RowID AS ID, h.FDate AS Column1, h.DocNo AS Column2, p.RowCode AS PersonCode, p.RowName AS PersonName, h.DiscountPrice,
        CAST(SUM(d.TotalPrice) AS DOUBLE) AS SumGoodsPrice, SUM(d.DiscountPrice) AS SumDiscountItems, h.TotalIncreasePrice AS IncreasePrice,
        h.TotalDecreasePrice AS DecresePrice, SUM(d.PurchaseTotalPriceAverage) AS CostOnAverage,
        IF(Average, SUM(d.PurchaseTotalPriceAverage), SUM(d.PurchaseTotalPrice)) AS Cost,
        (SELECT SUM(m.PercentPrice) FROM WhDocHMarketerPercent m WHERE m.WhDocH_ID = h.RowID) AS MarketerCommission
    FROM WhDocH h
    INNER JOIN WhDocD d ON d.WhDocH_ID = h.RowID
    LEFT JOIN Person p ON p.RowID = h.Person_ID
    WHERE h.Fix_WhDocType2_ID = Fix_WhDocType2_ID AND h.MDate >= MDate1 AND h.MDate <= MDate2
    GROUP BY h.RowID
    ORDER BY h.MDate;
END //

-- Records one quick sale (a sale invoice header, Fix_WhDocType2_ID 21, and its cash payment) for the
-- user, person and branch given, in the user's warehouse and coffer and the financial year of the
-- date, and returns the new document number.
CREATE OR REPLACE PROCEDURE sp_UseStringList(IN uid INT, IN `date` LONGTEXT, IN mdate DATETIME(6), IN `time` LONGTEXT, IN guid CHAR(36),
    IN `sum` DECIMAL(18,4), IN cashpay DECIMAL(18,4), IN quantity DECIMAL(18,4), IN disc DECIMAL(18,4), IN DiscountPrice DECIMAL(18,4), IN pid INT, IN bid INT)
BEGIN
    DECLARE newDocNo BIGINT;
    DECLARE yearId SMALLINT;
    DECLARE warehouseId SMALLINT;
    DECLARE cofferId INT;
    SELECT RowID INTO yearId FROM FinancialYear WHERE mdate BETWEEN MDateStart AND MDateEnd ORDER BY RowID DESC LIMIT 1;
    IF yearId IS NULL THEN
        SELECT MAX(RowID) INTO yearId FROM FinancialYear;
    END IF;
    SELECT Warehouse_ID, Coffer_ID INTO warehouseId, cofferId FROM AppUserSettings WHERE UserInfo_ID = uid LIMIT 1;
    SELECT IFNULL(MAX(DocNo), 0) + 1 INTO newDocNo FROM WhDocH WHERE Fix_WhDocType2_ID = 21;
    INSERT INTO WhDocH (Branch_ID, FinancialYear_ID, Fix_RecordStatusType_ID, Fix_WhDocType1_ID, Fix_WhDocType2_ID, Warehouse_ID, Coffer_ID, Person_ID,
        DocNo, FDate, MDate, DiscountPercent, DiscountPrice, SettlePrice, TotalPrice, TotalDiscountPriceItems, PayablePrice, DefinedBySystem, InsertedBy,
        FDateInsert, FTimeInsert, InsertServerDateTime, UniqueIdentifierValue, IsSettled)
    VALUES (bid, yearId, 1, 2, 21, warehouseId, cofferId, pid, newDocNo, `date`, mdate, disc, DiscountPrice, cashpay, `sum`, DiscountPrice,
        `sum` - IFNULL(DiscountPrice, 0), 0, uid, `date`, `time`, NOW(6), guid, cashpay >= `sum` - IFNULL(DiscountPrice, 0));
    IF cashpay > 0 THEN
        INSERT INTO WhDocHCashPayment (WhDoch_ID, CashType, CashAccountID, Price, Branch_ID, UniqueIdentifierValue)
        VALUES (LAST_INSERT_ID(), 1, cofferId, cashpay, bid, UUID());
    END IF;
    SELECT newDocNo;
END //

DELIMITER ;
