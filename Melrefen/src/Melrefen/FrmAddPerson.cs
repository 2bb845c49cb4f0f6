/*
 * Adds a new person or edits an existing one in a DevExpress form and saves the result through
 * PersonBLL. The extra constructor stores the caller and the id, then hooks a Load handler that
 * fills the controls from the stored person when editing. InsertAndUpdate reads the controls back
 * into an entity. Before saving it checks required fields, the opening balance and credit limit
 * rules, and duplicates. Afterwards it refreshes the calling list and either closes the form or
 * clears it for the next entry. Several pickers keep their chosen ids in private fields or in
 * label Tags, and the save reads those instead of the visible text.
 */
using DBAL;
using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using System.Globalization;
using System.IO;
using DevExpress.XtraEditors;
using BLL.Models.Converting;

namespace Melrefen
{
    public partial class FrmAddPerson : XtraForm
    {
        /// <summary>
        /// The person being edited; 0 adds a new one.
        /// </summary>
        private int ID;
        /// <summary>
        /// The new person's RowID after an add, read by the invoice screens that opened this form;
        /// 0 when nothing was added.
        /// </summary>
        public int PersonInFactorID;
        /// <summary>
        /// The list form whose Search runs after each save. It is null when the form was opened
        /// from an invoice.
        /// </summary>
        private frmAccountSide frmAccountSide;
        /// <summary>
        /// Saved as-is. Null means no category, and save-and-new resets it to null.
        /// </summary>
        private int? CategoryID;
        private int? DiscountGroupID;
        /// <summary>
        /// Either 1 or 2, mapped from the two options of cboIfDebtBigerValidity. Null when no
        /// action is chosen or the credit limit is "0".
        /// </summary>
        private byte? CreditLimitID;
        /// <summary>
        /// PersonSex and CompanyType both come from cboGenter. CbGenter_SelectedIndexChanged sets
        /// at most one of them, depending on the person kind.
        /// </summary>
        private byte? PersonSex;
        private byte? CompanyType;

        /// <summary>
        /// The location pickers keep the picked id in their label's Tag.
        /// </summary>
        private long? ProvinceID
        {
            // Convert.ToInt64 reads any numeric Tag value, so the Tag only needs to hold a number,
            // not a long. The setter stores the boxed value, and null clears the Tag.
            get { return labelProvince.Tag == null ? (long?)null : Convert.ToInt64(labelProvince.Tag); }
            set { labelProvince.Tag = value; }
        }

        private long? CountyID
        {
            // Same Tag convention as ProvinceID, using labelCounty.
            get { return labelCounty.Tag == null ? (long?)null : Convert.ToInt64(labelCounty.Tag); }
            set { labelCounty.Tag = value; }
        }

        private long? CityID
        {
            // Same Tag convention as ProvinceID, using labelCity.
            get { return labelCity.Tag == null ? (long?)null : Convert.ToInt64(labelCity.Tag); }
            set { labelCity.Tag = value; }
        }

        /// <summary>
        /// Opened from the persons list (which is searched again after a save) or, with null, from
        /// an invoice; id 0 adds a person, any other id edits that person.
        /// </summary>
        public FrmAddPerson(frmAccountSide frmAccountSide, int id) : this()
        {
            this.frmAccountSide = frmAccountSide;
            ID = id;
            // Load handlers run in the order they were added, so this one runs after any handler
            // attached by the parameterless constructor.
            Load += FrmAddPerson_LoadPerson;
        }

