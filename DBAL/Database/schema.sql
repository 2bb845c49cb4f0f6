-- The program's tables in MariaDB (the stand-in for SQL Server), one per entity set of the
-- EF model in ModelDB.ssdl; the views are in views.sql, the procedures in procedures.sql.
CREATE TABLE `ActivationCode`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`ActivationCode1` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`Mname` longtext, 
	`ShopName` longtext, 
	`Tel` longtext, 
	`Sync` bool);
ALTER TABLE `ActivationCode` ADD PRIMARY KEY (RowID);
CREATE TABLE `AppPCSettings`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`ComputerName` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`POS_1_Brand` TINYINT UNSIGNED, 
	`POS_2_Brand` TINYINT UNSIGNED, 
	`POS_3_Brand` TINYINT UNSIGNED, 
	`POS_4_Brand` TINYINT UNSIGNED, 
	`POS_5_Brand` TINYINT UNSIGNED, 
	`POS_1_COM` longtext, 
	`POS_2_COM` longtext, 
	`POS_3_COM` longtext, 
	`POS_4_COM` longtext, 
	`POS_5_COM` longtext);
ALTER TABLE `AppPCSettings` ADD PRIMARY KEY (RowID);
CREATE TABLE `AppSystemSettings`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`System_ID` int NOT NULL, 
	`DefaultPos_ID` int, 
	`Printer1` longtext, 
	`Printer2` longtext, 
	`Design1` int, 
	`Design2` int, 
	`Printtype` int);
ALTER TABLE `AppSystemSettings` ADD PRIMARY KEY (RowID);
CREATE TABLE `POS`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`SystemID` int NOT NULL, 
	`BankAccountID` int NOT NULL, 
	`RowIP` longtext, 
	`Terminal` longtext, 
	`Serial` longtext, 
	`AcceptorCode` longtext, 
	`CompanyID` int, 
	`Port` longtext, 
	`IsActive` bool, 
	`ServerRowID` int, 
	`Reversion` int, 
	`ClientRowID` int, 
	`IsSend` TINYINT UNSIGNED, 
	`Protocol` longtext);
ALTER TABLE `POS` ADD PRIMARY KEY (RowID);
CREATE TABLE `BankAccount`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowCode` longtext, 
	`RowName` longtext, 
	`HasCardReader` bool, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`Fix_PersonRemainderType_ID` TINYINT UNSIGNED, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RemainderTot` decimal( 18, 4 ) , 
	`OnlineShop_IsShow` bool, 
	`OnlineShop_BankName` longtext, 
	`OnlineShop_AccountNumber` longtext, 
	`OnlineShop_CardNumber` longtext, 
	`OnlineShop_AccountOwnerName` longtext);
ALTER TABLE `BankAccount` ADD PRIMARY KEY (RowID);
CREATE TABLE `Branch`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowCode` bigint NOT NULL, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Branch` ADD PRIMARY KEY (RowID);
CREATE TABLE `ChequeBook`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`BankAccount_ID` int NOT NULL, 
	`RowName` longtext, 
	`FrirsPageSerial` bigint NOT NULL, 
	`PagesCount` smallint NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ChequeBook` ADD PRIMARY KEY (RowID);
CREATE TABLE `ChequeBookPage`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`ChequeBook_ID` int NOT NULL, 
	`PageSerial` bigint NOT NULL, 
	`IsVoid` bool NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ChequeBookPage` ADD PRIMARY KEY (RowID);
CREATE TABLE `ChequePayH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`ChequeBookPage_ID` int NOT NULL, 
	`Person_ID` int, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_ChequePayStatus_ID` TINYINT UNSIGNED NOT NULL, 
	`FDate1` longtext, 
	`FDate2` longtext, 
	`MDate1` datetime( 6 ) , 
	`MDate2` datetime( 6 ) , 
	`ChequePrice` decimal( 18, 4 )  NOT NULL, 
	`Regard` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`FinancialYear_ID` smallint, 
	`IsForGuarantee` bool);
ALTER TABLE `ChequePayH` ADD PRIMARY KEY (RowID);
CREATE TABLE `ChequePayD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`ChequePayH_ID` int NOT NULL, 
	`Fix_ChequePayStatus_ID` TINYINT UNSIGNED NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ChequePayD` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_ChequePayStatus`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_ChequePayStatus` ADD PRIMARY KEY (RowID);
CREATE TABLE `EhDocHChequePayH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`EhDocH_ID` int NOT NULL, 
	`ChequePayH_ID` int NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `EhDocHChequePayH` ADD PRIMARY KEY (RowID);
CREATE TABLE `EhDocH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Fix_EhDocType_ID` TINYINT UNSIGNED, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 )  NOT NULL, 
	`Person_ID` int, 
	`EstateLocation_ID` int, 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) , 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`TotalDiscountPriceItems` decimal( 18, 4 ) , 
	`TotalTaxPriceItems` decimal( 18, 4 ) , 
	`TotalIncreasePrice` decimal( 18, 4 ) , 
	`TotalDecreasePrice` decimal( 18, 4 ) , 
	`PayablePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`FDateSettlementDeadline` longtext, 
	`MDateSettlementDeadline` datetime( 6 ) , 
	`IsSettled` bool, 
	`Times` time, 
	`Estate_ID` int, 
	`Coffer_ID` int, 
	`SettlePrice` decimal( 18, 4 ) );
ALTER TABLE `EhDocH` ADD PRIMARY KEY (RowID);
CREATE TABLE `EhDocD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint, 
	`EhDocH_ID` int NOT NULL, 
	`Estate_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`MainMeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`InputValue` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`OutputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext);
ALTER TABLE `EhDocD` ADD PRIMARY KEY (RowID);
CREATE TABLE `Estate`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowCode` longtext, 
	`RowDesc` longtext, 
	`EstateLocation_ID` int, 
	`Person_ID` int, 
	`EstateCategory_ID` int, 
	`FirstStock` double, 
	`FirstStockValue` decimal( 18, 4 ) , 
	`Image` longblob, 
	`MeasureUnit_ID` int);
ALTER TABLE `Estate` ADD PRIMARY KEY (RowID);
CREATE TABLE `EstateLocation`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext);
ALTER TABLE `EstateLocation` ADD PRIMARY KEY (RowID);
CREATE TABLE `EstateLocationStock`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`EstateID` int NOT NULL, 
	`EstateLocationID` int NOT NULL, 
	`Stock` double NOT NULL, 
	`FinancialYearID` smallint, 
	`Branch_ID` int);
ALTER TABLE `EstateLocationStock` ADD PRIMARY KEY (RowID);
CREATE TABLE `FinancialYear`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`FDateStart` longtext, 
	`FDateEnd` longtext, 
	`MDateStart` datetime( 6 ) , 
	`MDateEnd` datetime( 6 ) , 
	`IsClosed` bool NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`Branch_ID` int);
ALTER TABLE `FinancialYear` ADD PRIMARY KEY (RowID);
CREATE TABLE `CloseCofferH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`UserID` smallint NOT NULL, 
	`CashSale` decimal( 18, 4 ) , 
	`CardReaderSale` decimal( 18, 4 ) , 
	`Branch_ID` int, 
	`Settled` bool NOT NULL, 
	`FinancialYear_ID` smallint, 
	`FDateInsert` longtext, 
	`MDateInsert` datetime( 6 ) , 
	`FDateUpdate` longtext, 
	`MDateUpdate` datetime( 6 ) , 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`CashReturnSale` decimal( 18, 4 ) , 
	`TotalCashSale` decimal( 18, 4 ) , 
	`Coffer_ID` int);
ALTER TABLE `CloseCofferH` ADD PRIMARY KEY (RowID);
CREATE TABLE `CloseCofferD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`CloseCofferH_ID` int NOT NULL, 
	`POS_ID` int NOT NULL, 
	`Price` decimal( 18, 4 )  NOT NULL, 
	`RowDesc` longtext);
ALTER TABLE `CloseCofferD` ADD PRIMARY KEY (RowID);
CREATE TABLE `CofferSettlementH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`TotalCashSale` decimal( 18, 4 ) , 
	`TotalCardReaderSale` decimal( 18, 4 ) , 
	`TotalCashReceived` decimal( 18, 4 ) , 
	`TotalCardReaderReceived` decimal( 18, 4 ) , 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint, 
	`FDateInsert` longtext, 
	`MDateInsert` datetime( 6 ) , 
	`FDateUpdate` longtext, 
	`MDateUpdate` datetime( 6 ) , 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`DocNo` bigint, 
	`DocFDate` longtext, 
	`DocMDate` datetime( 6 ) , 
	`RowDesc` longtext, 
	`Treasury_ID` int, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint);
ALTER TABLE `CofferSettlementH` ADD PRIMARY KEY (RowID);
CREATE TABLE `CofferSettlementD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`CofferSettlementH_ID` int NOT NULL, 
	`UserID` smallint NOT NULL, 
	`CashSale` decimal( 18, 4 ) , 
	`CardReaderSale` decimal( 18, 4 ) , 
	`CashReceived` decimal( 18, 4 ) , 
	`CardReaderReceived` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`CashReturnSale` decimal( 18, 4 ) , 
	`TotalCashSale` decimal( 18, 4 ) , 
	`Coffer_ID` int, 
	`CloseCofferH_ID` int, 
	`CloseCofferFDate` longtext, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`DocumentsPrice` decimal( 18, 4 ) );
ALTER TABLE `CofferSettlementD` ADD PRIMARY KEY (RowID);
CREATE TABLE `CofferSettlementPos`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`CofferSettlementD_ID` int NOT NULL, 
	`POS_ID` int NOT NULL, 
	`Price` decimal( 18, 4 )  NOT NULL, 
	`RowDesc` longtext, 
	`SystemPrice` decimal( 18, 4 ) );
ALTER TABLE `CofferSettlementPos` ADD PRIMARY KEY (RowID);
CREATE TABLE `DeletedInvoicesH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`WhDocHID` int NOT NULL, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType1_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType2_ID` TINYINT UNSIGNED NOT NULL, 
	`Warehouse_ID` smallint NOT NULL, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`Coffer_ID` int, 
	`Person_ID` int, 
	`ManufactureDocH_ID` int, 
	`ShiftDocH_ID` int, 
	`WarehouseComputationDocH_ID` int, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`SettlePrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) , 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`TotalDiscountPriceItems` decimal( 18, 4 ) , 
	`TotalTaxPriceItems` decimal( 18, 4 ) , 
	`TotalIncreasePrice` decimal( 18, 4 ) , 
	`TotalDecreasePrice` decimal( 18, 4 ) , 
	`PayablePrice` decimal( 18, 4 ) , 
	`DefinedBySystem` bool NOT NULL, 
	`ReferenceValue` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`Good_ID` int, 
	`SumPercentPrice` decimal( 18, 4 ) , 
	`FDateSettlementDeadline` longtext, 
	`MDateSettlementDeadline` datetime( 6 ) , 
	`IsSettled` bool, 
	`OrderH_ID` bigint, 
	`Times` time, 
	`Table_ID` int, 
	`DeliveryType_ID` TINYINT UNSIGNED, 
	`ClientRowID` int, 
	`DeletedBy` smallint, 
	`DeleteFDate` longtext, 
	`DeleteMDate` datetime( 6 ) , 
	`DeleteTime` longtext);
ALTER TABLE `DeletedInvoicesH` ADD PRIMARY KEY (RowID);
CREATE TABLE `DeletedInvoicesD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`DeletedInvoicesHID` int NOT NULL, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`WhDocH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`InputValue` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`OutputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`PurchaseTotalPriceAverage` decimal( 18, 4 ) , 
	`GoodSize` longtext, 
	`SortInDocH` bigint, 
	`SerialNumber` longtext, 
	`CostOfGood` decimal( 18, 4 ) , 
	`ClientRowID` int);
ALTER TABLE `DeletedInvoicesD` ADD PRIMARY KEY (RowID);
CREATE TABLE `Good`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`GoodCategory_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Default_MeasureUnit_ID` int, 
	`Fix_GoodType_ID` TINYINT UNSIGNED NOT NULL, 
	`DiscountGroupGood_ID` int, 
	`TaxGroupGood_ID` int, 
	`RowCode` longtext, 
	`RowName` longtext, 
	`RowNameEN` longtext, 
	`RowNameAlias` longtext, 
	`PurchasePrice` decimal( 18, 4 )  NOT NULL, 
	`SalePrice` decimal( 18, 4 )  NOT NULL, 
	`IMG_1` longblob, 
	`OrderPoint` double, 
	`FirstStock` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`ConvertRowID` longtext, 
	`ConvertRowCode` longtext, 
	`IsSend` TINYINT UNSIGNED, 
	`PurchasePriceAverage` decimal( 18, 4 ) , 
	`IsHasSize` bool, 
	`Warehouse_ID` smallint, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`GoodNameIndexInPrintInvoice` smallint, 
	`ConsumerPrice` decimal( 18, 4 ) , 
	`InterestRate` double, 
	`Producers_ID` bigint, 
	`IsShowInOnlineShop` bool, 
	`BriefDescription` longtext, 
	`FullDescription` longtext, 
	`IsSpecialSale` bool, 
	`Reversion` int, 
	`MaxCount` double, 
	`QuantityInBox` longtext, 
	`CostOfGood` decimal( 18, 4 ) , 
	`MultipleSalePrice` bool, 
	`ServerRowID` int, 
	`ClientRowID` int, 
	`SpecialCategory` bool, 
	`ShowInStoreInvoice` bool, 
	`TransforRate` decimal( 18, 4 ) );
ALTER TABLE `Good` ADD PRIMARY KEY (RowID);
CREATE TABLE `DiscountGroupGood`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`DiscountPercent` double NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`IsScheduled` bool, 
	`FDate1` longtext, 
	`FDate2` longtext, 
	`MDate1` datetime( 6 ) , 
	`MDate2` datetime( 6 ) );
ALTER TABLE `DiscountGroupGood` ADD PRIMARY KEY (RowID);
CREATE TABLE `DiscountGroupPersonGoods`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`DiscountGroupPerson_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `DiscountGroupPersonGoods` ADD PRIMARY KEY (RowID);
CREATE TABLE `DiscountGroupPerson`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`DiscountPercent` double NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`IsScheduled` bool, 
	`FDate1` longtext, 
	`FDate2` longtext, 
	`MDate1` datetime( 6 ) , 
	`MDate2` datetime( 6 ) );
ALTER TABLE `DiscountGroupPerson` ADD PRIMARY KEY (RowID);
CREATE TABLE `Person`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Fix_PersonType_ID` TINYINT UNSIGNED NOT NULL, 
	`PersonKind_ID` TINYINT UNSIGNED, 
	`PersonCategory_ID` int, 
	`Fix_PersonRemainderType_ID` TINYINT UNSIGNED NOT NULL, 
	`DiscountGroupPerson_ID` int, 
	`RowCode` longtext, 
	`RowName` longtext, 
	`PhoneNumber` longtext, 
	`MobileNumber` longtext, 
	`FaxNumber` longtext, 
	`EconomicCode` longtext, 
	`FatherName` longtext, 
	`NationalCode` longtext, 
	`BornLocation` longtext, 
	`AccountNumber1` longtext, 
	`AccountNumber2` longtext, 
	`AccountNumber3` longtext, 
	`Postalcode` longtext, 
	`RegistrationCode` longtext, 
	`Email` longtext, 
	`Adress` longtext, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RemainderTot` decimal( 18, 4 )  NOT NULL, 
	`IMG_1` longblob, 
	`IndebtednessRemanence` decimal( 18, 4 ) , 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`ConvertRowID` longtext, 
	`IsSend` TINYINT UNSIGNED, 
	`MobileForSMS` longtext, 
	`Province_ID` bigint, 
	`County_ID` bigint, 
	`City_ID` bigint, 
	`Fix_MarketerPercentType_ID` TINYINT UNSIGNED, 
	`Fix_MarketerPriceCriterionType_ID` TINYINT UNSIGNED, 
	`PercentPrice` decimal( 18, 4 ) , 
	`MarketerPercent` double, 
	`AutomaticSettelAfterSale` bool, 
	`AutomaticSettelAfterSaleReturn` bool, 
	`OnlinePassword` longtext, 
	`IsRegisteredOnline` bool, 
	`BornDay` TINYINT UNSIGNED, 
	`BornMonth` TINYINT UNSIGNED, 
	`BornYear` smallint, 
	`City` longtext, 
	`Fix_Sex_ID` TINYINT UNSIGNED, 
	`Company_Type_ID` TINYINT UNSIGNED, 
	`CreditLimitPrice` decimal( 18, 4 ) , 
	`Fix_CreditLimitActionType_ID` TINYINT UNSIGNED, 
	`FDateLastSMS_ForDebt` longtext, 
	`MDateLastSMS_ForDebt` datetime( 6 ) , 
	`Reversion` int, 
	`ServerRowID` int, 
	`ClientRowID` int, 
	`SubscriptionCode` longtext, 
	`BankName1` longtext, 
	`BankName2` longtext, 
	`BankName3` longtext, 
	`CreditSelling` bool);
ALTER TABLE `Person` ADD PRIMARY KEY (RowID);
CREATE TABLE `ChequeRecD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`ChequeRecH_ID` int NOT NULL, 
	`Fix_ChequeRecStatus_ID` TINYINT UNSIGNED NOT NULL, 
	`Person_ID` int, 
	`BankAccount_ID` int, 
	`Coffer_ID` int, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ChequeRecD` ADD PRIMARY KEY (RowID);
CREATE TABLE `ChequeRecH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Person_ID` int, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_ChequeRecStatus_ID` TINYINT UNSIGNED NOT NULL, 
	`FDate1` longtext, 
	`FDate2` longtext, 
	`MDate1` datetime( 6 ) , 
	`MDate2` datetime( 6 ) , 
	`ChequePrice` decimal( 18, 4 )  NOT NULL, 
	`Regard` longtext, 
	`BankName` longtext, 
	`BranchName` longtext, 
	`AccountNumber` longtext, 
	`PageSerial` bigint NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`ChequeTrackingNumber` bigint, 
	`FinancialYear_ID` smallint);
ALTER TABLE `ChequeRecH` ADD PRIMARY KEY (RowID);
CREATE TABLE `EhDocHChequeRecH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`EhDocH_ID` int NOT NULL, 
	`ChequeRecH_ID` int NOT NULL, 
	`ChequeRecD_ID` int, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `EhDocHChequeRecH` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_ChequeRecStatus`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_ChequeRecStatus` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_RecordStatusType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_RecordStatusType` ADD PRIMARY KEY (RowID);
CREATE TABLE `Loan`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Person_ID` int, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_LoanType1_ID` TINYINT UNSIGNED, 
	`LoanNo` bigint NOT NULL, 
	`LoanTot` decimal( 18, 4 ) , 
	`InterestTot` decimal( 18, 4 ) , 
	`PaidTot` decimal( 18, 4 ) , 
	`DueTot` decimal( 18, 4 ) , 
	`PaymentCount` smallint, 
	`PaymentTot` decimal( 18, 4 ) , 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`IsSettlement` bool, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `Loan` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_LoanType1`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_LoanType1` ADD PRIMARY KEY (RowID);
CREATE TABLE `LoanPayment`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Loan_ID` bigint, 
	`Fix_PaymentType_ID` TINYINT UNSIGNED, 
	`Coffer_ID` int, 
	`BankAccount_ID` int, 
	`LoanPaymentTot` decimal( 18, 4 ) , 
	`LoanPaymentFDate` longtext, 
	`LoanPaymentMDate` datetime( 6 ) , 
	`DocSerial` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `LoanPayment` ADD PRIMARY KEY (RowID);
