/*
 * One till discount (an amount the tills' selective discount offers): a new one (id 0), or an
 * existing one to edit, or only to see when the list opens it under the name
 * FrmSeeingCofferDiscounts. Saving refreshes the list that opened it.
 */
using BLL;
using DBAL;
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmAddCofferDiscounts : XtraForm
    {
        /// <summary>
        /// The list form whose DataBind is called after a successful save; it is used without a
        /// null check, so it must be set whenever saving can happen.
        /// </summary>
        FrmCofferDiscounts FrmCofferDiscounts;
        /// <summary>
        /// 0 means a new discount; any other value is the row id, which is read once on Load and
        /// read again on save.
        /// </summary>
        int ID;
        /// <summary>
        /// One unit of work for the form, shared with DiscountsBLL on save, so the entity fetched
        /// by GetById is the same one the BLL updates.
        /// </summary>
        UnitOfWork UnitOfWork = new UnitOfWork();

        public FrmAddCofferDiscounts(FrmCofferDiscounts frmCofferDiscounts, int id)
        {
            InitializeComponent();
            FrmCofferDiscounts = frmCofferDiscounts;
            ID = id;
        }

        private void FrmAddCofferDiscounts_Load(object sender, EventArgs e)
        {
            if (ID != 0)
            {
                Table_Discount discount = UnitOfWork.TableDiscountRepository.GetById(ID);
                // The "0" format rounds to a whole number, so 12500.75 shows as "12501", and
                // saving unchanged writes 12501 back.
                txtPrice.Text = discount.price.ToString("0");
                chkIsActive.Checked = discount.isactive;
            }
            // Load reads Name, so the opener must set Name before the form is shown to get the
            // view-only mode.
            btnSave.Visible = Name != "FrmSeeingCofferDiscounts";
        }

        private void BtnSave_Click(object sender, EventArgs e)
        {
            decimal price;
            // Rejects empty or non-numeric text as well as zero and negative amounts, so "0" or
            // "-5" shows the error and nothing is written.
            if (!decimal.TryParse(txtPrice.Text, out price) || price <= 0)
            {
                lantanex.Show("مبلغ تخفیف صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                return;
            }
            DiscountsBLL discountsBLL = new DiscountsBLL(UnitOfWork);
            DBChangesEnum result;
            if (ID == 0)
            {
                result = discountsBLL.InsertDiscount(new Table_Discount { price = price, isactive = chkIsActive.Checked });
            }
            else
            {
                // The row is read again here because Load kept only the control values, not the
                // entity.
                Table_Discount discount = UnitOfWork.TableDiscountRepository.GetById(ID);
                discount.price = price;
                discount.isactive = chkIsActive.Checked;
                result = discountsBLL.UpdateDiscount(discount);
            }
            // On any other result the form stays open with the entered values, so the user can
            // retry.
            if (result == DBChangesEnum.Success)
            {
                FrmCofferDiscounts.DataBind();
                Close();
            }
            else
            {
                lantanex.Show("خطا در ثبت اطلاعات", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
            }
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
