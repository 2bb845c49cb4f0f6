-- The rows the program needs to start and work: the Fix_* lookup rows with the ids that the code
-- tests, and a start-up set (user 2 as administrator with its settings, financial year 5, branch 1,
-- this system (row 0, the default Variable.SystemID) with its settings, a coffer, a warehouse, a
-- bank account with its card terminal, a walk-in customer, units and the report rows).
SET SESSION sql_mode = CONCAT(@@sql_mode, ',NO_AUTO_VALUE_ON_ZERO');
SET FOREIGN_KEY_CHECKS = 0;

-- Lookup rows
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (1, 'خرید', 'purchases', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (2, 'فروش', 'sales', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (3, 'اشخاص', 'persons (receivable/payable)', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (4, 'اسناد پرداختنی', 'payable cheques', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (5, 'بانک', 'banks', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (6, 'اسناد دریافتنی', 'receivable cheques', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (7, 'حسابها و صندوق‌ها', 'coffers and treasuries', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (8, 'هزینه‌ها', 'expenses (also the marketer commission, DocDBLL.5 SalePercent)', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (9, 'مانده حسابها', 'opening-balance counter account', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (10, 'سایر درآمدها', 'other income', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (11, 'تخفیفات', 'discounts', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (13, 'سرمایه', 'capital / partners', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (14, 'اموال', 'fixed assets (estate)', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (16, 'کسر و اضافه صندوق', 'cashier shortage and overage', 1);
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (18, 'موجودی اول دوره', 'opening stock', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (0, 'بدون حساب معین', 'no detail account (main / fixed code; cashier users on account 16)', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (1, 'اشخاص', 'person', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (2, 'حساب بانکی', 'bank account', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (3, 'صندوق', 'coffer', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (5, 'خزانه / تنخواه', 'treasury (petty cash)', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (7, 'شریک', 'partner', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (8, 'کارتخوان', 'card reader (POS)', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (10, 'اموال', 'asset list', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (15, 'سند انبار', 'warehouse document', 1);
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (1, 'فاکتور خرید', 'purchase invoice');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (2, 'فاکتور فروش', 'sale invoice');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (3, 'برگشت از خرید', 'purchase return invoice');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (4, 'برگشت از فروش', 'sale return invoice');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (5, 'پرداخت چک', 'cheque payment');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (6, 'پاس کردن چک', 'paid cheque passed');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (7, 'دریافت چک', 'cheque receipt');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (14, 'سند ساده', 'simple document voucher (also the combined payment/receipt documents)');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (15, 'مانده حساب اول دوره اشخاص', 'person opening balance');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (16, 'مانده حساب اول دوره حساب بانکی', 'bank account opening balance');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (17, 'ثبت مانده اول دوره صندوق ها', 'coffer opening balance');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (21, 'مانده حساب اول دوره خزانه', 'treasury opening balance');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (22, 'خرید اموال', 'estate purchase');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (23, 'فروش اموال', 'estate sale');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (24, 'تسویه صندوق', 'coffer settlement');
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (25, 'سند افتتاحیه', 'opening document');
INSERT INTO Fix_WhDocType1 (RowID, RowName, RowDesc) VALUES (1, 'ورود', 'in (receive)');
INSERT INTO Fix_WhDocType1 (RowID, RowName, RowDesc) VALUES (2, 'خروج / فروش', 'out');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (1, 1, 'فاکتور خرید', 1, 'purchase invoice');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (2, 1, 'برگشت از فروش', 2, 'sale return');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (4, 1, 'سایر ورودی', 4, 'other input');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (5, 1, 'کسری و اضافه انبار - ورود', 5, 'stock-count surplus (input)');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (6, 1, 'موجودی اول دوره کالا', 6, 'first stock of a good');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (7, 1, 'موجودی اول دوره', 7, 'opening stock of the opening document');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (21, 2, 'فاکتور فروش', 21, 'sale invoice');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (22, 2, 'برگشت از خرید', 22, 'purchase return');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (23, 2, 'ضایعات', 23, 'losses / wastage');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (24, 2, 'کسری و اضافه انبار - خروج', 24, 'stock-count shortage (output)');
INSERT INTO Fix_WhDocType2 (RowID, Fix_WhDocType1_ID, RowName, SortField, RowDesc) VALUES (25, 2, 'سایر خروجی', 25, 'other output');
INSERT INTO Fix_RecordStatusType (RowID, RowName, RowDesc) VALUES (1, 'فعال', 'active / confirmed');
INSERT INTO Fix_RecordStatusType (RowID, RowName, RowDesc) VALUES (2, 'سابقه', 'history');
INSERT INTO Fix_ChequePayStatus (RowID, RowName, RowDesc) VALUES (1, 'ثبت شده', 'registered, not yet passed');
INSERT INTO Fix_ChequePayStatus (RowID, RowName, RowDesc) VALUES (2, 'پاس شده', 'passed');
INSERT INTO Fix_ChequeRecStatus (RowID, RowName, RowDesc) VALUES (1, 'دریافت شده', 'received, pending');
INSERT INTO Fix_ChequeRecStatus (RowID, RowName, RowDesc) VALUES (4, 'خرج شده', 'spent (given to another)');
INSERT INTO Fix_EhDocType (RowID, RowName, RowDesc) VALUES (1, 'خرید اموال', 'estate purchase (input)');
INSERT INTO Fix_EhDocType (RowID, RowName, RowDesc) VALUES (2, 'فروش اموال', 'estate sale (output)');
INSERT INTO Fix_EhDocType (RowID, RowName, RowDesc) VALUES (3, 'افزایش اموال', 'estate addition (opening document)');
INSERT INTO Fix_EhDocType (RowID, RowName, RowDesc) VALUES (4, 'موجودی اول دوره اموال', 'estate opening stock');
INSERT INTO Fix_GoodType (RowID, RowName, RowDesc) VALUES (1, 'کالا', 'stockable good');
INSERT INTO Fix_GoodType (RowID, RowName, RowDesc) VALUES (2, 'خدمات', 'service');
INSERT INTO Fix_PersonRemainderType (RowID, RowName, RowDesc) VALUES (1, 'بدون مانده', 'no remainder');
INSERT INTO Fix_PersonRemainderType (RowID, RowName, RowDesc) VALUES (2, 'بدهکار', 'debtor');
INSERT INTO Fix_PersonRemainderType (RowID, RowName, RowDesc) VALUES (3, 'بستانکار', 'creditor');
INSERT INTO Fix_SimpleDocType (RowID, RowName, RowDesc) VALUES (16, 'اختتامیه سال مالی', 'year-closing document');
INSERT INTO Fix_SimpleDocType (RowID, RowName, RowDesc) VALUES (38, 'روش ترکیبی', 'combined method document');
INSERT INTO Fix_SimpleDocType (RowID, RowName, RowDesc) VALUES (39, 'سند افتتاحیه', 'opening document');
INSERT INTO Fix_PublishTables (RowID, RowName, RowDesc, IsActive) VALUES (166, 'Treasury', 'Treasury', 1);
INSERT INTO Fix_PublishTables (RowID, RowName, RowDesc, IsActive) VALUES (181, 'Person', 'Person', 1);
INSERT INTO Fix_PublishTables (RowID, RowName, RowDesc, IsActive) VALUES (182, 'Good', 'Good', 1);

INSERT INTO Fix_PersonType (RowID, RowName) VALUES (1, 'تامین کننده'), (2, 'مشتری'), (3, 'بازاریاب'), (4, 'کارمند'), (5, 'شریک'), (6, 'سایر'), (7, 'مشتری سایت');
INSERT INTO Fix_CustomerSearchType (RowID, RowName) VALUES (1, 'کد اشتراک'), (2, 'کد ملی'), (3, 'شماره همراه'), (4, 'همه موارد');
INSERT INTO Fix_DiscountType (RowID, RowName) VALUES (1, 'درصد'), (2, 'مبلغ');
INSERT INTO Fix_PercentOrPrice (RowID, RowName) VALUES (1, 'درصد'), (2, 'مبلغ');
INSERT INTO Fix_MarketerPercentType (RowID, RowName) VALUES (1, 'درصد'), (2, 'مبلغ');
INSERT INTO Fix_MarketerPriceCriterionType (RowID, RowName) VALUES (1, 'جمع مبلغ کالاها'), (2, 'جمع مبلغ پس از کسر تخفیف'), (3, 'مبلغ قابل پرداخت'),
    (4, 'سود بر اساس آخرین قیمت خرید'), (5, 'سود بر اساس میانگین قیمت خرید');
INSERT INTO Fix_CashType (RowID, RowName) VALUES (1, 'صندوق'), (2, 'خزانه');
INSERT INTO Fix_PaymentType (RowID, RowName) VALUES (1, 'نقد'), (2, 'کارتخوان'), (3, 'حساب بانکی'), (4, 'چک');
INSERT INTO Fix_DeliveryType (RowID, RowName) VALUES (1, 'سالن'), (2, 'بیرون بر'), (3, 'ارسال با پیک');
INSERT INTO Fix_Sex (RowID, RowName) VALUES (1, 'مرد'), (2, 'زن');
INSERT INTO Fix_CreditLimitActionType (RowID, RowName) VALUES (1, 'هشدار'), (2, 'جلوگیری');
INSERT INTO Fix_TrueFalse (RowID, RowName, Caption_1, Caption_2) VALUES (0, 'خیر', 'خیر', 'غیرفعال'), (1, 'بله', 'بله', 'فعال');
INSERT INTO Fix_WhDocHTempType (RowID, RowName) VALUES (1, 'فاکتور موقت');
INSERT INTO Fix_ChequeRecStatus (RowID, RowName) VALUES (2, 'وصول شده'), (3, 'برگشت خورده'), (5, 'به حساب خوابانده شده');
INSERT INTO Fix_Month (RowID, RowName) VALUES (1, 'فروردین'), (2, 'اردیبهشت'), (3, 'خرداد'), (4, 'تیر'), (5, 'مرداد'), (6, 'شهریور'),
    (7, 'مهر'), (8, 'آبان'), (9, 'آذر'), (10, 'دی'), (11, 'بهمن'), (12, 'اسفند');
INSERT INTO Fix_MonetaryUnits (RowID, RowName) VALUES (1, 'ریال'), (2, 'تومان');
INSERT INTO Fix_OrderPaymentMethod (RowID, RowName, IsActive) VALUES (1, 'پرداخت در محل', 1), (2, 'پرداخت اینترنتی', 1);
INSERT INTO Fix_OrderDeliveryStatus (RowID, RowName) VALUES (1, 'در انتظار'), (2, 'ارسال شده'), (3, 'تحویل شده');
INSERT INTO Fix_OrderPaymentConfirmationStatus (RowID, RowName) VALUES (1, 'در انتظار تایید'), (2, 'تایید شده'), (3, 'رد شده');
INSERT INTO MeasureUnit (RowID, RowName, DefinedBySystem, IsActive) VALUES (1, 'عدد', 1, 1), (2, 'گرم', 1, 1), (3, 'کیلوگرم', 1, 1), (4, 'بسته', 1, 1);
INSERT INTO CodingSystems (RowID, RowName, DefinedBySystem, IsActive) VALUES (1, 'بارکد', 1, 1);

-- What the roles can be given (frmMain shows or hides each item by these ids)
INSERT INTO Fix_AppObjectType (RowID, RowName) VALUES (1, 'منوی اصلی');
INSERT INTO Fix_AppObjectType (RowID, RowName) VALUES (2, 'فرم‌ها');
INSERT INTO Fix_AppObjectType (RowID, RowName) VALUES (3, 'گزارش‌ها');
INSERT INTO Fix_AppObjectType (RowID, RowName) VALUES (4, 'تنظیمات');
INSERT INTO Fix_AppObjectType (RowID, RowName) VALUES (5, 'عملیات');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1001, 1, 'ribbonPageGroupSellersOrCustomers', 'ribbonPageGroupSellersOrCustomers');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1002, 1, 'ribbonPageGroupGoodsAndServices', 'ribbonPageGroupGoodsAndServices');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1003, 1, 'ribbonPageGroupInvoice', 'ribbonPageGroupInvoice');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1004, 1, 'ribbonPageGroupChequeAndBank', 'ribbonPageGroupChequeAndBank');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1005, 1, 'ribbonPageGroupFinancial', 'ribbonPageGroupFinancial');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1006, 1, 'ribbonPageGroupWarehouseAndProduce', 'ribbonPageGroupWarehouseAndProduce');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1007, 1, 'ribbonPageGroupSecurity', 'ribbonPageGroupSecurity');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1008, 1, 'ribbonPageGroupUserSettings', 'ribbonPageGroupUserSettings');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1009, 1, 'barButtonSellersOrCustomers', 'barButtonSellersOrCustomers');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1010, 1, 'barButtonPersonCategory', 'barButtonPersonCategory');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1011, 1, 'barButtonDiscountGroupPerson', 'barButtonDiscountGroupPerson');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1012, 1, 'barButtonItemFrmGoods', 'barButtonItemFrmGoods');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1013, 1, 'barButtonItemFrmCategoryGoods', 'barButtonItemFrmCategoryGoods');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1014, 1, 'barButtonItemFrmTreeCategoryGood', 'barButtonItemFrmTreeCategoryGood');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1015, 1, 'barButtonItemFrmService', 'barButtonItemFrmService');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1016, 1, 'barButtonItemFrmUnitOfMeasurement', 'barButtonItemFrmUnitOfMeasurement');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1017, 1, 'barButtonItemFrmCodingSystems', 'barButtonItemFrmCodingSystems');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1018, 1, 'barButtonItemFrmDiscountGroupGood', 'barButtonItemFrmDiscountGroupGood');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1019, 1, 'barButtonItemFrmTaxGroupGoods', 'barButtonItemFrmTaxGroupGoods');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1020, 1, 'barButtonInvoiceIncrease', 'barButtonInvoiceIncrease');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1021, 1, 'barButtonInvoiceDecrease', 'barButtonInvoiceDecrease');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1023, 1, 'barButtonItemFrmAccountBank', 'barButtonItemFrmAccountBank');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1024, 1, 'barButtonItemFrmDemandNotePack', 'barButtonItemFrmDemandNotePack');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1025, 1, 'barButtonItemCoffers', 'barButtonItemCoffers');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1026, 1, 'barButtonItemFrmTypeOfCosts', 'barButtonItemFrmTypeOfCosts');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1027, 1, 'barButtonItemFrmStores', 'barButtonItemFrmStores');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1028, 1, 'FrmCashDeskElement', 'FrmCashDeskElement');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1029, 1, 'barButtonUserInfo', 'barButtonUserInfo');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1030, 1, 'barButtonFrmRoles', 'barButtonFrmRoles');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1031, 1, 'barButtonFrmPublicSetting', 'barButtonFrmPublicSetting');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1032, 1, 'barButtonFrmUserSetting', 'barButtonFrmUserSetting');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1033, 1, 'barButtonFrmEditFormatReporting', 'barButtonFrmEditFormatReporting');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1034, 1, 'barButtonProvince', 'barButtonProvince');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1035, 1, 'barButtonCounty', 'barButtonCounty');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1036, 1, 'barButtonCity', 'barButtonCity');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1037, 1, 'barButtonItemFrmTypesOfSellingPricesOfGoods', 'barButtonItemFrmTypesOfSellingPricesOfGoods');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1038, 1, 'barButtonItemFrmPatternPrintDemandNote', 'barButtonItemFrmPatternPrintDemandNote');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1039, 1, 'barButtonFrmSettingModemGSM', 'barButtonFrmSettingModemGSM');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1040, 1, 'barButtonFrmBranchesManagment', 'barButtonFrmBranchesManagment');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1041, 1, 'barButtonSystems', 'barButtonSystems');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1042, 1, 'barButtonPOS', 'barButtonPOS');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1043, 1, 'barButtonItemFrmOtherTypeOfExpenses', 'barButtonItemFrmOtherTypeOfExpenses');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1044, 1, 'barButtonItemFrmProducers', 'barButtonItemFrmProducers');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1046, 1, 'barButtonDiscounts', 'barButtonDiscounts');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1047, 1, 'barButtonItemTreasury', 'barButtonItemTreasury');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1052, 1, 'barButtonItemFrmProducts_ProductionFormulation', 'barButtonItemFrmProducts_ProductionFormulation');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1056, 1, 'ribbonPageGroupEstate', 'ribbonPageGroupEstate');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1057, 1, 'barButtonEstate', 'barButtonEstate');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1058, 1, 'barButtonItemEstateLocation', 'barButtonItemEstateLocation');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1059, 1, 'ribbonPageGroupAccounts', 'ribbonPageGroupAccounts');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1060, 1, 'barButtonItemGeneralAccounts', 'barButtonItemGeneralAccounts');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1061, 1, 'barButtonItemSubsidiaryAccount', 'barButtonItemSubsidiaryAccount');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1062, 1, 'barButtonItemDetailedAccount', 'barButtonItemDetailedAccount');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1063, 1, 'ribbonPageGroupRestaurant', 'ribbonPageGroupRestaurant');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1064, 1, 'barButtonItemRestaurantLocations', 'barButtonItemRestaurantLocations');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1065, 1, 'barButtonItemRestaurantTables', 'barButtonItemRestaurantTables');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (1066, 1, 'barButtonDiscountGroupBranch', 'barButtonDiscountGroupBranch');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2001, 2, 'ribbonPageGroupInvoices', 'ribbonPageGroupInvoices');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2002, 2, 'ribbonPageGroupOperationChequeAndBank', 'ribbonPageGroupOperationChequeAndBank');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2003, 2, 'ribbonPageGroupOperationFinancial', 'ribbonPageGroupOperationFinancial');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2004, 2, 'ribbonPageGroupOperationProduceAndWarehouse', 'ribbonPageGroupOperationProduceAndWarehouse');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2005, 2, 'barButtonItemFrmRegisterDocument', 'barButtonItemFrmRegisterDocument');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2006, 2, 'barButtonItemBuyFactor', 'barButtonItemBuyFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2007, 2, 'barButtonItemSellFactor', 'barButtonItemSellFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2008, 2, 'barButtonItemReturnBuyFactor', 'barButtonItemReturnBuyFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2009, 2, 'barButtonItemReturnSellFactor', 'barButtonItemReturnSellFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2010, 2, 'barButtonItemEditFactor', 'barButtonItemEditFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2011, 2, 'barButtonItemFrmUnpaidDemand', 'barButtonItemFrmUnpaidDemand');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2012, 2, 'barButtonItemFrmpaidDemand', 'barButtonItemFrmpaidDemand');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2013, 2, 'barButtonItemFrmGotPaidDemand', 'barButtonItemFrmGotPaidDemand');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2014, 2, 'barButtonItemFrmChequeGetIntoAccount', 'barButtonItemFrmChequeGetIntoAccount');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2015, 2, 'barButtonItemFrmReciveChequeSpend', 'barButtonItemFrmReciveChequeSpend');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2016, 2, 'barButtonItemFrmReciveReturnCheque', 'barButtonItemFrmReciveReturnCheque');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2017, 2, 'barButtonItemFrmRecivePassCheque', 'barButtonItemFrmRecivePassCheque');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2018, 2, 'barButtonItemOperationFinancial', 'barButtonItemOperationFinancial');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2019, 2, 'barButtonItemFrmAddDocumentTransferGoodsBetweenStore', 'barButtonItemFrmAddDocumentTransferGoodsBetweenStore');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2020, 2, 'barButtonItemFrmEditDocumentTransferGoodsBetweenStore', 'barButtonItemFrmEditDocumentTransferGoodsBetweenStore');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2021, 2, 'barButtonItemFrmAddLosses', 'barButtonItemFrmAddLosses');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2022, 2, 'barButtonItemFrmEditLosses', 'barButtonItemFrmEditLosses');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2023, 2, 'barButtonItemFrmWarehouseHandling', 'barButtonItemFrmWarehouseHandling');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2024, 2, 'barButtonItemFrmEditWarehouseHandling', 'barButtonItemFrmEditWarehouseHandling');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2025, 2, 'barButtonItemFrmAddDocumentProduce', 'barButtonItemFrmAddDocumentProduce');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2026, 2, 'barButtonItemFrmEditDocumentProduce', 'barButtonItemFrmEditDocumentProduce');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2027, 2, 'barButtonItemUnregisteredFactors', 'barButtonItemUnregisteredFactors');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2028, 2, 'barButtonItemPreSellFactor', 'barButtonItemPreSellFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2029, 2, 'barButtonItemPreBuyFactor', 'barButtonItemPreBuyFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2030, 2, 'barButtonItemEditPreFactors', 'barButtonItemEditPreFactors');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2031, 2, 'barButtonItemFrmPrintDemand', 'barButtonItemFrmPrintDemand');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2032, 2, 'barButtonItemFrmCheckCheque', 'barButtonItemFrmCheckCheque');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2037, 2, 'FrmEditFactorsElement', 'FrmEditFactorsElement');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2039, 2, 'barButtonItemStoreSalesInvoice', 'barButtonItemStoreSalesInvoice');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2046, 2, 'ribbonPageGroupEstateOperation', 'ribbonPageGroupEstateOperation');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2047, 2, 'barButtonItemBuyEstate', 'barButtonItemBuyEstate');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2048, 2, 'barButtonItemSellEstate', 'barButtonItemSellEstate');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2049, 2, 'barButtonItemEditEstateOperation', 'barButtonItemEditEstateOperation');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2050, 2, 'barButtonCofferSettlement', 'barButtonCofferSettlement');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2051, 2, 'barButtonItemRestaurantSaleInvoice', 'barButtonItemRestaurantSaleInvoice');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2052, 2, 'barButtonItemOpeningDocument', 'barButtonItemOpeningDocument');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (2053, 2, 'barButtonManualDocument', 'barButtonManualDocument');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3001, 3, 'ribbonPageGroupAccounting', 'ribbonPageGroupAccounting');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3002, 3, 'ribbonPageGroupInvoiceReport', 'ribbonPageGroupInvoiceReport');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3003, 3, 'ribbonPageGroupPersons', 'ribbonPageGroupPersons');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3004, 3, 'ribbonPageGroupGoodsReport', 'ribbonPageGroupGoodsReport');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3005, 3, 'ribbonPageGroupServiceReport', 'ribbonPageGroupServiceReport');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3006, 3, 'ribbonPageGroupWarehouseReport', 'ribbonPageGroupWarehouseReport');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3007, 3, 'ribbonPageGroupCheques', 'ribbonPageGroupCheques');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3009, 3, 'barButtonItemFrmAccountingBookReport', 'barButtonItemFrmAccountingBookReport');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3010, 3, 'barButtonItemFrmAccountingDocuments', 'barButtonItemFrmAccountingDocuments');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3011, 3, 'barButtonItemFrmBenefitAndLoss', 'barButtonItemFrmBenefitAndLoss');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3012, 3, 'barButtonItemFrmYearlyPurchaseAndSaleChart', 'barButtonItemFrmYearlyPurchaseAndSaleChart');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3013, 3, 'barButtonItemFrmSumDailyOrMonthlyFactorPrice', 'barButtonItemFrmSumDailyOrMonthlyFactorPrice');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3014, 3, 'barButtonItemFrmFactorItemsReport', 'barButtonItemFrmFactorItemsReport');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3015, 3, 'barButtonItemFrmComparisonOfInvoiceItemsNumbers', 'barButtonItemFrmComparisonOfInvoiceItemsNumbers');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3016, 3, 'barButtonItemFrmSalesFactorsProfit', 'barButtonItemFrmSalesFactorsProfit');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3017, 3, 'barButtonItemFrmFactorGeneralStatistics', 'barButtonItemFrmFactorGeneralStatistics');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3018, 3, 'barButtonItemPersonFactors', 'barButtonItemPersonFactors');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3019, 3, 'barButtonItemFrmPersonFactorItems', 'barButtonItemFrmPersonFactorItems');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3020, 3, 'barButtonItemFrmReceiveChequeToPerson', 'barButtonItemFrmReceiveChequeToPerson');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3021, 3, 'barButtonItemFrmPayChequePerson', 'barButtonItemFrmPayChequePerson');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3022, 3, 'barButtonItemFrmDebtorsList', 'barButtonItemFrmDebtorsList');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3023, 3, 'barButtonItemFrmCreditorsList', 'barButtonItemFrmCreditorsList');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3024, 3, 'barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods', 'barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3025, 3, 'barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods', 'barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3026, 3, 'barButtonItemFrmServiceSalesStatistics', 'barButtonItemFrmServiceSalesStatistics');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3027, 3, 'barButtonItemFrmStatisticsOfBuyersAndSellersOfServices', 'barButtonItemFrmStatisticsOfBuyersAndSellersOfServices');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3028, 3, 'barButtonItemFrmGoodCardex', 'barButtonItemFrmGoodCardex');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3029, 3, 'barButtonItemFrmGoodQuantity', 'barButtonItemFrmGoodQuantity');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3030, 3, 'barButtonItemFrmGoodStockRialValue', 'barButtonItemFrmGoodStockRialValue');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3031, 3, 'barButtonItemFrmReceivedCheques', 'barButtonItemFrmReceivedCheques');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3032, 3, 'barButtonItemFrmPaidCheques', 'barButtonItemFrmPaidCheques');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3033, 3, 'barButtonItemFrmFinanceDocuments', 'barButtonItemFrmFinanceDocuments');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3034, 3, 'barButtonItemFrmTotalAccountTurnover', 'barButtonItemFrmTotalAccountTurnover');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3035, 3, 'barButtonItemFrmTotalAccountBalances', 'barButtonItemFrmTotalAccountBalances');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3036, 3, 'barButtonItemFrmTotalLedgerAccountsTurnover', 'barButtonItemFrmTotalLedgerAccountsTurnover');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3037, 3, 'barButtonItemFrmLedgerAccountsBalances', 'barButtonItemFrmLedgerAccountsBalances');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3039, 3, 'barButtonItemFrmLiquidityStatus', 'barButtonItemFrmLiquidityStatus');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3040, 3, 'barButtonItemFrmGoodsOrderPoint', 'barButtonItemFrmGoodsOrderPoint');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3043, 3, 'barButtonItemFrmWhatsUpToday', 'barButtonItemFrmWhatsUpToday');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3044, 3, 'barButtonPersonFile', 'barButtonPersonFile');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3045, 3, 'barButtonItemFrmGoodsFile', 'barButtonItemFrmGoodsFile');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3046, 3, 'ribbonPageGroupDayBook', 'ribbonPageGroupDayBook');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3047, 3, 'barButtonItemDayBook', 'barButtonItemDayBook');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3048, 3, 'barButtonItemDayBookAccumulative', 'barButtonItemDayBookAccumulative');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3049, 3, 'barButtonItemFrmAllFinanceDocuments', 'barButtonItemFrmAllFinanceDocuments');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3050, 3, 'barButtonItemPosReport', 'barButtonItemPosReport');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3051, 3, 'barButtonEstateQuantity', 'barButtonEstateQuantity');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3052, 3, 'barButtonEstateFile', 'barButtonEstateFile');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3053, 3, 'barButtonDeficitAndAddition', 'barButtonDeficitAndAddition');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3054, 3, 'ribbonPageGroupBalanceSheet', 'ribbonPageGroupBalanceSheet');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3055, 3, 'barButtonTrialBalance', 'barButtonTrialBalance');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3056, 3, 'barButtonItemFrmCustomerBasedSalesStatistics', 'barButtonItemFrmCustomerBasedSalesStatistics');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3057, 3, 'barButtonGoodSaleReportByCategory', 'barButtonGoodSaleReportByCategory');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3058, 3, 'barButtonChequeFile', 'barButtonChequeFile');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3059, 3, 'barButtonChequePayAlarm', 'barButtonChequePayAlarm');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3060, 3, 'barButtonChequeRecAlarm', 'barButtonChequeRecAlarm');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3061, 3, 'CloseCofferHistory', 'CloseCofferHistory');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3062, 3, 'ServicesProvider', 'ServicesProvider');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (3063, 3, 'btnfactortax', 'btnfactortax');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (4003, 4, 'barButtonItemRestartApplication', 'barButtonItemRestartApplication');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (4004, 4, 'barButtonItemChangePassword', 'barButtonItemChangePassword');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (4006, 4, 'barButtonItemGetBackup', 'barButtonItemGetBackup');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (4007, 4, 'barButtonItemRestore', 'barButtonItemRestore');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (4009, 4, 'skinRibbonGalleryBarItem3', 'skinRibbonGalleryBarItem3');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5011, 5, 'FrmPaymentTheCoffer', 'FrmPaymentTheCoffer');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5014, 5, 'barButtonItemBuyFactor', 'barButtonItemBuyFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5015, 5, 'barButtonItemSellFactor', 'barButtonItemSellFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5016, 5, 'barButtonItemReturnBuyFactor', 'barButtonItemReturnBuyFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5017, 5, 'barButtonItemReturnSellFactor', 'barButtonItemReturnSellFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5028, 5, 'FrmPaymentTheBank', 'FrmPaymentTheBank');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5029, 5, 'FrmCofferToBank', 'FrmCofferToBank');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5047, 5, 'barButtonItemPreSellFactor', 'barButtonItemPreSellFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5048, 5, 'barButtonItemPreBuyFactor', 'barButtonItemPreBuyFactor');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5074, 5, 'FrmBankToCoffer', 'FrmBankToCoffer');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5084, 5, 'barButtonItemBuyEstate', 'barButtonItemBuyEstate');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5085, 5, 'barButtonItemSellEstate', 'barButtonItemSellEstate');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5092, 5, 'FrmReceivedCombinedAccount', 'FrmReceivedCombinedAccount');
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (5093, 5, 'FrmFinancialDocument', 'FrmFinancialDocument');

