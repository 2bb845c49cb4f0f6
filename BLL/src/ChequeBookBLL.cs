/*
 * Maintains cheque books and the page rows each book owns, one row per serial, through the shared
 * UnitOfWork. Insert saves the book first and then creates pages for serials from FrirsPageSerial
 * up to, but not including, FrirsPageSerial + PagesCount. Update reconciles the existing pages
 * against that same range instead of recreating them. Book names must be unique, and this is
 * checked before any change is queued. Search loads books, optionally limited to one bank account
 * and one active state, maps them to ChequeBookModel and filters them by field name.
 */
using DBAL;
using Models;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BLL
{
    public class ChequeBookBLL
    {
        UnitOfWork _unitOfWork;

        public ChequeBookBLL(UnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }
        /// <summary>
        /// The book is saved on its own first so that the pages built below can take
        /// chequeBook.RowID, and the pages are written by the second Save.
        /// </summary>
        public DBChangesEnum InsertChequeBook(ChequeBook chequeBook)
        {
            if (_unitOfWork.ChequeBookRepository.Exist(x => x.RowName == chequeBook.RowName))
                return DBChangesEnum.RepeatName;

            chequeBook.UniqueIdentifierValue = Guid.NewGuid();
            chequeBook.InsertServerDateTime = _unitOfWork.ChequeBookRepository.GetServerDateTime();//تاریخ سرور
            _unitOfWork.ChequeBookRepository.Insert(chequeBook);
            _unitOfWork.Save();

            List<ChequeBookPage> chequeBookPages = new List<ChequeBookPage>();
            // For example, first serial 1000 and PagesCount 50 give pages 1000 to 1049, and a
            // PagesCount of zero gives no pages.
            for (long index = chequeBook.FrirsPageSerial; index < chequeBook.FrirsPageSerial + chequeBook.PagesCount; index++)
            {
                chequeBookPages.Add(new ChequeBookPage
                {
                    ChequeBook_ID = chequeBook.RowID,
                    PageSerial = index,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    Branch_ID = chequeBook.Branch_ID
                });
            }


            _unitOfWork.ChequeBookPageRepository.InsertRange(chequeBookPages);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;

        }
        /// <summary>
        /// Only the name is checked for duplicates, skipping the book's own RowID.
        /// </summary>
        public DBChangesEnum UpdateChequeBook(ChequeBook chequeBook)
        {
            if (_unitOfWork.ChequeBookRepository.Exist(x => x.RowID != chequeBook.RowID && x.RowName == chequeBook.RowName))
                return DBChangesEnum.RepeatName;

            chequeBook.UniqueIdentifierValue = Guid.NewGuid();
            chequeBook.UpdateServerDateTime = _unitOfWork.ChequeBookRepository.GetServerDateTime();//تاریخ سرور

            // Pages outside the edited serial range are removed and missing serials are added,
            // so serials always match the edited first serial and count; pages still in range are kept.
            var existedChequeBookPages = _unitOfWork.ChequeBookPageRepository.Get(x => x.ChequeBook_ID == chequeBook.RowID).ToList();
            // This is an exclusive upper bound, like the loop below: with first serial 1000 and
            // count 50 it is 1050, so a page 1050 is deleted and page 1049 is kept.
            long endSerial = chequeBook.FrirsPageSerial + chequeBook.PagesCount;
            _unitOfWork.ChequeBookPageRepository.DeleteRange(existedChequeBookPages.Where(x => x.PageSerial < chequeBook.FrirsPageSerial || x.PageSerial >= endSerial).ToList());

            List<ChequeBookPage> chequeBookPages = new List<ChequeBookPage>();
            for (long index = chequeBook.FrirsPageSerial; index < chequeBook.FrirsPageSerial + chequeBook.PagesCount; index++)
            {
                // Serials are checked against the list read before the deletion, so a serial that
                // already exists is never inserted twice. For example, editing 1000–1049 to
                // 1020–1069 deletes 1000–1019, keeps 1020–1049 and adds 1050–1069.
                if (existedChequeBookPages.Any(x => x.PageSerial == index))
                    continue;
                chequeBookPages.Add(new ChequeBookPage
                {
                    ChequeBook_ID = chequeBook.RowID,
                    PageSerial = index,
                    UniqueIdentifierValue = Guid.NewGuid(),
                    Branch_ID = chequeBook.Branch_ID
                });
            }


            _unitOfWork.ChequeBookPageRepository.InsertRange(chequeBookPages);

            return _unitOfWork.Save() ? DBChangesEnum.Success : DBChangesEnum.Error;

        }

        /// <summary>
        /// A bankAccountId of 0 means any account, and a null isActive means both states. ShowAll
        /// returns every book. AllRows matches text against the description fields, account number
        /// and account name, and compares it as a number with page count and first serial. Any
        /// other field is a ChequeBookModel property passed to FilterData with the given string or
        /// numeric kind and the between bounds.
        /// </summary>
        public List<ChequeBookModel> GetChequeBookByAllConditions(StringOrNumeric stringOrNumeric, String field, int condition,
             string text, string between1, string between2, long bankAccountId, bool? isActive)
        {

            StringSearch stringSearch = (StringSearch)condition;
            NumericSearch numericSearch = (NumericSearch)condition;

            List<ChequeBookModel> chequeBooks = new List<ChequeBookModel>();
            var dbsaveChequeBooks = isActive.HasValue ?
                _unitOfWork.ChequeBookRepository.Get(x => x.IsActive == isActive)
                : _unitOfWork.ChequeBookRepository.Get();


            if (bankAccountId != 0)
                dbsaveChequeBooks = dbsaveChequeBooks.Where(x => x.BankAccount_ID == bankAccountId).ToList();

            foreach (var item in dbsaveChequeBooks)
            {
                chequeBooks.Add(new ChequeBookModel
                {
                    ChequeBookDescription = item.RowName,
                    ChequeBookID = item.RowID,
                    BankAccountNumber = item.BankAccount.RowCode,
                    BankAccountName = item.BankAccount.RowName,
                    Description = item.RowDesc,
                    IsActive = item.IsActive,
                    PagesCount = (int)item.PagesCount,
                    FirstPageSerial = item.FrirsPageSerial,
                    BankAccountID = item.BankAccount_ID,
                    InsertedBy = item.InsertedBy

                });
            }
            // Text that cannot be parsed leaves 0, so in AllRows a non-numeric text also matches a
            // page count or first serial of 0. AllowThousands with the invariant culture accepts
            // commas, so "1,000" becomes 1000.
            int.TryParse(text, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int integerText);
            int.TryParse(between1, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int integerBetween1);
            int.TryParse(between2, NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out int integerBetween2);

            System.Reflection.PropertyInfo info = typeof(ChequeBookModel).GetProperty(field);


            switch (field)
            {
                case "ShowAll":

                    break;

                case "AllRows":

                    chequeBooks = chequeBooks.Where(x => x.ChequeBookDescription.Contains(text) || (x.Description != null && x.Description.Contains(text)) ||
                    x.PagesCount == integerText || x.FirstPageSerial == integerText ||
                    x.BankAccountNumber.Contains(text) || x.BankAccountName.Contains(text)).ToList();

                    break;

                default:

                    chequeBooks = FilterData<ChequeBookModel>.Filter(stringOrNumeric, stringSearch,
                        numericSearch, chequeBooks, info, text, between1, between2, null, null);
                    break;

            }


            // ToList returns a new list even when no filter ran.
            return chequeBooks.ToList();



        }
    }
}
