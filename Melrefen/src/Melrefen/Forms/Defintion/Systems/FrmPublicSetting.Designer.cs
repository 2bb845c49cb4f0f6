namespace Melrefen.Forms.Defintion
{
    partial class FrmPublicSetting
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            panelControlTop = new DevExpress.XtraEditors.PanelControl();
            labelCompanyName = new DevExpress.XtraEditors.LabelControl();
            txtCompanyName = new DevExpress.XtraEditors.TextEdit();
            labelPhoneNumber = new DevExpress.XtraEditors.LabelControl();
            txtPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            labelAddress = new DevExpress.XtraEditors.LabelControl();
            txtAddress = new DevExpress.XtraEditors.TextEdit();
            labelPostalCode = new DevExpress.XtraEditors.LabelControl();
            txtPostalCode = new DevExpress.XtraEditors.TextEdit();
            labelEconomicCode = new DevExpress.XtraEditors.LabelControl();
            txtEconomicCode = new DevExpress.XtraEditors.TextEdit();
            labelRegistrationCode = new DevExpress.XtraEditors.LabelControl();
            txtRegistrationCode = new DevExpress.XtraEditors.TextEdit();
            labelDefaultDiscount = new DevExpress.XtraEditors.LabelControl();
            txtDefaultDiscount = new DevExpress.XtraEditors.TextEdit();
            labelDefaultTax = new DevExpress.XtraEditors.LabelControl();
            txtDefaultTax = new DevExpress.XtraEditors.TextEdit();
            checkSalePriceLess = new DevExpress.XtraEditors.CheckEdit();
            checkSaleMoreThanStock = new DevExpress.XtraEditors.CheckEdit();
            checkDocNoBySystem = new DevExpress.XtraEditors.CheckEdit();
            checkMarketer = new DevExpress.XtraEditors.CheckEdit();
            checkChangePurchasePrice = new DevExpress.XtraEditors.CheckEdit();
            checkChangeSalePrice = new DevExpress.XtraEditors.CheckEdit();
            labelScalePrefix1 = new DevExpress.XtraEditors.LabelControl();
            txtScalePrefix1 = new DevExpress.XtraEditors.TextEdit();
            labelScalePrefix2 = new DevExpress.XtraEditors.LabelControl();
            txtScalePrefix2 = new DevExpress.XtraEditors.TextEdit();
            labelScaleLength = new DevExpress.XtraEditors.LabelControl();
            txtScaleLength = new DevExpress.XtraEditors.TextEdit();
            labelScaleGoodStart = new DevExpress.XtraEditors.LabelControl();
            txtScaleGoodStart = new DevExpress.XtraEditors.TextEdit();
            labelScaleGoodLength = new DevExpress.XtraEditors.LabelControl();
            txtScaleGoodLength = new DevExpress.XtraEditors.TextEdit();
            labelScaleQuantityStart = new DevExpress.XtraEditors.LabelControl();
            txtScaleQuantityStart = new DevExpress.XtraEditors.TextEdit();
            labelScaleQuantityLength = new DevExpress.XtraEditors.LabelControl();
            txtScaleQuantityLength = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelCompanyName
            //
            labelCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelCompanyName.Location = new System.Drawing.Point(658, 15);
            labelCompanyName.Name = "labelCompanyName";
            labelCompanyName.Size = new System.Drawing.Size(110, 14);
            labelCompanyName.Text = "نام فروشگاه:";
            //
            // txtCompanyName
            //
            txtCompanyName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCompanyName.Location = new System.Drawing.Point(442, 12);
            txtCompanyName.Name = "txtCompanyName";
            txtCompanyName.Size = new System.Drawing.Size(210, 22);
            txtCompanyName.TabIndex = 0;
            //
            // labelPhoneNumber
            //
            labelPhoneNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPhoneNumber.Location = new System.Drawing.Point(313, 15);
            labelPhoneNumber.Name = "labelPhoneNumber";
            labelPhoneNumber.Size = new System.Drawing.Size(110, 14);
            labelPhoneNumber.Text = "تلفن:";
            //
            // txtPhoneNumber
            //
            txtPhoneNumber.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPhoneNumber.Location = new System.Drawing.Point(97, 12);
            txtPhoneNumber.Name = "txtPhoneNumber";
            txtPhoneNumber.Size = new System.Drawing.Size(210, 22);
            txtPhoneNumber.TabIndex = 1;
            //
            // labelAddress
            //
            labelAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelAddress.Location = new System.Drawing.Point(658, 45);
            labelAddress.Name = "labelAddress";
            labelAddress.Size = new System.Drawing.Size(110, 14);
            labelAddress.Text = "آدرس:";
            //
            // txtAddress
            //
            txtAddress.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtAddress.Location = new System.Drawing.Point(442, 42);
            txtAddress.Name = "txtAddress";
            txtAddress.Size = new System.Drawing.Size(210, 22);
            txtAddress.TabIndex = 2;
            //
            // labelPostalCode
            //
            labelPostalCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPostalCode.Location = new System.Drawing.Point(313, 45);
            labelPostalCode.Name = "labelPostalCode";
            labelPostalCode.Size = new System.Drawing.Size(110, 14);
            labelPostalCode.Text = "کد پستی:";
            //
            // txtPostalCode
            //
            txtPostalCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPostalCode.Location = new System.Drawing.Point(97, 42);
            txtPostalCode.Name = "txtPostalCode";
            txtPostalCode.Size = new System.Drawing.Size(210, 22);
            txtPostalCode.TabIndex = 3;
            //
            // labelEconomicCode
            //
            labelEconomicCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelEconomicCode.Location = new System.Drawing.Point(658, 75);
            labelEconomicCode.Name = "labelEconomicCode";
            labelEconomicCode.Size = new System.Drawing.Size(110, 14);
            labelEconomicCode.Text = "کد اقتصادی:";
            //
            // txtEconomicCode
            //
            txtEconomicCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtEconomicCode.Location = new System.Drawing.Point(442, 72);
            txtEconomicCode.Name = "txtEconomicCode";
            txtEconomicCode.Size = new System.Drawing.Size(210, 22);
            txtEconomicCode.TabIndex = 4;
            //
            // labelRegistrationCode
            //
            labelRegistrationCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelRegistrationCode.Location = new System.Drawing.Point(313, 75);
            labelRegistrationCode.Name = "labelRegistrationCode";
            labelRegistrationCode.Size = new System.Drawing.Size(110, 14);
            labelRegistrationCode.Text = "شماره ثبت:";
            //
            // txtRegistrationCode
            //
            txtRegistrationCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtRegistrationCode.Location = new System.Drawing.Point(97, 72);
            txtRegistrationCode.Name = "txtRegistrationCode";
            txtRegistrationCode.Size = new System.Drawing.Size(210, 22);
            txtRegistrationCode.TabIndex = 5;
            //
            // labelDefaultDiscount
            //
            labelDefaultDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDefaultDiscount.Location = new System.Drawing.Point(658, 105);
            labelDefaultDiscount.Name = "labelDefaultDiscount";
            labelDefaultDiscount.Size = new System.Drawing.Size(110, 14);
            labelDefaultDiscount.Text = "درصد تخفیف پیش فرض:";
            //
            // txtDefaultDiscount
            //
            txtDefaultDiscount.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDefaultDiscount.Location = new System.Drawing.Point(442, 102);
            txtDefaultDiscount.Name = "txtDefaultDiscount";
            txtDefaultDiscount.Size = new System.Drawing.Size(210, 22);
            txtDefaultDiscount.TabIndex = 6;
            txtDefaultDiscount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtDefaultDiscount.Properties.Mask.EditMask = "n2";
            //
            // labelDefaultTax
            //
            labelDefaultTax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDefaultTax.Location = new System.Drawing.Point(313, 105);
            labelDefaultTax.Name = "labelDefaultTax";
            labelDefaultTax.Size = new System.Drawing.Size(110, 14);
            labelDefaultTax.Text = "درصد مالیات پیش فرض:";
            //
            // txtDefaultTax
            //
            txtDefaultTax.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDefaultTax.Location = new System.Drawing.Point(97, 102);
            txtDefaultTax.Name = "txtDefaultTax";
            txtDefaultTax.Size = new System.Drawing.Size(210, 22);
            txtDefaultTax.TabIndex = 7;
            txtDefaultTax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtDefaultTax.Properties.Mask.EditMask = "n2";
            //
            // checkSalePriceLess
            //
            checkSalePriceLess.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkSalePriceLess.Location = new System.Drawing.Point(442, 132);
            checkSalePriceLess.Name = "checkSalePriceLess";
            checkSalePriceLess.Size = new System.Drawing.Size(326, 22);
            checkSalePriceLess.TabIndex = 8;
            checkSalePriceLess.Properties.Caption = "فروش کمتر از قیمت خرید مجاز است";
            //
            // checkSaleMoreThanStock
            //
            checkSaleMoreThanStock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkSaleMoreThanStock.Location = new System.Drawing.Point(97, 132);
            checkSaleMoreThanStock.Name = "checkSaleMoreThanStock";
            checkSaleMoreThanStock.Size = new System.Drawing.Size(326, 22);
            checkSaleMoreThanStock.TabIndex = 9;
            checkSaleMoreThanStock.Properties.Caption = "فروش بیشتر از موجودی مجاز است";
            //
            // checkDocNoBySystem
            //
            checkDocNoBySystem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkDocNoBySystem.Location = new System.Drawing.Point(442, 162);
            checkDocNoBySystem.Name = "checkDocNoBySystem";
            checkDocNoBySystem.Size = new System.Drawing.Size(326, 22);
            checkDocNoBySystem.TabIndex = 10;
            checkDocNoBySystem.Properties.Caption = "شماره فاکتور توسط سیستم";
            //
            // checkMarketer
            //
            checkMarketer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkMarketer.Location = new System.Drawing.Point(97, 162);
            checkMarketer.Name = "checkMarketer";
            checkMarketer.Size = new System.Drawing.Size(326, 22);
            checkMarketer.TabIndex = 11;
            checkMarketer.Properties.Caption = "بازاریاب در فاکتور فروش";
            //
            // checkChangePurchasePrice
            //
            checkChangePurchasePrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkChangePurchasePrice.Location = new System.Drawing.Point(442, 192);
            checkChangePurchasePrice.Name = "checkChangePurchasePrice";
            checkChangePurchasePrice.Size = new System.Drawing.Size(326, 22);
            checkChangePurchasePrice.TabIndex = 12;
            checkChangePurchasePrice.Properties.Caption = "تغییر قیمت خرید با فاکتور";
            //
            // checkChangeSalePrice
            //
            checkChangeSalePrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkChangeSalePrice.Location = new System.Drawing.Point(97, 192);
            checkChangeSalePrice.Name = "checkChangeSalePrice";
            checkChangeSalePrice.Size = new System.Drawing.Size(326, 22);
            checkChangeSalePrice.TabIndex = 13;
            checkChangeSalePrice.Properties.Caption = "تغییر قیمت فروش با فاکتور";
            //
            // labelScalePrefix1
            //
            labelScalePrefix1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelScalePrefix1.Location = new System.Drawing.Point(658, 225);
            labelScalePrefix1.Name = "labelScalePrefix1";
            labelScalePrefix1.Size = new System.Drawing.Size(110, 14);
            labelScalePrefix1.Text = "پیشوند بارکد ترازو ۱:";
            //
            // txtScalePrefix1
            //
            txtScalePrefix1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtScalePrefix1.Location = new System.Drawing.Point(442, 222);
            txtScalePrefix1.Name = "txtScalePrefix1";
            txtScalePrefix1.Size = new System.Drawing.Size(210, 22);
            txtScalePrefix1.TabIndex = 14;
            //
            // labelScalePrefix2
            //
            labelScalePrefix2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelScalePrefix2.Location = new System.Drawing.Point(313, 225);
            labelScalePrefix2.Name = "labelScalePrefix2";
            labelScalePrefix2.Size = new System.Drawing.Size(110, 14);
            labelScalePrefix2.Text = "پیشوند بارکد ترازو ۲:";
            //
            // txtScalePrefix2
            //
            txtScalePrefix2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtScalePrefix2.Location = new System.Drawing.Point(97, 222);
            txtScalePrefix2.Name = "txtScalePrefix2";
            txtScalePrefix2.Size = new System.Drawing.Size(210, 22);
            txtScalePrefix2.TabIndex = 15;
            //
            // labelScaleLength
            //
            labelScaleLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelScaleLength.Location = new System.Drawing.Point(658, 255);
            labelScaleLength.Name = "labelScaleLength";
            labelScaleLength.Size = new System.Drawing.Size(110, 14);
            labelScaleLength.Text = "طول بارکد ترازو:";
            //
            // txtScaleLength
            //
            txtScaleLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtScaleLength.Location = new System.Drawing.Point(442, 252);
            txtScaleLength.Name = "txtScaleLength";
            txtScaleLength.Size = new System.Drawing.Size(210, 22);
            txtScaleLength.TabIndex = 16;
            //
            // labelScaleGoodStart
            //
            labelScaleGoodStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelScaleGoodStart.Location = new System.Drawing.Point(313, 255);
            labelScaleGoodStart.Name = "labelScaleGoodStart";
            labelScaleGoodStart.Size = new System.Drawing.Size(110, 14);
            labelScaleGoodStart.Text = "شروع کد کالا:";
            //
            // txtScaleGoodStart
            //
            txtScaleGoodStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtScaleGoodStart.Location = new System.Drawing.Point(97, 252);
            txtScaleGoodStart.Name = "txtScaleGoodStart";
            txtScaleGoodStart.Size = new System.Drawing.Size(210, 22);
            txtScaleGoodStart.TabIndex = 17;
            //
            // labelScaleGoodLength
            //
            labelScaleGoodLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelScaleGoodLength.Location = new System.Drawing.Point(658, 285);
            labelScaleGoodLength.Name = "labelScaleGoodLength";
            labelScaleGoodLength.Size = new System.Drawing.Size(110, 14);
            labelScaleGoodLength.Text = "طول کد کالا:";
            //
            // txtScaleGoodLength
            //
            txtScaleGoodLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtScaleGoodLength.Location = new System.Drawing.Point(442, 282);
            txtScaleGoodLength.Name = "txtScaleGoodLength";
            txtScaleGoodLength.Size = new System.Drawing.Size(210, 22);
            txtScaleGoodLength.TabIndex = 18;
            //
            // labelScaleQuantityStart
            //
            labelScaleQuantityStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelScaleQuantityStart.Location = new System.Drawing.Point(313, 285);
            labelScaleQuantityStart.Name = "labelScaleQuantityStart";
            labelScaleQuantityStart.Size = new System.Drawing.Size(110, 14);
            labelScaleQuantityStart.Text = "شروع مقدار:";
            //
            // txtScaleQuantityStart
            //
            txtScaleQuantityStart.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtScaleQuantityStart.Location = new System.Drawing.Point(97, 282);
            txtScaleQuantityStart.Name = "txtScaleQuantityStart";
            txtScaleQuantityStart.Size = new System.Drawing.Size(210, 22);
            txtScaleQuantityStart.TabIndex = 19;
            //
            // labelScaleQuantityLength
            //
            labelScaleQuantityLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelScaleQuantityLength.Location = new System.Drawing.Point(658, 315);
            labelScaleQuantityLength.Name = "labelScaleQuantityLength";
            labelScaleQuantityLength.Size = new System.Drawing.Size(110, 14);
            labelScaleQuantityLength.Text = "طول مقدار:";
            //
            // txtScaleQuantityLength
            //
            txtScaleQuantityLength.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtScaleQuantityLength.Location = new System.Drawing.Point(442, 312);
            txtScaleQuantityLength.Name = "txtScaleQuantityLength";
            txtScaleQuantityLength.Size = new System.Drawing.Size(210, 22);
            txtScaleQuantityLength.TabIndex = 20;
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(672, 346);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 21;
            btnSave.Text = "ذخیره";
            btnSave.Click += BtnSave_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelCompanyName);
            panelControlTop.Controls.Add(txtCompanyName);
            panelControlTop.Controls.Add(labelPhoneNumber);
            panelControlTop.Controls.Add(txtPhoneNumber);
            panelControlTop.Controls.Add(labelAddress);
            panelControlTop.Controls.Add(txtAddress);
            panelControlTop.Controls.Add(labelPostalCode);
            panelControlTop.Controls.Add(txtPostalCode);
            panelControlTop.Controls.Add(labelEconomicCode);
            panelControlTop.Controls.Add(txtEconomicCode);
            panelControlTop.Controls.Add(labelRegistrationCode);
            panelControlTop.Controls.Add(txtRegistrationCode);
            panelControlTop.Controls.Add(labelDefaultDiscount);
            panelControlTop.Controls.Add(txtDefaultDiscount);
            panelControlTop.Controls.Add(labelDefaultTax);
            panelControlTop.Controls.Add(txtDefaultTax);
            panelControlTop.Controls.Add(checkSalePriceLess);
            panelControlTop.Controls.Add(checkSaleMoreThanStock);
            panelControlTop.Controls.Add(checkDocNoBySystem);
            panelControlTop.Controls.Add(checkMarketer);
            panelControlTop.Controls.Add(checkChangePurchasePrice);
            panelControlTop.Controls.Add(checkChangeSalePrice);
            panelControlTop.Controls.Add(labelScalePrefix1);
            panelControlTop.Controls.Add(txtScalePrefix1);
            panelControlTop.Controls.Add(labelScalePrefix2);
            panelControlTop.Controls.Add(txtScalePrefix2);
            panelControlTop.Controls.Add(labelScaleLength);
            panelControlTop.Controls.Add(txtScaleLength);
            panelControlTop.Controls.Add(labelScaleGoodStart);
            panelControlTop.Controls.Add(txtScaleGoodStart);
            panelControlTop.Controls.Add(labelScaleGoodLength);
            panelControlTop.Controls.Add(txtScaleGoodLength);
            panelControlTop.Controls.Add(labelScaleQuantityStart);
            panelControlTop.Controls.Add(txtScaleQuantityStart);
            panelControlTop.Controls.Add(labelScaleQuantityLength);
            panelControlTop.Controls.Add(txtScaleQuantityLength);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 384);
            panelControlTop.TabIndex = 0;

            //
            // FrmPublicSetting
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(panelControlTop);
            Name = "FrmPublicSetting";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "تنظیمات عمومی";
            Load += FrmPublicSetting_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelCompanyName;
        private DevExpress.XtraEditors.TextEdit txtCompanyName;
        private DevExpress.XtraEditors.LabelControl labelPhoneNumber;
        private DevExpress.XtraEditors.TextEdit txtPhoneNumber;
        private DevExpress.XtraEditors.LabelControl labelAddress;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.LabelControl labelPostalCode;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
        private DevExpress.XtraEditors.LabelControl labelEconomicCode;
        private DevExpress.XtraEditors.TextEdit txtEconomicCode;
        private DevExpress.XtraEditors.LabelControl labelRegistrationCode;
        private DevExpress.XtraEditors.TextEdit txtRegistrationCode;
        private DevExpress.XtraEditors.LabelControl labelDefaultDiscount;
        private DevExpress.XtraEditors.TextEdit txtDefaultDiscount;
        private DevExpress.XtraEditors.LabelControl labelDefaultTax;
        private DevExpress.XtraEditors.TextEdit txtDefaultTax;
        private DevExpress.XtraEditors.CheckEdit checkSalePriceLess;
        private DevExpress.XtraEditors.CheckEdit checkSaleMoreThanStock;
        private DevExpress.XtraEditors.CheckEdit checkDocNoBySystem;
        private DevExpress.XtraEditors.CheckEdit checkMarketer;
        private DevExpress.XtraEditors.CheckEdit checkChangePurchasePrice;
        private DevExpress.XtraEditors.CheckEdit checkChangeSalePrice;
        private DevExpress.XtraEditors.LabelControl labelScalePrefix1;
        private DevExpress.XtraEditors.TextEdit txtScalePrefix1;
        private DevExpress.XtraEditors.LabelControl labelScalePrefix2;
        private DevExpress.XtraEditors.TextEdit txtScalePrefix2;
        private DevExpress.XtraEditors.LabelControl labelScaleLength;
        private DevExpress.XtraEditors.TextEdit txtScaleLength;
        private DevExpress.XtraEditors.LabelControl labelScaleGoodStart;
        private DevExpress.XtraEditors.TextEdit txtScaleGoodStart;
        private DevExpress.XtraEditors.LabelControl labelScaleGoodLength;
        private DevExpress.XtraEditors.TextEdit txtScaleGoodLength;
        private DevExpress.XtraEditors.LabelControl labelScaleQuantityStart;
        private DevExpress.XtraEditors.TextEdit txtScaleQuantityStart;
        private DevExpress.XtraEditors.LabelControl labelScaleQuantityLength;
        private DevExpress.XtraEditors.TextEdit txtScaleQuantityLength;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