CREATE TABLE `Coffer`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`Fix_PersonRemainderType_ID` TINYINT UNSIGNED, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RemainderTot` decimal( 18, 4 ) , 
	`Reversion` int, 
	`ServerRowID` int, 
	`ClientRowID` int);
ALTER TABLE `Coffer` ADD PRIMARY KEY (RowID);
CREATE TABLE `AppUserSettings`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`UserInfo_ID` smallint NOT NULL, 
	`PrintCount` TINYINT UNSIGNED, 
	`InvoicePrintPreview` bool, 
	`ShowSettleFormAfterPurchase` bool, 
	`ShowSettleFormAfterSale` bool, 
	`ShowSettleFormAfterPurchaseReturn` bool, 
	`ShowSettleFormAfterSaleReturn` bool, 
	`ShowChequeFormAfterPurchase` bool, 
	`ShowChequeFormAfterSale` bool, 
	`ShowChequeFormAfterPurchaseReturn` bool, 
	`ShowChequeFormAfterSaleReturn` bool, 
	`AutomaticSettelAfterSale` bool, 
	`AutomaticSettelAfterSaleReturn` bool, 
	`VocalAlarmIfNotFoundGood` bool, 
	`MsgboxAlarmIfNotFoundGood` bool, 
	`AutomaticSummurizeWhDocD` bool, 
	`QuestionBeforeDeleteWhDocD` bool, 
	`DefaultFix_Reports_ID` smallint, 
	`Coffer_ID` int, 
	`ShowSettleWithCardReaderFormAfterSale` bool, 
	`ShowSettleWithCardReaderFormAfterPurchaseReturn` bool, 
	`ShowSettleWithCardReaderFormAfterPurchase` bool, 
	`ShowSettleWithCardReaderFormAfterSaleReturn` bool, 
	`IsSaveSearchFDate` bool, 
	`DefaultPerson_ID_FactorForosh` int, 
	`IsDefaultPerson_ID_FactorForosh` bool, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`ShowMixedSettleFormAfterPurchase` bool, 
	`ShowMixedSettleFormAfterSale` bool, 
	`ShowMixedSettleFormAfterPurchaseReturn` bool, 
	`ShowMixedSettleFormAfterSaleReturn` bool, 
	`Warehouse_ID` smallint, 
	`AddGoodsToInvoicesMode` smallint, 
	`Person_FormNewMode` smallint, 
	`Person_FormEditMode` smallint, 
	`Person_FormViewMode` smallint, 
	`BankAccount_ID` int, 
	`Reversion` int, 
	`DefaultSearchType` int, 
	`CofferMemory` bool, 
	`CofferSelectiveDiscount` bool, 
	`CofferSendAndReceiveFactor` bool, 
	`CofferAddPerson` bool, 
	`CofferDefaultPos` int, 
	`CofferPrintCount` TINYINT UNSIGNED, 
	`CofferDefaultFix_Reports_ID` smallint, 
	`ManualDiscount` bool, 
	`CofferMergeItems` bool, 
	`CardReaderAutoSettlement` bool, 
	`SkinName` longtext, 
	`PaletteName` longtext, 
	`CofferMergeItemsWeight` bool, 
	`CofferPosDirectSending` bool, 
	`CofferSalesWithoutReceipts` bool, 
	`CofferReturnSale` bool, 
	`ServerRowID` smallint, 
	`ClientRowID` smallint, 
	`CustomerSearchTypeID` TINYINT UNSIGNED, 
	`AllowPersonSearch` bool, 
	`CofferSale` bool, 
	`CofferSaleAlways` bool, 
	`PaymentPage` int, 
	`DefultPage` int, 
	`PicBackGround` longblob, 
	`EditFactors` bool, 
	`ColumnRestaurantGood` int, 
	`CofferDocumentCofferCard` bool, 
	`CofferDocumentExpense` bool, 
	`CofferDocumentPerson` bool, 
	`RecivePersonDocumentCoffer` bool, 
	`RecicvePersonDocumentPos` bool);
ALTER TABLE `AppUserSettings` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_Reports`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`ReportFile` longblob, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`sectionid` int, 
	`reportstring` longtext, 
	`Branch_id` int, 
	`MainRowID` int);
ALTER TABLE `Fix_Reports` ADD PRIMARY KEY (RowID);
CREATE TABLE `UserInfo`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`UserLoginName` longtext, 
	`UserLoginPassword` longtext, 
	`UserPermits_Menues` longtext, 
	`UserPermits_INSERT` longtext, 
	`UserPermits_UPDATE` longtext, 
	`UserPermits_DELETE` longtext, 
	`UserPermits_Special` longtext, 
	`NationalCode` longtext, 
	`FatherName` longtext, 
	`Mobile` longtext, 
	`Phone` longtext, 
	`Address` longtext, 
	`FDate` longtext, 
	`Mdate` datetime( 6 ) , 
	`IsAdmin` bool NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`Reversion` int, 
	`IsCashier` bool, 
	`ServerRowID` smallint, 
	`ClientRowID` smallint);
ALTER TABLE `UserInfo` ADD PRIMARY KEY (RowID);
CREATE TABLE `QuickAccess`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`UserInfoID` smallint NOT NULL, 
	`ShowQuickAccessMenu` bool, 
	`FrmBuyFactor` bool, 
	`FrmSellFactor` bool, 
	`FrmReturneBuyFactor` bool, 
	`FrmReturneSellyFactor` bool, 
	`FrmPreSalesFactor` bool, 
	`FrmAddDocumentProduce` bool, 
	`FrmAddLosses` bool, 
	`FrmAddDocumentTransferGoodsBetweenStore` bool, 
	`FrmAddOrderCustomer` bool, 
	`frmAccountSide` bool, 
	`frmGood` bool, 
	`FrmService` bool, 
	`FrmCategoryPersons` bool, 
	`FrmCategoryGoods` bool, 
	`FrmTreeCategoryGood` bool, 
	`FrmAccountBank` bool, 
	`FrmDemandNotePack` bool, 
	`FrmProducts_ProductionFormulation` bool, 
	`FrmCashDesk` bool, 
	`FrmTypeOfCosts` bool, 
	`FrmEditFactors` bool, 
	`FrmUnpaidDemand` bool, 
	`FrmGotPaidDemand` bool, 
	`FrmAccountingBookReport` bool, 
	`FrmDayBook` bool, 
	`FrmWhatsUpToday` bool, 
	`FrmBankToCoffer` bool, 
	`FrmCofferToBank` bool, 
	`FrmPaymentTheBank` bool, 
	`FrmPaymentTheCoffer` bool, 
	`FrmPaymentThetreasury` bool, 
	`FrmPaymentTheCheq` bool, 
	`FrmPaymentCombinedAccount` bool, 
	`FrmReceivedCombinedAccount` bool, 
	`FrmFinancialDocument` bool, 
	`FrmSettlementCoffer` bool, 
	`FrmManualDocument` bool);
ALTER TABLE `QuickAccess` ADD PRIMARY KEY (RowID);
CREATE TABLE `UserInfoRoles`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`UserInfo_ID` smallint NOT NULL, 
	`Roles_ID` int NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `UserInfoRoles` ADD PRIMARY KEY (RowID);
CREATE TABLE `Roles`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Roles` ADD PRIMARY KEY (RowID);
CREATE TABLE `RolesFix_AppObject`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Roles_ID` int NOT NULL, 
	`Fix_AppObject_ID` smallint NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `RolesFix_AppObject` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_AppObject`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Fix_AppObjectType_ID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_AppObject` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_AppObjectType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_AppObjectType` ADD PRIMARY KEY (RowID);
CREATE TABLE `Warehouse`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `Warehouse` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodWarehouse`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Good_ID` int NOT NULL, 
	`Warehouse_ID` smallint NOT NULL, 
	`Stock` double NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`FinancialYear_ID` smallint);
ALTER TABLE `GoodWarehouse` ADD PRIMARY KEY (RowID);
CREATE TABLE `ManufactureDocH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Warehouse_ID` smallint NOT NULL, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ManufactureDocH` ADD PRIMARY KEY (RowID);
CREATE TABLE `ManufactureDocD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`ManufactureDocH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Quantity` double NOT NULL, 
	`CalculatedQuantity` double NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ManufactureDocD` ADD PRIMARY KEY (RowID);
CREATE TABLE `MeasureUnit`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`DefinedBySystem` bool NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`ServerRowID` int, 
	`Reversion` int, 
	`ClientRowID` int);
ALTER TABLE `MeasureUnit` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodMeasureUnit`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Good_ID` int, 
	`MeasureUnit_ID` int NOT NULL, 
	`TransformRatio` double NOT NULL, 
	`PurchasePrice` decimal( 18, 4 )  NOT NULL, 
	`SalePrice` decimal( 18, 4 )  NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`ServerRowID` int, 
	`Reversion` int, 
	`ClientRowID` int);
ALTER TABLE `GoodMeasureUnit` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodMeasureUnitCodingSystems`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`GoodMeasureUnit_ID` int NOT NULL, 
	`CodingSystems_ID` smallint NOT NULL, 
	`RowCode` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`ServerRowID` int, 
	`Reversion` int, 
	`ClientRowID` int);
ALTER TABLE `GoodMeasureUnitCodingSystems` ADD PRIMARY KEY (RowID);
CREATE TABLE `CodingSystems`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`DefinedBySystem` bool NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`IsBarcodePreferedBySystem` bool, 
	`ServerRowID` smallint, 
	`Reversion` int, 
	`ClientRowID` smallint);
ALTER TABLE `CodingSystems` ADD PRIMARY KEY (RowID);
CREATE TABLE `AppSettings`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`InvoiceHeader` longtext, 
	`InvoiceFooter` longtext, 
	`DefaultDiscountPercent` double, 
	`DefaultTaxPercent` double, 
	`CanSalePriceLessThanPurchasePrice` bool, 
	`CanSaleMoreThanStock` bool, 
	`PreferDocNoBySystem` bool, 
	`CodingSystems_ID` smallint, 
	`ChequePayAlarm` bool, 
	`ChequePayAlarmDays` smallint, 
	`ChequeRecAlarm` bool, 
	`ChequeRecAlarmDays` smallint, 
	`PreventNegateCoffer` bool, 
	`PreventNegateBankAccount` bool, 
	`IsChangePurchasePriceWithInvoice` bool, 
	`IsChangeSalePriceWithInvoice` bool, 
	`IsAutoCompleteActive` bool, 
	`OrderPointAlarm` bool, 
	`IsDibaTarazoUsed` bool, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`GSMModem_Port` longtext, 
	`GSMModem_MarkazPayamNumber` longtext, 
	`GSMModem_LongSMSWaitMiliSeconds` smallint, 
	`Fix_TarazoBrandAndModelIndex` smallint, 
	`CompanyName` longtext, 
	`Province_ID` bigint, 
	`County_ID` bigint, 
	`City_ID` bigint, 
	`PhoneNumber` longtext, 
	`Adress` longtext, 
	`EconomicCode` longtext, 
	`RegistrationCode` longtext, 
	`Postalcode` longtext, 
	`IsMarketerInSaleInvoice` bool, 
	`IsLeasingActive` bool, 
	`WhDocH_1_Alarm` bool, 
	`WhDocH_1_AlarmDays` smallint, 
	`WhDocH_21_Alarm` bool, 
	`WhDocH_21_AlarmDays` smallint, 
	`SMSWebServiceUserName` longtext, 
	`SMSWebServicePassword` longtext, 
	`SMSWebServiceDedicatedNumber` longtext, 
	`SendSMS_Mechanism` smallint, 
	`IsOrderNotifiedBySMS` bool, 
	`OrderNotificationBySMS_MobileNumber` longtext, 
	`CountReceviedSMS` bigint, 
	`CountProcessedSMS` bigint, 
	`IsFDateChangedAutomatically` bool, 
	`IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit` bool, 
	`ScaleBarcode_FirstFixTwoCharacters_1` longtext, 
	`ScaleBarcode_FirstFixTwoCharacters_2` longtext, 
	`ScaleBarcode_Length` longtext, 
	`ScaleBarcode_GoodBarcodeStartIndex` longtext, 
	`ScaleBarcode_GoodBarcodeLength` longtext, 
	`ScaleBarcode_QuantityStartIndex` longtext, 
	`ScaleBarcode_QuantityLength` longtext, 
	`IsChangePurchasePriceWithInvoice_IsConsiderDiscount` bool, 
	`IsChangePurchasePriceWithInvoice_IsConsiderTax` bool, 
	`MonetaryUnitID` TINYINT UNSIGNED, 
	`FinancialYear_ID` smallint, 
	`ServerRowID` TINYINT UNSIGNED, 
	`ClientRowID` TINYINT UNSIGNED, 
	`CofferOpeningPrint` bool, 
	`CofferClosingPrint` bool, 
	`MineDelay` double, 
	`BackUpPAth` longtext, 
	`CofferDateTime` int, 
	`RegisterType` int, 
	`Version` int, 
	`Updatefile` longblob, 
	`Insertmethod` int, 
	`printmethod` int);
ALTER TABLE `AppSettings` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodCodingSystems`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Good_ID` int NOT NULL, 
	`CodingSystems_ID` smallint NOT NULL, 
	`RowCode` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`ServerRowID` int, 
	`Reversion` int, 
	`ClientRowID` int);
ALTER TABLE `GoodCodingSystems` ADD PRIMARY KEY (RowID);
CREATE TABLE `OrderD`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`OrderH_ID` bigint NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`InputValue` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`OutputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPriceAverage` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `OrderD` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_DiscountType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_DiscountType` ADD PRIMARY KEY (RowID);
CREATE TABLE `OrderH`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`Person_ID` int, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) , 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`TotalDiscountPriceItems` decimal( 18, 4 ) , 
	`TotalTaxPriceItems` decimal( 18, 4 ) , 
	`TotalIncreasePrice` decimal( 18, 4 ) , 
	`TotalDecreasePrice` decimal( 18, 4 ) , 
	`ShippingCost` decimal( 18, 4 ) , 
	`PayablePrice` decimal( 18, 4 ) , 
	`ReferenceValue` longtext, 
	`DefinedBySystem` bool NOT NULL, 
	`IsOnlineOrder` bool, 
	`Conditions` longtext, 
	`ExpirationDays` longtext, 
	`ExpirationDate` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`OrderDeliveryAddress_ID` bigint, 
	`Fix_OrderPaymentMethod_ID` TINYINT UNSIGNED, 
	`DepositTrackingNumber` longtext, 
	`DepositAmount` decimal( 18, 4 ) , 
	`DepositYear` longtext, 
	`DepositMonth` longtext, 
	`DepositDay` longtext, 
	`DepositHour` longtext, 
	`DepositMinute` longtext, 
	`DepositLastFourDigitsOfCreditCard` longtext, 
	`PaymentConfirmationFDate` longtext, 
	`PaymentConfirmationFtime` longtext, 
	`PaymentConfirmationAmount` decimal( 18, 4 ) , 
	`PaymentConfirmationBankAccount_ID` int, 
	`PaymentConfirmationCoffer_ID` int, 
	`Fix_OrderPaymentConfirmationStatus_ID` TINYINT UNSIGNED, 
	`Fix_OrderDeliveryStatus_ID` TINYINT UNSIGNED, 
	`IsWebUserCanEditRecord` bool, 
	`IsWebUserCanSeeRecord` bool, 
	`DepositBankAccount_ID` int);
ALTER TABLE `OrderH` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_OrderDeliveryStatus`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_OrderDeliveryStatus` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_OrderPaymentConfirmationStatus`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_OrderPaymentConfirmationStatus` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_OrderPaymentMethod`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsActive` bool);
ALTER TABLE `Fix_OrderPaymentMethod` ADD PRIMARY KEY (RowID);
CREATE TABLE `OrderDeliveryAddress`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Person_ID` int, 
	`Province_ID` bigint, 
	`DeliverToName` longtext, 
	`DeliverToMobileNumber` longtext, 
	`DeliverToPhoneNumber` longtext, 
	`City` longtext, 
	`Adrs` longtext, 
	`PostalCode` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`Latitude` double, 
	`Longitude` double, 
	`MapZoom` double, 
	`AdrsByMap` longtext);
ALTER TABLE `OrderDeliveryAddress` ADD PRIMARY KEY (RowID);
CREATE TABLE `Province`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Province` ADD PRIMARY KEY (RowID);
CREATE TABLE `County`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Province_ID` bigint, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `County` ADD PRIMARY KEY (RowID);
CREATE TABLE `City`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`County_ID` bigint, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `City` ADD PRIMARY KEY (RowID);
CREATE TABLE `OrderHInvoiceDecrease`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`OrderH_ID` bigint NOT NULL, 
	`InvoiceDecrease_ID` int NOT NULL, 
	`Fix_PercentOrPrice_ID` TINYINT UNSIGNED NOT NULL, 
	`DecreasePercent` double, 
	`DecreasePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `OrderHInvoiceDecrease` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_PercentOrPrice`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_PercentOrPrice` ADD PRIMARY KEY (RowID);
CREATE TABLE `OrderHInvoiceIncrease`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`OrderH_ID` bigint NOT NULL, 
	`InvoiceIncrease_ID` int NOT NULL, 
	`Fix_PercentOrPrice_ID` TINYINT UNSIGNED NOT NULL, 
	`IncreasePercent` double, 
	`IncreasePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `OrderHInvoiceIncrease` ADD PRIMARY KEY (RowID);
CREATE TABLE `InvoiceIncrease`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `InvoiceIncrease` ADD PRIMARY KEY (RowID);
CREATE TABLE `ProformaHInvoiceIncrease`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`ProformaH_ID` int NOT NULL, 
	`InvoiceIncrease_ID` int NOT NULL, 
	`Fix_PercentOrPrice_ID` TINYINT UNSIGNED NOT NULL, 
	`IncreasePercent` double, 
	`IncreasePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ProformaHInvoiceIncrease` ADD PRIMARY KEY (RowID);
CREATE TABLE `ProformaH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType2_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`Person_ID` int, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) , 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`TotalDiscountPriceItems` decimal( 18, 4 ) , 
	`TotalTaxPriceItems` decimal( 18, 4 ) , 
	`TotalIncreasePrice` decimal( 18, 4 ) , 
	`TotalDecreasePrice` decimal( 18, 4 ) , 
	`PayablePrice` decimal( 18, 4 ) , 
	`DefinedBySystem` bool NOT NULL, 
	`ReferenceValue` longtext, 
	`Conditions` longtext, 
	`ExpirationDays` longtext, 
	`ExpirationDate` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`WhDocNo` bigint);
