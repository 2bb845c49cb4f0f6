/*
 * The tills' quick customer form: a new customer (personId 0) or an edit of one, with the name,
 * mobile number, national and subscription codes and the address. The text the till searched
 * for fills the field of its search type. A saved customer is put on the till that opened it.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmAddCustomer : XtraForm
    {
        /// <summary>
        /// At most one of the two tills is needed; the other may be null, and the null-conditional
        /// calls on success pass the saved person only to the till that was given.
        /// </summary>
        FrmStoreSalesInvoice FrmStoreSalesInvoice;
        FrmRestaurantSaleInvoice FrmRestaurantSaleInvoice;
        /// <summary>
        /// 0 means a new customer; any other value is the Person row edited here and read again on
        /// save.
        /// </summary>
        int PersonID;
        UnitOfWork UnitOfWork = new UnitOfWork();

        public FrmAddCustomer(FrmStoreSalesInvoice frmStoreSalesInvoice, string text, int personId, FrmRestaurantSaleInvoice frmRestaurantSaleInvoice, byte? customerSearchTypeID)
        {
            InitializeComponent();
            FrmStoreSalesInvoice = frmStoreSalesInvoice;
            FrmRestaurantSaleInvoice = frmRestaurantSaleInvoice;
            PersonID = personId;
            // Search types 1 and 2 are the subscription and national codes; the others search
            // by phone.
            if (customerSearchTypeID == 1)
                txtSubscriptionCode.Text = text;
            else if (customerSearchTypeID == 2)
                txtNationalCode.Text = text;
            else
                txtMobileNumber.Text = text;
            // For an existing person every field is overwritten from the record, so the searched
            // text set above survives only for a new customer.
            if (PersonID != 0)
            {
                Person person = UnitOfWork.PersonRepository.GetById(PersonID);
                txtName.Text = person.RowName;
                txtMobileNumber.Text = person.MobileNumber;
                txtNationalCode.Text = person.NationalCode;
                txtSubscriptionCode.Text = person.SubscriptionCode;
                txtAddress.Text = person.Adress;
            }
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty.
            if (txtName.Text.Trim() == "")
            {
                LantaNexForTouch.Show("نام مشتری وارد نشده است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            PersonBLL personBLL = new PersonBLL(UnitOfWork);
            // A new person gets a generated RowCode, person type 2, remainder type 1, a zero
            // balance, the active flag, and the current user and branch. It is also stamped with
            // the Shamsi date and a 24-hour "HH:mm" time of insertion.
            Person person = PersonID != 0 ? UnitOfWork.PersonRepository.GetById(PersonID) : new Person
            {
                RowCode = UnitOfWork.PersonRepository.GenerateRowCode().ToString(),
                Fix_PersonType_ID = 2,
                Fix_PersonRemainderType_ID = 1,
                RemainderTot = 0,
                IsActive = true,
                InsertedBy = Variable.UserId,
                FDateInsert = Converting.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                Branch_ID = Variable.BranchID
            };
            // Every field is trimmed, and empty optional fields are stored as empty strings.
            person.RowName = txtName.Text.Trim();
            person.MobileNumber = txtMobileNumber.Text.Trim();
            person.NationalCode = txtNationalCode.Text.Trim();
            person.SubscriptionCode = txtSubscriptionCode.Text.Trim();
            person.Adress = txtAddress.Text.Trim();
            DBChangesEnum result;
            if (PersonID != 0)
            {
                // Update stamps are set only when editing; the insert stamps were set when the new
                // Person was built.
                person.UpdatedBy = Variable.UserId;
                person.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                person.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                result = personBLL.UpdatePerson(person, Variable.FinancialYearID);
            }
            else
            {
                result = personBLL.InsertPerson(person, Variable.FinancialYearID);
            }
            // A duplicate mobile number or subscription code gets its own message and keeps the
            // form open. On success, person.RowID is read after the BLL call and sent to the till.
            switch (result)
            {
                case DBChangesEnum.Success:
                    FrmStoreSalesInvoice?.LoadPerson(person.RowID);
                    FrmRestaurantSaleInvoice?.LoadPerson(person.RowID);
                    Close();
                    break;
                case DBChangesEnum.RepeatMobileNumber:
                    LantaNexForTouch.Show("شماره همراه تکراری است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    break;
                case DBChangesEnum.RepeatSubscriptionCode:
                    LantaNexForTouch.Show("کد اشتراک تکراری است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    break;
                default:
                    LantaNexForTouch.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    break;
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