        /// <summary>
        /// Runs after the designer's Load, which made a fresh account code; an edited person's
        /// own values replace it.
        /// </summary>
        private void FrmAddPerson_LoadPerson(object sender, EventArgs e)
        {
            // A new person keeps the defaults the form already shows.
            if (ID == 0)
                return;
            // The navigation properties PersonCategory, Province, County and City1 are read below
            // while the unit of work is still open, before the using block disposes it.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                Person person = unitOfWork.PersonRepository.GetById(ID);

                // Stored ids start at 1 and combo indexes start at 0. A null kind falls back to id
                // 1, which selects index 0.
                cboPersonKind.SelectedIndex = (person.PersonKind_ID ?? 1) - 1;
                txtAccountCode.Text = person.RowCode;
                txtFullName.Text = person.RowName;
                txtNationalCode.Text = person.NationalCode;
                txtHomePhone.Text = person.PhoneNumber;
                txtMobile.Text = person.MobileNumber;
                txtMobileForSms.Text = person.MobileForSMS;
                txtFax.Text = person.FaxNumber;
                txtEconomicalCode.Text = person.EconomicCode;
                txtPostalCode.Text = person.Postalcode;
                txtEmail.Text = person.Email;
                txtAddress.Text = person.Adress;
                txtDescription.Text = person.RowDesc;
                txtFatherNameOrManagerName.Text = person.FatherName;
                txtLocationBorn.Text = person.BornLocation;
                txtCertificateCode.Text = person.RegistrationCode;
                txtSubscriptionCode.Text = person.SubscriptionCode;
                txtAccountNumber1.Text = person.AccountNumber1;
                txtAccountNumber2.Text = person.AccountNumber2;
                txtAccountNumber3.Text = person.AccountNumber3;
                cboBank1.Text = person.BankName1;
                cboBank2.Text = person.BankName2;
                cboBank3.Text = person.BankName3;
                // The inverse of the +1 applied when saving: a stored type id of 3 selects index
                // 2.
                cboCollaboration.SelectedIndex = person.Fix_PersonType_ID - 1;
                cboFirstRemain.SelectedIndex = person.Fix_PersonRemainderType_ID - 1;
                // The "0" format prints no decimal places and rounds, so 1234.5 shows as "1235".
                txtFirstPeriodRemain.Text = person.RemainderTot.ToString("0");
                txtCreditLimit.Text = (person.CreditLimitPrice ?? 0).ToString("0");
                // A null action becomes 0 - 1 = -1, which leaves the combo with no selection.
                cboIfDebtBigerValidity.SelectedIndex = (person.Fix_CreditLimitActionType_ID ?? 0) - 1;
                // The combo assignment above may not raise SelectedIndexChanged when the index is
                // unchanged, so the id is copied directly as well.
                CreditLimitID = person.Fix_CreditLimitActionType_ID;
                PersonSex = person.Fix_Sex_ID;
                CompanyType = person.Company_Type_ID;
                cbActivity.Checked = person.IsActive;
                cbSellFactor.Checked = person.AutomaticSettelAfterSale ?? false;
                cbReturnFactorOfSell.Checked = person.AutomaticSettelAfterSaleReturn ?? false;
                cbCreditSelling.Checked = person.CreditSelling ?? false;
                dateTimePickerIntroductionDay.Value = person.MDate;
                // The birthday is stored as Persian year, month and day parts. When BornYear is
                // set, BornMonth and BornDay must also be set, or .Value throws.
                if (person.BornYear != null)
                    dateTimePickerBirthday.Value = new PersianCalendar().ToDateTime(person.BornYear.Value, person.BornMonth.Value, person.BornDay.Value, 0, 0, 0, 0);
                // The stream is left open because GDI+ requires the source stream to stay open
                // while the Image is in use.
                if (person.IMG_1 != null)
                    personPictureEdit.Image = Image.FromStream(new MemoryStream(person.IMG_1));

                CategoryID = person.PersonCategory_ID;
                // Category and discount group labels show "-Name", while the location labels show
                // "id-Name", such as "12-Name".
                labelCategory.Text = person.PersonCategory != null ? "-" + person.PersonCategory.RowName : "";
                DiscountGroupID = person.DiscountGroupPerson_ID;
                labelDiscountGroup.Text = person.DiscountGroupPerson != null ? "-" + person.DiscountGroupPerson.RowName : "";
                ProvinceID = person.Province_ID;
                labelProvince.Text = person.Province != null ? person.Province_ID + "-" + person.Province.RowName : "";
                CountyID = person.County_ID;
                labelCounty.Text = person.County != null ? person.County_ID + "-" + person.County.RowName : "";
                CityID = person.City_ID;
                labelCity.Text = person.City1 != null ? person.City_ID + "-" + person.City1.RowName : "";
            }
        }