ALTER TABLE `ProformaH` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_WhDocType2`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType1_ID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`SortField` TINYINT UNSIGNED, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_WhDocType2` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_WhDocType1`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_WhDocType1` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType1_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType2_ID` TINYINT UNSIGNED NOT NULL, 
	`Warehouse_ID` smallint NOT NULL, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`Coffer_ID` int, 
	`Person_ID` int, 
	`ManufactureDocH_ID` int, 
	`ShiftDocH_ID` int, 
	`WarehouseComputationDocH_ID` int, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`SettlePrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) , 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`TotalDiscountPriceItems` decimal( 18, 4 ) , 
	`TotalTaxPriceItems` decimal( 18, 4 ) , 
	`TotalIncreasePrice` decimal( 18, 4 ) , 
	`TotalDecreasePrice` decimal( 18, 4 ) , 
	`PayablePrice` decimal( 18, 4 ) , 
	`DefinedBySystem` bool NOT NULL, 
	`ReferenceValue` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`Good_ID` int, 
	`SumPercentPrice` decimal( 18, 4 ) , 
	`FDateSettlementDeadline` longtext, 
	`MDateSettlementDeadline` datetime( 6 ) , 
	`IsSettled` bool, 
	`OrderH_ID` bigint, 
	`Times` time, 
	`Table_ID` int, 
	`DeliveryType_ID` TINYINT UNSIGNED, 
	`ClientRowID` int, 
	`DailyDocNo` bigint, 
	`OfficialBill` bool, 
	`CustomerAddress` longtext, 
	`DeliveryMan` int, 
	`Color` longtext, 
	`SystemID` int);
ALTER TABLE `WhDocH` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_DeliveryType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext);
ALTER TABLE `Fix_DeliveryType` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHEdited`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType1_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType2_ID` TINYINT UNSIGNED NOT NULL, 
	`Warehouse_ID` smallint NOT NULL, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`Coffer_ID` int, 
	`Person_ID` int, 
	`ManufactureDocH_ID` int, 
	`ShiftDocH_ID` int, 
	`WarehouseComputationDocH_ID` int, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`SettlePrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) , 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`TotalDiscountPriceItems` decimal( 18, 4 ) , 
	`TotalTaxPriceItems` decimal( 18, 4 ) , 
	`TotalIncreasePrice` decimal( 18, 4 ) , 
	`TotalDecreasePrice` decimal( 18, 4 ) , 
	`PayablePrice` decimal( 18, 4 ) , 
	`DefinedBySystem` bool NOT NULL, 
	`ReferenceValue` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`Good_ID` int, 
	`SumPercentPrice` decimal( 18, 4 ) , 
	`FDateSettlementDeadline` longtext, 
	`MDateSettlementDeadline` datetime( 6 ) , 
	`IsSettled` bool, 
	`OrderH_ID` bigint, 
	`Times` time, 
	`Table_ID` int, 
	`DeliveryType_ID` TINYINT UNSIGNED, 
	`ClientRowID` int, 
	`DailyDocNo` bigint, 
	`OfficialBill` bool, 
	`CustomerAddress` longtext, 
	`DeliveryMan` int, 
	`Color` longtext);
ALTER TABLE `WhDocHEdited` ADD PRIMARY KEY (RowID);
CREATE TABLE `RestaurantTables`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`TableCapacity` int, 
	`RowDesc` longtext, 
	`TableLocation_ID` int);
ALTER TABLE `RestaurantTables` ADD PRIMARY KEY (RowID);
CREATE TABLE `RestaurantTableLocations`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext);
ALTER TABLE `RestaurantTableLocations` ADD PRIMARY KEY (RowID);
CREATE TABLE `ShiftDocH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Warehouse_ID_From` smallint NOT NULL, 
	`Warehouse_ID_To` smallint NOT NULL, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`RequestID` bigint, 
	`AcceptorID` smallint, 
	`Steps` TINYINT UNSIGNED, 
	`ReciveDate` datetime( 6 ) , 
	`REciveFdate` longtext, 
	`DriverName` longtext, 
	`DriverTel` longtext, 
	`Barnameh` longtext, 
	`p1` longtext, 
	`p2` longtext, 
	`p3` longtext, 
	`p4` longtext);
ALTER TABLE `ShiftDocH` ADD PRIMARY KEY (RowID);
CREATE TABLE `ShiftDocD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`ShiftDocH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Quantity` double NOT NULL, 
	`CalculatedQuantity` double NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`UnitPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) );
ALTER TABLE `ShiftDocD` ADD PRIMARY KEY (RowID);
CREATE TABLE `WarehouseComputationDocH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Warehouse_ID` smallint NOT NULL, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `WarehouseComputationDocH` ADD PRIMARY KEY (RowID);
CREATE TABLE `WarehouseComputationDocD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`WarehouseComputationDocH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Stock` double NOT NULL, 
	`Quantity` double NOT NULL, 
	`CalculatedQuantity` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `WarehouseComputationDocD` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocDEdited`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`WhDocH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`InputValue` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`OutputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`PurchaseTotalPriceAverage` decimal( 18, 4 ) , 
	`GoodSize` longtext, 
	`SortInDocH` bigint, 
	`SerialNumber` longtext, 
	`CostOfGood` decimal( 18, 4 ) , 
	`ClientRowID` int, 
	`Discount1Percent` double, 
	`Discount1Price` decimal( 18, 4 ) , 
	`Discount2Percent` double, 
	`Discount2Price` decimal( 18, 4 ) , 
	`ServiceProvider` int);
ALTER TABLE `WhDocDEdited` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`WhDocH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`InputValue` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`OutputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`PurchaseTotalPriceAverage` decimal( 18, 4 ) , 
	`GoodSize` longtext, 
	`SortInDocH` bigint, 
	`SerialNumber` longtext, 
	`CostOfGood` decimal( 18, 4 ) , 
	`ClientRowID` int, 
	`Discount1Percent` double, 
	`Discount1Price` decimal( 18, 4 ) , 
	`Discount2Percent` double, 
	`Discount2Price` decimal( 18, 4 ) , 
	`ServiceProvider` int);
ALTER TABLE `WhDocD` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHBankAccount`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`WhDocH_ID` int NOT NULL, 
	`BankAccount_ID` int NOT NULL, 
	`SettlePrice` decimal( 18, 4 )  NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`POS_ID` int);
ALTER TABLE `WhDocHBankAccount` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHCashPayment`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`WhDoch_ID` int, 
	`CashType` smallint, 
	`CashAccountID` int, 
	`Price` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`Branch_ID` int);
ALTER TABLE `WhDocHCashPayment` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_CashType`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext);
ALTER TABLE `Fix_CashType` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHChequePayH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`WhDocH_ID` int NOT NULL, 
	`ChequePayH_ID` int NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `WhDocHChequePayH` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHChequeRecH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`WhDocH_ID` int NOT NULL, 
	`ChequeRecH_ID` int NOT NULL, 
	`ChequeRecD_ID` int, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `WhDocHChequeRecH` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHInvoiceDecrease`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`WhDocH_ID` int NOT NULL, 
	`InvoiceDecrease_ID` int NOT NULL, 
	`Fix_PercentOrPrice_ID` TINYINT UNSIGNED NOT NULL, 
	`DecreasePercent` double, 
	`DecreasePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `WhDocHInvoiceDecrease` ADD PRIMARY KEY (RowID);
CREATE TABLE `InvoiceDecrease`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `InvoiceDecrease` ADD PRIMARY KEY (RowID);
CREATE TABLE `ProformaHInvoiceDecrease`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`ProformaH_ID` int NOT NULL, 
	`InvoiceDecrease_ID` int NOT NULL, 
	`Fix_PercentOrPrice_ID` TINYINT UNSIGNED NOT NULL, 
	`DecreasePercent` double, 
	`DecreasePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ProformaHInvoiceDecrease` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHInvoiceIncrease`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`WhDocH_ID` int NOT NULL, 
	`InvoiceIncrease_ID` int NOT NULL, 
	`Fix_PercentOrPrice_ID` TINYINT UNSIGNED NOT NULL, 
	`IncreasePercent` double, 
	`IncreasePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `WhDocHInvoiceIncrease` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHMarketerPercent`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`WhDocH_ID` int NOT NULL, 
	`Person_ID` int NOT NULL, 
	`Fix_MarketerPercentType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_MarketerPriceCriterionType_ID` TINYINT UNSIGNED, 
	`PercentPrice` decimal( 18, 4 ) , 
	`MarketerPercent` double, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `WhDocHMarketerPercent` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_MarketerPercentType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_MarketerPercentType` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_MarketerPriceCriterionType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_MarketerPriceCriterionType` ADD PRIMARY KEY (RowID);
CREATE TABLE `ProformaD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`ProformaH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`InputValue` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`OutputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPriceAverage` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ProformaD` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_PersonRemainderType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_PersonRemainderType` ADD PRIMARY KEY (RowID);
CREATE TABLE `Treasury`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`Fix_PersonRemainderType_ID` TINYINT UNSIGNED, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RemainderTot` decimal( 18, 4 ) , 
	`Reversion` int);
ALTER TABLE `Treasury` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_PaymentType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_PaymentType` ADD PRIMARY KEY (RowID);
CREATE TABLE `LoanUsance`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Loan_ID` bigint, 
	`LoanUsanceNumber` int, 
	`LoanUsanceTot` decimal( 18, 4 ) , 
	`LoanUsanceFDate` longtext, 
	`LoanUsanceMDate` datetime( 6 ) , 
	`RemainedTot` decimal( 18, 4 ) , 
	`MustPaidTot` decimal( 18, 4 ) , 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `LoanUsance` ADD PRIMARY KEY (RowID);
CREATE TABLE `SimpleDoc`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Fix_SimpleDocType_ID` TINYINT UNSIGNED NOT NULL, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`DocNo` bigint NOT NULL, 
	`DocPrice` decimal( 18, 4 )  NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`AccID_Debtor` bigint, 
	`AccID_Creditor` bigint, 
	`Regard` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`RelatedCloseSettlement` bigint, 
	`DocumentsPrice` decimal( 18, 4 ) );
ALTER TABLE `SimpleDoc` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_SimpleDocType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`SortField` TINYINT UNSIGNED);
ALTER TABLE `Fix_SimpleDocType` ADD PRIMARY KEY (RowID);
CREATE TABLE `SimpleDocBankAccount`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`SimpleDoc_ID` int NOT NULL, 
	`BankAccount_ID` int NOT NULL, 
	`Price` decimal( 18, 4 )  NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`POS_ID` int);
ALTER TABLE `SimpleDocBankAccount` ADD PRIMARY KEY (RowID);
CREATE TABLE `SimpleDocChequePayH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`SimpleDoc_ID` int NOT NULL, 
	`ChequePayH_ID` int NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `SimpleDocChequePayH` ADD PRIMARY KEY (RowID);
CREATE TABLE `SimpleDocChequeRecH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`SimpleDoc_ID` int, 
	`ChequeRecH_ID` int, 
	`ChequeRecD_ID` int, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `SimpleDocChequeRecH` ADD PRIMARY KEY (RowID);
CREATE TABLE `CompanyType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext);
ALTER TABLE `CompanyType` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_CreditLimitActionType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_CreditLimitActionType` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_PersonType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_PersonType` ADD PRIMARY KEY (RowID);
CREATE TABLE `PersonCategory`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `PersonCategory` ADD PRIMARY KEY (RowID);
CREATE TABLE `PersonKind`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext);
ALTER TABLE `PersonKind` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_GoodType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_GoodType` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodCategory`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`GoodCategory_ID` int, 
	`RowCode` longtext, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`ConvertRowID` longtext, 
	`IsSend` TINYINT UNSIGNED, 
	`GoodCategoryMoreInfo` longtext, 
	`URL` longtext, 
	`FullRowCode` longtext, 
	`FullRowName` longtext, 
	`IsShowInOnlineShop` bool, 
	`RowLevel` TINYINT UNSIGNED);
ALTER TABLE `GoodCategory` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodNumPad`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`GoodNumPadCategory_ID` int NOT NULL, 
	`Fix_NumPad_ID` TINYINT UNSIGNED NOT NULL, 
	`Good_ID` int NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `GoodNumPad` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_NumPad`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_NumPad` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodNumPadCategory`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `GoodNumPadCategory` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodPurchasePriceChanges`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`GoodID` int NOT NULL, 
	`OldPrice` decimal( 18, 4 ) , 
	`NewPrice` decimal( 18, 4 ) , 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`InsertTime` longtext, 
	`UserID` int, 
	`BranchID` int);
ALTER TABLE `GoodPurchasePriceChanges` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodSalePrice`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Good_ID` int NOT NULL, 
	`SalePriceType_ID` bigint NOT NULL, 
	`SalePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`ConsumerPrice` decimal( 18, 4 ) );
ALTER TABLE `GoodSalePrice` ADD PRIMARY KEY (RowID);
CREATE TABLE `SalePriceType`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `SalePriceType` ADD PRIMARY KEY (RowID);
CREATE TABLE `Producers`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`ProducerImage` longblob, 
	`BriefDescription` longtext, 
	`FullDescription` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Producers` ADD PRIMARY KEY (RowID);
CREATE TABLE `ProductionFormula`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Product_Good_ID` int NOT NULL, 
	`Primary_Good_ID` int NOT NULL, 
	`ConsumeValue` double NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ProductionFormula` ADD PRIMARY KEY (RowID);
CREATE TABLE `RS_GoodCharacteristics`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Good_ID` int, 
	`Characteristic_Name` longtext, 
	`Characteristic_Value` longtext, 
	`SortIndex` smallint, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `RS_GoodCharacteristics` ADD PRIMARY KEY (RowID);
CREATE TABLE `RS_GoodPictures`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Good_ID` int, 
	`ImageURL` longtext, 
	`IsDefault` bool NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `RS_GoodPictures` ADD PRIMARY KEY (RowID);
CREATE TABLE `TaxGroupGood`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`TaxPercent` double NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `TaxGroupGood` ADD PRIMARY KEY (RowID);
CREATE TABLE `DocDSum`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Fix_Acc1_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_Acc2Type_ID` TINYINT UNSIGNED, 
	`Acc2RowID` bigint, 
	`FinancialYear_ID` smallint NOT NULL, 
	`SumBedPrice` decimal( 18, 4 )  NOT NULL, 
	`SumBesPrice` decimal( 18, 4 )  NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `DocDSum` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_Acc1`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`DefinedBySystem` bool NOT NULL);
ALTER TABLE `Fix_Acc1` ADD PRIMARY KEY (RowID);
CREATE TABLE `DocD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`DocH_ID` int NOT NULL, 
	`Fix_Acc1_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_Acc2Type_ID` TINYINT UNSIGNED, 
	`Acc2RowID` bigint, 
	`BedPrice` decimal( 18, 4 )  NOT NULL, 
	`BesPrice` decimal( 18, 4 )  NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`DocRowDesc` longtext, 
	`RelateRowID` bigint, 
	`Color` longtext, 
	`Description` longtext, 
	`Note` longtext);
ALTER TABLE `DocD` ADD PRIMARY KEY (RowID);
CREATE TABLE `DocH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Fix_DocHType_ID` TINYINT UNSIGNED NOT NULL, 
	`FinancialYear_ID` smallint NOT NULL, 
	`RelateRowID` bigint, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `DocH` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_DocHType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_DocHType` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_Acc2Type`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowCode` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`DefinedBySystem` bool NOT NULL, 
	`Fix_Acc1_ID` TINYINT UNSIGNED);
ALTER TABLE `Fix_Acc2Type` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_Acc3`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`Fix_Acc2TypeID` TINYINT UNSIGNED NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`RowCode` longtext, 
	`RowLevel` int, 
	`FatherID` int, 
	`FullName` longtext, 
	`FullCode` longtext);
ALTER TABLE `Fix_Acc3` ADD PRIMARY KEY (RowID);
CREATE TABLE `EhDocHBankAccount`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`EhDocH_ID` int NOT NULL, 
	`BankAccount_ID` int NOT NULL, 
	`SettlePrice` decimal( 18, 4 )  NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`POS_ID` int);
ALTER TABLE `EhDocHBankAccount` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_EhDocType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext);
ALTER TABLE `Fix_EhDocType` ADD PRIMARY KEY (RowID);
CREATE TABLE `DiscountGroupBranch`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`Branch_ID` int NOT NULL, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `DiscountGroupBranch` ADD PRIMARY KEY (RowID);
CREATE TABLE `DiscountGroupBranchGoods`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`GoodID` int NOT NULL, 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`DiscountGroupBranch_ID` int NOT NULL);
ALTER TABLE `DiscountGroupBranchGoods` ADD PRIMARY KEY (RowID);
CREATE TABLE `ExpenseType`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `ExpenseType` ADD PRIMARY KEY (RowID);
CREATE TABLE `POS_Result`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`POS_ID` int NOT NULL, 
	`MDate` datetime( 6 ) , 
	`FDate` longtext, 
	`Status` longtext, 
	`StatusCode` longtext, 
	`Price` decimal( 18, 4 ) , 
	`TrackingNumber` longtext, 
	`CardNumber` longtext, 
	`WhDocHBankAccount_ID` int, 
	`RowDesc` longtext, 
	`Type` int, 
	`BankName` longtext, 
	`DeviceFDate` longtext, 
	`DeviceTime` longtext, 
	`TerminalNumber` longtext, 
	`Serial` longtext, 
	`TrxnRRN` longtext, 
	`Branch_ID` int, 
	`InsertedBy` smallint, 
	`EhDocHBankAccount_ID` int);
ALTER TABLE `POS_Result` ADD PRIMARY KEY (RowID);
CREATE TABLE `Systems`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowIP` longtext, 
	`MacAddress` longtext, 
	`Branch_ID` int, 
	`Status` bool NOT NULL, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`Serial` longtext, 
	`IsActive` bool NOT NULL, 
	`AccountingSystem` bool, 
	`StoreSaleSystem` bool, 
	`IsServer` bool, 
	`UserName` longtext, 
	`Password` longtext, 
	`ActivationCode` longtext, 
	`ServerRowID` int, 
	`Reversion` int, 
	`ClientRowID` int, 
	`IsSend` TINYINT UNSIGNED, 
	`RestaurantSystems` bool, 
	`LastOpen` datetime( 6 ) , 
	`LsastOpenFdate` longtext, 
	`LoanWebSiteLink` bool, 
	`LastOnline` datetime( 6 ) , 
	`LastOffline` datetime( 6 ) );
ALTER TABLE `Systems` ADD PRIMARY KEY (RowID);
CREATE TABLE `PrinterCategorySystem`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`CategoryID` int, 
	`Printername` longtext, 
	`SystemID` int);
ALTER TABLE `PrinterCategorySystem` ADD PRIMARY KEY (RowID);
CREATE TABLE `Company`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext);
ALTER TABLE `Company` ADD PRIMARY KEY (RowID);
CREATE TABLE `Calendar`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`UserInfo_ID` smallint, 
	`FDate` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Calendar` ADD PRIMARY KEY (RowID);
CREATE TABLE `ChangePrice`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`oldprice` decimal( 18, 4 ) , 
	`newprice` decimal( 18, 4 ) , 
	`Mdate` datetime( 6 ) , 
	`Fdate` longtext, 
	`Inserttime` time, 
	`Good_id` bigint, 
	`User_id` int, 
	`Bramch_id` int, 
	`Start` datetime( 6 ) , 
	`Ends` datetime( 6 ) , 
	`types` TINYINT UNSIGNED);
