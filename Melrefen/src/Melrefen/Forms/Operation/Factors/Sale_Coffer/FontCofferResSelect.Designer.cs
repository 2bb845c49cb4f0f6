namespace Melrefen.Forms.Operation.Factors.Sale_Coffer
{
    partial class FontCofferResSelect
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FontCofferResSelect));
            this.Fontcategorygood = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.columnnumber = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.columnnumber.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Fontcategorygood
            // 
            this.Fontcategorygood.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Fontcategorygood.Appearance.Options.UseFont = true;
            this.Fontcategorygood.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.Fontcategorygood.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Fontcategorygood.ImageOptions.SvgImage")));
            this.Fontcategorygood.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.Fontcategorygood.Location = new System.Drawing.Point(303, 22);
            this.Fontcategorygood.Name = "Fontcategorygood";
            this.Fontcategorygood.Size = new System.Drawing.Size(271, 69);
            this.Fontcategorygood.TabIndex = 81;
            this.Fontcategorygood.Text = "فونت دسته بندی های کالاها";
            this.Fontcategorygood.Click += new System.EventHandler(this.btnInsertCardReaderPrice_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton1.Location = new System.Drawing.Point(12, 22);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(271, 69);
            this.simpleButton1.TabIndex = 82;
            this.simpleButton1.Text = "فونت کالاها و قیمت ها";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // columnnumber
            // 
            this.columnnumber.Location = new System.Drawing.Point(12, 97);
            this.columnnumber.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.columnnumber.Name = "columnnumber";
            this.columnnumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.columnnumber.Properties.Appearance.Options.UseFont = true;
            this.columnnumber.Properties.AutoHeight = false;
            this.columnnumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.columnnumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.columnnumber.Size = new System.Drawing.Size(93, 42);
            this.columnnumber.TabIndex = 83;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(112, 110);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(171, 18);
            this.label1.TabIndex = 84;
            this.label1.Text = "تعداد ستون هابخش کالاها";
            // 
            // simpleButton2
            // 
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopRight;
            this.simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton2.Location = new System.Drawing.Point(12, 146);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(126, 39);
            this.simpleButton2.TabIndex = 85;
            this.simpleButton2.Text = "ثبت اطلاعات";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click_1);
            // 
            // FontCofferResSelect
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 196);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.columnnumber);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.Fontcategorygood);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.IconOptions.ShowIcon = false;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FontCofferResSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تغییر فونت اجزای صفحه صندوق رسستورانی و فروشگاهی";
            this.Load += new System.EventHandler(this.FontCofferResSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.columnnumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton Fontcategorygood;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.TextEdit columnnumber;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
