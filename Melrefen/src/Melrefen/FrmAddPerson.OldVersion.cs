/*
 * The older version's own members of FrmAddPerson, left out of the build (see the README): the
 * save buttons that wrote the person through PersonManeger into a Person model of that version,
 * their reset routine, the leave handlers that closed the form, and the avatar-path handlers. The
 * newer version in FrmAddPerson.cs holds the same handlers written against the database's Person
 * (PersonBLL); FrmAddPerson.DesignAndPickers.cs keeps the rest of the older version (designer, pickers, load).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BLL;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Models;
using Models.Customers;

namespace Melrefen
{
    public partial class FrmAddPerson : XtraForm
    {
        private Person personInfo = new Person();

        /// <summary>
        /// تعامل رابطه کاربر ما با استان ما
        /// </summary>
        private UserCountyRelationManager _UserProvinceRelationManager = new UserCountyRelationManager();
        /// <summary>
        /// تعامل رابطه کاربر با شهرستان
        /// </summary>
        private UserCityRelationManager _UserCountyRelationManager = new UserCityRelationManager();
        /// <summary>
        /// تعامل رابطه کاربر با شهر
        /// </summary>
        private UserProvinceRelationManger _UserCityRelationManager = new UserProvinceRelationManger();

        /// <summary>
        /// Leaving this button runs the same exit path as the Exit button. BtnSaveAndExit_Click
        /// also calls this handler directly to close after a save.
        /// </summary>
        private void BtnSaveAndExit_Leave(object sender, EventArgs e)
        {
            ExitForm();
        }

        private void BtnSaveAndNew_Leave(object sender, EventArgs e)
        {
            ExitForm();
        }

        /// <summary>
        /// Picks the avatar file from the selected gender text: "مرد" or "نامشخص" give
        /// avatar_male.jpg, and any other text gives avatar.png. The full path under
        /// MyGlobal.AssemblyDirectory\Images goes to ExpireDate.image_profile; the photo box itself
        /// is not changed.
        /// </summary>
        private void CbGenter_SelectedIndexChanged(object sender, EventArgs e)
        {
            string gender = cboGenter.SelectedItem.ToString();
            ExpireDate.image_profile = MyGlobal.AssemblyDirectory + "\\Images\\" + ((gender == "مرد" || gender == "نامشخص")
                ? "avatar_male.jpg"
                : "avatar.png");
        }

        /// <summary>
        /// A chosen file is loaded through _PerCon.LoadImage and Tag is set to true. That flag
        /// makes the save path store the picture through SaveImagePerson instead of writing a
        /// default avatar path. Cancelling the dialog changes nothing. Any exception is only logged
        /// through UpdateTaskException, and the previous picture and Tag stay in place.
        /// </summary>
        private void BtnAddPhotoFile_Click(object sender, EventArgs e)
        {
            try
            {
                using (var openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = @"تصاویر پشتیبانی شده|*.jpg;*.jpeg;*.png";
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        var fileimage = openFileDialog.FileName;
                        personPictureEdit.Image = _PerCon.LoadImage(fileimage);
                        personPictureEdit.Tag = true;

                    }

                }
            }
            catch (Exception ex)
            {
                UpdateTaskException obj = new UpdateTaskException();
                obj.WriteMassage = ex.Message;
                obj.WriteLog(ex);
            }
        }

        /// <summary>
        /// Reloads the default avatar from disk using the same gender rule as
        /// CbGenter_SelectedIndexChanged, then sets Tag to false so saving writes the relative
        /// default path. cboGenter must have a selected item, or SelectedItem.ToString throws.
        /// </summary>
        private void BtnDeletePhoto_Click(object sender, EventArgs e)
        {
            personPictureEdit.Image = Image.FromFile(MyGlobal.AssemblyDirectory + "\\Images\\" + ((cboGenter.SelectedItem.ToString() == "مرد" || cboGenter.SelectedItem.ToString() == "نامشخص") ? "avatar_male.jpg" : "avatar.png"));
            personPictureEdit.Tag = false;
        }

        /// <summary>
        /// Index 1 points ExpireDate.image_profile at noneperson.jpg. Every other index, including
        /// the 0 set by the reset, takes the avatar_male.jpg branch, because the local value always
        /// matches the second test.
        /// </summary>
        private void CbIfDebtBigerValidity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboIfDebtBigerValidity.SelectedIndex == 1)
            {

                ExpireDate.image_profile = MyGlobal.AssemblyDirectory + "\\Images\\noneperson.jpg";

            }
            else
            {
                string gender = "تازه وارد";


                ExpireDate.image_profile = MyGlobal.AssemblyDirectory + "\\Images\\" + ((gender == "مرد" || gender == "تازه وارد")
                    ? "avatar_male.jpg"
                    : "avatar.png");
            }
        }
        private void TxtCreditLimit_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Checks run in a fixed order: full name, cooperation type, category, opening balance,
        /// province, county, city. The first failure shows a message, focuses that field and stops.
        /// The record is then filled from the controls, its relations are written, Save is called,
        /// and the form is reset for another entry. Any exception is logged and a generic
        /// invalid-data message is shown, leaving the entries in place.
        /// </summary>
        [Obsolete]
        private void BtnSaveAndNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFullName.Text == string.Empty)
                {
                    XtraMessageBox.Show(@"اطلاعات بخش اصلی را تکمیل کنید", @"توجه");
                    txtFullName.Focus();

                    return;
                }

                // Index 0 counts as unset along with -1, so the first item in the cooperation
                // list, "نامشخص", cannot be saved.
                if (cboCollaboration.SelectedIndex <= 0)
                {
                    XtraMessageBox.Show(@"نوع همکاری را انتخاب کنید", @"توجه");
                    cboCollaboration.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(labelCategory.Text))
                {
                    XtraMessageBox.Show(@"دسته بندی را انتخاب کنید", @"توجه");
                    labelCategory.Focus();
                    return;
                }

                if (txtFirstPeriodRemain.Text == string.Empty)
                {
                    XtraMessageBox.Show(@"موجودی اول دوره را وارد نمایید", @"توجه");
                    txtFirstPeriodRemain.Focus();
                    return;
                }


                if (String.IsNullOrEmpty(labelProvince.Text))
                {
                    XtraMessageBox.Show(@"استان را انتخاب نمایید", @"توجه");
                    labelProvince.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(labelCounty.Text))
                {
                    XtraMessageBox.Show(@"شهرستان را انتخاب نمایید", @"توجه");
                    labelCounty.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(labelCity.Text))
                {
                    XtraMessageBox.Show(@"شهر/روستا/محله را انتخاب نمایید", @"توجه");
                    labelCity.Focus();
                    return;
                }
                // With no current item the record is new; the position read here is put back after
                // the new Person is added to bindingSourcePerson. With a current item, only
                // LastModification is stamped before the fields are overwritten.
                var positionEditMode = this.bindingSourcePerson.Position;
                var _person = (Person)this.bindingSourcePerson.Current;
                var isAddMode = false;
                if (_person != null)
                {
                    _person.LastModification = DateTime.Now;
                }

                if (_person == null)
                {
                    isAddMode = true;
                    PersonManeger _PersonMan = new PersonManeger();
                    _person = new Person();
                    _PersonMan.Insert(_person);
                    this.bindingSourcePerson.Add(_person);
                    this.bindingSourcePerson.Position = positionEditMode;

                }
                _person.IDPerson = -1;
                _person.Name = txtFullName.Text;
                _person.FatherOrManager = txtFatherNameOrManagerName.Text;
                _person.NationalCode = txtNationalCode.Text;
                _person.EconomicalCode = txtEconomicalCode.Text;
                _person.CertificateCode = txtCertificateCode.Text;
                _person.Genter = cboGenter.SelectedItem.ToString();
                _person.CollaborationType = cboCollaboration.SelectedItem.ToString();
                // Non-numeric text gives null: "1001" becomes 1001, and an empty box gives null.
                _person.Account = long.TryParse(txtAccountCode.Text, out var intDef) ? intDef : (long?)null;
                _person.Type = cboPersonKind.SelectedItem.ToString();
                // A picker value of length 0 or 1 counts as no date and stores an empty string.
                // Otherwise the value is parsed and written in the short date pattern of
                // ExpireDate.GregorianCultureInfo. The reset sets the value to "", which lands in
                // the empty branch.
                _person.BornedDate = dateTimePickerBirthday.Value.Length > 1 ? Convert.ToDateTime(dateTimePickerBirthday.Value).ToString("d", ExpireDate.GregorianCultureInfo) : "";

                _person.BornedLocation = txtLocationBorn.Text;
                _person.IntroductionDay = dateTimePickerIntroductionDay.Value.Length > 1 ? Convert.ToDateTime(dateTimePickerIntroductionDay.Value).ToString("d", ExpireDate.GregorianCultureInfo) : "";
                // An empty subscription code is stored as "0", never as an empty string.
                _person.SubscriptionCode = String.IsNullOrEmpty(txtSubscriptionCode.Text) ? "0" : txtSubscriptionCode.Text;
                // Stored as the combo index: 0, 1 or 2 for its three listed items, or -1 when
                // nothing is selected.
                _person.FirstperiodStatus = cboFirstRemain.SelectedIndex;
                _person.FirstPeriodRemain = txtFirstPeriodRemain.Text;
                _person.Status = cbActivity.Checked;
                // A Tag of true, set only by a file pick, stores the picture through
                // SaveImagePerson with the current IDPerson. A null or false Tag stores a relative
                // default path by the gender rule; for example "مرد" gives
                // "Image/avatar_male.jpg".
                _person.PhotoAdress = personPictureEdit.Tag != null && (bool)personPictureEdit.Tag ? _PerCon.SaveImagePerson(personPictureEdit.Image, _person.IDPerson) : "Image/" + ((cboGenter.SelectedItem.ToString() == "مرد" || cboGenter.SelectedItem.ToString() == "نامشخص") ? "avatar_male.jpg" : "avatar.png");
                _person.CategoryName = labelCategory.Text;
                _person.CatKindsOfDiscount = labelDiscountGroup.Text;
                _person.HomeTel = txtHomePhone.Text.Trim();
                _person.MobileNo = txtMobile.Text.Trim();
                _person.MobileSms = txtMobileForSms.Text.Trim();
                _person.Fax = txtFax.Text.Trim();
                _person.Email = txtEmail.Text.Trim();
                _person.PostalCode = txtPostalCode.Text.Trim();
                // Province, county and city ids come from the label Tags set by the pickers, not
                // from the "id-name" Text checked above.
                _person.ProvinceID = labelProvince.Tag.ToInt();
                _person.CountyID = labelCounty.Tag.ToInt();
                _person.CityID = labelCity.Tag.ToInt();
                _person.NormalAdderess = txtAddress.Text;
                _person.Bank1 = cboBank1.Text;
                _person.Bank2 = cboBank2.Text;
                _person.Bank3 = cboBank3.Text;
                _person.Account1 = txtAccountNumber1.Text;
                _person.Account2 = txtAccountNumber2.Text;
                _person.Account3 = txtAccountNumber3.Text;
                _person.Description = txtDescription.Text;
                _person.CreditSales = cbCreditSelling.Checked;
                _person.IfDebtMoreThanCredit = cboIfDebtBigerValidity.SelectedIndex;
                _person.LineOfCredit = txtCreditLimit.Text;
                _person.SellFactor = cbSellFactor.Checked;
                _person.ReturnFactorOfSell = cbReturnFactorOfSell.Checked;

                // Category relations are inserted first, then discount-group relations are deleted
                // and inserted again from the same table, and only then is the Person saved. All
                // four calls use the IDPerson assigned above.
                PersonManeger _personManeger = new PersonManeger();
                _personManeger.InsertRelation(_person.IDPerson, _dtselectedCategory);
                _personManeger.DeleteRelation(_person.IDPerson, _dtselectedDiscountGroup);
                _personManeger.InsertRelation(_person.IDPerson, _dtselectedDiscountGroup);
                _personManeger.Save(_person);

                #region Dispose
                _person = null;
                _personManeger = null;
                #endregion

                // The reset runs in both add and edit mode. Only in add mode is the name box also
                // emptied and focused for the next entry.
                BtnClearSignature();
                if (isAddMode)
                {
                    txtFullName.Text = "";
                    txtFullName.Focus();
                }
            }

            catch (Exception ex)
            {
                @"#کیان 19/دهم".PrintExceptionLine(ex);
                @"اطلاعات وارد شده نا معتبر است".ShowMsg();
            }


        }

        /// <summary>
        /// Runs the same checks and field mapping as BtnSaveAndNew_Click and differs only at the
        /// end. It shows a success message and then exits through BtnSaveAndExit_Leave, which calls
        /// ExitForm. On any exception the form stays open with a generic message.
        /// </summary>
        [Obsolete]
        private void BtnSaveAndExit_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtFullName.Text == string.Empty)
                {
                    XtraMessageBox.Show(@"اطلاعات بخش اصلی را تکمیل کنید", @"توجه");
                    txtFullName.Focus();

                    return;
                }

                if (cboCollaboration.SelectedIndex <= 0)
                {
                    XtraMessageBox.Show(@"نوع همکاری را انتخاب کنید", @"توجه");
                    cboCollaboration.Focus();
                    return;
                }

                if (String.IsNullOrEmpty(labelCategory.Text))
                {
                    XtraMessageBox.Show(@"دسته بندی را انتخاب کنید", @"توجه");
                    labelCategory.Focus();
                    return;
                }

                if (txtFirstPeriodRemain.Text == string.Empty)
                {
                    XtraMessageBox.Show(@"موجودی اول دوره را وارد نمایید", @"توجه");
                    txtFirstPeriodRemain.Focus();
                    return;
                }


                if (String.IsNullOrEmpty(labelProvince.Text))
                {
                    XtraMessageBox.Show(@"استان را انتخاب نمایید", @"توجه");
                    labelProvince.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(labelCounty.Text))
                {
                    XtraMessageBox.Show(@"شهرستان را انتخاب نمایید", @"توجه");
                    labelCounty.Focus();
                    return;
                }
                if (String.IsNullOrEmpty(labelCity.Text))
                {
                    XtraMessageBox.Show(@"شهر/روستا/محله را انتخاب نمایید", @"توجه");
                    labelCity.Focus();
                    return;
                }


                // Same add-or-edit decision as in the save-and-new path: a null Current means a
                // new Person.
                var positionEditMode = this.bindingSourcePerson.Position;
                var _person = (Person)this.bindingSourcePerson.Current;
                var isAddMode = false;
                if (_person != null)
                {
                    _person.LastModification = DateTime.Now;
                }

                if (_person == null)
                {
                    isAddMode = true;
                    PersonManeger _PersonMan = new PersonManeger();
                    _person = new Person();
                    _PersonMan.Insert(_person);
                    this.bindingSourcePerson.Add(_person);
                    this.bindingSourcePerson.Position = positionEditMode;

                }
                _person.IDPerson = -1;
                _person.Name = txtFullName.Text;
                _person.FatherOrManager = txtFatherNameOrManagerName.Text;
                _person.NationalCode = txtNationalCode.Text;
                _person.EconomicalCode = txtEconomicalCode.Text;
                _person.CertificateCode = txtCertificateCode.Text;
                _person.Genter = cboGenter.SelectedItem.ToString();
                _person.CollaborationType = cboCollaboration.SelectedItem.ToString();
                _person.Account = long.TryParse(txtAccountCode.Text, out var intDef) ? intDef : (long?)null;
                _person.Type = cboPersonKind.SelectedItem.ToString();
                _person.BornedDate = dateTimePickerBirthday.Value.Length > 1 ? Convert.ToDateTime(dateTimePickerBirthday.Value).ToString("d", ExpireDate.GregorianCultureInfo) : "";

                _person.BornedLocation = txtLocationBorn.Text;
                _person.IntroductionDay = dateTimePickerIntroductionDay.Value.Length > 1 ? Convert.ToDateTime(dateTimePickerIntroductionDay.Value).ToString("d", ExpireDate.GregorianCultureInfo) : "";
                _person.SubscriptionCode = String.IsNullOrEmpty(txtSubscriptionCode.Text) ? "0" : txtSubscriptionCode.Text;
                _person.FirstperiodStatus = cboFirstRemain.SelectedIndex;
                _person.FirstPeriodRemain = txtFirstPeriodRemain.Text;
                _person.Status = cbActivity.Checked;
                // Same photo rule as the save-and-new path: a Tag of true stores the picture,
                // otherwise a relative default avatar path is written.
                _person.PhotoAdress = personPictureEdit.Tag != null && (bool)personPictureEdit.Tag ? _PerCon.SaveImagePerson(personPictureEdit.Image, _person.IDPerson) : "Image/" + ((cboGenter.SelectedItem.ToString() == "مرد" || cboGenter.SelectedItem.ToString() == "نامشخص") ? "avatar_male.jpg" : "avatar.png");
                _person.CategoryName = labelCategory.Text;
                _person.CatKindsOfDiscount = labelDiscountGroup.Text;
                _person.HomeTel = txtHomePhone.Text.Trim();
                _person.MobileNo = txtMobile.Text.Trim();
                _person.MobileSms = txtMobileForSms.Text.Trim();
                _person.Fax = txtFax.Text.Trim();
                _person.Email = txtEmail.Text.Trim();
                _person.PostalCode = txtPostalCode.Text.Trim();
                _person.ProvinceID = labelProvince.Tag.ToInt();
                _person.CountyID = labelCounty.Tag.ToInt();
                _person.CityID = labelCity.Tag.ToInt();
                _person.NormalAdderess = txtAddress.Text;
                _person.Bank1 = cboBank1.Text;
                _person.Bank2 = cboBank2.Text;
                _person.Bank3 = cboBank3.Text;
                _person.Account1 = txtAccountNumber1.Text;
                _person.Account2 = txtAccountNumber2.Text;
                _person.Account3 = txtAccountNumber3.Text;
                _person.Description = txtDescription.Text;
                _person.CreditSales = cbCreditSelling.Checked;
                _person.IfDebtMoreThanCredit = cboIfDebtBigerValidity.SelectedIndex;
                _person.LineOfCredit = txtCreditLimit.Text;
                _person.SellFactor = cbSellFactor.Checked;
                _person.ReturnFactorOfSell = cbReturnFactorOfSell.Checked;

                // Same order as the other save path: categories, then the discount-group delete
                // and insert, then Save.
                PersonManeger _personManeger = new PersonManeger();
                _personManeger.InsertRelation(_person.IDPerson, _dtselectedCategory);
                _personManeger.DeleteRelation(_person.IDPerson, _dtselectedDiscountGroup);
                _personManeger.InsertRelation(_person.IDPerson, _dtselectedDiscountGroup);
                _personManeger.Save(_person);

                #region Dispose
                _person = null;
                _personManeger = null;
                #endregion

                // Shown only after Save returned without throwing; the form closes right after.
                XtraMessageBox.Show(@"اطلاعات با موفقیت ثبت شده است", @"عملیات درست");

                BtnSaveAndExit_Leave(null, null);




            }

            catch (Exception ex)
            {
                ex.PrintExceptionLine();
                @"اطلاعات وارد شده نا معتبر است".ShowMsg();
            }

        }

        /// <summary>
        /// Returns every input to its starting state for the next entry. Setting cboPersonKind and
        /// cboGenter to index 0 raises their SelectedIndexChanged handlers when the index changes;
        /// those reapply the national-code mask and the avatar path. The photo always returns to
        /// the male avatar because the local gender value is fixed, and Tag is set false so the
        /// next save writes a default path. The chained assignment at the end empties the address,
        /// contact and location label texts, assigning "" right to left.
        /// </summary>
        [Obsolete]
        private void BtnClearSignature()
        {
            string gender = "مرد";
            cboCollaboration.SelectedIndex = -1;
            cboPersonKind.SelectedIndex = 0;
            cboGenter.SelectedIndex = 0;
            cboFirstRemain.SelectedIndex = 0;

            cboBank1.Text = "";
            cboBank2.Text = "";
            cboBank3.Text = "";

            txtAccountNumber1.Text = "";
            txtAccountNumber2.Text = "";
            txtAccountNumber3.Text = "";

            cboIfDebtBigerValidity.SelectedIndex = 0;
            txtCreditLimit.Text = "";
            cbSellFactor.Checked = false;
            cbReturnFactorOfSell.Checked = false;

            labelCategory.Text = "";
            labelDiscountGroup.Text = "";

            txtLocationBorn.Text = "";
            dateTimePickerBirthday.Value = "";
            txtFatherNameOrManagerName.Text = "";
            txtNationalCode.Text = "";
            txtEconomicalCode.Text = "";
            txtCertificateCode.Text = "";

            txtSubscriptionCode.Text = "";
            dateTimePickerIntroductionDay.Value = "";
            txtFirstPeriodRemain.Text = "";
            cbActivity.Checked = true;
            personPictureEdit.Image = Image.FromFile(MyGlobal.AssemblyDirectory + "\\Images\\" + ((gender == "مرد" || gender == "نامشخص") ? "avatar_male.jpg" : "avatar.png")); ;
            personPictureEdit.Tag = false;

            txtAccountCode.Text = "";
            // A fresh account code is produced after the box is emptied, so the next entry starts
            // with a generated value.
            _AccCodeManager.MakeCode(txtAccountCode);
            txtAddress.Text = labelProvince.Text = labelCounty.Text = labelCity.Text = txtHomePhone.Text = txtMobile.Text = txtMobileForSms.Text = txtFax.Text = txtEmail.Text = txtPostalCode.Text = "";


        }
    }
}