ALTER TABLE `ChangePrice` ADD PRIMARY KEY (RowID);
CREATE TABLE `CloseCofferDTemporary`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`CloseCofferH_ID` int NOT NULL, 
	`POS_ID` int NOT NULL, 
	`Price` decimal( 18, 4 )  NOT NULL, 
	`RowDesc` longtext);
ALTER TABLE `CloseCofferDTemporary` ADD PRIMARY KEY (RowID);
CREATE TABLE `CloseCofferHTemporary`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`UserID` smallint NOT NULL, 
	`CashSale` decimal( 18, 4 ) , 
	`CardReaderSale` decimal( 18, 4 ) , 
	`Branch_ID` int, 
	`Settled` bool NOT NULL, 
	`FinancialYear_ID` smallint, 
	`FDateInsert` longtext, 
	`MDateInsert` datetime( 6 ) , 
	`FDateUpdate` longtext, 
	`MDateUpdate` datetime( 6 ) , 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`CashReturnSale` decimal( 18, 4 ) , 
	`TotalCashSale` decimal( 18, 4 ) , 
	`Coffer_ID` int);
ALTER TABLE `CloseCofferHTemporary` ADD PRIMARY KEY (RowID);
CREATE TABLE `DeletedRecords`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Fix_PublishTables_ID` smallint NOT NULL, 
	`DeletedRowID` bigint NOT NULL, 
	`IsSend` TINYINT UNSIGNED, 
	`Reversion` int);
ALTER TABLE `DeletedRecords` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_PublishTables`(
	`RowID` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsActive` bool);
ALTER TABLE `Fix_PublishTables` ADD PRIMARY KEY (RowID);
CREATE TABLE `Events`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`FDate` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Events` ADD PRIMARY KEY (RowID);
CREATE TABLE `FailedBarcodes`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Barcode` longtext, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`UserID` smallint, 
	`SystemID` int, 
	`FTime` longtext);
ALTER TABLE `FailedBarcodes` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_DataEntryD`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Fix_DataEntryH_ID` bigint NOT NULL, 
	`RowName` longtext, 
	`FieldCaption` longtext, 
	`FieldRowID` bigint, 
	`FieldRowCode` longtext, 
	`FieldRowName` longtext, 
	`SortIndex` int, 
	`FieldDataType` int, 
	`IsMandatory` bool, 
	`IsVisibleNewMode` bool, 
	`IsVisibleEditMode` bool, 
	`IsVisibleViewMode` bool, 
	`MaxLength` smallint, 
	`PreValidation_FieldRowName_RemoveExtraBlank` bool, 
	`PreValidation_FieldRowName_GetFarsi` bool, 
	`Validation_FieldRowName_NotEmpty_Trim` bool, 
	`Validation_FieldRowCode_NotEmpty_Trim` bool, 
	`Validation_FieldRowID_MustSelected` bool, 
	`Validation_FieldRowName_IsNumeric` bool, 
	`Validation_FieldRowName_NotNegative` bool, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_DataEntryD` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_DataEntryH`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_DataEntryH` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_MonetaryUnits`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext);
ALTER TABLE `Fix_MonetaryUnits` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_Month`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_Month` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_Sex`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_Sex` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_TrueFalse`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`Caption_1` longtext, 
	`Caption_2` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_TrueFalse` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_WhDocHTempType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_WhDocHTempType` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHTemp`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Fix_WhDocType1_ID` TINYINT UNSIGNED, 
	`Fix_WhDocType2_ID` TINYINT UNSIGNED, 
	`Fix_WhDocHTempType_ID` TINYINT UNSIGNED, 
	`Warehouse_ID` smallint, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`Person_ID` int, 
	`DocNo` bigint, 
	`FDate` longtext, 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`SettlePrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) , 
	`TotalDiscountPriceItems` decimal( 18, 4 ) , 
	`TotalTaxPriceItems` decimal( 18, 4 ) , 
	`PayablePrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `WhDocHTemp` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocDTemp`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`WhDocHTemp_ID` int NOT NULL, 
	`WhDocD_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`Quantity` double NOT NULL, 
	`CalculatedQuantity` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `WhDocDTemp` ADD PRIMARY KEY (RowID);
CREATE TABLE `GN_Desktop`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`GN_Menue_ID` bigint, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `GN_Desktop` ADD PRIMARY KEY (RowID);
CREATE TABLE `GN_Menue`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`GN_Menue_ID` bigint, 
	`RowName` longtext, 
	`Img` longblob, 
	`IsLeaf` bool, 
	`LeafNodeFunctionType` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `GN_Menue` ADD PRIMARY KEY (RowID);
CREATE TABLE `GN_ImmediateReport`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`ReportName` longtext, 
	`SelectStatement` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `GN_ImmediateReport` ADD PRIMARY KEY (RowID);
CREATE TABLE `GN_SMSQueue`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`MobileNumberTo` longtext, 
	`SMS_Text` longtext, 
	`FDate` longtext, 
	`FTime` longtext, 
	`IsSended` bool, 
	`IsDelivered` bool, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `GN_SMSQueue` ADD PRIMARY KEY (RowID);
CREATE TABLE `GN_SMSReceive`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`SMS_ID` longtext, 
	`SMS_Text` longtext, 
	`SenderNumber` longtext, 
	`SenderNumber_MobileFormat` longtext, 
	`ReceiveNumber` longtext, 
	`ReceiveDate` longtext, 
	`FDate` longtext, 
	`FTime` longtext, 
	`IsProcessed` bool, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `GN_SMSReceive` ADD PRIMARY KEY (RowID);
CREATE TABLE `GoodInsertQueue`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`GoodCategory_ID` int, 
	`URL` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `GoodInsertQueue` ADD PRIMARY KEY (RowID);
CREATE TABLE `GridFonts`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`FontFamily` longtext, 
	`Fontsize` int NOT NULL, 
	`Fontstyle` int NOT NULL, 
	`GridStyle` longblob, 
	`Userid` int);
ALTER TABLE `GridFonts` ADD PRIMARY KEY (RowID);
CREATE TABLE `IncomeType`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `IncomeType` ADD PRIMARY KEY (RowID);
CREATE TABLE `InvoiceMemory`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Good_ID` int NOT NULL, 
	`Quantity` double NOT NULL, 
	`User_ID` int NOT NULL, 
	`MemoryName` longtext, 
	`FDate` longtext, 
	`FTime` longtext, 
	`MDate` datetime( 6 ) , 
	`MeasureUnitID` int, 
	`Deletes` TINYINT UNSIGNED);
ALTER TABLE `InvoiceMemory` ADD PRIMARY KEY (RowID);
CREATE TABLE `MobileDatabase`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`MobileForSMS` longtext, 
	`FDateLastSMS` longtext, 
	`MDateLastSMS` datetime( 6 ) , 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `MobileDatabase` ADD PRIMARY KEY (RowID);
CREATE TABLE `NoteBook`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`FDate` longtext, 
	`Note` longtext, 
	`Type1` longtext, 
	`Type2` longtext, 
	`Type3` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `NoteBook` ADD PRIMARY KEY (RowID);
CREATE TABLE `OtherReport`(
	`RowId` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`reportfile` longblob, 
	`reports` longblob, 
	`uniquename` longtext, 
	`sectionid` int, 
	`reportstring` longtext, 
	`Branch_ID` int);
ALTER TABLE `OtherReport` ADD PRIMARY KEY (RowId);
CREATE TABLE `POSTemporary`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`SystemID` int NOT NULL, 
	`BankAccountID` int NOT NULL, 
	`RowIP` longtext, 
	`Terminal` longtext, 
	`Serial` longtext, 
	`AcceptorCode` longtext, 
	`CompanyID` int, 
	`Port` longtext, 
	`IsActive` bool, 
	`ServerRowID` int, 
	`Reversion` int, 
	`ClientRowID` int, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `POSTemporary` ADD PRIMARY KEY (RowID);
CREATE TABLE `PosUserInfo`(
	`userid` smallint NOT NULL AUTO_INCREMENT UNIQUE, 
	`username` longtext, 
	`password` longtext, 
	`posname` longtext, 
	`posaccname` longtext, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint, 
	`Warehouse_ID` smallint, 
	`Coffer_ID` int, 
	`Person_ID` int);
ALTER TABLE `PosUserInfo` ADD PRIMARY KEY (userid);
CREATE TABLE `RS_MetaData`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`BatchID_1` longtext, 
	`BatchID_2` bigint, 
	`MetaKey` longtext, 
	`MetaValue` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `RS_MetaData` ADD PRIMARY KEY (RowID);
CREATE TABLE `RS_SiteMenu`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RS_SiteMenu_ID` bigint, 
	`RowName` longtext, 
	`URL` longtext, 
	`SortIndex` smallint, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `RS_SiteMenu` ADD PRIMARY KEY (RowID);
CREATE TABLE `SendInvoiceD`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`SendInvoiceH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`Quantity` double NOT NULL, 
	`MeasureUnitID` int);
ALTER TABLE `SendInvoiceD` ADD PRIMARY KEY (RowID);
CREATE TABLE `SendInvoiceH`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`User_ID` int NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`FTime` longtext);
ALTER TABLE `SendInvoiceH` ADD PRIMARY KEY (RowID);
CREATE TABLE `Supplier`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowCode` longtext, 
	`RowName` longtext, 
	`RowNameCEO` longtext, 
	`CompanyType` longtext, 
	`PersonType` longtext, 
	`ActivityType` longtext, 
	`PostalCode` longtext, 
	`PhoneNumber` longtext, 
	`FaxNumber` longtext, 
	`Email` longtext, 
	`History` longtext, 
	`CentralOffice` longtext, 
	`FieldOfActivity` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`PostalCodeFactory` longtext, 
	`PhoneNumberFactory` longtext, 
	`FaxNumberFactory` longtext, 
	`EmailFactory` longtext, 
	`Factory` longtext, 
	`PostalCodeSalesOffice` longtext, 
	`PhoneNumberSalesOffice` longtext, 
	`FaxNumberSalesOffice` longtext, 
	`EmailSalesOffice` longtext, 
	`SalesOffice` longtext);
ALTER TABLE `Supplier` ADD PRIMARY KEY (RowID);
CREATE TABLE `sysdiagrams`(
	`diagram_id` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`name` longtext, 
	`principal_id` int NOT NULL, 
	`version` int, 
	`definition` longblob);
ALTER TABLE `sysdiagrams` ADD PRIMARY KEY (diagram_id);
CREATE TABLE `SystemsTemporary`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowIP` longtext, 
	`MacAddress` longtext, 
	`Branch_ID` int, 
	`Status` bool NOT NULL, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`Serial` longtext, 
	`IsActive` bool NOT NULL, 
	`AccountingSystem` bool, 
	`StoreSaleSystem` bool, 
	`IsServer` bool, 
	`UserName` longtext, 
	`Password` longtext, 
	`ActivationCode` longtext, 
	`ServerRowID` int, 
	`Reversion` int, 
	`ClientRowID` int, 
	`IsSend` TINYINT UNSIGNED);
ALTER TABLE `SystemsTemporary` ADD PRIMARY KEY (RowID);
CREATE TABLE `LoanNew`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`KolPrice` decimal( 18, 4 ) , 
	`ReminderPrice` decimal( 18, 4 ) , 
	`Fdate` longtext, 
	`Mdate` datetime( 6 ) , 
	`ProfitType` int, 
	`ProfitPercentmonth` decimal( 18, 4 ) , 
	`Profitpercentyear` decimal( 18, 4 ) , 
	`FirstDate` datetime( 6 ) , 
	`FirstFdate` longtext, 
	`NumberAghsat` int, 
	`BetweenAghsat` int, 
	`Jarimeh` decimal( 18, 4 ) , 
	`TotalProfit` decimal( 18, 4 ) , 
	`Cid` int, 
	`WhID` bigint, 
	`Status` bool, 
	`AgentID` int, 
	`DayToJarimeh` int);
ALTER TABLE `LoanNew` ADD PRIMARY KEY (RowID);
CREATE TABLE `LoanFile`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`Files` longblob, 
	`Mdate` datetime( 6 ) , 
	`LoanID` bigint);
ALTER TABLE `LoanFile` ADD PRIMARY KEY (RowID);
CREATE TABLE `LoanPaymentNew`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Fdate` longtext, 
	`Mdate` datetime( 6 ) , 
	`Price` decimal( 18, 4 ) , 
	`Lid` bigint, 
	`Slid` bigint);
ALTER TABLE `LoanPaymentNew` ADD PRIMARY KEY (RowID);
CREATE TABLE `SubLoan`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Lid` bigint, 
	`Fdate` longtext, 
	`Mdate` datetime( 6 ) , 
	`Price` decimal( 18, 4 ) , 
	`Jarimeh` decimal( 18, 4 ) , 
	`PayMoney` decimal( 18, 4 ) , 
	`paydate` datetime( 6 ) , 
	`PayFDate` longtext, 
	`Status` bool);
ALTER TABLE `SubLoan` ADD PRIMARY KEY (RowID);
CREATE TABLE `SponserLoanFiles`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Lid` bigint);
ALTER TABLE `SponserLoanFiles` ADD PRIMARY KEY (RowID);
CREATE TABLE `SponsorLoan`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Lid` bigint);
ALTER TABLE `SponsorLoan` ADD PRIMARY KEY (RowID);
CREATE TABLE `InvoiceMemoryPay`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`InvoiceMemName` longtext, 
	`Price` decimal( 18, 4 ) , 
	`PosID` int, 
	`PosName` longtext, 
	`Type` int, 
	`Deletes` TINYINT UNSIGNED, 
	`Ftime` longtext, 
	`FDate` longtext, 
	`UserID` int, 
	`BankAccountID` int, 
	`PayemntMethod` longtext, 
	`TransactionPrice` decimal( 18, 4 ) , 
	`ExtraRecive` decimal( 18, 4 ) , 
	`CashPayment` bool);
ALTER TABLE `InvoiceMemoryPay` ADD PRIMARY KEY (RowID);
CREATE TABLE `RemittanceH`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`WhID` bigint, 
	`Fdate` longtext, 
	`Mdate` datetime( 6 ) , 
	`InsertBy` int, 
	`InsertDatetime` datetime( 6 ) , 
	`FinalCheck` bool, 
	`FailCheck` bool, 
	`Type` TINYINT UNSIGNED, 
	`ToWarehouse` smallint, 
	`DocNo` bigint, 
	`Branch_ID` int, 
	`FromWarehouse` smallint, 
	`RowDesc` longtext, 
	`FinancialID` smallint, 
	`DriverName` longtext, 
	`DriverTel` longtext, 
	`Barnameh` longtext, 
	`p1` longtext, 
	`p2` longtext, 
	`p3` longtext, 
	`p4` longtext);
ALTER TABLE `RemittanceH` ADD PRIMARY KEY (RowID);
CREATE TABLE `RemittanceD`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`GoodID` int, 
	`Quantity` double, 
	`Recive` double, 
	`RHID` bigint, 
	`MeasurmentID` int);
ALTER TABLE `RemittanceD` ADD PRIMARY KEY (RowID);
CREATE TABLE `Table_Discount`(
	`id` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`price` decimal( 18, 4 )  NOT NULL, 
	`isactive` bool NOT NULL, 
	`Reversion` int, 
	`ServerRowID` int, 
	`ClientRowID` int);
ALTER TABLE `Table_Discount` ADD PRIMARY KEY (id);
CREATE TABLE `Table_IsRound`(
	`id` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`isround` bool NOT NULL, 
	`TickSize` decimal( 18, 4 ) );
ALTER TABLE `Table_IsRound` ADD PRIMARY KEY (id);
CREATE TABLE `Table_Lottory`(
	`id` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`nofactor` longtext, 
	`nolottory` longtext, 
	`sum` decimal( 18, 4 )  NOT NULL, 
	`disc` decimal( 18, 4 )  NOT NULL, 
	`mobileno` longtext, 
	`recivedate` datetime( 6 ) );
ALTER TABLE `Table_Lottory` ADD PRIMARY KEY (id);
CREATE TABLE `Table_RGfactor`(
	`id` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`docnofactor` longtext, 
	`docnoretfactor` longtext, 
	`flag` bool NOT NULL, 
	`whdochid` bigint);
ALTER TABLE `Table_RGfactor` ADD PRIMARY KEY (id);
CREATE TABLE `TR_ChequePrintPattern`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`PageWidth` bigint NOT NULL, 
	`PageHeight` bigint NOT NULL, 
	`IsLandscape` bool NOT NULL, 
	`MarginLeft` bigint NOT NULL, 
	`MarginRight` bigint NOT NULL, 
	`MarginTop` bigint NOT NULL, 
	`MarginBottom` bigint NOT NULL, 
	`IsColor` bool NOT NULL, 
	`Img` longblob, 
	`PaperSize` longtext, 
	`IsActive` bool NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`PrinterName` longtext, 
	`PrintFile` longblob);
ALTER TABLE `TR_ChequePrintPattern` ADD PRIMARY KEY (RowID);
CREATE TABLE `Vacations`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`FDate` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Vacations` ADD PRIMARY KEY (RowID);
CREATE TABLE `WebUserInfo`(
	`id` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Uname` longtext, 
	`Ufamily` longtext, 
	`Umobile` longtext, 
	`Username` longtext, 
	`Password` longtext);
ALTER TABLE `WebUserInfo` ADD PRIMARY KEY (id);
CREATE TABLE `WhDocDReturnGood`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint, 
	`WhDocH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`InputValue` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`OutputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`PurchaseTotalPriceAverage` decimal( 18, 4 ) , 
	`GoodSize` longtext, 
	`SortInDocH` bigint, 
	`SerialNumber` longtext);
ALTER TABLE `WhDocDReturnGood` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocDTemporary`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`WhDocH_ID` int NOT NULL, 
	`Good_ID` int NOT NULL, 
	`MeasureUnit_ID` int, 
	`Main_MeasureUnit_ID` int, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`InputValue` double NOT NULL, 
	`CalculatedInputValue` double NOT NULL, 
	`OutputValue` double NOT NULL, 
	`CalculatedOutputValue` double NOT NULL, 
	`UnitPrice` decimal( 18, 4 )  NOT NULL, 
	`TotalPrice` decimal( 18, 4 )  NOT NULL, 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`PurchaseUnitPrice` decimal( 18, 4 ) , 
	`PurchaseTotalPrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`SaleUnitPrice` decimal( 18, 4 ) , 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`PurchaseTotalPriceAverage` decimal( 18, 4 ) , 
	`GoodSize` longtext, 
	`SortInDocH` bigint, 
	`SerialNumber` longtext, 
	`CostOfGood` decimal( 18, 4 ) , 
	`ClientRowID` int);
ALTER TABLE `WhDocDTemporary` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHBankAccountTemporary`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`WhDocH_ID` int NOT NULL, 
	`BankAccount_ID` int NOT NULL, 
	`SettlePrice` decimal( 18, 4 )  NOT NULL, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`POS_ID` int, 
	`ClientRowID` int);
