namespace Melrefen.Forms.Operation.Factors.Sale_Coffer
{
    partial class MarketerSale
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MarketerSale));
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditPerson = new DevExpress.XtraEditors.SimpleButton();
            this.txtPersonName = new DevExpress.XtraEditors.TextEdit();
            this.txtMobileNumber = new DevExpress.XtraEditors.TextEdit();
            this.btnCustomerSearch = new DevExpress.XtraEditors.SimpleButton();
            this.percent = new DevExpress.XtraEditors.TextEdit();
            this.price = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.fastcash = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.percent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 6;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.Controls.Add(this.btnAddPerson, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnClearPerson, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnEditPerson, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtPersonName, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtMobileNumber, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnCustomerSearch, 3, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 39.28571F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(640, 47);
            this.tableLayoutPanel4.TabIndex = 2;
            // 
            // btnAddPerson
            // 
            this.btnAddPerson.AllowFocus = false;
            this.btnAddPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddPerson.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAddPerson.Appearance.Options.UseFont = true;
            this.btnAddPerson.Appearance.Options.UseForeColor = true;
            this.btnAddPerson.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddPerson.AppearanceDisabled.Options.UseFont = true;
            this.btnAddPerson.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddPerson.AppearanceHovered.Options.UseFont = true;
            this.btnAddPerson.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddPerson.AppearancePressed.Options.UseFont = true;
            this.btnAddPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddPerson.ImageOptions.SvgImage")));
            this.btnAddPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.btnAddPerson.Location = new System.Drawing.Point(590, 3);
            this.btnAddPerson.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAddPerson.Name = "btnAddPerson";
            this.btnAddPerson.Size = new System.Drawing.Size(49, 41);
            this.btnAddPerson.TabIndex = 75;
            this.btnAddPerson.TabStop = false;
            this.btnAddPerson.ToolTip = "افزودن شخص (F4)";
            this.btnAddPerson.Click += new System.EventHandler(this.btnAddPerson_Click);
            // 
            // btnClearPerson
            // 
            this.btnClearPerson.AllowFocus = false;
            this.btnClearPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearPerson.Appearance.Options.UseFont = true;
            this.btnClearPerson.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearPerson.AppearanceDisabled.Options.UseFont = true;
            this.btnClearPerson.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearPerson.AppearanceHovered.Options.UseFont = true;
            this.btnClearPerson.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearPerson.AppearancePressed.Options.UseFont = true;
            this.btnClearPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearPerson.ImageOptions.SvgImage")));
            this.btnClearPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.btnClearPerson.Location = new System.Drawing.Point(539, 3);
            this.btnClearPerson.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnClearPerson.Name = "btnClearPerson";
            this.btnClearPerson.Size = new System.Drawing.Size(49, 41);
            this.btnClearPerson.TabIndex = 76;
            this.btnClearPerson.TabStop = false;
            this.btnClearPerson.Text = " ";
            this.btnClearPerson.ToolTip = "پاک کردن شخص";
            this.btnClearPerson.Click += new System.EventHandler(this.btnClearPerson_Click);
            // 
            // btnEditPerson
            // 
            this.btnEditPerson.AllowFocus = false;
            this.btnEditPerson.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnEditPerson.Appearance.Options.UseFont = true;
            this.btnEditPerson.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnEditPerson.AppearanceDisabled.Options.UseFont = true;
            this.btnEditPerson.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnEditPerson.AppearanceHovered.Options.UseFont = true;
            this.btnEditPerson.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnEditPerson.AppearancePressed.Options.UseFont = true;
            this.btnEditPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnEditPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditPerson.ImageOptions.SvgImage")));
            this.btnEditPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.btnEditPerson.Location = new System.Drawing.Point(488, 3);
            this.btnEditPerson.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnEditPerson.Name = "btnEditPerson";
            this.btnEditPerson.Size = new System.Drawing.Size(49, 41);
            this.btnEditPerson.TabIndex = 80;
            this.btnEditPerson.TabStop = false;
            this.btnEditPerson.Text = " ";
            this.btnEditPerson.ToolTip = "ویرایش شخص";
            this.btnEditPerson.Click += new System.EventHandler(this.btnEditPerson_Click);
            // 
            // txtPersonName
            // 
            this.txtPersonName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPersonName.Location = new System.Drawing.Point(5, 3);
            this.txtPersonName.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Properties.AllowFocused = false;
            this.txtPersonName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtPersonName.Properties.Appearance.Options.UseFont = true;
            this.txtPersonName.Properties.AutoHeight = false;
            this.txtPersonName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPersonName.Properties.ReadOnly = true;
            this.txtPersonName.Size = new System.Drawing.Size(217, 41);
            this.txtPersonName.TabIndex = 78;
            // 
            // txtMobileNumber
            // 
            this.txtMobileNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobileNumber.Location = new System.Drawing.Point(229, 3);
            this.txtMobileNumber.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.txtMobileNumber.Name = "txtMobileNumber";
            this.txtMobileNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtMobileNumber.Properties.Appearance.Options.UseFont = true;
            this.txtMobileNumber.Properties.AutoHeight = false;
            this.txtMobileNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMobileNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMobileNumber.Size = new System.Drawing.Size(204, 41);
            this.txtMobileNumber.TabIndex = 77;
            // 
            // btnCustomerSearch
            // 
            this.btnCustomerSearch.AllowFocus = false;
            this.btnCustomerSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCustomerSearch.Appearance.Options.UseFont = true;
            this.btnCustomerSearch.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCustomerSearch.AppearanceDisabled.Options.UseFont = true;
            this.btnCustomerSearch.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCustomerSearch.AppearanceHovered.Options.UseFont = true;
            this.btnCustomerSearch.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCustomerSearch.AppearancePressed.Options.UseFont = true;
            this.btnCustomerSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCustomerSearch.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCustomerSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCustomerSearch.ImageOptions.SvgImage")));
            this.btnCustomerSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            this.btnCustomerSearch.Location = new System.Drawing.Point(437, 3);
            this.btnCustomerSearch.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCustomerSearch.Name = "btnCustomerSearch";
            this.btnCustomerSearch.Size = new System.Drawing.Size(49, 41);
            this.btnCustomerSearch.TabIndex = 82;
            this.btnCustomerSearch.TabStop = false;
            this.btnCustomerSearch.Text = " ";
            this.btnCustomerSearch.ToolTip = "جستجوی شخص";
            this.btnCustomerSearch.Click += new System.EventHandler(this.btnCustomerSearch_Click);
            // 
            // percent
            // 
            this.percent.Location = new System.Drawing.Point(454, 80);
            this.percent.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.percent.Name = "percent";
            this.percent.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.percent.Properties.Appearance.Options.UseFont = true;
            this.percent.Properties.AutoHeight = false;
            this.percent.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.percent.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.percent.Size = new System.Drawing.Size(157, 41);
            this.percent.TabIndex = 78;
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(190, 80);
            this.price.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.price.Name = "price";
            this.price.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.price.Properties.Appearance.Options.UseFont = true;
            this.price.Properties.AutoHeight = false;
            this.price.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.price.Size = new System.Drawing.Size(217, 41);
            this.price.TabIndex = 79;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label9.Location = new System.Drawing.Point(565, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 23);
            this.label9.TabIndex = 80;
            this.label9.Text = "درصد";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label1.Location = new System.Drawing.Point(361, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 23);
            this.label1.TabIndex = 81;
            this.label1.Text = "مبلغ";
            // 
            // fastcash
            // 
            this.fastcash.AllowFocus = false;
            this.fastcash.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.fastcash.Appearance.Options.UseFont = true;
            this.fastcash.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 13F);
            this.fastcash.AppearanceDisabled.Options.UseFont = true;
            this.fastcash.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.fastcash.AppearanceHovered.Options.UseFont = true;
            this.fastcash.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.fastcash.AppearancePressed.Options.UseFont = true;
            this.fastcash.AutoWidthInLayoutControl = true;
            this.fastcash.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.fastcash.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.fastcash.Location = new System.Drawing.Point(13, 69);
            this.fastcash.Margin = new System.Windows.Forms.Padding(4, 1, 1, 4);
            this.fastcash.Name = "fastcash";
            this.fastcash.Size = new System.Drawing.Size(131, 54);
            this.fastcash.TabIndex = 125;
            this.fastcash.TabStop = false;
            this.fastcash.Text = "ثبت";
            this.fastcash.Click += new System.EventHandler(this.fastcash_Click);
            // 
            // MarketerSale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(640, 138);
            this.Controls.Add(this.fastcash);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.price);
            this.Controls.Add(this.percent);
            this.Controls.Add(this.tableLayoutPanel4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MarketerSale";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "درصد بازاریاب";
            this.Load += new System.EventHandler(this.MarketerSale_Load);
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.percent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private DevExpress.XtraEditors.SimpleButton btnAddPerson;
        private DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnEditPerson;
        private DevExpress.XtraEditors.TextEdit txtPersonName;
        private DevExpress.XtraEditors.TextEdit txtMobileNumber;
        private DevExpress.XtraEditors.SimpleButton btnCustomerSearch;
        private DevExpress.XtraEditors.TextEdit percent;
        private DevExpress.XtraEditors.TextEdit price;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton fastcash;
    }
}