-- Start-up set
INSERT INTO Branch (RowID, RowCode, RowName, IsActive) VALUES (1, 1, 'شعبه مرکزی', 1);
INSERT INTO FinancialYear (RowID, RowName, FDateStart, FDateEnd, MDateStart, MDateEnd, IsClosed, IsActive, Branch_ID)
    VALUES (5, '1405', '1405/01/01', '1405/12/29', '2026-03-21 00:00:00', '2027-03-20 23:59:59', 0, 1, 1);
INSERT INTO Systems (RowID, RowName, RowIP, Branch_ID, Status, Serial, IsActive, AccountingSystem, StoreSaleSystem, IsServer, RestaurantSystems)
    VALUES (0, 'سیستم اصلی', '127.0.0.1', 1, 1, '', 1, 1, 1, 1, 1);
INSERT INTO UserInfo (RowID, RowName, UserLoginName, UserLoginPassword, IsAdmin, IsActive, IsCashier) VALUES (2, 'مدیر سیستم', 'admin', 'admin', 1, 1, 1);
INSERT INTO Warehouse (RowID, Branch_ID, RowName, IsActive) VALUES (1, 1, 'انبار مرکزی', 1);
INSERT INTO Coffer (RowID, Branch_ID, RowName, IsActive, Fix_PersonRemainderType_ID, RemainderTot) VALUES (1, 1, 'صندوق اصلی', 1, 1, 0);
INSERT INTO BankAccount (RowID, Branch_ID, RowCode, RowName, HasCardReader, IsActive, Fix_PersonRemainderType_ID, RemainderTot)
    VALUES (1, 1, '1', 'حساب بانکی کارتخوان', 1, 1, 1, 0);
