using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using DevExpress.Utils;

namespace Melrefen.Forms.Operation.Factors.Sale_Coffer
{
    partial class FrmDocumentSelect : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton paytoperson;
        private DevExpress.XtraEditors.SimpleButton cofferkart;
        private DevExpress.XtraEditors.SimpleButton expensepay;
        private SimpleButton reciveperson;
        private SimpleButton recivepersoncard;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDocumentSelect));
            this.paytoperson = new DevExpress.XtraEditors.SimpleButton();
            this.cofferkart = new DevExpress.XtraEditors.SimpleButton();
            this.expensepay = new DevExpress.XtraEditors.SimpleButton();
            this.reciveperson = new DevExpress.XtraEditors.SimpleButton();
            this.recivepersoncard = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // paytoperson
            // 
            this.paytoperson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.paytoperson.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.paytoperson.Appearance.Options.UseFont = true;
            this.paytoperson.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.paytoperson.AppearanceDisabled.Options.UseFont = true;
            this.paytoperson.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.paytoperson.AppearanceHovered.Options.UseFont = true;
            this.paytoperson.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.paytoperson.AppearancePressed.Options.UseFont = true;
            this.paytoperson.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.paytoperson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("paytoperson.ImageOptions.SvgImage")));
            this.paytoperson.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.paytoperson.Location = new System.Drawing.Point(16, 10);
            this.paytoperson.Margin = new System.Windows.Forms.Padding(1);
            this.paytoperson.Name = "paytoperson";
            this.paytoperson.Size = new System.Drawing.Size(288, 60);
            this.paytoperson.TabIndex = 132;
            this.paytoperson.TabStop = false;
            this.paytoperson.Text = "پرداخت به شخص (F4)";
            this.paytoperson.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // cofferkart
            // 
            this.cofferkart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cofferkart.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.cofferkart.Appearance.Options.UseFont = true;
            this.cofferkart.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cofferkart.AppearanceDisabled.Options.UseFont = true;
            this.cofferkart.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.cofferkart.AppearanceHovered.Options.UseFont = true;
            this.cofferkart.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.cofferkart.AppearancePressed.Options.UseFont = true;
            this.cofferkart.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.cofferkart.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("cofferkart.ImageOptions.SvgImage")));
            this.cofferkart.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.cofferkart.Location = new System.Drawing.Point(311, 81);
            this.cofferkart.Margin = new System.Windows.Forms.Padding(1);
            this.cofferkart.Name = "cofferkart";
            this.cofferkart.Size = new System.Drawing.Size(291, 60);
            this.cofferkart.TabIndex = 131;
            this.cofferkart.TabStop = false;
            this.cofferkart.Text = "صندوق به کارتخوان (F5)";
            this.cofferkart.Click += new System.EventHandler(this.btnInsertReturnGood_Click);
            // 
            // expensepay
            // 
            this.expensepay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.expensepay.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.expensepay.Appearance.Options.UseFont = true;
            this.expensepay.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.expensepay.AppearanceDisabled.Options.UseFont = true;
            this.expensepay.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.expensepay.AppearanceHovered.Options.UseFont = true;
            this.expensepay.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.expensepay.AppearancePressed.Options.UseFont = true;
            this.expensepay.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.expensepay.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("expensepay.ImageOptions.SvgImage")));
            this.expensepay.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.expensepay.Location = new System.Drawing.Point(311, 10);
            this.expensepay.Margin = new System.Windows.Forms.Padding(1);
            this.expensepay.Name = "expensepay";
            this.expensepay.Size = new System.Drawing.Size(291, 60);
            this.expensepay.TabIndex = 133;
            this.expensepay.TabStop = false;
            this.expensepay.Text = "پرداخت هزینه (F3)";
            this.expensepay.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // reciveperson
            // 
            this.reciveperson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reciveperson.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.reciveperson.Appearance.Options.UseFont = true;
            this.reciveperson.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.reciveperson.AppearanceDisabled.Options.UseFont = true;
            this.reciveperson.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.reciveperson.AppearanceHovered.Options.UseFont = true;
            this.reciveperson.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.reciveperson.AppearancePressed.Options.UseFont = true;
            this.reciveperson.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.reciveperson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("reciveperson.ImageOptions.SvgImage")));
            this.reciveperson.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.reciveperson.Location = new System.Drawing.Point(16, 81);
            this.reciveperson.Margin = new System.Windows.Forms.Padding(1);
            this.reciveperson.Name = "reciveperson";
            this.reciveperson.Size = new System.Drawing.Size(288, 60);
            this.reciveperson.TabIndex = 134;
            this.reciveperson.TabStop = false;
            this.reciveperson.Text = "(F6)  دریافت از طرف حساب نقد";
            this.reciveperson.Click += new System.EventHandler(this.reciveperson_Click);
            // 
            // recivepersoncard
            // 
            this.recivepersoncard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.recivepersoncard.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.recivepersoncard.Appearance.Options.UseFont = true;
            this.recivepersoncard.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.recivepersoncard.AppearanceDisabled.Options.UseFont = true;
            this.recivepersoncard.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.recivepersoncard.AppearanceHovered.Options.UseFont = true;
            this.recivepersoncard.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.recivepersoncard.AppearancePressed.Options.UseFont = true;
            this.recivepersoncard.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.recivepersoncard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("recivepersoncard.ImageOptions.SvgImage")));
            this.recivepersoncard.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.recivepersoncard.Location = new System.Drawing.Point(311, 153);
            this.recivepersoncard.Margin = new System.Windows.Forms.Padding(1);
            this.recivepersoncard.Name = "recivepersoncard";
            this.recivepersoncard.Size = new System.Drawing.Size(291, 60);
            this.recivepersoncard.TabIndex = 135;
            this.recivepersoncard.TabStop = false;
            this.recivepersoncard.Text = "(F7)  دریافت از طرف حساب کارت";
            this.recivepersoncard.Visible = false;
            this.recivepersoncard.Click += new System.EventHandler(this.recivepersoncard_Click);
            // 
            // FrmDocumentSelect
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(607, 233);
            this.Controls.Add(this.recivepersoncard);
            this.Controls.Add(this.reciveperson);
            this.Controls.Add(this.expensepay);
            this.Controls.Add(this.paytoperson);
            this.Controls.Add(this.cofferkart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDocumentSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "انتخاب سند";
            this.Load += new System.EventHandler(this.FrmDocumentSelect_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmDocumentSelect_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
