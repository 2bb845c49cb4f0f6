namespace Melrefen
{
    public partial class FrmStoreSalesInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmStoreSalesInvoice));
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(806, 30);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // txtdescription
            // 
            this.txtdescription.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtdescription.Location = new System.Drawing.Point(3, 3);
            this.txtdescription.MenuManager = this.barManager1;
            this.txtdescription.Name = "txtdescription";
            this.txtdescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtdescription.Properties.Appearance.Options.UseFont = true;
            this.txtdescription.Size = new System.Drawing.Size(599, 26);
            this.txtdescription.TabIndex = 1;
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barHeaderItem1,
            this.skinDropDownButtonItem1,
            this.barStaticItem1,
            this.skinBarSubItem1,
            this.barStaticItem2,
            this.barStaticItem3,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barLargeButtonItem1,
            this.skinDropDownButtonItem2,
            this.barButtonItem3,
            this.barButtonItem4,
            this.barButtonItem5,
            this.barButtonItem6,
            this.skinDropDownButtonItem3,
            this.skinPaletteDropDownButtonItem1,
            this.skinBarSubItem2,
            this.barButtonDarkMode});
            this.barManager1.MaxItemId = 18;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(1356, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 688);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(1356, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 688);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1356, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 688);
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 2;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 0;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AllowFocus = DevExpress.Utils.DefaultBoolean.False;
            this.barStaticItem1.Caption = "barStaticItem1";
            this.barStaticItem1.Id = 3;
            this.barStaticItem1.ItemAppearance.Disabled.Options.UseFont = true;
            this.barStaticItem1.ItemAppearance.Hovered.Options.UseFont = true;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.Caption = "تغییر پوسته";
            this.skinBarSubItem1.Id = 1;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // barStaticItem2
            // 
            this.barStaticItem2.AllowFocus = DevExpress.Utils.DefaultBoolean.False;
            this.barStaticItem2.Caption = "barStaticItem2";
            this.barStaticItem2.Id = 4;
            this.barStaticItem2.Name = "barStaticItem2";
            // 
            // barStaticItem3
            // 
            this.barStaticItem3.AllowFocus = DevExpress.Utils.DefaultBoolean.False;
            this.barStaticItem3.Caption = "barStaticItem3";
            this.barStaticItem3.Id = 5;
            this.barStaticItem3.ItemAppearance.Pressed.Options.UseFont = true;
            this.barStaticItem3.Name = "barStaticItem3";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.barButtonItem1.Caption = "خروج";
            this.barButtonItem1.Id = 6;
            this.barButtonItem1.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.barButtonItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Size = new System.Drawing.Size(70, 0);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem2.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.barButtonItem2.Caption = "تنظیمات";
            this.barButtonItem2.Id = 7;
            this.barButtonItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem2.ImageOptions.SvgImage")));
            this.barButtonItem2.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.barButtonItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Size = new System.Drawing.Size(70, 0);
            // 
            // barLargeButtonItem1
            // 
            this.barLargeButtonItem1.Caption = "barLargeButtonItem1";
            this.barLargeButtonItem1.Id = 8;
            this.barLargeButtonItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barLargeButtonItem1.ImageOptions.SvgImage")));
            this.barLargeButtonItem1.Name = "barLargeButtonItem1";
            this.barLargeButtonItem1.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu;
            // 
            // skinDropDownButtonItem2
            // 
            this.skinDropDownButtonItem2.Id = 9;
            this.skinDropDownButtonItem2.Name = "skinDropDownButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.barButtonItem3.Caption = "ذخیره تنظیمات گرید";
            this.barButtonItem3.Id = 10;
            this.barButtonItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem3.ImageOptions.SvgImage")));
            this.barButtonItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.barButtonItem3.Name = "barButtonItem3";
            this.barButtonItem3.Size = new System.Drawing.Size(70, 0);
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem4.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.barButtonItem4.Caption = "بستن صندوق";
            this.barButtonItem4.Id = 11;
            this.barButtonItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem4.ImageOptions.SvgImage")));
            this.barButtonItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.Size = new System.Drawing.Size(70, 0);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 12;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem6.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.barButtonItem6.Caption = "قفل صفحه";
            this.barButtonItem6.Id = 13;
            this.barButtonItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem6.ImageOptions.SvgImage")));
            this.barButtonItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.Size = new System.Drawing.Size(70, 0);
            // 
            // skinDropDownButtonItem3
            // 
            this.skinDropDownButtonItem3.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.skinDropDownButtonItem3.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.skinDropDownButtonItem3.Id = 14;
            this.skinDropDownButtonItem3.Name = "skinDropDownButtonItem3";
            this.skinDropDownButtonItem3.Size = new System.Drawing.Size(70, 0);
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.skinPaletteDropDownButtonItem1.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.skinPaletteDropDownButtonItem1.Enabled = false;
            this.skinPaletteDropDownButtonItem1.Id = 15;
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            this.skinPaletteDropDownButtonItem1.Size = new System.Drawing.Size(70, 0);
            // 
            // skinBarSubItem2
            // 
            this.skinBarSubItem2.Caption = "skinBarSubItem2";
            this.skinBarSubItem2.Id = 16;
            this.skinBarSubItem2.Name = "skinBarSubItem2";
            // 
            // barButtonDarkMode
            // 
            this.barButtonDarkMode.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonDarkMode.Border = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.barButtonDarkMode.Caption = "فعال کردن حالت تاریک";
            this.barButtonDarkMode.Id = 17;
            this.barButtonDarkMode.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonDarkMode.ImageOptions.SvgImage")));
            this.barButtonDarkMode.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.barButtonDarkMode.Name = "barButtonDarkMode";
            this.barButtonDarkMode.Size = new System.Drawing.Size(70, 0);
            this.barButtonDarkMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonDarkMode_ItemClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label5.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(608, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(195, 30);
            this.label5.TabIndex = 2;
            this.label5.Text = "شرح فاکتور";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 1);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1350, 78);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.9049F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 43.5879F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.917867F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.917867F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.917867F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.917867F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.917867F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 2.917867F));
            this.tableLayoutPanel3.Controls.Add(this.btnLockScreen, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label9, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSettings, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnSaveGridSettings, 5, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCloseCoffer, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnExit, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnrefresh, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1350, 31);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // btnLockScreen
            // 
            this.btnLockScreen.AllowFocus = false;
            this.btnLockScreen.AppearanceHovered.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnLockScreen.AppearanceHovered.Options.UseBackColor = true;
            this.btnLockScreen.AutoWidthInLayoutControl = true;
            this.btnLockScreen.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnLockScreen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLockScreen.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnLockScreen.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLockScreen.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnLockScreen.ImageOptions.SvgImage")));
            this.btnLockScreen.ImageOptions.SvgImageSize = new System.Drawing.Size(23, 23);
            this.btnLockScreen.Location = new System.Drawing.Point(201, 3);
            this.btnLockScreen.Name = "btnLockScreen";
            this.btnLockScreen.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnLockScreen.Size = new System.Drawing.Size(33, 25);
            this.btnLockScreen.TabIndex = 84;
            this.btnLockScreen.ToolTip = "قفل صفحه";
            this.btnLockScreen.Click += new System.EventHandler(this.BtnLockScreen_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label3.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label3.Location = new System.Drawing.Point(240, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(582, 23);
            this.label3.TabIndex = 80;
            this.label3.Text = "جستجو (F9):";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label9.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label9.Location = new System.Drawing.Point(828, 8);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(519, 23);
            this.label9.TabIndex = 79;
            this.label9.Text = "طرف حساب(F5):";
            // 
            // btnSettings
            // 
            this.btnSettings.AllowFocus = false;
            this.btnSettings.AppearanceHovered.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSettings.AppearanceHovered.Options.UseBackColor = true;
            this.btnSettings.AutoWidthInLayoutControl = true;
            this.btnSettings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSettings.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnSettings.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSettings.ImageOptions.SvgImage")));
            this.btnSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(23, 23);
            this.btnSettings.Location = new System.Drawing.Point(45, 3);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSettings.Size = new System.Drawing.Size(33, 25);
            this.btnSettings.TabIndex = 81;
            this.btnSettings.ToolTip = "تنظیمات";
            this.btnSettings.Click += new System.EventHandler(this.BtnSettings_Click);
            // 
            // btnSaveGridSettings
            // 
            this.btnSaveGridSettings.AllowFocus = false;
            this.btnSaveGridSettings.AppearanceHovered.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnSaveGridSettings.AppearanceHovered.Options.UseBackColor = true;
            this.btnSaveGridSettings.AutoWidthInLayoutControl = true;
            this.btnSaveGridSettings.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnSaveGridSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveGridSettings.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnSaveGridSettings.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSaveGridSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveGridSettings.ImageOptions.SvgImage")));
            this.btnSaveGridSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(23, 23);
            this.btnSaveGridSettings.Location = new System.Drawing.Point(84, 3);
            this.btnSaveGridSettings.Name = "btnSaveGridSettings";
            this.btnSaveGridSettings.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnSaveGridSettings.Size = new System.Drawing.Size(33, 25);
            this.btnSaveGridSettings.TabIndex = 82;
            this.btnSaveGridSettings.ToolTip = "ذخیره تنظیمات گرید";
            this.btnSaveGridSettings.Click += new System.EventHandler(this.BtnSaveGridSettings_Click);
            // 
            // btnCloseCoffer
            // 
            this.btnCloseCoffer.AllowFocus = false;
            this.btnCloseCoffer.AppearanceHovered.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnCloseCoffer.AppearanceHovered.Options.UseBackColor = true;
            this.btnCloseCoffer.AutoWidthInLayoutControl = true;
            this.btnCloseCoffer.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnCloseCoffer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCloseCoffer.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnCloseCoffer.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCloseCoffer.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCloseCoffer.ImageOptions.SvgImage")));
            this.btnCloseCoffer.ImageOptions.SvgImageSize = new System.Drawing.Size(23, 23);
            this.btnCloseCoffer.Location = new System.Drawing.Point(123, 3);
            this.btnCloseCoffer.Name = "btnCloseCoffer";
            this.btnCloseCoffer.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnCloseCoffer.Size = new System.Drawing.Size(33, 25);
            this.btnCloseCoffer.TabIndex = 83;
            this.btnCloseCoffer.ToolTip = "بستن صندوق";
            this.btnCloseCoffer.Click += new System.EventHandler(this.BtnCloseCoffer_Click);
            // 
            // btnExit
            // 
            this.btnExit.AllowFocus = false;
            this.btnExit.AppearanceHovered.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnExit.AppearanceHovered.Options.UseBackColor = true;
            this.btnExit.AutoWidthInLayoutControl = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExit.ImageOptions.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.btnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExit.ImageOptions.SvgImage = global::Melrefen.Properties.Resources.iconfinder_1055002_power_icon;
            this.btnExit.ImageOptions.SvgImageSize = new System.Drawing.Size(23, 23);
            this.btnExit.Location = new System.Drawing.Point(3, 3);
            this.btnExit.Name = "btnExit";
            this.btnExit.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnExit.Size = new System.Drawing.Size(36, 25);
            this.btnExit.TabIndex = 85;
            this.btnExit.ToolTip = "بستن برنامه";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // btnrefresh
            // 
            this.btnrefresh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnrefresh.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.btnrefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnrefresh.ImageOptions.SvgImage")));
            this.btnrefresh.Location = new System.Drawing.Point(162, 3);
            this.btnrefresh.Name = "btnrefresh";
            this.btnrefresh.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.btnrefresh.ShowFocusRectangle = DevExpress.Utils.DefaultBoolean.False;
            this.btnrefresh.Size = new System.Drawing.Size(33, 25);
            this.btnrefresh.TabIndex = 86;
            this.btnrefresh.ToolTip = "بروزرسانی";
            this.btnrefresh.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 8;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.2F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.2F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.2F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 3.2F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.2F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.tableLayoutPanel4.Controls.Add(this.btnAddPerson, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnClearPerson, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnEditPerson, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.UnitButton, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.SearchEditor, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtPersonName, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtMobileNumber, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnCustomerSearch, 3, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 31);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(1350, 47);
            this.tableLayoutPanel4.TabIndex = 1;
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
            this.btnAddPerson.Location = new System.Drawing.Point(1308, 3);
            this.btnAddPerson.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnAddPerson.Name = "btnAddPerson";
            this.btnAddPerson.Size = new System.Drawing.Size(41, 41);
            this.btnAddPerson.TabIndex = 75;
            this.btnAddPerson.TabStop = false;
            this.btnAddPerson.ToolTip = "افزودن شخص (F4)";
            this.btnAddPerson.Click += new System.EventHandler(this.BtnAddPerson_Click);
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
            this.btnClearPerson.Location = new System.Drawing.Point(1265, 3);
            this.btnClearPerson.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnClearPerson.Name = "btnClearPerson";
            this.btnClearPerson.Size = new System.Drawing.Size(41, 41);
            this.btnClearPerson.TabIndex = 76;
            this.btnClearPerson.TabStop = false;
            this.btnClearPerson.Text = " ";
            this.btnClearPerson.ToolTip = "پاک کردن شخص";
            this.btnClearPerson.Click += new System.EventHandler(this.BtnClearPerson_Click);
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
            this.btnEditPerson.Location = new System.Drawing.Point(1222, 3);
            this.btnEditPerson.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnEditPerson.Name = "btnEditPerson";
            this.btnEditPerson.Size = new System.Drawing.Size(41, 41);
            this.btnEditPerson.TabIndex = 80;
            this.btnEditPerson.TabStop = false;
            this.btnEditPerson.Text = " ";
            this.btnEditPerson.ToolTip = "ویرایش شخص";
            this.btnEditPerson.Click += new System.EventHandler(this.BtnEditPerson_Click);
            // 
            // UnitButton
            // 
            this.UnitButton.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.UnitButton.Appearance.Options.UseFont = true;
            this.UnitButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UnitButton.Location = new System.Drawing.Point(3, 3);
            this.UnitButton.Name = "UnitButton";
            this.UnitButton.Size = new System.Drawing.Size(157, 41);
            this.UnitButton.TabIndex = 81;
            this.UnitButton.Text = "واحد اصلی (F12)";
            this.UnitButton.Click += new System.EventHandler(this.UnitButton_Click);
            // 
            // SearchEditor
            // 
            this.SearchEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlighter1.SetHighlightOnFocus(this.SearchEditor, true);
            this.SearchEditor.Location = new System.Drawing.Point(166, 3);
            this.SearchEditor.Name = "SearchEditor";
            this.SearchEditor.Properties.AutoHeight = false;
            this.SearchEditor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.SearchEditor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SearchEditor.Properties.CloseUpKey = new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None);
            this.SearchEditor.Properties.FocusPopupControl = false;
            this.SearchEditor.Properties.PopupControl = this.popupContainerControl1;
            this.SearchEditor.Properties.PopupSizeable = false;
            this.SearchEditor.Properties.ShowPopupCloseButton = false;
            this.SearchEditor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.SearchEditor.Size = new System.Drawing.Size(642, 41);
            this.SearchEditor.TabIndex = 79;
            this.SearchEditor.TextChanged += new System.EventHandler(this.SearchEditor_TextChanged);
            this.SearchEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SearchEditor_KeyDown);
            this.SearchEditor.Leave += new System.EventHandler(this.SearchEditor_Leave);
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.gridControlSearch);
            this.popupContainerControl1.Location = new System.Drawing.Point(11, 244);
            this.popupContainerControl1.Name = "popupContainerControl1";
            this.popupContainerControl1.Size = new System.Drawing.Size(802, 329);
            this.popupContainerControl1.TabIndex = 114;
            // 
            // txtPersonName
            // 
            this.txtPersonName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlighter1.SetHighlightOnFocus(this.txtPersonName, true);
            this.txtPersonName.Location = new System.Drawing.Point(816, 3);
            this.txtPersonName.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Properties.AllowFocused = false;
            this.txtPersonName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtPersonName.Properties.Appearance.Options.UseFont = true;
            this.txtPersonName.Properties.AutoHeight = false;
            this.txtPersonName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPersonName.Properties.ReadOnly = true;
            this.txtPersonName.Size = new System.Drawing.Size(181, 41);
            this.txtPersonName.TabIndex = 78;
            // 
            // txtMobileNumber
            // 
            this.txtMobileNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlighter1.SetHighlightOnFocus(this.txtMobileNumber, true);
            this.txtMobileNumber.Location = new System.Drawing.Point(1004, 3);
            this.txtMobileNumber.Margin = new System.Windows.Forms.Padding(3, 3, 4, 3);
            this.txtMobileNumber.Name = "txtMobileNumber";
            this.txtMobileNumber.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtMobileNumber.Properties.Appearance.Options.UseFont = true;
            this.txtMobileNumber.Properties.AutoHeight = false;
            this.txtMobileNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtMobileNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtMobileNumber.Size = new System.Drawing.Size(171, 41);
            this.txtMobileNumber.TabIndex = 77;
            this.txtMobileNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtMobileNumber_KeyDown);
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
            this.btnCustomerSearch.Location = new System.Drawing.Point(1179, 3);
            this.btnCustomerSearch.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.btnCustomerSearch.Name = "btnCustomerSearch";
            this.btnCustomerSearch.Size = new System.Drawing.Size(41, 41);
            this.btnCustomerSearch.TabIndex = 82;
            this.btnCustomerSearch.TabStop = false;
            this.btnCustomerSearch.Text = " ";
            this.btnCustomerSearch.ToolTip = "جستجوی شخص";
            this.btnCustomerSearch.Click += new System.EventHandler(this.BtnCustomerSearch_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorker1_RunWorkerCompleted);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // FrmStoreSalesInvoice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1356, 688);
            this.Controls.Add(this.Maintable);
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmStoreSalesInvoice.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1325, 720);
            this.Name = "FrmStoreSalesInvoice";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "فاکتور فروش فروشگاهی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmStoreSalesInvoice2_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmStoreSalesInvoice2_FormClosed);
            this.Load += new System.EventHandler(this.FrmStoreSalesInvoice2_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmStoreSalesInvoice2_KeyDown);
            this.Resize += new System.EventHandler(this.FrmStoreSalesInvoice2_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchGood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            this.Maintable.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayablePriceInWords.Properties)).EndInit();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.DiscountTable.ResumeLayout(false);
            this.DiscountTable.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.Imemory.ResumeLayout(false);
            this.UpDowTable.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel28.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSumItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumericPayablePrice.Properties)).EndInit();
            this.tableLayoutPanel29.ResumeLayout(false);
            this.tableLayoutPanel29.PerformLayout();
            this.tableLayoutPanel25.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).EndInit();
            this.tableLayoutPanel26.ResumeLayout(false);
            this.tableLayoutPanel26.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtdescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobileNumber.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl4;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraBars.BarHeaderItem barHeaderItem1;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem2;
        private DevExpress.XtraBars.BarStaticItem barStaticItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonItem1;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem3;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
        private DevExpress.XtraBars.SkinBarSubItem skinBarSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonDarkMode;
        public DevExpress.XtraEditors.TextEdit txtdescription;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton btnLockScreen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.SimpleButton btnSettings;
        public DevExpress.XtraEditors.SimpleButton btnSaveGridSettings;
        public DevExpress.XtraEditors.SimpleButton btnCloseCoffer;
        public DevExpress.XtraEditors.SimpleButton btnExit;
        public DevExpress.XtraEditors.SimpleButton btnrefresh;
        public System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        public DevExpress.XtraEditors.SimpleButton btnAddPerson;
        public DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnEditPerson;
        public DevExpress.XtraEditors.SimpleButton btnCustomerSearch;
        public DevExpress.XtraEditors.SimpleButton btnSearch;
        public DevExpress.XtraEditors.PopupContainerEdit SearchEditor;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        public DevExpress.XtraEditors.TextEdit txtPersonName;
        public DevExpress.XtraEditors.TextEdit txtMobileNumber;
        private System.Windows.Forms.Timer timer1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        public DevExpress.XtraEditors.SimpleButton UnitButton;
    }
}
