namespace Melrefen
{
    partial class FrmPosPayment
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosPayment));
            this.label1 = new System.Windows.Forms.Label();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSendToCardReader = new DevExpress.XtraEditors.SimpleButton();
            this.btnSellWithoutReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpPos = new DevExpress.XtraEditors.LookUpEdit();
            this.btnDirectSending = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.btnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPos.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label1.Location = new System.Drawing.Point(431, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 22);
            this.label1.TabIndex = 118;
            this.label1.Text = "پذیرنده:";
            // 
            // txtPrice
            // 
            this.txtPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.highlighter1.SetHighlightOnFocus(this.txtPrice, true);
            this.txtPrice.Location = new System.Drawing.Point(14, 56);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Properties.AllowMouseWheel = false;
            this.txtPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtPrice.Properties.Appearance.Options.UseFont = true;
            this.txtPrice.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPrice.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtPrice.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPrice.Properties.DisplayFormat.FormatString = "N0";
            this.txtPrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrice.Properties.EditFormat.FormatString = "N0";
            this.txtPrice.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPrice.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPrice.Properties.MaskSettings.Set("mask", "N0");
            this.txtPrice.Properties.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.TxtPrice_Properties_Spin);
            this.txtPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrice.Size = new System.Drawing.Size(332, 36);
            this.txtPrice.TabIndex = 121;
            this.txtPrice.EditValueChanged += new System.EventHandler(this.TxtPrice_EditValueChanged);
            this.txtPrice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtPrice_KeyPress);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label2.Location = new System.Drawing.Point(431, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 22);
            this.label2.TabIndex = 120;
            this.label2.Text = "مبلغ دریافتی:";
            // 
            // btnSendToCardReader
            // 
            this.btnSendToCardReader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSendToCardReader.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSendToCardReader.Appearance.Options.UseFont = true;
            this.btnSendToCardReader.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSendToCardReader.AppearanceDisabled.Options.UseFont = true;
            this.btnSendToCardReader.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSendToCardReader.AppearanceHovered.Options.UseFont = true;
            this.btnSendToCardReader.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSendToCardReader.AppearancePressed.Options.UseFont = true;
            this.btnSendToCardReader.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSendToCardReader.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnSendToCardReader.Location = new System.Drawing.Point(364, 101);
            this.btnSendToCardReader.Margin = new System.Windows.Forms.Padding(1);
            this.btnSendToCardReader.Name = "btnSendToCardReader";
            this.btnSendToCardReader.Size = new System.Drawing.Size(194, 46);
            this.btnSendToCardReader.TabIndex = 123;
            this.btnSendToCardReader.TabStop = false;
            this.btnSendToCardReader.Text = "ارسال به کارتخوان (F5)";
            this.btnSendToCardReader.Click += new System.EventHandler(this.BtnSendToCardReader_Click);
            // 
            // btnSellWithoutReceipt
            // 
            this.btnSellWithoutReceipt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnSellWithoutReceipt.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSellWithoutReceipt.Appearance.Options.UseFont = true;
            this.btnSellWithoutReceipt.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSellWithoutReceipt.AppearanceDisabled.Options.UseFont = true;
            this.btnSellWithoutReceipt.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSellWithoutReceipt.AppearanceHovered.Options.UseFont = true;
            this.btnSellWithoutReceipt.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSellWithoutReceipt.AppearancePressed.Options.UseFont = true;
            this.btnSellWithoutReceipt.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSellWithoutReceipt.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnSellWithoutReceipt.Location = new System.Drawing.Point(364, 209);
            this.btnSellWithoutReceipt.Margin = new System.Windows.Forms.Padding(1);
            this.btnSellWithoutReceipt.Name = "btnSellWithoutReceipt";
            this.btnSellWithoutReceipt.Size = new System.Drawing.Size(194, 49);
            this.btnSellWithoutReceipt.TabIndex = 124;
            this.btnSellWithoutReceipt.TabStop = false;
            this.btnSellWithoutReceipt.Text = "لغو عملیات";
            // 
            // btnBack
            // 
            this.btnBack.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnBack.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnBack.Appearance.Options.UseFont = true;
            this.btnBack.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBack.AppearanceDisabled.Options.UseFont = true;
            this.btnBack.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnBack.AppearanceHovered.Options.UseFont = true;
            this.btnBack.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnBack.AppearancePressed.Options.UseFont = true;
            this.btnBack.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnBack.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnBack.Location = new System.Drawing.Point(364, 263);
            this.btnBack.Margin = new System.Windows.Forms.Padding(1);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(194, 46);
            this.btnBack.TabIndex = 125;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "بازگشت (Esc)";
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // lookUpPos
            // 
            this.lookUpPos.Location = new System.Drawing.Point(14, 12);
            this.lookUpPos.Name = "lookUpPos";
            this.lookUpPos.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.lookUpPos.Properties.Appearance.Options.UseFont = true;
            this.lookUpPos.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lookUpPos.Properties.AppearanceDropDown.Options.UseFont = true;
            this.lookUpPos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.lookUpPos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpPos.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RowName", "Name1")});
            this.lookUpPos.Properties.NullText = "";
            this.lookUpPos.Properties.PopupSizeable = false;
            this.lookUpPos.Properties.ShowFooter = false;
            this.lookUpPos.Properties.ShowHeader = false;
            this.lookUpPos.Properties.UseDropDownRowsAsMaxCount = true;
            this.lookUpPos.Size = new System.Drawing.Size(402, 28);
            this.lookUpPos.TabIndex = 126;
            // 
            // btnDirectSending
            // 
            this.btnDirectSending.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnDirectSending.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnDirectSending.Appearance.Options.UseFont = true;
            this.btnDirectSending.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnDirectSending.AppearanceDisabled.Options.UseFont = true;
            this.btnDirectSending.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnDirectSending.AppearanceHovered.Options.UseFont = true;
            this.btnDirectSending.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnDirectSending.AppearancePressed.Options.UseFont = true;
            this.btnDirectSending.Enabled = false;
            this.btnDirectSending.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnDirectSending.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnDirectSending.Location = new System.Drawing.Point(364, 155);
            this.btnDirectSending.Margin = new System.Windows.Forms.Padding(1);
            this.btnDirectSending.Name = "btnDirectSending";
            this.btnDirectSending.Size = new System.Drawing.Size(194, 46);
            this.btnDirectSending.TabIndex = 127;
            this.btnDirectSending.TabStop = false;
            this.btnDirectSending.Text = "ثبت مستقیم (F6)";
            this.btnDirectSending.Click += new System.EventHandler(this.BtnDirectSending_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnConfirm.AppearanceDisabled.Options.UseFont = true;
            this.btnConfirm.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.AppearanceHovered.Options.UseFont = true;
            this.btnConfirm.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.AppearancePressed.Options.UseFont = true;
            this.btnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirm.ImageOptions.SvgImage")));
            this.btnConfirm.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnConfirm.Location = new System.Drawing.Point(238, 263);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(1);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(108, 46);
            this.btnConfirm.TabIndex = 145;
            this.btnConfirm.TabStop = false;
            this.btnConfirm.Text = "تایید";
            // 
            // simpleButton33
            // 
            this.simpleButton33.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton33.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.Appearance.Options.UseFont = true;
            this.simpleButton33.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton33.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton33.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.AppearanceHovered.Options.UseFont = true;
            this.simpleButton33.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.AppearancePressed.Options.UseFont = true;
            this.simpleButton33.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton33.Location = new System.Drawing.Point(126, 263);
            this.simpleButton33.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.Size = new System.Drawing.Size(108, 46);
            this.simpleButton33.TabIndex = 144;
            this.simpleButton33.TabStop = false;
            this.simpleButton33.Text = "0";
            this.simpleButton33.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton34
            // 
            this.simpleButton34.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton34.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.Appearance.Options.UseFont = true;
            this.simpleButton34.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton34.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton34.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.AppearanceHovered.Options.UseFont = true;
            this.simpleButton34.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.AppearancePressed.Options.UseFont = true;
            this.simpleButton34.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton34.Location = new System.Drawing.Point(14, 263);
            this.simpleButton34.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.Size = new System.Drawing.Size(108, 46);
            this.simpleButton34.TabIndex = 143;
            this.simpleButton34.TabStop = false;
            this.simpleButton34.Text = "00";
            this.simpleButton34.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton29
            // 
            this.simpleButton29.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton29.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.Appearance.Options.UseFont = true;
            this.simpleButton29.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton29.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton29.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.AppearanceHovered.Options.UseFont = true;
            this.simpleButton29.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.AppearancePressed.Options.UseFont = true;
            this.simpleButton29.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton29.Location = new System.Drawing.Point(238, 209);
            this.simpleButton29.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.Size = new System.Drawing.Size(108, 46);
            this.simpleButton29.TabIndex = 142;
            this.simpleButton29.TabStop = false;
            this.simpleButton29.Text = "3";
            this.simpleButton29.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton30
            // 
            this.simpleButton30.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton30.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.Appearance.Options.UseFont = true;
            this.simpleButton30.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton30.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton30.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.AppearanceHovered.Options.UseFont = true;
            this.simpleButton30.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.AppearancePressed.Options.UseFont = true;
            this.simpleButton30.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton30.Location = new System.Drawing.Point(126, 209);
            this.simpleButton30.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton30.Name = "simpleButton30";
            this.simpleButton30.Size = new System.Drawing.Size(108, 46);
            this.simpleButton30.TabIndex = 141;
            this.simpleButton30.TabStop = false;
            this.simpleButton30.Text = "2";
            this.simpleButton30.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton31
            // 
            this.simpleButton31.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton31.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.Appearance.Options.UseFont = true;
            this.simpleButton31.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton31.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton31.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.AppearanceHovered.Options.UseFont = true;
            this.simpleButton31.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.AppearancePressed.Options.UseFont = true;
            this.simpleButton31.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton31.Location = new System.Drawing.Point(14, 209);
            this.simpleButton31.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.Size = new System.Drawing.Size(108, 46);
            this.simpleButton31.TabIndex = 140;
            this.simpleButton31.TabStop = false;
            this.simpleButton31.Text = "1";
            this.simpleButton31.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton25
            // 
            this.simpleButton25.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton25.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.Appearance.Options.UseFont = true;
            this.simpleButton25.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton25.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton25.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.AppearanceHovered.Options.UseFont = true;
            this.simpleButton25.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.AppearancePressed.Options.UseFont = true;
            this.simpleButton25.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton25.Location = new System.Drawing.Point(238, 155);
            this.simpleButton25.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new System.Drawing.Size(108, 46);
            this.simpleButton25.TabIndex = 139;
            this.simpleButton25.TabStop = false;
            this.simpleButton25.Text = "6";
            this.simpleButton25.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton26
            // 
            this.simpleButton26.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.Appearance.Options.UseFont = true;
            this.simpleButton26.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton26.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton26.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.AppearanceHovered.Options.UseFont = true;
            this.simpleButton26.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.AppearancePressed.Options.UseFont = true;
            this.simpleButton26.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton26.Location = new System.Drawing.Point(126, 155);
            this.simpleButton26.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new System.Drawing.Size(108, 46);
            this.simpleButton26.TabIndex = 138;
            this.simpleButton26.TabStop = false;
            this.simpleButton26.Text = "5";
            this.simpleButton26.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton27
            // 
            this.simpleButton27.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton27.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.Appearance.Options.UseFont = true;
            this.simpleButton27.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton27.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton27.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.AppearanceHovered.Options.UseFont = true;
            this.simpleButton27.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.AppearancePressed.Options.UseFont = true;
            this.simpleButton27.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton27.Location = new System.Drawing.Point(14, 155);
            this.simpleButton27.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new System.Drawing.Size(108, 46);
            this.simpleButton27.TabIndex = 137;
            this.simpleButton27.TabStop = false;
            this.simpleButton27.Text = "4";
            this.simpleButton27.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton20
            // 
            this.simpleButton20.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton20.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.Appearance.Options.UseFont = true;
            this.simpleButton20.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton20.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton20.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.AppearanceHovered.Options.UseFont = true;
            this.simpleButton20.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.AppearancePressed.Options.UseFont = true;
            this.simpleButton20.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton20.Location = new System.Drawing.Point(238, 101);
            this.simpleButton20.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(108, 46);
            this.simpleButton20.TabIndex = 136;
            this.simpleButton20.TabStop = false;
            this.simpleButton20.Text = "9";
            this.simpleButton20.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton21
            // 
            this.simpleButton21.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton21.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.Appearance.Options.UseFont = true;
            this.simpleButton21.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton21.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton21.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.AppearanceHovered.Options.UseFont = true;
            this.simpleButton21.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.AppearancePressed.Options.UseFont = true;
            this.simpleButton21.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton21.Location = new System.Drawing.Point(126, 101);
            this.simpleButton21.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new System.Drawing.Size(108, 46);
            this.simpleButton21.TabIndex = 135;
            this.simpleButton21.TabStop = false;
            this.simpleButton21.Text = "8";
            this.simpleButton21.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton22
            // 
            this.simpleButton22.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.Appearance.Options.UseFont = true;
            this.simpleButton22.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton22.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton22.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.AppearanceHovered.Options.UseFont = true;
            this.simpleButton22.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.AppearancePressed.Options.UseFont = true;
            this.simpleButton22.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton22.Location = new System.Drawing.Point(14, 101);
            this.simpleButton22.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.Size = new System.Drawing.Size(108, 46);
            this.simpleButton22.TabIndex = 134;
            this.simpleButton22.TabStop = false;
            this.simpleButton22.Text = "7";
            this.simpleButton22.Click += new System.EventHandler(this.Numbers);
            // 
            // btnUndo
            // 
            this.btnUndo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnUndo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.Appearance.Options.UseFont = true;
            this.btnUndo.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearanceDisabled.Options.UseFont = true;
            this.btnUndo.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearanceHovered.Options.UseFont = true;
            this.btnUndo.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearancePressed.Options.UseFont = true;
            this.btnUndo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUndo.ImageOptions.SvgImage")));
            this.btnUndo.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.btnUndo.Location = new System.Drawing.Point(364, 56);
            this.btnUndo.Margin = new System.Windows.Forms.Padding(1);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(53, 36);
            this.btnUndo.TabIndex = 146;
            this.btnUndo.TabStop = false;
            this.btnUndo.Click += new System.EventHandler(this.BtnUndo_Click);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            // 
            // FrmPosPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 320);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.simpleButton33);
            this.Controls.Add(this.simpleButton34);
            this.Controls.Add(this.simpleButton29);
            this.Controls.Add(this.simpleButton30);
            this.Controls.Add(this.simpleButton31);
            this.Controls.Add(this.simpleButton25);
            this.Controls.Add(this.simpleButton26);
            this.Controls.Add(this.simpleButton27);
            this.Controls.Add(this.simpleButton20);
            this.Controls.Add(this.simpleButton21);
            this.Controls.Add(this.simpleButton22);
            this.Controls.Add(this.btnDirectSending);
            this.Controls.Add(this.lookUpPos);
            this.Controls.Add(this.btnSendToCardReader);
            this.Controls.Add(this.btnSellWithoutReceipt);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmPosPayment.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPosPayment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسویه با کارتخوان";
            this.Load += new System.EventHandler(this.FrmPosPayment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPosPayment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpPos.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnSendToCardReader;
        private DevExpress.XtraEditors.SimpleButton btnSellWithoutReceipt;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.LookUpEdit lookUpPos;
        private DevExpress.XtraEditors.SimpleButton btnDirectSending;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private DevExpress.XtraEditors.SimpleButton btnUndo;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
    }
}
