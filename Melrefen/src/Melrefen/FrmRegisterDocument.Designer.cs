namespace Melrefen
{
    partial class FrmRegisterDocument
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRegisterDocument));
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDetermin = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dateTimePickerX2 = new Atf.UI.DateTimeSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.cbReturnFactorOfBuy = new DevExpress.XtraEditors.CheckEdit();
            this.cbProduceDocument = new DevExpress.XtraEditors.CheckEdit();
            this.cbStoreDocument = new DevExpress.XtraEditors.CheckEdit();
            this.cbLossFactor = new DevExpress.XtraEditors.CheckEdit();
            this.cbTransGoods = new DevExpress.XtraEditors.CheckEdit();
            this.cbFinancial = new DevExpress.XtraEditors.CheckEdit();
            this.cbReceiveCheque = new DevExpress.XtraEditors.CheckEdit();
            this.cbPaidCheque = new DevExpress.XtraEditors.CheckEdit();
            this.cbReturnFactorOfSell = new DevExpress.XtraEditors.CheckEdit();
            this.cbSellFatcor = new DevExpress.XtraEditors.CheckEdit();
            this.cbBuyFactor = new DevExpress.XtraEditors.CheckEdit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturnFactorOfBuy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbProduceDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreDocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLossFactor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTransGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReceiveCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaidCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturnFactorOfSell.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSellFatcor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuyFactor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.btnDetermin);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 396);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(444, 33);
            this.panel1.TabIndex = 1;
            // 
            // btnDetermin
            // 
            this.btnDetermin.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDetermin.Appearance.Options.UseFont = true;
            this.btnDetermin.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDetermin.AppearanceDisabled.Options.UseFont = true;
            this.btnDetermin.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDetermin.AppearanceHovered.Options.UseFont = true;
            this.btnDetermin.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDetermin.AppearancePressed.Options.UseFont = true;
            this.btnDetermin.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnDetermin.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnDetermin.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDetermin.ImageOptions.SvgImage")));
            this.btnDetermin.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnDetermin.Location = new System.Drawing.Point(112, 6);
            this.btnDetermin.Margin = new System.Windows.Forms.Padding(1);
            this.btnDetermin.Name = "btnDetermin";
            this.btnDetermin.Size = new System.Drawing.Size(204, 22);
            this.btnDetermin.TabIndex = 0;
            this.btnDetermin.Text = "قطعی کردن موارد انتخاب شده  F2";
            this.btnDetermin.Click += new System.EventHandler(this.BtnDetermin_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExit.AppearanceDisabled.Options.UseFont = true;
            this.btnExit.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExit.AppearanceHovered.Options.UseFont = true;
            this.btnExit.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExit.AppearancePressed.Options.UseFont = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExit.ImageOptions.SvgImage")));
            this.btnExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnExit.Location = new System.Drawing.Point(8, 6);
            this.btnExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(97, 22);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // panel2
            // 
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.dateTimePickerX2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.cbReturnFactorOfBuy);
            this.panel2.Controls.Add(this.cbProduceDocument);
            this.panel2.Controls.Add(this.cbStoreDocument);
            this.panel2.Controls.Add(this.cbLossFactor);
            this.panel2.Controls.Add(this.cbTransGoods);
            this.panel2.Controls.Add(this.cbFinancial);
            this.panel2.Controls.Add(this.cbReceiveCheque);
            this.panel2.Controls.Add(this.cbPaidCheque);
            this.panel2.Controls.Add(this.cbReturnFactorOfSell);
            this.panel2.Controls.Add(this.cbSellFatcor);
            this.panel2.Controls.Add(this.cbBuyFactor);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(444, 396);
            this.panel2.TabIndex = 0;
            // 
            // dateTimePickerX2
            // 
            this.dateTimePickerX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerX2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX2.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX2.Location = new System.Drawing.Point(216, 21);
            this.dateTimePickerX2.Name = "dateTimePickerX2";
            this.dateTimePickerX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX2.Size = new System.Drawing.Size(145, 23);
            this.dateTimePickerX2.TabIndex = 131;
            this.dateTimePickerX2.UsePersianFormat = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(93, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 14);
            this.label1.TabIndex = 75;
            this.label1.Text = "اسناد قطعی گردند.";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label12.Location = new System.Drawing.Point(380, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 14);
            this.label12.TabIndex = 76;
            this.label12.Text = "تا تاریخ";
            // 
            // cbReturnFactorOfBuy
            // 
            this.cbReturnFactorOfBuy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReturnFactorOfBuy.Location = new System.Drawing.Point(248, 120);
            this.cbReturnFactorOfBuy.Name = "cbReturnFactorOfBuy";
            this.cbReturnFactorOfBuy.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbReturnFactorOfBuy.Properties.Appearance.Options.UseFont = true;
            this.cbReturnFactorOfBuy.Properties.Caption = "فاکتورهای برگشت از خرید";
            this.cbReturnFactorOfBuy.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbReturnFactorOfBuy.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbReturnFactorOfBuy.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbReturnFactorOfBuy.Size = new System.Drawing.Size(173, 22);
            this.cbReturnFactorOfBuy.TabIndex = 2;
            // 
            // cbProduceDocument
            // 
            this.cbProduceDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbProduceDocument.Location = new System.Drawing.Point(330, 344);
            this.cbProduceDocument.Name = "cbProduceDocument";
            this.cbProduceDocument.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbProduceDocument.Properties.Appearance.Options.UseFont = true;
            this.cbProduceDocument.Properties.Caption = "اسناد تولید";
            this.cbProduceDocument.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbProduceDocument.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbProduceDocument.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbProduceDocument.Size = new System.Drawing.Size(91, 22);
            this.cbProduceDocument.TabIndex = 10;
            // 
            // cbStoreDocument
            // 
            this.cbStoreDocument.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStoreDocument.Location = new System.Drawing.Point(297, 316);
            this.cbStoreDocument.Name = "cbStoreDocument";
            this.cbStoreDocument.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbStoreDocument.Properties.Appearance.Options.UseFont = true;
            this.cbStoreDocument.Properties.Caption = "اسناد انبارگردانی";
            this.cbStoreDocument.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbStoreDocument.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbStoreDocument.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbStoreDocument.Size = new System.Drawing.Size(124, 22);
            this.cbStoreDocument.TabIndex = 9;
            // 
            // cbLossFactor
            // 
            this.cbLossFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbLossFactor.Location = new System.Drawing.Point(286, 288);
            this.cbLossFactor.Name = "cbLossFactor";
            this.cbLossFactor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbLossFactor.Properties.Appearance.Options.UseFont = true;
            this.cbLossFactor.Properties.Caption = "فاکتورهای ضایعات";
            this.cbLossFactor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbLossFactor.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbLossFactor.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbLossFactor.Size = new System.Drawing.Size(135, 22);
            this.cbLossFactor.TabIndex = 8;
            // 
            // cbTransGoods
            // 
            this.cbTransGoods.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbTransGoods.Location = new System.Drawing.Point(244, 260);
            this.cbTransGoods.Name = "cbTransGoods";
            this.cbTransGoods.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbTransGoods.Properties.Appearance.Options.UseFont = true;
            this.cbTransGoods.Properties.Caption = "اسناد انتقال کالا بین انبارها";
            this.cbTransGoods.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbTransGoods.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbTransGoods.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbTransGoods.Size = new System.Drawing.Size(177, 22);
            this.cbTransGoods.TabIndex = 7;
            // 
            // cbFinancial
            // 
            this.cbFinancial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbFinancial.Location = new System.Drawing.Point(284, 232);
            this.cbFinancial.Name = "cbFinancial";
            this.cbFinancial.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbFinancial.Properties.Appearance.Options.UseFont = true;
            this.cbFinancial.Properties.Caption = "اسناد امور مالی";
            this.cbFinancial.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbFinancial.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbFinancial.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbFinancial.Size = new System.Drawing.Size(137, 22);
            this.cbFinancial.TabIndex = 6;
            // 
            // cbReceiveCheque
            // 
            this.cbReceiveCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReceiveCheque.Location = new System.Drawing.Point(296, 204);
            this.cbReceiveCheque.Name = "cbReceiveCheque";
            this.cbReceiveCheque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbReceiveCheque.Properties.Appearance.Options.UseFont = true;
            this.cbReceiveCheque.Properties.Caption = "چک‌های دریافتی";
            this.cbReceiveCheque.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbReceiveCheque.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbReceiveCheque.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbReceiveCheque.Size = new System.Drawing.Size(125, 22);
            this.cbReceiveCheque.TabIndex = 5;
            // 
            // cbPaidCheque
            // 
            this.cbPaidCheque.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPaidCheque.Location = new System.Drawing.Point(294, 176);
            this.cbPaidCheque.Name = "cbPaidCheque";
            this.cbPaidCheque.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbPaidCheque.Properties.Appearance.Options.UseFont = true;
            this.cbPaidCheque.Properties.Caption = "چک‌های پرداختی";
            this.cbPaidCheque.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbPaidCheque.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbPaidCheque.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbPaidCheque.Size = new System.Drawing.Size(127, 22);
            this.cbPaidCheque.TabIndex = 4;
            // 
            // cbReturnFactorOfSell
            // 
            this.cbReturnFactorOfSell.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbReturnFactorOfSell.Location = new System.Drawing.Point(243, 148);
            this.cbReturnFactorOfSell.Name = "cbReturnFactorOfSell";
            this.cbReturnFactorOfSell.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbReturnFactorOfSell.Properties.Appearance.Options.UseFont = true;
            this.cbReturnFactorOfSell.Properties.Caption = "فاکتورهای برگشت از فروش";
            this.cbReturnFactorOfSell.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbReturnFactorOfSell.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbReturnFactorOfSell.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbReturnFactorOfSell.Size = new System.Drawing.Size(178, 22);
            this.cbReturnFactorOfSell.TabIndex = 3;
            // 
            // cbSellFatcor
            // 
            this.cbSellFatcor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSellFatcor.Location = new System.Drawing.Point(301, 92);
            this.cbSellFatcor.Name = "cbSellFatcor";
            this.cbSellFatcor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbSellFatcor.Properties.Appearance.Options.UseFont = true;
            this.cbSellFatcor.Properties.Caption = "فاکتورهای فروش";
            this.cbSellFatcor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbSellFatcor.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbSellFatcor.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbSellFatcor.Size = new System.Drawing.Size(120, 22);
            this.cbSellFatcor.TabIndex = 1;
            // 
            // cbBuyFactor
            // 
            this.cbBuyFactor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbBuyFactor.Location = new System.Drawing.Point(304, 64);
            this.cbBuyFactor.Name = "cbBuyFactor";
            this.cbBuyFactor.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cbBuyFactor.Properties.Appearance.Options.UseFont = true;
            this.cbBuyFactor.Properties.Caption = "فاکتورهای خرید";
            this.cbBuyFactor.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgRadioButton1;
            this.cbBuyFactor.Properties.CheckBoxOptions.SvgColorChecked = DevExpress.LookAndFeel.DXSkinColors.ForeColors.Information;
            this.cbBuyFactor.Properties.CheckBoxOptions.SvgColorUnchecked = System.Drawing.Color.Red;
            this.cbBuyFactor.Size = new System.Drawing.Size(117, 22);
            this.cbBuyFactor.TabIndex = 0;
            // 
            // FrmRegisterDocument
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 429);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmRegisterDocument.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FrmRegisterDocument";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "قطعی کردن سند";
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.Load += new System.EventHandler(this.FrmRegisterDocument_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRegisterDocument_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturnFactorOfBuy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbProduceDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbStoreDocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLossFactor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbTransGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFinancial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReceiveCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPaidCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturnFactorOfSell.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSellFatcor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBuyFactor.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnDetermin;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.CheckEdit cbReturnFactorOfBuy;
        private DevExpress.XtraEditors.CheckEdit cbProduceDocument;
        private DevExpress.XtraEditors.CheckEdit cbStoreDocument;
        private DevExpress.XtraEditors.CheckEdit cbLossFactor;
        private DevExpress.XtraEditors.CheckEdit cbTransGoods;
        private DevExpress.XtraEditors.CheckEdit cbFinancial;
        private DevExpress.XtraEditors.CheckEdit cbReceiveCheque;
        private DevExpress.XtraEditors.CheckEdit cbPaidCheque;
        private DevExpress.XtraEditors.CheckEdit cbReturnFactorOfSell;
        private DevExpress.XtraEditors.CheckEdit cbSellFatcor;
        private DevExpress.XtraEditors.CheckEdit cbBuyFactor;
        private Atf.UI.DateTimeSelector dateTimePickerX2;
    }
}