-- The card terminal: its company picks the SDK (PEPCO is the project's own PC-POS library); the
-- terminal stand-in answers on this machine.
INSERT INTO Company (RowID, RowName) VALUES (1, 'PEPCO'), (2, 'TAP'), (3, 'SamanKish'), (4, 'IranKish'), (5, 'BehPardakht');
INSERT INTO POS (RowID, RowName, SystemID, BankAccountID, RowIP, Terminal, Serial, AcceptorCode, CompanyID, Port, IsActive, Protocol)
    VALUES (1, 'کارتخوان', 0, 1, '127.0.0.1', '10000001', '1', '100000000000001', 1, '7000', 1, 'پروتکل یک');
INSERT INTO AppSystemSettings (RowID, System_ID, DefaultPos_ID, Printer1, Printer2, Design1, Design2, Printtype) VALUES (1, 0, 1, '', NULL, 1, 1, 1);
INSERT INTO Person (RowID, Branch_ID, Fix_PersonType_ID, Fix_PersonRemainderType_ID, RowCode, RowName, RemainderTot, IsActive, FDate, MDate)
    VALUES (1, 1, 2, 1, '1', 'مشتری عمومی', 0, 1, '1405/01/01', '2026-03-21 00:00:00');
INSERT INTO Fix_Reports (RowID, RowName, ReportFile, RowDesc, sectionid, Branch_id, MainRowID) VALUES
    (1, 'فاکتور خرید', '', 'فاکتور خرید', 1, 1, 1),
    (2, 'فاکتور فروشگاهی', '', 'فاکتور فروشگاهی', 2, 1, 2),
    (3, 'فاکتور برگشت از خرید', '', 'فاکتور برگشت از خرید', 3, 1, 3),
    (4, 'برگشت از فروش', '', 'برگشت از فروش', 4, 1, 4),
    (5, 'برگشت از خرید', '', 'برگشت از خرید', 5, 1, 5),
    (6, 'سایر بارکدها', '', 'سایر بارکدها', 6, 1, 6),
    (7, 'رسید دریافت', '', 'رسید دریافت', 7, 1, 7),
    (8, 'رسید پرداخت', '', 'رسید پرداخت', 8, 1, 8),
    (9, 'قبض آشپزخانه', '', 'قبض آشپزخانه', 9, 1, 9),
    (10, 'فاکتور رستوران', '', 'فاکتور رستوران', 2, 1, 10);
INSERT INTO AppSettings (RowID, InvoiceHeader, InvoiceFooter, DefaultDiscountPercent, DefaultTaxPercent, CanSalePriceLessThanPurchasePrice,
    CanSaleMoreThanStock, PreferDocNoBySystem, CodingSystems_ID, ChequePayAlarm, ChequePayAlarmDays, ChequeRecAlarm, ChequeRecAlarmDays,
    PreventNegateCoffer, PreventNegateBankAccount, IsChangePurchasePriceWithInvoice, IsChangeSalePriceWithInvoice, IsAutoCompleteActive,
    OrderPointAlarm, IsDibaTarazoUsed, CompanyName, PhoneNumber, Adress, IsMarketerInSaleInvoice, IsLeasingActive, WhDocH_1_Alarm,
    WhDocH_1_AlarmDays, WhDocH_21_Alarm, WhDocH_21_AlarmDays, SendSMS_Mechanism, IsOrderNotifiedBySMS, CountReceviedSMS, CountProcessedSMS,
    IsFDateChangedAutomatically, IsConsiderIncreaseAndDecreaseInSaleInvoiceProfit, ScaleBarcode_FirstFixTwoCharacters_1,
    ScaleBarcode_FirstFixTwoCharacters_2, ScaleBarcode_Length, ScaleBarcode_GoodBarcodeStartIndex, ScaleBarcode_GoodBarcodeLength,
    ScaleBarcode_QuantityStartIndex, ScaleBarcode_QuantityLength, IsChangePurchasePriceWithInvoice_IsConsiderDiscount,
    IsChangePurchasePriceWithInvoice_IsConsiderTax, MonetaryUnitID, FinancialYear_ID, CofferOpeningPrint, CofferClosingPrint, MineDelay,
    BackUpPAth, CofferDateTime, RegisterType, Version, Insertmethod, printmethod)
VALUES (1, 'فروشگاه', 'با تشکر از خرید شما', 0, 0, 0, 1, 1, 1, 1, 3, 1, 3, 0, 0, 1, 0, 1, 1, 0, 'فروشگاه', '', '', 0, 0, 0, 3, 0, 3, 0, 0, 0, 0,
    1, 1, '21', '22', '13', '2', '5', '7', '5', 0, 0, 1, 5, 0, 0, 0, '', 0, 1, 1, 1, 1);
INSERT INTO AppUserSettings (RowID, UserInfo_ID, PrintCount, InvoicePrintPreview, ShowSettleFormAfterPurchase, ShowSettleFormAfterSale,
    ShowSettleFormAfterPurchaseReturn, ShowSettleFormAfterSaleReturn, ShowChequeFormAfterPurchase, ShowChequeFormAfterSale,
    ShowChequeFormAfterPurchaseReturn, ShowChequeFormAfterSaleReturn, AutomaticSettelAfterSale, AutomaticSettelAfterSaleReturn,
    VocalAlarmIfNotFoundGood, MsgboxAlarmIfNotFoundGood, AutomaticSummurizeWhDocD, QuestionBeforeDeleteWhDocD, DefaultFix_Reports_ID, Coffer_ID,
    ShowSettleWithCardReaderFormAfterSale, ShowSettleWithCardReaderFormAfterPurchaseReturn, ShowSettleWithCardReaderFormAfterPurchase,
    ShowSettleWithCardReaderFormAfterSaleReturn, IsSaveSearchFDate, DefaultPerson_ID_FactorForosh, IsDefaultPerson_ID_FactorForosh,
    ShowMixedSettleFormAfterPurchase, ShowMixedSettleFormAfterSale, ShowMixedSettleFormAfterPurchaseReturn, ShowMixedSettleFormAfterSaleReturn,
    Warehouse_ID, AddGoodsToInvoicesMode, Person_FormNewMode, Person_FormEditMode, Person_FormViewMode, BankAccount_ID, Reversion,
    DefaultSearchType, CofferMemory, CofferSelectiveDiscount, CofferSendAndReceiveFactor, CofferAddPerson, CofferDefaultPos, CofferPrintCount,
    CofferDefaultFix_Reports_ID, ManualDiscount, CofferMergeItems, CardReaderAutoSettlement, SkinName, PaletteName, CofferMergeItemsWeight,
    CofferPosDirectSending, CofferSalesWithoutReceipts, CofferReturnSale, CustomerSearchTypeID, AllowPersonSearch, CofferSale, CofferSaleAlways,
    PaymentPage, DefultPage, PicBackGround, EditFactors)
VALUES (1, 2, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 1, 0, 1, 1, 1, 1, 1, 0, 0, 0, 0, 0, 1, 1, 0, 0, 0, 0, 1, 2, 1, 1, 1, 1, 1, 2, 1, 1, 1, 1, 1, 1, 2,
    1, 1, 0, 'Office 2019 Colorful', '', 0, 0, 0, 1, 3, 1, 1, 0, 0, 0, NULL, 1);
INSERT INTO QuickAccess (RowID, UserInfoID, ShowQuickAccessMenu, FrmBuyFactor, FrmSellFactor, FrmReturneBuyFactor, FrmReturneSellyFactor,
    FrmPreSalesFactor, FrmAddDocumentProduce, FrmAddLosses, FrmAddDocumentTransferGoodsBetweenStore, FrmAddOrderCustomer, frmAccountSide, frmGood,
    FrmService, FrmCategoryPersons, FrmCategoryGoods, FrmTreeCategoryGood, FrmAccountBank, FrmDemandNotePack, FrmProducts_ProductionFormulation,
    FrmCashDesk, FrmTypeOfCosts, FrmEditFactors, FrmUnpaidDemand, FrmGotPaidDemand, FrmAccountingBookReport, FrmDayBook, FrmWhatsUpToday,
    FrmBankToCoffer, FrmCofferToBank, FrmPaymentTheBank, FrmPaymentTheCoffer, FrmPaymentThetreasury, FrmPaymentTheCheq,
    FrmPaymentCombinedAccount, FrmReceivedCombinedAccount, FrmFinancialDocument, FrmSettlementCoffer, FrmManualDocument)
VALUES (1, 2, 1, 1, 1, 1, 1, 1, 0, 0, 0, 0, 1, 1, 0, 0, 0, 0, 0, 0, 0, 1, 0, 1, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0);

-- Cheques, loans, documents, assets
-- The loans' account and detail type (the instalment receipt credits them), the voucher of a spent received cheque
-- (FrmSpendCheque) and of a loan instalment receipt.
INSERT INTO Fix_Acc1 (RowID, RowName, RowDesc, DefinedBySystem) VALUES (19, 'وام', 'loans', 1);
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (11, 'وام', 'loan', 1);
INSERT INTO Fix_DocHType (RowID, RowName, RowDesc) VALUES (10, 'خرج چک', 'received cheque spent'), (26, 'دریافت قسط وام', 'loan instalment receipt');
-- A cheque book of ten pages on the bank account, a supplier, an asset in its location, and a loan of the walk-in
-- customer with three monthly instalments.
INSERT INTO ChequeBook (RowID, Branch_ID, BankAccount_ID, RowName, FrirsPageSerial, PagesCount, IsActive) VALUES (1301, 1, 1, 'دسته چک یک', 100001, 10, 1);
INSERT INTO ChequeBookPage (RowID, Branch_ID, ChequeBook_ID, PageSerial, IsVoid) VALUES
    (1301, 1, 1301, 100001, 0),
    (1302, 1, 1301, 100002, 0),
    (1303, 1, 1301, 100003, 0),
    (1304, 1, 1301, 100004, 0),
    (1305, 1, 1301, 100005, 0),
    (1306, 1, 1301, 100006, 0),
    (1307, 1, 1301, 100007, 0),
    (1308, 1, 1301, 100008, 0),
    (1309, 1, 1301, 100009, 0),
    (1310, 1, 1301, 100010, 0);
INSERT INTO Person (RowID, Branch_ID, Fix_PersonType_ID, Fix_PersonRemainderType_ID, RowCode, RowName, RemainderTot, IsActive, FDate, MDate)
    VALUES (1301, 1, 1, 1, '1301', 'تامین کننده اموال', 0, 1, '1405/01/01', '2026-03-21 00:00:00');
INSERT INTO EstateLocation (RowID, RowName) VALUES (1301, 'دفتر مرکزی');
INSERT INTO Estate (RowID, RowName, RowCode, EstateLocation_ID, FirstStock, FirstStockValue, MeasureUnit_ID) VALUES (1301, 'میز اداری', '1301', 1301, 0, 5000000, 1);
INSERT INTO LoanNew (RowID, KolPrice, ReminderPrice, Fdate, Mdate, NumberAghsat, BetweenAghsat, Jarimeh, TotalProfit, Cid, Status, DayToJarimeh)
    VALUES (1301, 3000000, 3000000, '1405/07/01', '2026-09-23 00:00:00', 3, 30, 0, 0, 1, 0, 5);
INSERT INTO SubLoan (RowID, Lid, Fdate, Mdate, Price, Jarimeh, PayMoney, Status) VALUES
    (1301, 1301, '1405/08/01', '2026-10-23 00:00:00', 1000000, 0, 0, 0),
    (1302, 1301, '1405/09/01', '2026-11-22 00:00:00', 1000000, 0, 0, 0),
    (1303, 1301, '1405/10/01', '2026-12-22 00:00:00', 1000000, 0, 0, 0);

SET FOREIGN_KEY_CHECKS = 1;

-- Production formulas, store requests and transfers. A second branch with its warehouse;
-- user 2 keeps both warehouses and both branches (so the one session can request, send and receive),
-- and branch 1 may request from the central warehouse, seeing its stock. A product and two raw goods
-- (with their opening stock in the central warehouse) and a production cost type.
INSERT INTO Branch (RowID, RowCode, RowName, IsActive) VALUES (15, 15, 'شعبه دوم', 1);
INSERT INTO Warehouse (RowID, Branch_ID, RowName, IsActive) VALUES (15, 15, 'انبار شعبه دوم', 1);
INSERT INTO UserWarehouse (userid, Wid) VALUES (2, 1), (2, 15);
INSERT INTO BranchUser (UserID, Branchid) VALUES (2, 1), (2, 15);
INSERT INTO BranchWarehouseRequestGood (Bid, Wid, QuantityShow) VALUES (1, 1, 1);
INSERT INTO Good (RowID, Branch_ID, Main_MeasureUnit_ID, Default_MeasureUnit_ID, Fix_GoodType_ID, RowCode, RowName, PurchasePrice, SalePrice, DiscountPrice, IsActive)
    VALUES (1501, 1, 1, 1, 1, '1501', 'کیک', 0, 150000, 0, 1), (1502, 1, 3, 3, 1, '1502', 'آرد', 40000, 50000, 0, 1),
    (1503, 1, 3, 3, 1, '1503', 'شکر', 60000, 70000, 0, 1);
INSERT INTO WhDocH (RowID, FinancialYear_ID, Fix_RecordStatusType_ID, Fix_WhDocType1_ID, Fix_WhDocType2_ID, Warehouse_ID, DocNo, FDate, MDate, DefinedBySystem, Branch_ID)
    VALUES (1501, 5, 1, 1, 6, 1, 1501, '1405/01/01', '2026-03-21 00:00:00', 0, 1);
INSERT INTO WhDocD (FinancialYear_ID, WhDocH_ID, Good_ID, MeasureUnit_ID, Main_MeasureUnit_ID, InputValue, CalculatedInputValue, OutputValue, CalculatedOutputValue, UnitPrice, TotalPrice, Branch_ID)
    VALUES (5, 1501, 1502, 3, 3, 100, 100, 0, 0, 40000, 4000000, 1), (5, 1501, 1503, 3, 3, 50, 50, 0, 0, 60000, 3000000, 1);
INSERT INTO ExpenseType (RowID, Branch_ID, RowName, IsActive) VALUES (15, 1, 'دستمزد تولید', 1);
-- The detail-account kinds FrmAddDocFormula gives a formula's cost line under accounts 8, 10 and 16.
INSERT INTO Fix_Acc2Type (RowID, RowName, RowDesc, DefinedBySystem) VALUES (4, 'هزینه', 'expense type', 1), (6, 'سایر درآمدها', 'other income type', 1),
    (9, 'کسر و اضافه', 'cashier shortage and overage', 1);

-- Goods, persons and their pickers. The kinds of person (FrmAddPerson saves its combo's
-- index + 1); the person types named as FrmAddPerson's combo lists them in the order of their ids
-- (DocDBLL.7 reads 5 as the shareholders, the site sync 7 as the site's customers); a province with
-- its counties and cities for the location pickers; two goods categories, one under the other.
INSERT INTO PersonKind (RowID, RowName) VALUES (1, 'شخص حقیقی'), (2, 'شخص حقوقی');
UPDATE Fix_PersonType SET RowName = CASE RowID WHEN 1 THEN 'نامشخص' WHEN 2 THEN 'مشتری' WHEN 3 THEN 'فروشنده'
    WHEN 4 THEN 'بازاریاب' WHEN 5 THEN 'سهامدار' WHEN 6 THEN 'پرسنل' ELSE RowName END;
INSERT INTO Province (RowID, RowName, IsActive) VALUES (1401, 'تهران', 1), (1402, 'اصفهان', 1);
INSERT INTO County (RowID, Province_ID, RowName, IsActive) VALUES (1401, 1401, 'تهران', 1), (1402, 1401, 'شمیرانات', 1),
    (1403, 1402, 'اصفهان', 1);
INSERT INTO City (RowID, County_ID, RowName, IsActive) VALUES (1401, 1401, 'تهران', 1), (1402, 1402, 'تجریش', 1),
    (1403, 1403, 'اصفهان', 1);
INSERT INTO GoodCategory (RowID, Branch_ID, GoodCategory_ID, RowCode, RowName, IsActive) VALUES (1401, 1, NULL, '14', 'نوشیدنی', 1),
    (1402, 1, 1401, '1401', 'نوشابه', 1);

-- Purchases. A supplier (person type 3, seller) and two goods to buy from it.
INSERT INTO Person (RowID, Branch_ID, Fix_PersonType_ID, Fix_PersonRemainderType_ID, RowCode, RowName, RemainderTot, IsActive, FDate, MDate)
    VALUES (1101, 1, 3, 1, '1101', 'پخش مواد غذایی', 0, 1, '1405/01/01', '2026-03-21 00:00:00');
INSERT INTO Good (RowID, Branch_ID, Main_MeasureUnit_ID, Default_MeasureUnit_ID, Fix_GoodType_ID, RowCode, RowName, PurchasePrice, SalePrice, DiscountPrice, IsActive)
    VALUES (1101, 1, 1, 1, 1, '1101', 'روغن', 80000, 100000, 0, 1), (1102, 1, 1, 1, 1, '1102', 'برنج', 120000, 150000, 0, 1);
-- The objects the purchase screens ask for by id (administrators hold every object): add, edit and delete of
-- sale price types (FrmTypesOfSellingPricesOfGoods), edit and delete of purchase pro-formas (BuyRequest), and
-- seeing and editing other users' documents. IGNORE: another screen's block may name the same object.
INSERT IGNORE INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES
    (5045, 5, 'FrmAddTypesOfSellingPricesOfGoods', 'FrmAddTypesOfSellingPricesOfGoods'),
    (6045, 5, 'FrmEditTypesOfSellingPricesOfGoods', 'FrmEditTypesOfSellingPricesOfGoods'),
    (7045, 5, 'DeleteTypesOfSellingPricesOfGoods', 'DeleteTypesOfSellingPricesOfGoods'),
    (6095, 5, 'FrmEditPreBuyaccessFactor', 'FrmEditPreBuyaccessFactor'),
    (7048, 5, 'DeletePreBuyFactor', 'DeletePreBuyFactor'),
    (8001, 5, 'SeeOtherUsersDocuments', 'SeeOtherUsersDocuments'),
    (8002, 5, 'EditOtherUsersDocuments', 'EditOtherUsersDocuments');

-- The tills. A dish category with two dishes for the restaurant till's tiles, and a dining room with
-- two tables to open.
INSERT INTO GoodCategory (RowID, Branch_ID, GoodCategory_ID, RowCode, RowName, IsActive) VALUES (1201, 1, NULL, '12', 'غذا', 1);
INSERT INTO Good (RowID, Branch_ID, Main_MeasureUnit_ID, Default_MeasureUnit_ID, Fix_GoodType_ID, GoodCategory_ID, RowCode, RowName, PurchasePrice, SalePrice, DiscountPrice, IsActive)
    VALUES (1201, 1, 1, 1, 1, 1201, '1201', 'چلو کباب', 300000, 500000, 0, 1), (1202, 1, 1, 1, 1, 1201, '1202', 'دوغ', 30000, 50000, 0, 1);
INSERT INTO RestaurantTableLocations (RowID, RowName) VALUES (1201, 'سالن');
INSERT INTO RestaurantTables (RowID, RowName, TableCapacity, TableLocation_ID) VALUES (1201, 'میز 1', 4, 1201), (1202, 'میز 2', 6, 1201);
-- The objects FrmCofferDiscounts asks for by id to show its add, edit and delete buttons (administrators hold
-- every object).
INSERT IGNORE INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES
    (5065, 5, 'FrmAddCofferDiscounts', 'FrmAddCofferDiscounts'),
    (6065, 5, 'FrmEditCofferDiscounts', 'FrmEditCofferDiscounts'),
    (7065, 5, 'DeleteCofferDiscounts', 'DeleteCofferDiscounts');
-- The simple document types of the till's document menu (FrmDocumentSelect opens FrmAddFinancialDocuments with
-- them; SimpleDocBLL.GetDebtor/GetCreditor give their accounts). IGNORE: the documents' own block may name them.
INSERT IGNORE INTO Fix_SimpleDocType (RowID, RowName, RowDesc) VALUES (1, 'دریافت نقدی از طرف حساب', 'cash received from a person'),
    (2, 'پرداخت نقدی به طرف حساب', 'cash paid to a person'), (10, 'پرداخت هزینه از صندوق', 'expense paid from a coffer'),
    (13, 'دریافت از طرف حساب با کارت', 'card payment received from a person'), (42, 'صندوق به کارتخوان', 'coffer to card reader');

-- Sales. A customer and two goods with opening stock in the central warehouse to sell, return and
-- put on a pro-forma.
INSERT INTO Person (RowID, Branch_ID, Fix_PersonType_ID, Fix_PersonRemainderType_ID, RowCode, RowName, RemainderTot, IsActive, FDate, MDate)
    VALUES (1001, 1, 2, 1, '1001', 'فروشگاه نمونه', 0, 1, '1405/01/01', '2026-03-21 00:00:00');
INSERT INTO Good (RowID, Branch_ID, Main_MeasureUnit_ID, Default_MeasureUnit_ID, Fix_GoodType_ID, RowCode, RowName, PurchasePrice, SalePrice, DiscountPrice, IsActive)
    VALUES (1001, 1, 1, 1, 1, '1001', 'دفتر', 30000, 50000, 0, 1), (1002, 1, 1, 1, 1, '1002', 'خودکار', 10000, 20000, 0, 1);
INSERT INTO WhDocH (RowID, FinancialYear_ID, Fix_RecordStatusType_ID, Fix_WhDocType1_ID, Fix_WhDocType2_ID, Warehouse_ID, DocNo, FDate, MDate, DefinedBySystem, Branch_ID)
    VALUES (1001, 5, 1, 1, 6, 1, 1001, '1405/01/01', '2026-03-21 00:00:00', 0, 1);
INSERT INTO WhDocD (FinancialYear_ID, WhDocH_ID, Good_ID, MeasureUnit_ID, Main_MeasureUnit_ID, InputValue, CalculatedInputValue, OutputValue, CalculatedOutputValue, UnitPrice, TotalPrice, Branch_ID)
    VALUES (5, 1001, 1001, 1, 1, 100, 100, 0, 0, 30000, 3000000, 1), (5, 1001, 1002, 1, 1, 100, 100, 0, 0, 10000, 1000000, 1);
-- The sale invoice's print formats by the names the invoice list prints them under (FrmEditFactors: section 2).
INSERT INTO Fix_Reports (RowID, RowName, ReportFile, RowDesc, sectionid, Branch_id, MainRowID) VALUES
    (1001, 'A4', '', 'A4', 2, 1, 1001), (1002, 'A5', '', 'A5', 2, 1, 1002), (1003, '8cm', '', '8cm', 2, 1, 1003),
    (1004, '6cm', '', '6cm', 2, 1, 1004), (1005, 'فاکتور رسمی', '', 'فاکتور رسمی', 2, 1, 1005);

-- Reports. The grids' Excel export is shown to the roles that hold this object (Models.Enums.AccessRole;
-- no line of the code gives its id, so an unused one was taken); administrators get every object.
INSERT INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (4010, 4, 'AcceessPanelHeyaatModire', 'AcceessPanelHeyaatModire');