ALTER TABLE `WhDocHBankAccountTemporary` ADD PRIMARY KEY (RowID);
CREATE TABLE `WhDocHTemporary`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`FinancialYear_ID` smallint NOT NULL, 
	`Fix_RecordStatusType_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType1_ID` TINYINT UNSIGNED NOT NULL, 
	`Fix_WhDocType2_ID` TINYINT UNSIGNED NOT NULL, 
	`Warehouse_ID` smallint NOT NULL, 
	`Fix_DiscountType_ID` TINYINT UNSIGNED, 
	`Coffer_ID` int, 
	`Person_ID` int, 
	`ManufactureDocH_ID` int, 
	`ShiftDocH_ID` int, 
	`WarehouseComputationDocH_ID` int, 
	`DocNo` bigint NOT NULL, 
	`FDate` longtext, 
	`MDate` datetime( 6 ) , 
	`DiscountPercent` double, 
	`DiscountPrice` decimal( 18, 4 ) , 
	`SettlePrice` decimal( 18, 4 ) , 
	`TaxPercent` double, 
	`TaxPrice` decimal( 18, 4 ) , 
	`TotalPrice` decimal( 18, 4 ) , 
	`QuantityInUnitPrice` decimal( 18, 4 ) , 
	`TotalDiscountPriceItems` decimal( 18, 4 ) , 
	`TotalTaxPriceItems` decimal( 18, 4 ) , 
	`TotalIncreasePrice` decimal( 18, 4 ) , 
	`TotalDecreasePrice` decimal( 18, 4 ) , 
	`PayablePrice` decimal( 18, 4 ) , 
	`DefinedBySystem` bool NOT NULL, 
	`ReferenceValue` longtext, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`Good_ID` int, 
	`SumPercentPrice` decimal( 18, 4 ) , 
	`FDateSettlementDeadline` longtext, 
	`MDateSettlementDeadline` datetime( 6 ) , 
	`IsSettled` bool, 
	`OrderH_ID` bigint, 
	`Times` time, 
	`Table_ID` int, 
	`DeliveryType_ID` TINYINT UNSIGNED, 
	`ClientRowID` int, 
	`PersonMobileNumber` longtext, 
	`PersonName` longtext);
ALTER TABLE `WhDocHTemporary` ADD PRIMARY KEY (RowID);
CREATE TABLE `Fix_CustomerSearchType`(
	`RowID` TINYINT UNSIGNED NOT NULL, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`UniqueIdentifierValue` CHAR(36) BINARY);
ALTER TABLE `Fix_CustomerSearchType` ADD PRIMARY KEY (RowID);
CREATE TABLE `CostCenter`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`RowName` longtext, 
	`RowDesc` longtext, 
	`Reversion` bigint, 
	`IsActive` bool);
ALTER TABLE `CostCenter` ADD PRIMARY KEY (RowID);
CREATE TABLE `PersonInProject`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Pid` int, 
	`PercentTotal` double, 
	`PercentAdmin` double, 
	`IndividualPrice` decimal( 18, 4 ) , 
	`PercentIndividual` double, 
	`Floor` longtext, 
	`Vahed` longtext, 
	`ContractDate` datetime( 6 ) , 
	`ContractFdate` longtext, 
	`TotalPrice` decimal( 18, 4 ) , 
	`Earthsahm` decimal( 18, 4 ) , 
	`CSID` bigint);
ALTER TABLE `PersonInProject` ADD PRIMARY KEY (RowID);
CREATE TABLE `DeleteInfo`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`TableName` longtext, 
	`RecordID` bigint, 
	`Reversion` int, 
	`Flags` bool);
ALTER TABLE `DeleteInfo` ADD PRIMARY KEY (RowID);
CREATE TABLE `ProductionFormulaDoc`(
	`RowID` int NOT NULL AUTO_INCREMENT UNIQUE, 
	`Branch_ID` int, 
	`Product_Good_ID` int NOT NULL, 
	`Primary_Doc_ID` int NOT NULL, 
	`ConsumeValue` double NOT NULL, 
	`RowDesc` longtext, 
	`InsertedBy` smallint, 
	`UpdatedBy` smallint, 
	`FDateInsert` longtext, 
	`FDateUpdate` longtext, 
	`FTimeInsert` longtext, 
	`FTimeUpdate` longtext, 
	`InsertServerDateTime` datetime( 6 ) , 
	`UpdateServerDateTime` datetime( 6 ) , 
	`RowUpdateVersion` smallint, 
	`UniqueIdentifierValue` CHAR(36) BINARY, 
	`IsSend` TINYINT UNSIGNED, 
	`CurrentPrice` decimal( 18, 4 ) , 
	`TypePrice` smallint, 
	`Doc_Account` bigint, 
	`Doc_Acc1` int, 
	`Doc_Acc2` int, 
	`AutoDoc` bool, 
	`Reversion` bigint, 
	`ClientID` int, 
	`ServerID` int);
ALTER TABLE `ProductionFormulaDoc` ADD PRIMARY KEY (RowID);
CREATE TABLE `BranchUser`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`UserID` smallint, 
	`Branchid` int);
ALTER TABLE `BranchUser` ADD PRIMARY KEY (RowID);
CREATE TABLE `UserWarehouse`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Wid` smallint, 
	`userid` smallint, 
	`Reversion` bigint);
ALTER TABLE `UserWarehouse` ADD PRIMARY KEY (RowID);
CREATE TABLE `BranchWarehouseRequestGood`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`Wid` smallint, 
	`Bid` int, 
	`QuantityShow` bool);
ALTER TABLE `BranchWarehouseRequestGood` ADD PRIMARY KEY (RowID);
CREATE TABLE `Notifications`(
	`RowID` bigint NOT NULL AUTO_INCREMENT UNIQUE, 
	`GoodID` bigint, 
	`NewPrice` decimal( 18, 4 ) , 
	`Mdate` datetime( 6 ) , 
	`Fdate` longtext, 
	`BranchID` int);