        /// <summary>
        /// Shared by both save buttons. The button passed in decides what happens after a
        /// successful save: closing the form or resetting it for another entry.
        /// </summary>
        public void InsertAndUpdate(object button)
        {
            // One unit of work serves the duplicate check, the save, and the new code generated
            // for save-and-new.
            using (UnitOfWork unitOfWork = new UnitOfWork())
            {
                // The text must be exactly "0" for this to apply. A zero opening balance forces
                // the remainder type back to index 0, the index the check below rejects for a
                // nonzero balance.
                if (txtFirstPeriodRemain.Text == "0")
                {
                    cboFirstRemain.SelectedIndex = 0;
                }

                // A limit of exactly "0" means no credit limit, so the over-limit action and its
                // id are both cleared before saving.
                if (txtCreditLimit.Text == "0")
                {
                    cboIfDebtBigerValidity.SelectedIndex = -1;
                    CreditLimitID = null;
                }

                PersonBLL personBLL = new PersonBLL(unitOfWork);

                var persianCalendar = new PersianCalendar();

                // An empty picker leaves the birthday unset.
                var birthday = dateTimePickerBirthday.Value;

                // All four required fields are checked before returning, so every empty field is
                // marked red at once. LeaveHighlight clears the marks later.
                var hasError = false;

                if (txtAccountCode.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(txtAccountCode, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    hasError = true;
                }
                if (txtFullName.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(txtFullName, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    hasError = true;
                }
                if (cboCollaboration.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(cboCollaboration, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    hasError = true;
                }
                if (cboFirstRemain.Text == string.Empty)
                {
                    highlighter1.SetHighlightColor(cboFirstRemain, DevComponents.DotNetBar.Validator.eHighlightColor.Red);
                    hasError = true;
                }

                if (hasError) return;

                // A nonzero opening balance needs a remainder type other than index 0. For
                // example, 500 with index 0 stops here.
                if ((Convert.ToDecimal(txtFirstPeriodRemain.EditValue)) != 0 && cboFirstRemain.SelectedIndex == 0)
                {
                    lantanex.Show("نوع مانده اول دوره را مشخص کنید", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }

                // Empty or non-numeric text fails to parse and stops the save. This also guards
                // the Convert.ToDecimal calls on the same text further down.
                if (!decimal.TryParse(txtCreditLimit.Text, out decimal cr))
                {
                    lantanex.Show("سقف اعتبار بدهی صحیح نمی‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }
                // Any limit other than "0" needs an action. For example, "1000" with no selection
                // stops here.
                if (txtCreditLimit.Text != "0" && cboIfDebtBigerValidity.SelectedIndex == -1)
                {
                    lantanex.Show("شما برای این شخص سقف اعتبار بدهی تعیین کرده‌اید\n\nمشخص کنید در صورتی که میزان بدهی مشتری از سقف اعتبار بالاتر رفت، چه اقدامی صورت گیرد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                    return;
                }
                // Account codes longer than 18 characters are rejected.
                if (txtAccountCode.Text.Length > 18)
                {
                    lantanex.Show("طول کد حساب وارد شده بیشتر از حد مجاز است", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                    return;
                }

                // PERSON PAGE //

                if (ID != 0)
                {
                    // The stored entity is loaded and overwritten field by field, so the change is
                    // saved through the same unit of work.
                    Person updatePerson = unitOfWork.PersonRepository.GetById(ID);

                    updatePerson.RowName = txtFullName.Text;
                    updatePerson.RowCode = txtAccountCode.Text;
                    updatePerson.NationalCode = txtNationalCode.Text;
                    updatePerson.PhoneNumber = txtHomePhone.Text;
                    updatePerson.MobileNumber = txtMobile.Text;
                    updatePerson.FaxNumber = txtFax.Text;
                    updatePerson.EconomicCode = txtEconomicalCode.Text;
                    updatePerson.Postalcode = txtPostalCode.Text;
                    updatePerson.Email = txtEmail.Text;
                    updatePerson.Adress = txtAddress.Text;
                    updatePerson.Province_ID = ProvinceID;
                    updatePerson.County_ID = CountyID;
                    updatePerson.MobileForSMS = txtMobileForSms.Text;
                    updatePerson.MDate = dateTimePickerIntroductionDay.Value;
                    // The Shamsi date string is derived from the same picker value as MDate. It is
                    // empty when the picker is null.
                    updatePerson.FDate = dateTimePickerIntroductionDay.Value != null ? Converting.ToShamsi((DateTime)dateTimePickerIntroductionDay.Value) : "";
                    updatePerson.Branch_ID = Variable.BranchID;
                    updatePerson.City_ID = CityID;
                    updatePerson.IMG_1 = ImageClass.ImageToByteArray(personPictureEdit.Image);
                    updatePerson.DiscountGroupPerson_ID = DiscountGroupID;
                    updatePerson.PersonCategory_ID = CategoryID;
                    updatePerson.RowDesc = txtDescription.Text;
                    updatePerson.UpdatedBy = Variable.UserId;
                    updatePerson.FDateUpdate = Converting.ToShamsi(DateTime.Now);
                    updatePerson.FTimeUpdate = DateTime.Now.ToString("HH:mm");
                    // Combo indexes become 1-based ids, the inverse of the load: index 0 becomes
                    // 1.
                    updatePerson.Fix_PersonType_ID = Convert.ToByte(cboCollaboration.SelectedIndex + 1);
                    updatePerson.Fix_PersonRemainderType_ID = Convert.ToByte(cboFirstRemain.SelectedIndex + 1);
                    updatePerson.RemainderTot = Convert.ToDecimal(txtFirstPeriodRemain.Text);
                    updatePerson.Fix_Sex_ID = PersonSex;
                    updatePerson.Company_Type_ID = CompanyType;
                    updatePerson.PersonKind_ID = Convert.ToByte(cboPersonKind.SelectedIndex + 1);
                    updatePerson.IsActive = cbActivity.Checked;

                    // GET ACCOUNT //

                    updatePerson.AccountNumber1 = txtAccountNumber1.Text;
                    updatePerson.AccountNumber2 = txtAccountNumber2.Text;
                    updatePerson.AccountNumber3 = txtAccountNumber3.Text;

                    // A bank name is kept only when its account number is filled. Otherwise an
                    // empty string is stored, even if a bank was picked.
                    updatePerson.BankName1 = (txtAccountNumber1.Text != "" ? cboBank1.Text : "");
                    updatePerson.BankName2 = (txtAccountNumber2.Text != "" ? cboBank2.Text : "");
                    updatePerson.BankName3 = (txtAccountNumber3.Text != "" ? cboBank3.Text : "");

                    // END ACCOUNT //

                    updatePerson.FatherName = txtFatherNameOrManagerName.Text;
                    updatePerson.BornLocation = txtLocationBorn.Text;
                    updatePerson.RegistrationCode = txtCertificateCode.Text;
                    // The picker's DateTime is split into Persian calendar parts, matching how the
                    // load rebuilds it. An unset picker leaves all three parts null.
                    updatePerson.BornDay = birthday == null ? (byte?)null : Convert.ToByte(persianCalendar.GetDayOfMonth(birthday.Value));
                    updatePerson.BornMonth = birthday == null ? (byte?)null : Convert.ToByte(persianCalendar.GetMonth(birthday.Value));
                    updatePerson.BornYear = birthday == null ? (short?)null : Convert.ToInt16(persianCalendar.GetYear(birthday.Value));

                    // CREDIT LIMIT //

                    updatePerson.CreditLimitPrice = Convert.ToDecimal(txtCreditLimit.Text);
                    updatePerson.Fix_CreditLimitActionType_ID = CreditLimitID;

                    // END //

                    updatePerson.AutomaticSettelAfterSale = cbSellFactor.Checked;
                    updatePerson.AutomaticSettelAfterSaleReturn = cbReturnFactorOfSell.Checked;

                    updatePerson.SubscriptionCode = txtSubscriptionCode.Text;

                    updatePerson.CreditSelling = cbCreditSelling.Checked;

                    // The true flag is passed for an existing person and false for a new one. The
                    // returned value decides whether the save goes ahead.
                    DBChangesEnum response = personBLL.CheckForRepeatName(updatePerson, true);

                    switch (response)
                    {
                        // Duplicate codes, mobile numbers and subscription codes block the save. A
                        // duplicate name only asks the user.
                        case DBChangesEnum.RepeatCode:
                            lantanex.Show("کد تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                            return;
                        case DBChangesEnum.RepeatMobileNumber:
                            lantanex.Show("شماره همراه تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                            return;
                        case DBChangesEnum.RepeatSubscriptionCode:
                            lantanex.Show("شماره اشتراک تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                            return;
                        case DBChangesEnum.RepeatName:
                            DialogResult result = lantanex.Show("نام تکراری می‌باشد، آیا با این وجود ادامه می‌دهید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question);
                            if (result == DialogResult.Yes)
                            {
                                // Choosing Yes jumps into the Success case, so the save runs
                                // exactly as if no duplicate had been found.
                                goto case DBChangesEnum.Success;
                            }
                            return;
                        case DBChangesEnum.Success:
                            // The update runs only from the Success case, reached either directly
                            // or through the duplicate-name prompt.
                            personBLL.UpdatePerson(updatePerson, Variable.FinancialYearID);
                            break;
                    }
                }
                else
                {
                    // Uses the same field mapping as the update branch, but stamps the insert
                    // user, date and time instead of the update ones.
                    var person = new Person
                    {
                        RowName = txtFullName.Text,
                        RowCode = txtAccountCode.Text,
                        NationalCode = txtNationalCode.Text,
                        PhoneNumber = txtHomePhone.Text,
                        MobileNumber = txtMobile.Text,
                        FaxNumber = txtFax.Text,
                        EconomicCode = txtEconomicalCode.Text,
                        Postalcode = txtPostalCode.Text,
                        Email = txtEmail.Text,
                        Adress = txtAddress.Text,
                        Province_ID = ProvinceID,
                        County_ID = CountyID,
                        MDate = dateTimePickerIntroductionDay.Value,
                        FDate = dateTimePickerIntroductionDay.Value != null ? Converting.ToShamsi((DateTime)dateTimePickerIntroductionDay.Value) : "",
                        City_ID = CityID,
                        IMG_1 = ImageClass.ImageToByteArray(personPictureEdit.Image),
                        DiscountGroupPerson_ID = DiscountGroupID,
                        PersonCategory_ID = CategoryID,
                        RowDesc = txtDescription.Text,
                        InsertedBy = Variable.UserId,
                        MobileForSMS = txtMobileForSms.Text,
                        FDateInsert = Converting.ToShamsi(DateTime.Now),
                        FTimeInsert = DateTime.Now.ToString("HH:mm"),
                        Fix_PersonType_ID = Convert.ToByte(cboCollaboration.SelectedIndex + 1),
                        Fix_PersonRemainderType_ID = Convert.ToByte(cboFirstRemain.SelectedIndex + 1),
                        RemainderTot = Convert.ToDecimal(txtFirstPeriodRemain.Text),
                        Fix_Sex_ID = PersonSex,
                        Company_Type_ID = CompanyType,
                        PersonKind_ID = Convert.ToByte(cboPersonKind.SelectedIndex + 1),
                        IsActive = cbActivity.Checked,

                        // GET ACCOUNT //

                        AccountNumber1 = txtAccountNumber1.Text,
                        AccountNumber2 = txtAccountNumber2.Text,
                        AccountNumber3 = txtAccountNumber3.Text,

                        FatherName = txtFatherNameOrManagerName.Text,
                        BornLocation = txtLocationBorn.Text,
                        RegistrationCode = txtCertificateCode.Text,
                        BornDay = birthday == null ? (byte?)null : Convert.ToByte(persianCalendar.GetDayOfMonth(birthday.Value)),
                        BornMonth = birthday == null ? (byte?)null : Convert.ToByte(persianCalendar.GetMonth(birthday.Value)),
                        BornYear = birthday == null ? (short?)null : Convert.ToInt16(persianCalendar.GetYear(birthday.Value)),

                        // CREDIT LIMIT //

                        CreditLimitPrice = Convert.ToDecimal(txtCreditLimit.Text),
                        Fix_CreditLimitActionType_ID = CreditLimitID,

                        // AUTO SETTLE PERSON //

                        AutomaticSettelAfterSale = cbSellFactor.Checked,
                        AutomaticSettelAfterSaleReturn = cbReturnFactorOfSell.Checked,

                        Branch_ID = Variable.BranchID,
                        SubscriptionCode = txtSubscriptionCode.Text,

                        BankName1 = (txtAccountNumber1.Text != "" ? cboBank1.Text : ""),
                        BankName2 = (txtAccountNumber2.Text != "" ? cboBank2.Text : ""),
                        BankName3 = (txtAccountNumber3.Text != "" ? cboBank3.Text : ""),

                        CreditSelling = cbCreditSelling.Checked
                    };

                    // False marks this as a new person. The cases below match the update branch.
                    DBChangesEnum response = personBLL.CheckForRepeatName(person, false);

                    switch (response)
                    {
                        case DBChangesEnum.RepeatCode:
                            lantanex.Show("کد تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                            return;
                        case DBChangesEnum.RepeatMobileNumber:
                            lantanex.Show("شماره همراه تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                            return;
                        case DBChangesEnum.RepeatSubscriptionCode:
                            lantanex.Show("شماره اشتراک تکراری می‌باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Information);
                            return;
                        case DBChangesEnum.RepeatName:
                            DialogResult result = lantanex.Show("نام تکراری می‌باشد، آیا با این وجود ادامه می‌دهید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question);
                            if (result == DialogResult.Yes)
                            {
                                goto case DBChangesEnum.Success;
                            }
                            return;
                        case DBChangesEnum.Success:
                            personBLL.InsertPerson(person, Variable.FinancialYearID);
                            // Read after InsertPerson returns, so the invoice screens that opened
                            // this form get whatever RowID the insert left on the entity.
                            PersonInFactorID = person.RowID;
                            break;
                    }
                }

                // Reached after the switch breaks out from a save. It refreshes the list so the
                // saved person appears there.
                if (frmAccountSide != null) frmAccountSide.Search();

                // The check compares object references, so only the exact button instance passed
                // in by a click handler or hotkey counts.
                if (button == btnSaveAndExit)
                {
                    Close();
                }
                // Only these fields and ids are reset. The combo boxes, check boxes, picture, SMS
                // mobile number, bank combos and dates carry over to the next entry.
                if (button == btnSaveAndNew)
                {
                    txtAccountCode.Text = "";
                    txtAddress.Text = "";

                    txtAccountNumber1.Text = "";
                    txtAccountNumber2.Text = "";

                    labelCategory.Text = "";
                    CategoryID = null;

                    labelCity.Text = "";
                    CityID = null;

                    txtCertificateCode.Text = "";

                    labelCounty.Text = "";
                    CountyID = null;

                    txtDescription.Text = "";

                    labelDiscountGroup.Text = "";
                    DiscountGroupID = null;

                    txtEconomicalCode.Text = "";

                    txtSubscriptionCode.Text = "";

                    txtEmail.Text = "";

                    txtFatherNameOrManagerName.Text = "";
                    txtFax.Text = "";

                    // Resetting to "0" lets the next save reset the remainder type through the
                    // zero-balance rule at the top.
                    txtFirstPeriodRemain.Text = "0";
                    txtFullName.Text = "";
                    txtHomePhone.Text = "";
                    txtLocationBorn.Text = "";
                    txtCreditLimit.Text = "";
                    txtMobile.Text = "";
                    txtNationalCode.Text = "";

                    txtAccountNumber3.Text = "";

                    txtPostalCode.Text = "";

                    labelProvince.Text = "";
                    ProvinceID = null;

                    txtAccountCode.Focus();
                    // A fresh account code is taken from the repository so the next person starts
                    // with a new code.
                    txtAccountCode.Text = unitOfWork.PersonRepository.GenerateRowCode().ToString();
                }
            }
        }

        /// <summary>
        /// Removes the red marks set by InsertAndUpdate's required-field checks. It runs when
        /// either save button loses focus.
        /// </summary>
        public void LeaveHighlight()
        {
            highlighter1.SetHighlightColor(txtAccountCode, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(txtFullName, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(cboCollaboration, DevComponents.DotNetBar.Validator.eHighlightColor.None);
            highlighter1.SetHighlightColor(cboFirstRemain, DevComponents.DotNetBar.Validator.eHighlightColor.None);
        }

        private void BtnSaveAndExit_Leave(object sender, EventArgs e)
        {
            LeaveHighlight();
        }

        private void BtnSaveAndNew_Leave(object sender, EventArgs e)
        {
            LeaveHighlight();
        }

        private void BtnSaveAndNew_Click(object sender, EventArgs e)
        {
            InsertAndUpdate(btnSaveAndNew);
        }

        private void BtnSaveAndExit_Click(object sender, EventArgs e)
        {
            InsertAndUpdate(btnSaveAndExit);
        }

        /// <summary>
        /// One combo serves two fields. Kind index 0 stores its choice as PersonSex, index 1 as
        /// CompanyType, and any other kind clears both. For example, kind 1 with combo index 2
        /// gives CompanyType 3 and PersonSex null.
        /// </summary>
        private void CbGenter_SelectedIndexChanged(object sender, EventArgs e)
        {
            PersonSex = cboPersonKind.SelectedIndex == 0 ? Convert.ToByte(cboGenter.SelectedIndex + 1) : (byte?)null;
            CompanyType = cboPersonKind.SelectedIndex == 1 ? Convert.ToByte(cboGenter.SelectedIndex + 1) : (byte?)null;
        }

        /// <summary>
        /// Index 0 gives action id 1 and index 1 gives action id 2. Any other index, including -1,
        /// leaves CreditLimitID as it was, and the save clears it when the limit is "0".
        /// </summary>
        private void CbIfDebtBigerValidity_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cboIfDebtBigerValidity.SelectedIndex)
            {
                case 0:
                    CreditLimitID = 1;
                    break;
                case 1:
                    CreditLimitID = 2;
                    break;
            }
        }

        private void TxtCreditLimit_TextChanged(object sender, EventArgs e)
        {
            // Only the selection is cleared here. CreditLimitID itself is cleared when the save
            // sees a limit of "0".
            if (txtCreditLimit.Text == "0") cboIfDebtBigerValidity.SelectedIndex = -1;
        }

        private void TabPane1_SelectedPageChanged(object sender, DevExpress.XtraBars.Navigation.SelectedPageChangedEventArgs e)
        {
            // Highlighted controls may be on another tab page, so the highlights are redrawn
            // whenever the page changes.
            highlighter1.UpdateHighlights();
        }

        /// <summary>
        /// F2 saves and starts a new entry, F3 saves and closes, and Escape closes without saving.
        /// A hidden button disables its hotkey.
        /// </summary>
        private void FormAddPerson_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    if (btnSaveAndNew.Visible)
                    {
                        // Focus moves to the button first, as a mouse click would, so that
                        // button's Leave handler later clears the highlights.
                        btnSaveAndNew.Focus();
                        BtnSaveAndNew_Click(btnSaveAndNew, e);
                    }
                    break;
                case Keys.F3:
                    if (btnSaveAndExit.Visible)
                    {
                        btnSaveAndExit.Focus();
                        BtnSaveAndExit_Click(btnSaveAndExit, e);
                    }
                    break;
                case Keys.Escape:
                    Close();
                    break;
            }
        }

        private void BtnAddPhotoFile_Click(object sender, EventArgs e)
        {
            // Only one .jpg file can be chosen.
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                Multiselect = false,
                Filter = "jpeg image (*.jpg)|*.jpg"
            };

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                FileInfo fileInfo = new FileInfo(openFileDialog.FileName);
                // Integer division rounds the size down to whole kilobytes, so anything under
                // 11264 bytes passes. For example, 11000 bytes gives 10 and is accepted, while
                // 11264 gives 11 and is rejected.
                if (fileInfo.Length / 1024 <= 10)
                {
                    // The new image is shown before the old one is disposed, so the control never
                    // holds a disposed image.
                    Image previousImage = personPictureEdit.Image;
                    // The file is read fully into memory, so the file itself is not kept open. The
                    // MemoryStream stays open for the image's lifetime.
                    personPictureEdit.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(openFileDialog.FileName)));
                    if (previousImage != null) previousImage.Dispose();
                }
                else
                {
                    lantanex.Show("سایز عکس انتخاب شده نباید از 10 کیلوبایت بیشتر باشد", "خطا", MessageBoxButtonOk.Ok, MessageBoxIconOk.Error);
                }
            }
        }

        private void BtnDeletePhoto_Click(object sender, EventArgs e)
        {
            // The previous image is not disposed here. The save then passes null to
            // ImageClass.ImageToByteArray.
            personPictureEdit.Image = null;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components container, when one exists, before the base
            // form's own disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