-- Definitions. A new sale price of a good waiting in the notifications of branch 1 (the badge of
-- the main window's status bar and FrmNotifications). The categories above get the level, full code and full
-- name that GoodCategoryBLL lists a level by and FrmCategoryGoods gives every category it adds.
INSERT INTO Notifications (GoodID, NewPrice, Mdate, Fdate, BranchID) VALUES (1001, 55000, '2026-03-21 00:00:00', '1405/01/01', 1);
UPDATE GoodCategory SET RowLevel = 1, FullRowCode = RowCode, FullRowName = RowName WHERE GoodCategory_ID IS NULL AND RowLevel IS NULL;
UPDATE GoodCategory c JOIN GoodCategory p ON c.GoodCategory_ID = p.RowID
    SET c.RowLevel = p.RowLevel + 1, c.FullRowCode = CONCAT(p.FullRowCode, c.RowCode), c.FullRowName = CONCAT(p.FullRowName, ' - ', c.RowName)
    WHERE c.RowLevel IS NULL;

-- Documents. The simple-document types the main window's quick-access financial items open
-- (SimpleDocBLL.GetDebtor/GetCreditor name their sides).
INSERT IGNORE INTO Fix_SimpleDocType (RowID, RowName, RowDesc) VALUES (5, 'صندوق به بانک', 'coffer to bank account'),
    (6, 'بانک به صندوق', 'bank account to coffer'), (11, 'پرداخت هزینه از بانک', 'expense paid from a bank account'),
    (29, 'پرداخت هزینه از خزانه', 'expense paid from a treasury'), (15, 'پرداخت هزینه با چک', 'expense paid by cheque');

-- Invoices. The invoice list's delete rights (FrmEditFactors, InvoiceEnums AccessEnum 7014-7017); an
-- administrator gets every object, so can delete the invoices whose copies the deleted-invoices list shows.
INSERT IGNORE INTO Fix_AppObject (RowID, Fix_AppObjectType_ID, RowName, RowDesc) VALUES (7014, 5, 'EditorDeleteSaleFactors', 'EditorDeleteSaleFactors'),
    (7015, 5, 'EditorAndDeleteCreditFactors', 'EditorAndDeleteCreditFactors'), (7016, 5, 'EditorDeleteReturnOfSalesBill', 'EditorDeleteReturnOfSalesBill'),
    (7017, 5, 'EditorDeleteReturnOfPurchases', 'EditorDeleteReturnOfPurchases');

-- Printing. Where the user's default format is not of their section, the invoice screens print with the
-- format of this id: a purchase return 15, a sale return 20 (also the tills' returns), a sales pro-forma 33.
UPDATE Fix_Reports SET RowID = 15, MainRowID = 15 WHERE RowID = 3;
UPDATE Fix_Reports SET RowID = 20, MainRowID = 20 WHERE RowID = 4;
INSERT INTO Fix_Reports (RowID, RowName, ReportFile, RowDesc, sectionid, Branch_id, MainRowID) VALUES
    (33, 'پیش فاکتور فروش', '', 'پیش فاکتور فروش', 14, 1, 33);
-- The invoice list prints each kind of invoice (sections 1 to 4) by these names; the sale's are above.
INSERT INTO Fix_Reports (RowID, RowName, ReportFile, RowDesc, sectionid, Branch_id, MainRowID) VALUES
    (1011, 'A4', '', 'A4', 1, 1, 1011), (1012, 'A5', '', 'A5', 1, 1, 1012), (1013, '8cm', '', '8cm', 1, 1, 1013),
    (1014, '6cm', '', '6cm', 1, 1, 1014), (1015, 'فاکتور رسمی', '', 'فاکتور رسمی', 1, 1, 1015),
    (1031, 'A4', '', 'A4', 3, 1, 1031), (1032, 'A5', '', 'A5', 3, 1, 1032), (1033, '8cm', '', '8cm', 3, 1, 1033),
    (1034, '6cm', '', '6cm', 3, 1, 1034), (1035, 'فاکتور رسمی', '', 'فاکتور رسمی', 3, 1, 1035),
    (1041, 'A4', '', 'A4', 4, 1, 1041), (1042, 'A5', '', 'A5', 4, 1, 1042), (1043, '8cm', '', '8cm', 4, 1, 1043),
    (1044, '6cm', '', '6cm', 4, 1, 1044), (1045, 'فاکتور رسمی', '', 'فاکتور رسمی', 4, 1, 1045);