ALTER TABLE `Notifications` ADD PRIMARY KEY (RowID);
ALTER TABLE `ChequeBook` ADD KEY (`BankAccount_ID`);
ALTER TABLE `ChequeBook` ADD CONSTRAINT ChequeBook_BankAccount FOREIGN KEY (BankAccount_ID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeBook` ADD KEY (`Branch_ID`);
ALTER TABLE `ChequeBook` ADD CONSTRAINT ChequeBook_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeBookPage` ADD KEY (`Branch_ID`);
ALTER TABLE `ChequeBookPage` ADD CONSTRAINT ChequeBookPage_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeBookPage` ADD KEY (`ChequeBook_ID`);
ALTER TABLE `ChequeBookPage` ADD CONSTRAINT ChequeBookPage_ChequeBook FOREIGN KEY (ChequeBook_ID) REFERENCES ChequeBook (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequePayH` ADD KEY (`Branch_ID`);
ALTER TABLE `ChequePayH` ADD CONSTRAINT ChequePayH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequePayH` ADD KEY (`ChequeBookPage_ID`);
ALTER TABLE `ChequePayH` ADD CONSTRAINT ChequePayH_ChequeBookPage FOREIGN KEY (ChequeBookPage_ID) REFERENCES ChequeBookPage (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequePayD` ADD KEY (`Branch_ID`);
ALTER TABLE `ChequePayD` ADD CONSTRAINT ChequePayD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequePayD` ADD KEY (`ChequePayH_ID`);
ALTER TABLE `ChequePayD` ADD CONSTRAINT ChequePayD_ChequePayH FOREIGN KEY (ChequePayH_ID) REFERENCES ChequePayH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequePayD` ADD KEY (`Fix_ChequePayStatus_ID`);
ALTER TABLE `ChequePayD` ADD CONSTRAINT ChequePayD_Fix_ChequePayStatus FOREIGN KEY (Fix_ChequePayStatus_ID) REFERENCES Fix_ChequePayStatus (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHChequePayH` ADD KEY (`Branch_ID`);
ALTER TABLE `EhDocHChequePayH` ADD CONSTRAINT EhDocHChequePayH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHChequePayH` ADD KEY (`ChequePayH_ID`);
ALTER TABLE `EhDocHChequePayH` ADD CONSTRAINT EhDocHChequePayH_ChequePayH FOREIGN KEY (ChequePayH_ID) REFERENCES ChequePayH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocH` ADD KEY (`Branch_ID`);
ALTER TABLE `EhDocH` ADD CONSTRAINT EhDocH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocD` ADD KEY (`Branch_ID`);
ALTER TABLE `EhDocD` ADD CONSTRAINT EhDocD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocD` ADD KEY (`EhDocH_ID`);
ALTER TABLE `EhDocD` ADD CONSTRAINT EhDocD_EhDocH FOREIGN KEY (EhDocH_ID) REFERENCES EhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EstateLocationStock` ADD KEY (`Branch_ID`);
ALTER TABLE `EstateLocationStock` ADD CONSTRAINT EstateLocationStock_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EstateLocationStock` ADD KEY (`EstateID`);
ALTER TABLE `EstateLocationStock` ADD CONSTRAINT EstateLocationStock_Estate FOREIGN KEY (EstateID) REFERENCES Estate (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EstateLocationStock` ADD KEY (`EstateLocationID`);
ALTER TABLE `EstateLocationStock` ADD CONSTRAINT EstateLocationStock_EstateLocation FOREIGN KEY (EstateLocationID) REFERENCES EstateLocation (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CloseCofferH` ADD KEY (`Branch_ID`);
ALTER TABLE `CloseCofferH` ADD CONSTRAINT CloseCofferH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CloseCofferD` ADD KEY (`CloseCofferH_ID`);
ALTER TABLE `CloseCofferD` ADD CONSTRAINT CloseCofferD_CloseCofferH FOREIGN KEY (CloseCofferH_ID) REFERENCES CloseCofferH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CloseCofferD` ADD KEY (`POS_ID`);
ALTER TABLE `CloseCofferD` ADD CONSTRAINT CloseCofferD_POS FOREIGN KEY (POS_ID) REFERENCES POS (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CloseCofferH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `CloseCofferH` ADD CONSTRAINT CloseCofferH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CofferSettlementH` ADD KEY (`Branch_ID`);
ALTER TABLE `CofferSettlementH` ADD CONSTRAINT CofferSettlementH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CofferSettlementD` ADD KEY (`CofferSettlementH_ID`);
ALTER TABLE `CofferSettlementD` ADD CONSTRAINT CofferSettlementD_CofferSettlementH FOREIGN KEY (CofferSettlementH_ID) REFERENCES CofferSettlementH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CofferSettlementPos` ADD KEY (`CofferSettlementD_ID`);
ALTER TABLE `CofferSettlementPos` ADD CONSTRAINT CofferSettlementPos_CofferSettlementD FOREIGN KEY (CofferSettlementD_ID) REFERENCES CofferSettlementD (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CofferSettlementPos` ADD KEY (`POS_ID`);
ALTER TABLE `CofferSettlementPos` ADD CONSTRAINT CofferSettlementPos_POS FOREIGN KEY (POS_ID) REFERENCES POS (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CofferSettlementH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `CofferSettlementH` ADD CONSTRAINT CofferSettlementH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesH` ADD KEY (`Branch_ID`);
ALTER TABLE `DeletedInvoicesH` ADD CONSTRAINT DeletedInvoicesH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesD` ADD KEY (`DeletedInvoicesHID`);
ALTER TABLE `DeletedInvoicesD` ADD CONSTRAINT DeletedInvoicesD_DeletedInvoicesH FOREIGN KEY (DeletedInvoicesHID) REFERENCES DeletedInvoicesH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`Branch_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DiscountGroupGood` ADD KEY (`Branch_ID`);
ALTER TABLE `DiscountGroupGood` ADD CONSTRAINT DiscountGroupGood_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`DiscountGroupGood_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_DiscountGroupGood FOREIGN KEY (DiscountGroupGood_ID) REFERENCES DiscountGroupGood (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DiscountGroupPersonGoods` ADD KEY (`Branch_ID`);
ALTER TABLE `DiscountGroupPersonGoods` ADD CONSTRAINT DiscountGroupPersonGoods_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DiscountGroupPerson` ADD KEY (`Branch_ID`);
ALTER TABLE `DiscountGroupPerson` ADD CONSTRAINT DiscountGroupPerson_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`Branch_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecD` ADD KEY (`BankAccount_ID`);
ALTER TABLE `ChequeRecD` ADD CONSTRAINT ChequeRecD_BankAccount FOREIGN KEY (BankAccount_ID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecD` ADD KEY (`Branch_ID`);
ALTER TABLE `ChequeRecD` ADD CONSTRAINT ChequeRecD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecH` ADD KEY (`Branch_ID`);
ALTER TABLE `ChequeRecH` ADD CONSTRAINT ChequeRecH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHChequeRecH` ADD KEY (`Branch_ID`);
ALTER TABLE `EhDocHChequeRecH` ADD CONSTRAINT EhDocHChequeRecH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHChequeRecH` ADD KEY (`ChequeRecD_ID`);
ALTER TABLE `EhDocHChequeRecH` ADD CONSTRAINT EhDocHChequeRecH_ChequeRecD FOREIGN KEY (ChequeRecD_ID) REFERENCES ChequeRecD (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHChequeRecH` ADD KEY (`ChequeRecH_ID`);
ALTER TABLE `EhDocHChequeRecH` ADD CONSTRAINT EhDocHChequeRecH_ChequeRecH FOREIGN KEY (ChequeRecH_ID) REFERENCES ChequeRecH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHChequeRecH` ADD KEY (`EhDocH_ID`);
ALTER TABLE `EhDocHChequeRecH` ADD CONSTRAINT EhDocHChequeRecH_EhDocH FOREIGN KEY (EhDocH_ID) REFERENCES EhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecH` ADD KEY (`Fix_ChequeRecStatus_ID`);
ALTER TABLE `ChequeRecH` ADD CONSTRAINT ChequeRecH_Fix_ChequeRecStatus FOREIGN KEY (Fix_ChequeRecStatus_ID) REFERENCES Fix_ChequeRecStatus (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Loan` ADD KEY (`Fix_LoanType1_ID`);
ALTER TABLE `Loan` ADD CONSTRAINT Loan_Fix_LoanType1 FOREIGN KEY (Fix_LoanType1_ID) REFERENCES Fix_LoanType1 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Loan` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `Loan` ADD CONSTRAINT Loan_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanPayment` ADD KEY (`BankAccount_ID`);
ALTER TABLE `LoanPayment` ADD CONSTRAINT LoanPayment_BankAccount FOREIGN KEY (BankAccount_ID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `AppUserSettings` ADD KEY (`Coffer_ID`);
ALTER TABLE `AppUserSettings` ADD CONSTRAINT AppUserSettings_Coffer FOREIGN KEY (Coffer_ID) REFERENCES Coffer (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `AppUserSettings` ADD KEY (`DefaultFix_Reports_ID`);
ALTER TABLE `AppUserSettings` ADD CONSTRAINT AppUserSettings_Fix_Reports FOREIGN KEY (DefaultFix_Reports_ID) REFERENCES Fix_Reports (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `AppUserSettings` ADD KEY (`CofferDefaultFix_Reports_ID`);
ALTER TABLE `AppUserSettings` ADD CONSTRAINT AppUserSettings_Fix_Reports1 FOREIGN KEY (CofferDefaultFix_Reports_ID) REFERENCES Fix_Reports (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `QuickAccess` ADD KEY (`UserInfoID`);
ALTER TABLE `QuickAccess` ADD CONSTRAINT QuickAccess_UserInfo FOREIGN KEY (UserInfoID) REFERENCES UserInfo (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Fix_AppObject` ADD KEY (`Fix_AppObjectType_ID`);
ALTER TABLE `Fix_AppObject` ADD CONSTRAINT Fix_AppObject_Fix_AppObjectType FOREIGN KEY (Fix_AppObjectType_ID) REFERENCES Fix_AppObjectType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RolesFix_AppObject` ADD KEY (`Fix_AppObject_ID`);
ALTER TABLE `RolesFix_AppObject` ADD CONSTRAINT RolesFix_AppObject_Fix_AppObject FOREIGN KEY (Fix_AppObject_ID) REFERENCES Fix_AppObject (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RolesFix_AppObject` ADD KEY (`Roles_ID`);
ALTER TABLE `RolesFix_AppObject` ADD CONSTRAINT RolesFix_AppObject_Roles FOREIGN KEY (Roles_ID) REFERENCES Roles (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `UserInfoRoles` ADD KEY (`Roles_ID`);
ALTER TABLE `UserInfoRoles` ADD CONSTRAINT UserInfoRoles_Roles FOREIGN KEY (Roles_ID) REFERENCES Roles (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `UserInfoRoles` ADD KEY (`UserInfo_ID`);
ALTER TABLE `UserInfoRoles` ADD CONSTRAINT UserInfoRoles_UserInfo FOREIGN KEY (UserInfo_ID) REFERENCES UserInfo (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `AppUserSettings` ADD KEY (`UserInfo_ID`);
ALTER TABLE `AppUserSettings` ADD CONSTRAINT AppUserSettings_UserInfo FOREIGN KEY (UserInfo_ID) REFERENCES UserInfo (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Warehouse` ADD KEY (`Branch_ID`);
ALTER TABLE `Warehouse` ADD CONSTRAINT Warehouse_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodWarehouse` ADD KEY (`Branch_ID`);
ALTER TABLE `GoodWarehouse` ADD CONSTRAINT GoodWarehouse_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodWarehouse` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `GoodWarehouse` ADD CONSTRAINT GoodWarehouse_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodWarehouse` ADD KEY (`Good_ID`);
ALTER TABLE `GoodWarehouse` ADD CONSTRAINT GoodWarehouse_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodWarehouse` ADD KEY (`Warehouse_ID`);
ALTER TABLE `GoodWarehouse` ADD CONSTRAINT GoodWarehouse_Warehouse FOREIGN KEY (Warehouse_ID) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocH` ADD KEY (`Branch_ID`);
ALTER TABLE `ManufactureDocH` ADD CONSTRAINT ManufactureDocH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `ManufactureDocH` ADD CONSTRAINT ManufactureDocH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocH` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `ManufactureDocH` ADD CONSTRAINT ManufactureDocH_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocD` ADD KEY (`Branch_ID`);
ALTER TABLE `ManufactureDocD` ADD CONSTRAINT ManufactureDocD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocD` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `ManufactureDocD` ADD CONSTRAINT ManufactureDocD_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocD` ADD KEY (`Good_ID`);
ALTER TABLE `ManufactureDocD` ADD CONSTRAINT ManufactureDocD_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocD` ADD KEY (`ManufactureDocH_ID`);
ALTER TABLE `ManufactureDocD` ADD CONSTRAINT ManufactureDocD_ManufactureDocH FOREIGN KEY (ManufactureDocH_ID) REFERENCES ManufactureDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `MeasureUnit` ADD KEY (`Branch_ID`);
ALTER TABLE `MeasureUnit` ADD CONSTRAINT MeasureUnit_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodMeasureUnit` ADD KEY (`Branch_ID`);
ALTER TABLE `GoodMeasureUnit` ADD CONSTRAINT GoodMeasureUnit_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodMeasureUnit` ADD KEY (`Good_ID`);
ALTER TABLE `GoodMeasureUnit` ADD CONSTRAINT GoodMeasureUnit_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodMeasureUnitCodingSystems` ADD KEY (`Branch_ID`);
ALTER TABLE `GoodMeasureUnitCodingSystems` ADD CONSTRAINT GoodMeasureUnitCodingSystems_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `AppSettings` ADD KEY (`CodingSystems_ID`);
ALTER TABLE `AppSettings` ADD CONSTRAINT AppSettings_CodingSystems FOREIGN KEY (CodingSystems_ID) REFERENCES CodingSystems (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `CodingSystems` ADD KEY (`Branch_ID`);
ALTER TABLE `CodingSystems` ADD CONSTRAINT CodingSystems_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodCodingSystems` ADD KEY (`Branch_ID`);
ALTER TABLE `GoodCodingSystems` ADD CONSTRAINT GoodCodingSystems_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodCodingSystems` ADD KEY (`CodingSystems_ID`);
ALTER TABLE `GoodCodingSystems` ADD CONSTRAINT GoodCodingSystems_CodingSystems FOREIGN KEY (CodingSystems_ID) REFERENCES CodingSystems (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodCodingSystems` ADD KEY (`Good_ID`);
ALTER TABLE `GoodCodingSystems` ADD CONSTRAINT GoodCodingSystems_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodMeasureUnitCodingSystems` ADD KEY (`CodingSystems_ID`);
ALTER TABLE `GoodMeasureUnitCodingSystems` ADD CONSTRAINT GoodMeasureUnitCodingSystems_CodingSystems FOREIGN KEY (CodingSystems_ID) REFERENCES CodingSystems (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodMeasureUnitCodingSystems` ADD KEY (`GoodMeasureUnit_ID`);
ALTER TABLE `GoodMeasureUnitCodingSystems` ADD CONSTRAINT GoodMeasureUnitCodingSystems_GoodMeasureUnit FOREIGN KEY (GoodMeasureUnit_ID) REFERENCES GoodMeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodMeasureUnit` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `GoodMeasureUnit` ADD CONSTRAINT GoodMeasureUnit_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderD` ADD KEY (`Branch_ID`);
ALTER TABLE `OrderD` ADD CONSTRAINT OrderD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderD` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `OrderD` ADD CONSTRAINT OrderD_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`PaymentConfirmationBankAccount_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_BankAccount FOREIGN KEY (PaymentConfirmationBankAccount_ID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`DepositBankAccount_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_BankAccount1 FOREIGN KEY (DepositBankAccount_ID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`Branch_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`PaymentConfirmationCoffer_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_Coffer FOREIGN KEY (PaymentConfirmationCoffer_ID) REFERENCES Coffer (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`Fix_OrderDeliveryStatus_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_Fix_OrderDeliveryStatus FOREIGN KEY (Fix_OrderDeliveryStatus_ID) REFERENCES Fix_OrderDeliveryStatus (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`Fix_OrderPaymentConfirmationStatus_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_Fix_OrderPaymentConfirmationStatus FOREIGN KEY (Fix_OrderPaymentConfirmationStatus_ID) REFERENCES Fix_OrderPaymentConfirmationStatus (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`Fix_OrderPaymentMethod_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_Fix_OrderPaymentMethod FOREIGN KEY (Fix_OrderPaymentMethod_ID) REFERENCES Fix_OrderPaymentMethod (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderDeliveryAddress` ADD KEY (`Person_ID`);
ALTER TABLE `OrderDeliveryAddress` ADD CONSTRAINT OrderDeliveryAddress_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `City` ADD KEY (`County_ID`);
ALTER TABLE `City` ADD CONSTRAINT City_County FOREIGN KEY (County_ID) REFERENCES County (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `County` ADD KEY (`Province_ID`);
ALTER TABLE `County` ADD CONSTRAINT County_Province FOREIGN KEY (Province_ID) REFERENCES Province (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderDeliveryAddress` ADD KEY (`Province_ID`);
ALTER TABLE `OrderDeliveryAddress` ADD CONSTRAINT OrderDeliveryAddress_Province FOREIGN KEY (Province_ID) REFERENCES Province (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`OrderDeliveryAddress_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_OrderDeliveryAddress FOREIGN KEY (OrderDeliveryAddress_ID) REFERENCES OrderDeliveryAddress (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderHInvoiceDecrease` ADD KEY (`Branch_ID`);
ALTER TABLE `OrderHInvoiceDecrease` ADD CONSTRAINT OrderHInvoiceDecrease_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderHInvoiceIncrease` ADD KEY (`Branch_ID`);
ALTER TABLE `OrderHInvoiceIncrease` ADD CONSTRAINT OrderHInvoiceIncrease_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderHInvoiceIncrease` ADD KEY (`Fix_PercentOrPrice_ID`);
ALTER TABLE `OrderHInvoiceIncrease` ADD CONSTRAINT OrderHInvoiceIncrease_Fix_PercentOrPrice FOREIGN KEY (Fix_PercentOrPrice_ID) REFERENCES Fix_PercentOrPrice (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `InvoiceIncrease` ADD KEY (`Branch_ID`);
ALTER TABLE `InvoiceIncrease` ADD CONSTRAINT InvoiceIncrease_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaHInvoiceIncrease` ADD KEY (`Branch_ID`);
ALTER TABLE `ProformaHInvoiceIncrease` ADD CONSTRAINT ProformaHInvoiceIncrease_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaHInvoiceIncrease` ADD KEY (`Fix_PercentOrPrice_ID`);
ALTER TABLE `ProformaHInvoiceIncrease` ADD CONSTRAINT ProformaHInvoiceIncrease_Fix_PercentOrPrice FOREIGN KEY (Fix_PercentOrPrice_ID) REFERENCES Fix_PercentOrPrice (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaHInvoiceIncrease` ADD KEY (`InvoiceIncrease_ID`);
ALTER TABLE `ProformaHInvoiceIncrease` ADD CONSTRAINT ProformaHInvoiceIncrease_InvoiceIncrease FOREIGN KEY (InvoiceIncrease_ID) REFERENCES InvoiceIncrease (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaH` ADD KEY (`Branch_ID`);
ALTER TABLE `ProformaH` ADD CONSTRAINT ProformaH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `ProformaH` ADD CONSTRAINT ProformaH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaH` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `ProformaH` ADD CONSTRAINT ProformaH_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaH` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `ProformaH` ADD CONSTRAINT ProformaH_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Coffer_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Coffer FOREIGN KEY (Coffer_ID) REFERENCES Coffer (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Coffer_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Coffer FOREIGN KEY (Coffer_ID) REFERENCES Coffer (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`DeliveryType_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Fix_DeliveryType FOREIGN KEY (DeliveryType_ID) REFERENCES Fix_DeliveryType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Fix_WhDocType1_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Fix_WhDocType1 FOREIGN KEY (Fix_WhDocType1_ID) REFERENCES Fix_WhDocType1 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Fix_WhDocType2_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Fix_WhDocType2 FOREIGN KEY (Fix_WhDocType2_ID) REFERENCES Fix_WhDocType2 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Good_ID`);
ALTER TABLE `WhDocHEdited` ADD KEY (`ManufactureDocH_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_ManufactureDocH FOREIGN KEY (ManufactureDocH_ID) REFERENCES ManufactureDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`OrderH_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_OrderH FOREIGN KEY (OrderH_ID) REFERENCES OrderH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Person_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RestaurantTables` ADD KEY (`TableLocation_ID`);
ALTER TABLE `RestaurantTables` ADD CONSTRAINT RestaurantTables_RestaurantTableLocations FOREIGN KEY (TableLocation_ID) REFERENCES RestaurantTableLocations (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Table_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_RestaurantTables FOREIGN KEY (Table_ID) REFERENCES RestaurantTables (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocH` ADD KEY (`Branch_ID`);
ALTER TABLE `ShiftDocH` ADD CONSTRAINT ShiftDocH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `ShiftDocH` ADD CONSTRAINT ShiftDocH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocH` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `ShiftDocH` ADD CONSTRAINT ShiftDocH_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocD` ADD KEY (`Branch_ID`);
ALTER TABLE `ShiftDocD` ADD CONSTRAINT ShiftDocD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocD` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `ShiftDocD` ADD CONSTRAINT ShiftDocD_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocD` ADD KEY (`Good_ID`);
ALTER TABLE `ShiftDocD` ADD CONSTRAINT ShiftDocD_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocD` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `ShiftDocD` ADD CONSTRAINT ShiftDocD_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocD` ADD KEY (`Main_MeasureUnit_ID`);
ALTER TABLE `ShiftDocD` ADD CONSTRAINT ShiftDocD_MeasureUnit1 FOREIGN KEY (Main_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocD` ADD KEY (`ShiftDocH_ID`);
ALTER TABLE `ShiftDocD` ADD CONSTRAINT ShiftDocD_ShiftDocH FOREIGN KEY (ShiftDocH_ID) REFERENCES ShiftDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocH` ADD KEY (`Warehouse_ID_From`);
ALTER TABLE `ShiftDocH` ADD CONSTRAINT ShiftDocH_Warehouse FOREIGN KEY (Warehouse_ID_From) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ShiftDocH` ADD KEY (`Warehouse_ID_To`);
ALTER TABLE `ShiftDocH` ADD CONSTRAINT ShiftDocH_Warehouse1 FOREIGN KEY (Warehouse_ID_To) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`ShiftDocH_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_ShiftDocH FOREIGN KEY (ShiftDocH_ID) REFERENCES ShiftDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`Warehouse_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_Warehouse FOREIGN KEY (Warehouse_ID) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocH` ADD KEY (`Branch_ID`);
ALTER TABLE `WarehouseComputationDocH` ADD CONSTRAINT WarehouseComputationDocH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `WarehouseComputationDocH` ADD CONSTRAINT WarehouseComputationDocH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocH` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `WarehouseComputationDocH` ADD CONSTRAINT WarehouseComputationDocH_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocH` ADD KEY (`Warehouse_ID`);
ALTER TABLE `WarehouseComputationDocH` ADD CONSTRAINT WarehouseComputationDocH_Warehouse FOREIGN KEY (Warehouse_ID) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocD` ADD KEY (`Branch_ID`);
ALTER TABLE `WarehouseComputationDocD` ADD CONSTRAINT WarehouseComputationDocD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocD` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `WarehouseComputationDocD` ADD CONSTRAINT WarehouseComputationDocD_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocD` ADD KEY (`Good_ID`);
ALTER TABLE `WarehouseComputationDocD` ADD CONSTRAINT WarehouseComputationDocD_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocD` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `WarehouseComputationDocD` ADD CONSTRAINT WarehouseComputationDocD_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocD` ADD KEY (`Main_MeasureUnit_ID`);
ALTER TABLE `WarehouseComputationDocD` ADD CONSTRAINT WarehouseComputationDocD_MeasureUnit1 FOREIGN KEY (Main_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WarehouseComputationDocD` ADD KEY (`WarehouseComputationDocH_ID`);
ALTER TABLE `WarehouseComputationDocD` ADD CONSTRAINT WarehouseComputationDocD_WarehouseComputationDocH FOREIGN KEY (WarehouseComputationDocH_ID) REFERENCES WarehouseComputationDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHEdited` ADD KEY (`WarehouseComputationDocH_ID`);
ALTER TABLE `WhDocHEdited` ADD CONSTRAINT WhDocHEdited_WarehouseComputationDocH FOREIGN KEY (WarehouseComputationDocH_ID) REFERENCES WarehouseComputationDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDEdited` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocDEdited` ADD CONSTRAINT WhDocDEdited_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDEdited` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `WhDocDEdited` ADD CONSTRAINT WhDocDEdited_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDEdited` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `WhDocDEdited` ADD CONSTRAINT WhDocDEdited_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDEdited` ADD KEY (`Good_ID`);
ALTER TABLE `WhDocDEdited` ADD CONSTRAINT WhDocDEdited_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDEdited` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `WhDocDEdited` ADD CONSTRAINT WhDocDEdited_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDEdited` ADD KEY (`Main_MeasureUnit_ID`);
ALTER TABLE `WhDocDEdited` ADD CONSTRAINT WhDocDEdited_MeasureUnit1 FOREIGN KEY (Main_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDEdited` ADD KEY (`ServiceProvider`);
ALTER TABLE `WhDocDEdited` ADD CONSTRAINT WhDocDEdited_Person FOREIGN KEY (ServiceProvider) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDEdited` ADD KEY (`WhDocH_ID`);
ALTER TABLE `WhDocDEdited` ADD CONSTRAINT WhDocDEdited_WhDocHEdited FOREIGN KEY (WhDocH_ID) REFERENCES WhDocHEdited (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`DeliveryType_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Fix_DeliveryType FOREIGN KEY (DeliveryType_ID) REFERENCES Fix_DeliveryType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Fix_WhDocType1_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Fix_WhDocType1 FOREIGN KEY (Fix_WhDocType1_ID) REFERENCES Fix_WhDocType1 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Fix_WhDocType2_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Fix_WhDocType2 FOREIGN KEY (Fix_WhDocType2_ID) REFERENCES Fix_WhDocType2 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Good_ID`);
ALTER TABLE `WhDocH` ADD KEY (`ManufactureDocH_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_ManufactureDocH FOREIGN KEY (ManufactureDocH_ID) REFERENCES ManufactureDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`OrderH_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_OrderH FOREIGN KEY (OrderH_ID) REFERENCES OrderH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Person_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Table_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_RestaurantTables FOREIGN KEY (Table_ID) REFERENCES RestaurantTables (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`ShiftDocH_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_ShiftDocH FOREIGN KEY (ShiftDocH_ID) REFERENCES ShiftDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`Warehouse_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_Warehouse FOREIGN KEY (Warehouse_ID) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocH` ADD KEY (`WarehouseComputationDocH_ID`);
ALTER TABLE `WhDocH` ADD CONSTRAINT WhDocH_WarehouseComputationDocH FOREIGN KEY (WarehouseComputationDocH_ID) REFERENCES WarehouseComputationDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocD` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocD` ADD CONSTRAINT WhDocD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocD` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `WhDocD` ADD CONSTRAINT WhDocD_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocD` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `WhDocD` ADD CONSTRAINT WhDocD_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocD` ADD KEY (`Good_ID`);
ALTER TABLE `WhDocD` ADD CONSTRAINT WhDocD_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocD` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `WhDocD` ADD CONSTRAINT WhDocD_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocD` ADD KEY (`Main_MeasureUnit_ID`);
ALTER TABLE `WhDocD` ADD CONSTRAINT WhDocD_MeasureUnit1 FOREIGN KEY (Main_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocD` ADD KEY (`ServiceProvider`);
ALTER TABLE `WhDocD` ADD CONSTRAINT WhDocD_Person FOREIGN KEY (ServiceProvider) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocD` ADD KEY (`WhDocH_ID`);
ALTER TABLE `WhDocD` ADD CONSTRAINT WhDocD_WhDocH FOREIGN KEY (WhDocH_ID) REFERENCES WhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHBankAccount` ADD KEY (`BankAccount_ID`);
ALTER TABLE `WhDocHBankAccount` ADD CONSTRAINT WhDocHBankAccount_BankAccount FOREIGN KEY (BankAccount_ID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHBankAccount` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocHBankAccount` ADD CONSTRAINT WhDocHBankAccount_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHBankAccount` ADD KEY (`POS_ID`);
ALTER TABLE `WhDocHBankAccount` ADD CONSTRAINT WhDocHBankAccount_POS FOREIGN KEY (POS_ID) REFERENCES POS (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHBankAccount` ADD KEY (`WhDocH_ID`);
ALTER TABLE `WhDocHBankAccount` ADD CONSTRAINT WhDocHBankAccount_WhDocH FOREIGN KEY (WhDocH_ID) REFERENCES WhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHCashPayment` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocHCashPayment` ADD CONSTRAINT WhDocHCashPayment_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHCashPayment` ADD KEY (`CashType`);
ALTER TABLE `WhDocHCashPayment` ADD CONSTRAINT WhDocHCashPayment_Fix_CashType FOREIGN KEY (CashType) REFERENCES Fix_CashType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHCashPayment` ADD KEY (`WhDoch_ID`);
ALTER TABLE `WhDocHCashPayment` ADD CONSTRAINT WhDocHCashPayment_WhDocH FOREIGN KEY (WhDoch_ID) REFERENCES WhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHChequePayH` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocHChequePayH` ADD CONSTRAINT WhDocHChequePayH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHChequePayH` ADD KEY (`ChequePayH_ID`);
ALTER TABLE `WhDocHChequePayH` ADD CONSTRAINT WhDocHChequePayH_ChequePayH FOREIGN KEY (ChequePayH_ID) REFERENCES ChequePayH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHChequePayH` ADD KEY (`WhDocH_ID`);
ALTER TABLE `WhDocHChequePayH` ADD CONSTRAINT WhDocHChequePayH_WhDocH FOREIGN KEY (WhDocH_ID) REFERENCES WhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHChequeRecH` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocHChequeRecH` ADD CONSTRAINT WhDocHChequeRecH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHChequeRecH` ADD KEY (`ChequeRecD_ID`);
ALTER TABLE `WhDocHChequeRecH` ADD CONSTRAINT WhDocHChequeRecH_ChequeRecD FOREIGN KEY (ChequeRecD_ID) REFERENCES ChequeRecD (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHChequeRecH` ADD KEY (`ChequeRecH_ID`);
ALTER TABLE `WhDocHChequeRecH` ADD CONSTRAINT WhDocHChequeRecH_ChequeRecH FOREIGN KEY (ChequeRecH_ID) REFERENCES ChequeRecH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHChequeRecH` ADD KEY (`WhDocH_ID`);
ALTER TABLE `WhDocHChequeRecH` ADD CONSTRAINT WhDocHChequeRecH_WhDocH FOREIGN KEY (WhDocH_ID) REFERENCES WhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHInvoiceDecrease` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocHInvoiceDecrease` ADD CONSTRAINT WhDocHInvoiceDecrease_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHInvoiceDecrease` ADD KEY (`Fix_PercentOrPrice_ID`);
ALTER TABLE `WhDocHInvoiceDecrease` ADD CONSTRAINT WhDocHInvoiceDecrease_Fix_PercentOrPrice FOREIGN KEY (Fix_PercentOrPrice_ID) REFERENCES Fix_PercentOrPrice (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `InvoiceDecrease` ADD KEY (`Branch_ID`);
ALTER TABLE `InvoiceDecrease` ADD CONSTRAINT InvoiceDecrease_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaHInvoiceDecrease` ADD KEY (`Branch_ID`);
ALTER TABLE `ProformaHInvoiceDecrease` ADD CONSTRAINT ProformaHInvoiceDecrease_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaHInvoiceDecrease` ADD KEY (`Fix_PercentOrPrice_ID`);
ALTER TABLE `ProformaHInvoiceDecrease` ADD CONSTRAINT ProformaHInvoiceDecrease_Fix_PercentOrPrice FOREIGN KEY (Fix_PercentOrPrice_ID) REFERENCES Fix_PercentOrPrice (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaHInvoiceDecrease` ADD KEY (`InvoiceDecrease_ID`);
ALTER TABLE `ProformaHInvoiceDecrease` ADD CONSTRAINT ProformaHInvoiceDecrease_InvoiceDecrease FOREIGN KEY (InvoiceDecrease_ID) REFERENCES InvoiceDecrease (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaHInvoiceDecrease` ADD KEY (`ProformaH_ID`);
ALTER TABLE `ProformaHInvoiceDecrease` ADD CONSTRAINT ProformaHInvoiceDecrease_ProformaH FOREIGN KEY (ProformaH_ID) REFERENCES ProformaH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHInvoiceDecrease` ADD KEY (`InvoiceDecrease_ID`);
ALTER TABLE `WhDocHInvoiceDecrease` ADD CONSTRAINT WhDocHInvoiceDecrease_InvoiceDecrease FOREIGN KEY (InvoiceDecrease_ID) REFERENCES InvoiceDecrease (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHInvoiceDecrease` ADD KEY (`WhDocH_ID`);
ALTER TABLE `WhDocHInvoiceDecrease` ADD CONSTRAINT WhDocHInvoiceDecrease_WhDocH FOREIGN KEY (WhDocH_ID) REFERENCES WhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHInvoiceIncrease` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocHInvoiceIncrease` ADD CONSTRAINT WhDocHInvoiceIncrease_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHInvoiceIncrease` ADD KEY (`Fix_PercentOrPrice_ID`);
ALTER TABLE `WhDocHInvoiceIncrease` ADD CONSTRAINT WhDocHInvoiceIncrease_Fix_PercentOrPrice FOREIGN KEY (Fix_PercentOrPrice_ID) REFERENCES Fix_PercentOrPrice (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHInvoiceIncrease` ADD KEY (`InvoiceIncrease_ID`);
ALTER TABLE `WhDocHInvoiceIncrease` ADD CONSTRAINT WhDocHInvoiceIncrease_InvoiceIncrease FOREIGN KEY (InvoiceIncrease_ID) REFERENCES InvoiceIncrease (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHInvoiceIncrease` ADD KEY (`WhDocH_ID`);
ALTER TABLE `WhDocHInvoiceIncrease` ADD CONSTRAINT WhDocHInvoiceIncrease_WhDocH FOREIGN KEY (WhDocH_ID) REFERENCES WhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHMarketerPercent` ADD KEY (`Branch_ID`);
ALTER TABLE `WhDocHMarketerPercent` ADD CONSTRAINT WhDocHMarketerPercent_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHMarketerPercent` ADD KEY (`Fix_MarketerPercentType_ID`);
ALTER TABLE `WhDocHMarketerPercent` ADD CONSTRAINT WhDocHMarketerPercent_Fix_MarketerPercentType FOREIGN KEY (Fix_MarketerPercentType_ID) REFERENCES Fix_MarketerPercentType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHMarketerPercent` ADD KEY (`Fix_MarketerPriceCriterionType_ID`);
ALTER TABLE `WhDocHMarketerPercent` ADD CONSTRAINT WhDocHMarketerPercent_Fix_MarketerPriceCriterionType FOREIGN KEY (Fix_MarketerPriceCriterionType_ID) REFERENCES Fix_MarketerPriceCriterionType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHMarketerPercent` ADD KEY (`Person_ID`);
ALTER TABLE `WhDocHMarketerPercent` ADD CONSTRAINT WhDocHMarketerPercent_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHMarketerPercent` ADD KEY (`WhDocH_ID`);
ALTER TABLE `WhDocHMarketerPercent` ADD CONSTRAINT WhDocHMarketerPercent_WhDocH FOREIGN KEY (WhDocH_ID) REFERENCES WhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Fix_WhDocType2` ADD KEY (`Fix_WhDocType1_ID`);
ALTER TABLE `Fix_WhDocType2` ADD CONSTRAINT Fix_WhDocType2_Fix_WhDocType1 FOREIGN KEY (Fix_WhDocType1_ID) REFERENCES Fix_WhDocType1 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaH` ADD KEY (`Fix_WhDocType2_ID`);
ALTER TABLE `ProformaH` ADD CONSTRAINT ProformaH_Fix_WhDocType2 FOREIGN KEY (Fix_WhDocType2_ID) REFERENCES Fix_WhDocType2 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaH` ADD KEY (`Person_ID`);
ALTER TABLE `ProformaH` ADD CONSTRAINT ProformaH_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaD` ADD KEY (`Branch_ID`);
ALTER TABLE `ProformaD` ADD CONSTRAINT ProformaD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaD` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `ProformaD` ADD CONSTRAINT ProformaD_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaD` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `ProformaD` ADD CONSTRAINT ProformaD_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaD` ADD KEY (`Good_ID`);
ALTER TABLE `ProformaD` ADD CONSTRAINT ProformaD_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaD` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `ProformaD` ADD CONSTRAINT ProformaD_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaD` ADD KEY (`Main_MeasureUnit_ID`);
ALTER TABLE `ProformaD` ADD CONSTRAINT ProformaD_MeasureUnit1 FOREIGN KEY (Main_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaD` ADD KEY (`ProformaH_ID`);
ALTER TABLE `ProformaD` ADD CONSTRAINT ProformaD_ProformaH FOREIGN KEY (ProformaH_ID) REFERENCES ProformaH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProformaHInvoiceIncrease` ADD KEY (`ProformaH_ID`);
ALTER TABLE `ProformaHInvoiceIncrease` ADD CONSTRAINT ProformaHInvoiceIncrease_ProformaH FOREIGN KEY (ProformaH_ID) REFERENCES ProformaH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderHInvoiceIncrease` ADD KEY (`InvoiceIncrease_ID`);
ALTER TABLE `OrderHInvoiceIncrease` ADD CONSTRAINT OrderHInvoiceIncrease_InvoiceIncrease FOREIGN KEY (InvoiceIncrease_ID) REFERENCES InvoiceIncrease (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderHInvoiceIncrease` ADD KEY (`OrderH_ID`);
ALTER TABLE `OrderHInvoiceIncrease` ADD CONSTRAINT OrderHInvoiceIncrease_OrderH FOREIGN KEY (OrderH_ID) REFERENCES OrderH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderHInvoiceDecrease` ADD KEY (`Fix_PercentOrPrice_ID`);
ALTER TABLE `OrderHInvoiceDecrease` ADD CONSTRAINT OrderHInvoiceDecrease_Fix_PercentOrPrice FOREIGN KEY (Fix_PercentOrPrice_ID) REFERENCES Fix_PercentOrPrice (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderHInvoiceDecrease` ADD KEY (`InvoiceDecrease_ID`);
ALTER TABLE `OrderHInvoiceDecrease` ADD CONSTRAINT OrderHInvoiceDecrease_InvoiceDecrease FOREIGN KEY (InvoiceDecrease_ID) REFERENCES InvoiceDecrease (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderHInvoiceDecrease` ADD KEY (`OrderH_ID`);
ALTER TABLE `OrderHInvoiceDecrease` ADD CONSTRAINT OrderHInvoiceDecrease_OrderH FOREIGN KEY (OrderH_ID) REFERENCES OrderH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderH` ADD KEY (`Person_ID`);
ALTER TABLE `OrderH` ADD CONSTRAINT OrderH_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderD` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `OrderD` ADD CONSTRAINT OrderD_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderD` ADD KEY (`Good_ID`);
ALTER TABLE `OrderD` ADD CONSTRAINT OrderD_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderD` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `OrderD` ADD CONSTRAINT OrderD_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderD` ADD KEY (`Main_MeasureUnit_ID`);
ALTER TABLE `OrderD` ADD CONSTRAINT OrderD_MeasureUnit1 FOREIGN KEY (Main_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `OrderD` ADD KEY (`OrderH_ID`);
ALTER TABLE `OrderD` ADD CONSTRAINT OrderD_OrderH FOREIGN KEY (OrderH_ID) REFERENCES OrderH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocD` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `ManufactureDocD` ADD CONSTRAINT ManufactureDocD_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocD` ADD KEY (`Main_MeasureUnit_ID`);
ALTER TABLE `ManufactureDocD` ADD CONSTRAINT ManufactureDocD_MeasureUnit1 FOREIGN KEY (Main_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ManufactureDocH` ADD KEY (`Warehouse_ID`);
ALTER TABLE `ManufactureDocH` ADD CONSTRAINT ManufactureDocH_Warehouse FOREIGN KEY (Warehouse_ID) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `AppUserSettings` ADD KEY (`Warehouse_ID`);
ALTER TABLE `AppUserSettings` ADD CONSTRAINT AppUserSettings_Warehouse FOREIGN KEY (Warehouse_ID) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Coffer` ADD KEY (`Branch_ID`);
ALTER TABLE `Coffer` ADD CONSTRAINT Coffer_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Treasury` ADD KEY (`Branch_ID`);
ALTER TABLE `Treasury` ADD CONSTRAINT Treasury_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Treasury` ADD KEY (`Fix_PersonRemainderType_ID`);
ALTER TABLE `Treasury` ADD CONSTRAINT Treasury_Fix_PersonRemainderType FOREIGN KEY (Fix_PersonRemainderType_ID) REFERENCES Fix_PersonRemainderType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Coffer` ADD KEY (`Fix_PersonRemainderType_ID`);
ALTER TABLE `Coffer` ADD CONSTRAINT Coffer_Fix_PersonRemainderType FOREIGN KEY (Fix_PersonRemainderType_ID) REFERENCES Fix_PersonRemainderType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanPayment` ADD KEY (`Coffer_ID`);
ALTER TABLE `LoanPayment` ADD CONSTRAINT LoanPayment_Coffer FOREIGN KEY (Coffer_ID) REFERENCES Coffer (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanPayment` ADD KEY (`Fix_PaymentType_ID`);
ALTER TABLE `LoanPayment` ADD CONSTRAINT LoanPayment_Fix_PaymentType FOREIGN KEY (Fix_PaymentType_ID) REFERENCES Fix_PaymentType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanPayment` ADD KEY (`Loan_ID`);
ALTER TABLE `LoanPayment` ADD CONSTRAINT LoanPayment_Loan FOREIGN KEY (Loan_ID) REFERENCES Loan (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanUsance` ADD KEY (`Loan_ID`);
ALTER TABLE `LoanUsance` ADD CONSTRAINT LoanUsance_Loan FOREIGN KEY (Loan_ID) REFERENCES Loan (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Loan` ADD KEY (`Person_ID`);
ALTER TABLE `Loan` ADD CONSTRAINT Loan_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDoc` ADD KEY (`Branch_ID`);
ALTER TABLE `SimpleDoc` ADD CONSTRAINT SimpleDoc_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDoc` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `SimpleDoc` ADD CONSTRAINT SimpleDoc_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDoc` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `SimpleDoc` ADD CONSTRAINT SimpleDoc_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDoc` ADD KEY (`Fix_SimpleDocType_ID`);
ALTER TABLE `SimpleDoc` ADD CONSTRAINT SimpleDoc_Fix_SimpleDocType FOREIGN KEY (Fix_SimpleDocType_ID) REFERENCES Fix_SimpleDocType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocBankAccount` ADD KEY (`BankAccount_ID`);
ALTER TABLE `SimpleDocBankAccount` ADD CONSTRAINT SimpleDocBankAccount_BankAccount FOREIGN KEY (BankAccount_ID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocBankAccount` ADD KEY (`Branch_ID`);
ALTER TABLE `SimpleDocBankAccount` ADD CONSTRAINT SimpleDocBankAccount_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocBankAccount` ADD KEY (`POS_ID`);
ALTER TABLE `SimpleDocBankAccount` ADD CONSTRAINT SimpleDocBankAccount_POS FOREIGN KEY (POS_ID) REFERENCES POS (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocBankAccount` ADD KEY (`SimpleDoc_ID`);
ALTER TABLE `SimpleDocBankAccount` ADD CONSTRAINT SimpleDocBankAccount_SimpleDoc FOREIGN KEY (SimpleDoc_ID) REFERENCES SimpleDoc (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocChequePayH` ADD KEY (`Branch_ID`);
ALTER TABLE `SimpleDocChequePayH` ADD CONSTRAINT SimpleDocChequePayH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocChequePayH` ADD KEY (`ChequePayH_ID`);
ALTER TABLE `SimpleDocChequePayH` ADD CONSTRAINT SimpleDocChequePayH_ChequePayH FOREIGN KEY (ChequePayH_ID) REFERENCES ChequePayH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocChequePayH` ADD KEY (`SimpleDoc_ID`);
ALTER TABLE `SimpleDocChequePayH` ADD CONSTRAINT SimpleDocChequePayH_SimpleDoc FOREIGN KEY (SimpleDoc_ID) REFERENCES SimpleDoc (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocChequeRecH` ADD KEY (`Branch_ID`);
ALTER TABLE `SimpleDocChequeRecH` ADD CONSTRAINT SimpleDocChequeRecH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocChequeRecH` ADD KEY (`ChequeRecD_ID`);
ALTER TABLE `SimpleDocChequeRecH` ADD CONSTRAINT SimpleDocChequeRecH_ChequeRecD FOREIGN KEY (ChequeRecD_ID) REFERENCES ChequeRecD (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocChequeRecH` ADD KEY (`ChequeRecH_ID`);
ALTER TABLE `SimpleDocChequeRecH` ADD CONSTRAINT SimpleDocChequeRecH_ChequeRecH FOREIGN KEY (ChequeRecH_ID) REFERENCES ChequeRecH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SimpleDocChequeRecH` ADD KEY (`SimpleDoc_ID`);
ALTER TABLE `SimpleDocChequeRecH` ADD CONSTRAINT SimpleDocChequeRecH_SimpleDoc FOREIGN KEY (SimpleDoc_ID) REFERENCES SimpleDoc (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecH` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `ChequeRecH` ADD CONSTRAINT ChequeRecH_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecH` ADD KEY (`Person_ID`);
ALTER TABLE `ChequeRecH` ADD CONSTRAINT ChequeRecH_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecD` ADD KEY (`ChequeRecH_ID`);
ALTER TABLE `ChequeRecD` ADD CONSTRAINT ChequeRecD_ChequeRecH FOREIGN KEY (ChequeRecH_ID) REFERENCES ChequeRecH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecD` ADD KEY (`Coffer_ID`);
ALTER TABLE `ChequeRecD` ADD CONSTRAINT ChequeRecD_Coffer FOREIGN KEY (Coffer_ID) REFERENCES Coffer (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecD` ADD KEY (`Fix_ChequeRecStatus_ID`);
ALTER TABLE `ChequeRecD` ADD CONSTRAINT ChequeRecD_Fix_ChequeRecStatus FOREIGN KEY (Fix_ChequeRecStatus_ID) REFERENCES Fix_ChequeRecStatus (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequeRecD` ADD KEY (`Person_ID`);
ALTER TABLE `ChequeRecD` ADD CONSTRAINT ChequeRecD_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`City_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_City1 FOREIGN KEY (City_ID) REFERENCES City (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`Company_Type_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_CompanyType FOREIGN KEY (Company_Type_ID) REFERENCES CompanyType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`County_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_County FOREIGN KEY (County_ID) REFERENCES County (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`DiscountGroupPerson_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_DiscountGroupPerson FOREIGN KEY (DiscountGroupPerson_ID) REFERENCES DiscountGroupPerson (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`Fix_CreditLimitActionType_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_Fix_CreditLimitActionType FOREIGN KEY (Fix_CreditLimitActionType_ID) REFERENCES Fix_CreditLimitActionType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`Fix_MarketerPercentType_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_Fix_MarketerPercentType FOREIGN KEY (Fix_MarketerPercentType_ID) REFERENCES Fix_MarketerPercentType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`Fix_MarketerPriceCriterionType_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_Fix_MarketerPriceCriterionType FOREIGN KEY (Fix_MarketerPriceCriterionType_ID) REFERENCES Fix_MarketerPriceCriterionType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`Fix_PersonRemainderType_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_Fix_PersonRemainderType FOREIGN KEY (Fix_PersonRemainderType_ID) REFERENCES Fix_PersonRemainderType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`Fix_PersonType_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_Fix_PersonType FOREIGN KEY (Fix_PersonType_ID) REFERENCES Fix_PersonType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `PersonCategory` ADD KEY (`Branch_ID`);
ALTER TABLE `PersonCategory` ADD CONSTRAINT PersonCategory_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`PersonCategory_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_PersonCategory FOREIGN KEY (PersonCategory_ID) REFERENCES PersonCategory (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`PersonKind_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_PersonKind FOREIGN KEY (PersonKind_ID) REFERENCES PersonKind (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Person` ADD KEY (`Province_ID`);
ALTER TABLE `Person` ADD CONSTRAINT Person_Province FOREIGN KEY (Province_ID) REFERENCES Province (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DiscountGroupPersonGoods` ADD KEY (`DiscountGroupPerson_ID`);
ALTER TABLE `DiscountGroupPersonGoods` ADD CONSTRAINT DiscountGroupPersonGoods_DiscountGroupPerson FOREIGN KEY (DiscountGroupPerson_ID) REFERENCES DiscountGroupPerson (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DiscountGroupPersonGoods` ADD KEY (`Good_ID`);
ALTER TABLE `DiscountGroupPersonGoods` ADD CONSTRAINT DiscountGroupPersonGoods_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`Fix_GoodType_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_Fix_GoodType FOREIGN KEY (Fix_GoodType_ID) REFERENCES Fix_GoodType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodCategory` ADD KEY (`Branch_ID`);
ALTER TABLE `GoodCategory` ADD CONSTRAINT GoodCategory_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodCategory` ADD KEY (`GoodCategory_ID`);
ALTER TABLE `GoodCategory` ADD CONSTRAINT GoodCategory_GoodCategory2 FOREIGN KEY (GoodCategory_ID) REFERENCES GoodCategory (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`GoodCategory_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_GoodCategory FOREIGN KEY (GoodCategory_ID) REFERENCES GoodCategory (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodNumPad` ADD KEY (`Fix_NumPad_ID`);
ALTER TABLE `GoodNumPad` ADD CONSTRAINT GoodNumPad_Fix_NumPad FOREIGN KEY (Fix_NumPad_ID) REFERENCES Fix_NumPad (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodNumPad` ADD KEY (`Good_ID`);
ALTER TABLE `GoodNumPad` ADD CONSTRAINT GoodNumPad_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodNumPad` ADD KEY (`GoodNumPadCategory_ID`);
ALTER TABLE `GoodNumPad` ADD CONSTRAINT GoodNumPad_GoodNumPadCategory FOREIGN KEY (GoodNumPadCategory_ID) REFERENCES GoodNumPadCategory (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodPurchasePriceChanges` ADD KEY (`GoodID`);
ALTER TABLE `GoodPurchasePriceChanges` ADD CONSTRAINT GoodPurchasePriceChanges_Good FOREIGN KEY (GoodID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodSalePrice` ADD KEY (`Good_ID`);
ALTER TABLE `GoodSalePrice` ADD CONSTRAINT GoodSalePrice_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GoodSalePrice` ADD KEY (`SalePriceType_ID`);
ALTER TABLE `GoodSalePrice` ADD CONSTRAINT GoodSalePrice_SalePriceType FOREIGN KEY (SalePriceType_ID) REFERENCES SalePriceType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`Main_MeasureUnit_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_MeasureUnit FOREIGN KEY (Main_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`Default_MeasureUnit_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_MeasureUnit1 FOREIGN KEY (Default_MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`Producers_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_Producers FOREIGN KEY (Producers_ID) REFERENCES Producers (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProductionFormula` ADD KEY (`Branch_ID`);
ALTER TABLE `ProductionFormula` ADD CONSTRAINT ProductionFormula_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProductionFormula` ADD KEY (`Product_Good_ID`);
ALTER TABLE `ProductionFormula` ADD CONSTRAINT ProductionFormula_Good FOREIGN KEY (Product_Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProductionFormula` ADD KEY (`Primary_Good_ID`);
ALTER TABLE `ProductionFormula` ADD CONSTRAINT ProductionFormula_Good1 FOREIGN KEY (Primary_Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RS_GoodCharacteristics` ADD KEY (`Good_ID`);
ALTER TABLE `RS_GoodCharacteristics` ADD CONSTRAINT RS_GoodCharacteristics_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RS_GoodPictures` ADD KEY (`Good_ID`);
ALTER TABLE `RS_GoodPictures` ADD CONSTRAINT RS_GoodPictures_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `TaxGroupGood` ADD KEY (`Branch_ID`);
ALTER TABLE `TaxGroupGood` ADD CONSTRAINT TaxGroupGood_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`TaxGroupGood_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_TaxGroupGood FOREIGN KEY (TaxGroupGood_ID) REFERENCES TaxGroupGood (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Good` ADD KEY (`Warehouse_ID`);
ALTER TABLE `Good` ADD CONSTRAINT Good_Warehouse FOREIGN KEY (Warehouse_ID) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesD` ADD KEY (`Good_ID`);
ALTER TABLE `DeletedInvoicesD` ADD CONSTRAINT DeletedInvoicesD_Good FOREIGN KEY (Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesD` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `DeletedInvoicesD` ADD CONSTRAINT DeletedInvoicesD_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `DeletedInvoicesH` ADD CONSTRAINT DeletedInvoicesH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesH` ADD KEY (`Fix_WhDocType2_ID`);
ALTER TABLE `DeletedInvoicesH` ADD CONSTRAINT DeletedInvoicesH_Fix_WhDocType2 FOREIGN KEY (Fix_WhDocType2_ID) REFERENCES Fix_WhDocType2 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesH` ADD KEY (`Person_ID`);
ALTER TABLE `DeletedInvoicesH` ADD CONSTRAINT DeletedInvoicesH_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesH` ADD KEY (`InsertedBy`);
ALTER TABLE `DeletedInvoicesH` ADD CONSTRAINT DeletedInvoicesH_UserInfo FOREIGN KEY (InsertedBy) REFERENCES UserInfo (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedInvoicesH` ADD KEY (`DeletedBy`);
ALTER TABLE `DeletedInvoicesH` ADD CONSTRAINT DeletedInvoicesH_UserInfo1 FOREIGN KEY (DeletedBy) REFERENCES UserInfo (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocDSum` ADD KEY (`Branch_ID`);
ALTER TABLE `DocDSum` ADD CONSTRAINT DocDSum_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocDSum` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `DocDSum` ADD CONSTRAINT DocDSum_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocD` ADD KEY (`Branch_ID`);
ALTER TABLE `DocD` ADD CONSTRAINT DocD_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocH` ADD KEY (`Branch_ID`);
ALTER TABLE `DocH` ADD CONSTRAINT DocH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `DocH` ADD CONSTRAINT DocH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocH` ADD KEY (`Fix_DocHType_ID`);
ALTER TABLE `DocH` ADD CONSTRAINT DocH_Fix_DocHType FOREIGN KEY (Fix_DocHType_ID) REFERENCES Fix_DocHType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocD` ADD KEY (`DocH_ID`);
ALTER TABLE `DocD` ADD CONSTRAINT DocD_DocH FOREIGN KEY (DocH_ID) REFERENCES DocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocD` ADD KEY (`Fix_Acc1_ID`);
ALTER TABLE `DocD` ADD CONSTRAINT DocD_Fix_Acc1 FOREIGN KEY (Fix_Acc1_ID) REFERENCES Fix_Acc1 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Fix_Acc2Type` ADD KEY (`Fix_Acc1_ID`);
ALTER TABLE `Fix_Acc2Type` ADD CONSTRAINT Fix_Acc2Type_Fix_Acc1 FOREIGN KEY (Fix_Acc1_ID) REFERENCES Fix_Acc1 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Fix_Acc3` ADD KEY (`Fix_Acc2TypeID`);
ALTER TABLE `Fix_Acc3` ADD CONSTRAINT Fix_Acc3_Fix_Acc2Type FOREIGN KEY (Fix_Acc2TypeID) REFERENCES Fix_Acc2Type (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocD` ADD KEY (`Fix_Acc2Type_ID`);
ALTER TABLE `DocD` ADD CONSTRAINT DocD_Fix_Acc2Type FOREIGN KEY (Fix_Acc2Type_ID) REFERENCES Fix_Acc2Type (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocDSum` ADD KEY (`Fix_Acc1_ID`);
ALTER TABLE `DocDSum` ADD CONSTRAINT DocDSum_Fix_Acc1 FOREIGN KEY (Fix_Acc1_ID) REFERENCES Fix_Acc1 (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DocDSum` ADD KEY (`Fix_Acc2Type_ID`);
ALTER TABLE `DocDSum` ADD CONSTRAINT DocDSum_Fix_Acc2Type FOREIGN KEY (Fix_Acc2Type_ID) REFERENCES Fix_Acc2Type (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EstateLocationStock` ADD KEY (`FinancialYearID`);
ALTER TABLE `EstateLocationStock` ADD CONSTRAINT EstateLocationStock_FinancialYear FOREIGN KEY (FinancialYearID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Estate` ADD KEY (`EstateLocation_ID`);
ALTER TABLE `Estate` ADD CONSTRAINT Estate_EstateLocation FOREIGN KEY (EstateLocation_ID) REFERENCES EstateLocation (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Estate` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `Estate` ADD CONSTRAINT Estate_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Estate` ADD KEY (`Person_ID`);
ALTER TABLE `Estate` ADD CONSTRAINT Estate_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocD` ADD KEY (`Estate_ID`);
ALTER TABLE `EhDocD` ADD CONSTRAINT EhDocD_Estate FOREIGN KEY (Estate_ID) REFERENCES Estate (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocD` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `EhDocD` ADD CONSTRAINT EhDocD_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocD` ADD KEY (`Fix_DiscountType_ID`);
ALTER TABLE `EhDocD` ADD CONSTRAINT EhDocD_Fix_DiscountType FOREIGN KEY (Fix_DiscountType_ID) REFERENCES Fix_DiscountType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocD` ADD KEY (`MeasureUnit_ID`);
ALTER TABLE `EhDocD` ADD CONSTRAINT EhDocD_MeasureUnit FOREIGN KEY (MeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocD` ADD KEY (`MainMeasureUnit_ID`);
ALTER TABLE `EhDocD` ADD CONSTRAINT EhDocD_MeasureUnit1 FOREIGN KEY (MainMeasureUnit_ID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHBankAccount` ADD KEY (`BankAccount_ID`);
ALTER TABLE `EhDocHBankAccount` ADD CONSTRAINT EhDocHBankAccount_BankAccount FOREIGN KEY (BankAccount_ID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHBankAccount` ADD KEY (`Branch_ID`);
ALTER TABLE `EhDocHBankAccount` ADD CONSTRAINT EhDocHBankAccount_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHBankAccount` ADD KEY (`EhDocH_ID`);
ALTER TABLE `EhDocHBankAccount` ADD CONSTRAINT EhDocHBankAccount_EhDocH FOREIGN KEY (EhDocH_ID) REFERENCES EhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHBankAccount` ADD KEY (`POS_ID`);
ALTER TABLE `EhDocHBankAccount` ADD CONSTRAINT EhDocHBankAccount_POS FOREIGN KEY (POS_ID) REFERENCES POS (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocH` ADD KEY (`EstateLocation_ID`);
ALTER TABLE `EhDocH` ADD CONSTRAINT EhDocH_EstateLocation FOREIGN KEY (EstateLocation_ID) REFERENCES EstateLocation (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocH` ADD KEY (`FinancialYear_ID`);
ALTER TABLE `EhDocH` ADD CONSTRAINT EhDocH_FinancialYear FOREIGN KEY (FinancialYear_ID) REFERENCES FinancialYear (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocH` ADD KEY (`Fix_EhDocType_ID`);
ALTER TABLE `EhDocH` ADD CONSTRAINT EhDocH_Fix_EhDocType FOREIGN KEY (Fix_EhDocType_ID) REFERENCES Fix_EhDocType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocH` ADD KEY (`Person_ID`);
ALTER TABLE `EhDocH` ADD CONSTRAINT EhDocH_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `EhDocHChequePayH` ADD KEY (`EhDocH_ID`);
ALTER TABLE `EhDocHChequePayH` ADD CONSTRAINT EhDocHChequePayH_EhDocH FOREIGN KEY (EhDocH_ID) REFERENCES EhDocH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequePayH` ADD KEY (`Fix_ChequePayStatus_ID`);
ALTER TABLE `ChequePayH` ADD CONSTRAINT ChequePayH_Fix_ChequePayStatus FOREIGN KEY (Fix_ChequePayStatus_ID) REFERENCES Fix_ChequePayStatus (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequePayH` ADD KEY (`Fix_RecordStatusType_ID`);
ALTER TABLE `ChequePayH` ADD CONSTRAINT ChequePayH_Fix_RecordStatusType FOREIGN KEY (Fix_RecordStatusType_ID) REFERENCES Fix_RecordStatusType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ChequePayH` ADD KEY (`Person_ID`);
ALTER TABLE `ChequePayH` ADD CONSTRAINT ChequePayH_Person FOREIGN KEY (Person_ID) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DiscountGroupBranch` ADD KEY (`Branch_ID`);
ALTER TABLE `DiscountGroupBranch` ADD CONSTRAINT DiscountGroupBranch_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DiscountGroupBranchGoods` ADD KEY (`DiscountGroupBranch_ID`);
ALTER TABLE `DiscountGroupBranchGoods` ADD CONSTRAINT DiscountGroupBranchGoods_DiscountGroupBranch FOREIGN KEY (DiscountGroupBranch_ID) REFERENCES DiscountGroupBranch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ExpenseType` ADD KEY (`Branch_ID`);
ALTER TABLE `ExpenseType` ADD CONSTRAINT ExpenseType_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `POS_Result` ADD KEY (`Branch_ID`);
ALTER TABLE `POS_Result` ADD CONSTRAINT POS_Result_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `POS_Result` ADD KEY (`POS_ID`);
ALTER TABLE `POS_Result` ADD CONSTRAINT POS_Result_POS FOREIGN KEY (POS_ID) REFERENCES POS (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Systems` ADD KEY (`Branch_ID`);
ALTER TABLE `Systems` ADD CONSTRAINT Systems_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `PrinterCategorySystem` ADD KEY (`CategoryID`);
ALTER TABLE `PrinterCategorySystem` ADD CONSTRAINT PrinterCategorySystem_GoodCategory FOREIGN KEY (CategoryID) REFERENCES GoodCategory (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `PrinterCategorySystem` ADD KEY (`SystemID`);
ALTER TABLE `PrinterCategorySystem` ADD CONSTRAINT PrinterCategorySystem_Systems FOREIGN KEY (SystemID) REFERENCES Systems (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `BankAccount` ADD KEY (`Branch_ID`);
ALTER TABLE `BankAccount` ADD CONSTRAINT BankAccount_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `BankAccount` ADD KEY (`Fix_PersonRemainderType_ID`);
ALTER TABLE `BankAccount` ADD CONSTRAINT BankAccount_Fix_PersonRemainderType FOREIGN KEY (Fix_PersonRemainderType_ID) REFERENCES Fix_PersonRemainderType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `POS` ADD KEY (`BankAccountID`);
ALTER TABLE `POS` ADD CONSTRAINT POS_BankAccount FOREIGN KEY (BankAccountID) REFERENCES BankAccount (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `POS` ADD KEY (`CompanyID`);
ALTER TABLE `POS` ADD CONSTRAINT POS_Company FOREIGN KEY (CompanyID) REFERENCES Company (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `POS` ADD KEY (`SystemID`);
ALTER TABLE `POS` ADD CONSTRAINT POS_Systems FOREIGN KEY (SystemID) REFERENCES Systems (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `AppSystemSettings` ADD KEY (`DefaultPos_ID`);
ALTER TABLE `AppSystemSettings` ADD CONSTRAINT AppSystemSettings_POS FOREIGN KEY (DefaultPos_ID) REFERENCES POS (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `AppSystemSettings` ADD KEY (`System_ID`);
ALTER TABLE `AppSystemSettings` ADD CONSTRAINT AppSystemSettings_Systems FOREIGN KEY (System_ID) REFERENCES Systems (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `DeletedRecords` ADD KEY (`Fix_PublishTables_ID`);
ALTER TABLE `DeletedRecords` ADD CONSTRAINT DeletedRecords_Fix_PublishTables FOREIGN KEY (Fix_PublishTables_ID) REFERENCES Fix_PublishTables (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `Fix_DataEntryD` ADD KEY (`Fix_DataEntryH_ID`);
ALTER TABLE `Fix_DataEntryD` ADD CONSTRAINT Fix_DataEntryD_Fix_DataEntryH FOREIGN KEY (Fix_DataEntryH_ID) REFERENCES Fix_DataEntryH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocHTemp` ADD KEY (`Fix_WhDocHTempType_ID`);
ALTER TABLE `WhDocHTemp` ADD CONSTRAINT WhDocHTemp_Fix_WhDocHTempType FOREIGN KEY (Fix_WhDocHTempType_ID) REFERENCES Fix_WhDocHTempType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `WhDocDTemp` ADD KEY (`WhDocHTemp_ID`);
ALTER TABLE `WhDocDTemp` ADD CONSTRAINT WhDocDTemp_WhDocHTemp FOREIGN KEY (WhDocHTemp_ID) REFERENCES WhDocHTemp (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GN_Menue` ADD KEY (`GN_Menue_ID`);
ALTER TABLE `GN_Menue` ADD CONSTRAINT GN_Menue_GN_Menue2 FOREIGN KEY (GN_Menue_ID) REFERENCES GN_Menue (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `GN_Desktop` ADD KEY (`GN_Menue_ID`);
ALTER TABLE `GN_Desktop` ADD CONSTRAINT GN_Desktop_GN_Menue FOREIGN KEY (GN_Menue_ID) REFERENCES GN_Menue (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RS_SiteMenu` ADD KEY (`RS_SiteMenu_ID`);
ALTER TABLE `RS_SiteMenu` ADD CONSTRAINT RS_SiteMenu_RS_SiteMenu2 FOREIGN KEY (RS_SiteMenu_ID) REFERENCES RS_SiteMenu (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SendInvoiceD` ADD KEY (`SendInvoiceH_ID`);
ALTER TABLE `SendInvoiceD` ADD CONSTRAINT SendInvoiceD_SendInvoiceH FOREIGN KEY (SendInvoiceH_ID) REFERENCES SendInvoiceH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanFile` ADD KEY (`LoanID`);
ALTER TABLE `LoanFile` ADD CONSTRAINT LoanFile_LoanNew FOREIGN KEY (LoanID) REFERENCES LoanNew (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanPaymentNew` ADD KEY (`Lid`);
ALTER TABLE `LoanPaymentNew` ADD CONSTRAINT LoanPaymentNew_LoanNew FOREIGN KEY (Lid) REFERENCES LoanNew (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SubLoan` ADD KEY (`Lid`);
ALTER TABLE `SubLoan` ADD CONSTRAINT SubLoan_LoanNew FOREIGN KEY (Lid) REFERENCES LoanNew (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanPaymentNew` ADD KEY (`Slid`);
ALTER TABLE `LoanPaymentNew` ADD CONSTRAINT LoanPaymentNew_SubLoan FOREIGN KEY (Slid) REFERENCES SubLoan (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `LoanNew` ADD KEY (`Cid`);
ALTER TABLE `LoanNew` ADD CONSTRAINT LoanNew_Person FOREIGN KEY (Cid) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SponserLoanFiles` ADD KEY (`Lid`);
ALTER TABLE `SponserLoanFiles` ADD CONSTRAINT SponserLoanFiles_LoanNew FOREIGN KEY (Lid) REFERENCES LoanNew (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `SponsorLoan` ADD KEY (`Lid`);
ALTER TABLE `SponsorLoan` ADD CONSTRAINT SponsorLoan_LoanNew FOREIGN KEY (Lid) REFERENCES LoanNew (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RemittanceH` ADD KEY (`Branch_ID`);
ALTER TABLE `RemittanceH` ADD CONSTRAINT RemittanceH_Branch FOREIGN KEY (Branch_ID) REFERENCES Branch (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RemittanceD` ADD KEY (`GoodID`);
ALTER TABLE `RemittanceD` ADD CONSTRAINT RemittanceD_Good FOREIGN KEY (GoodID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RemittanceD` ADD KEY (`MeasurmentID`);
ALTER TABLE `RemittanceD` ADD CONSTRAINT RemittanceD_MeasureUnit FOREIGN KEY (MeasurmentID) REFERENCES MeasureUnit (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RemittanceD` ADD KEY (`RHID`);
ALTER TABLE `RemittanceD` ADD CONSTRAINT RemittanceD_RemittanceH FOREIGN KEY (RHID) REFERENCES RemittanceH (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RemittanceH` ADD KEY (`FromWarehouse`);
ALTER TABLE `RemittanceH` ADD CONSTRAINT RemittanceH_Warehouse FOREIGN KEY (FromWarehouse) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `RemittanceH` ADD KEY (`ToWarehouse`);
ALTER TABLE `RemittanceH` ADD CONSTRAINT RemittanceH_Warehouse1 FOREIGN KEY (ToWarehouse) REFERENCES Warehouse (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `PersonInProject` ADD KEY (`CSID`);
ALTER TABLE `PersonInProject` ADD CONSTRAINT PersonInProject_CostCenter FOREIGN KEY (CSID) REFERENCES CostCenter (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `PersonInProject` ADD KEY (`Pid`);
ALTER TABLE `PersonInProject` ADD CONSTRAINT PersonInProject_Person FOREIGN KEY (Pid) REFERENCES Person (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProductionFormulaDoc` ADD KEY (`Product_Good_ID`);
ALTER TABLE `ProductionFormulaDoc` ADD CONSTRAINT ProductionFormulaDoc_Good FOREIGN KEY (Product_Good_ID) REFERENCES Good (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
ALTER TABLE `ProductionFormulaDoc` ADD KEY (`Primary_Doc_ID`);
ALTER TABLE `ProductionFormulaDoc` ADD CONSTRAINT ProductionFormulaDoc_ExpenseType FOREIGN KEY (Primary_Doc_ID) REFERENCES ExpenseType (RowID) ON DELETE NO ACTION ON UPDATE NO ACTION;
