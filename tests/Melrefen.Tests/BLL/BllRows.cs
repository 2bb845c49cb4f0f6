using System;
using System.Collections.Generic;
using DBAL;
using Models;
using Xunit;

namespace Melrefen.Tests.BLL
{
    /// <summary>
    /// Rows that the BLL tests make for themselves, on top of the start-up rows of
    /// DBAL/Database/seed.sql (branch 1, financial year 5, admin user 2, warehouse 1, coffer 1,
    /// bank account 1 with card reader 1, measure unit 1).
    /// </summary>
    public static class BllRows
    {
        public const int Branch = 1;
        public const short FinancialYear = 5;
        public const short Admin = 2;
        public const short Warehouse = 1;
        public const int Coffer = 1;
        public const int BankAccount = 1;
        public const int Pos = 1;

        private static readonly Random random = new Random();

        /// <summary>
        /// A number no other test run has used, for document numbers and codes; at most ten digits,
        /// the longest invoice number the invoice screens take (their next number is the largest + 1).
        /// </summary>
        public static long NewNumber()
        {
            lock (random)
            {
                return DateTime.Now.Ticks % 1000000000 + random.Next(1000000);
            }
        }

        public static Good NewGood(UnitOfWork unitOfWork, decimal purchasePrice, decimal salePrice)
        {
            var good = new Good
            {
                Branch_ID = Branch,
                Fix_GoodType_ID = 1,
                Main_MeasureUnit_ID = 1,
                Default_MeasureUnit_ID = 1,
                RowCode = NewNumber().ToString(),
                RowName = "کالای آزمون",
                PurchasePrice = purchasePrice,
                SalePrice = salePrice,
                IsActive = true,
                Warehouse_ID = Warehouse
            };
            unitOfWork.GoodRepository.Insert(good);
            Assert.True(unitOfWork.Save());
            return good;
        }

        public static Person NewPerson(UnitOfWork unitOfWork)
        {
            var person = new Person
            {
                Branch_ID = Branch,
                Fix_PersonType_ID = 2,
                Fix_PersonRemainderType_ID = 1,
                RowCode = NewNumber().ToString(),
                RowName = "مشتری آزمون",
                IsActive = true,
                FDate = "1405/01/01",
                MDate = DateTime.Now
            };
            unitOfWork.PersonRepository.Insert(person);
            Assert.True(unitOfWork.Save());
            return person;
        }

        /// <summary>
        /// An invoice header as the invoice screens fill it: type 2 is 1 for purchase (in) and 21
        /// for sale (out).
        /// </summary>
        public static WhDocH NewInvoice(byte whDocType2, int personId, decimal payablePrice, decimal settlePrice, short insertedBy = Admin)
        {
            return new WhDocH
            {
                Branch_ID = Branch,
                FinancialYear_ID = FinancialYear,
                Fix_RecordStatusType_ID = 1,
                Fix_WhDocType1_ID = (byte)(whDocType2 == 21 || whDocType2 == 22 ? 2 : 1),
                Fix_WhDocType2_ID = whDocType2,
                Warehouse_ID = Warehouse,
                DocNo = NewNumber(),
                Person_ID = personId,
                FDate = "1405/02/01",
                MDate = DateTime.Now,
                TotalPrice = payablePrice,
                PayablePrice = payablePrice,
                SettlePrice = settlePrice,
                Coffer_ID = Coffer,
                InsertedBy = insertedBy
            };
        }

        public static GoodModel Line(Good good, double amount, decimal unitPrice)
        {
            return new GoodModel
            {
                ID = good.RowID,
                Amount = amount,
                TransformRatio = 1,
                DefaultUnitID = 1,
                MainUnitID = 1,
                UnitPrice = unitPrice,
                SumTotalPrice = unitPrice * (decimal)amount,
                DiscountAmount = 0,
                TaxAmount = 0,
                PurchasePrice = good.PurchasePrice
            };
        }

        /// <summary>A user that is no admin, added as the users screen adds one (with its settings).</summary>
        public static UserInfo NewUser(UnitOfWork unitOfWork)
        {
            var name = "کاربر " + NewNumber();
            var user = new UserInfo { RowName = name, UserLoginName = name, UserLoginPassword = "1", IsAdmin = false, IsActive = true, IsCashier = true };
            Assert.Equal(global::BLL.DBChangesEnum.Success, new global::BLL.UserInfoBLL(unitOfWork).InsertUserInfo(user));
            return user;
        }

        /// <summary>A treasury of its own, with the next reversion as TreasuryBLL gives it (a shared id would block another test's delete).</summary>
        public static Treasury NewTreasury(UnitOfWork unitOfWork)
        {
            var treasury = new Treasury { Branch_ID = Branch, RowName = "خزانه " + NewNumber(), IsActive = true, Reversion = unitOfWork.TreasuryRepository.GetMaxReversion() + 1 };
            unitOfWork.TreasuryRepository.Insert(treasury);
            Assert.True(unitOfWork.Save());
            return treasury;
        }

        public static List<WhDocHInvoiceIncreaseModel> NoIncreases => new List<WhDocHInvoiceIncreaseModel>();

        public static List<WhDocHInvoiceDecreaseModel> NoDecreases => new List<WhDocHInvoiceDecreaseModel>();
    }
}
