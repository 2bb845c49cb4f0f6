namespace Melrefen
{
    partial class frmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges1 = new DevExpress.Skins.SkinPaddingEdges();
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges2 = new DevExpress.Skins.SkinPaddingEdges();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup4 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem10 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem11 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem12 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem13 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem14 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem15 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem16 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges3 = new DevExpress.Skins.SkinPaddingEdges();
            DevExpress.XtraBars.Ribbon.GalleryItemGroup galleryItemGroup5 = new DevExpress.XtraBars.Ribbon.GalleryItemGroup();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem16 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem17 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem17 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem18 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem18 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem19 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem19 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip16 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem20 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem20 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip17 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem21 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Ribbon.GalleryItem galleryItem21 = new DevExpress.XtraBars.Ribbon.GalleryItem();
            DevExpress.Utils.SuperToolTip superToolTip18 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem22 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip19 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem23 = new DevExpress.Utils.ToolTipItem();
            this.ribbonPageGroupBranchesAndSystems.ItemLinks.Add(this.barButtonFrmBranchesManagment);
            this.ribbonPageGroupBranchesAndSystems.ItemLinks.Add(this.barButtonSystems);
            this.ribbonPageGroupBranchesAndSystems.Name = "ribbonPageGroupBranchesAndSystems";
            this.ribbonPageGroupBranchesAndSystems.Text = "شعب و سیستم‌ها";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonFinancialYear);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "مالی";
            // 
            // ribbonPageGroupSecurity
            // 
            this.ribbonPageGroupSecurity.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupSecurity.ItemLinks.Add(this.barButtonUserInfo);
            this.ribbonPageGroupSecurity.ItemLinks.Add(this.barButtonFrmRoles);
            this.ribbonPageGroupSecurity.Name = "ribbonPageGroupSecurity";
            this.ribbonPageGroupSecurity.Text = "امنیت";
            // 
            // ribbonPageGroupUserSettings
            // 
            this.ribbonPageGroupUserSettings.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupUserSettings.ItemLinks.Add(this.barButtonFrmPublicSetting);
            this.ribbonPageGroupUserSettings.ItemLinks.Add(this.barButtonFrmUserSetting);
            this.ribbonPageGroupUserSettings.ItemLinks.Add(this.barButtonFrmSettingModemGSM);
            this.ribbonPageGroupUserSettings.ItemLinks.Add(this.barButtonFrmEditFormatReporting);
            this.ribbonPageGroupUserSettings.Name = "ribbonPageGroupUserSettings";
            this.ribbonPageGroupUserSettings.Text = "تنظیمات کاربر";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.barButtonItem86);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "حذفیات";
            // 
            // ribbonPage10
            // 
            this.ribbonPage10.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup11,
            this.ribbonPageGroupFeatures,
            this.ribbonPageGroupAppThemes});
            this.ribbonPage10.Name = "ribbonPage10";
            this.ribbonPage10.Text = "امکانات";
            // 
            // ribbonPageGroup11
            // 
            this.ribbonPageGroup11.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup11.ItemLinks.Add(this.barSubItem33, true);
            this.ribbonPageGroup11.ItemLinks.Add(this.barButtonItem222);
            this.ribbonPageGroup11.Name = "ribbonPageGroup11";
            this.ribbonPageGroup11.Text = "مدیریت پیامک‌ها";
            this.ribbonPageGroup11.Visible = false;
            // 
            // ribbonPageGroupFeatures
            // 
            this.ribbonPageGroupFeatures.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupFeatures.ItemLinks.Add(this.barButtonItemGetBackup);
            this.ribbonPageGroupFeatures.ItemLinks.Add(this.barButtonItemRestore);
            this.ribbonPageGroupFeatures.ItemLinks.Add(this.barButtonItemChangePassword);
            this.ribbonPageGroupFeatures.ItemLinks.Add(this.barButtonItem188);
            this.ribbonPageGroupFeatures.ItemLinks.Add(this.barButtonItemRestartApplication);
            this.ribbonPageGroupFeatures.ItemLinks.Add(this.barButtonItem192);
            this.ribbonPageGroupFeatures.ItemLinks.Add(this.barSubItem30);
            this.ribbonPageGroupFeatures.Name = "ribbonPageGroupFeatures";
            this.ribbonPageGroupFeatures.Text = "امکانات";
            // 
            // ribbonPageGroupAppThemes
            // 
            this.ribbonPageGroupAppThemes.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAppThemes.ItemLinks.Add(this.skinRibbonGalleryBarItem3);
            this.ribbonPageGroupAppThemes.Name = "ribbonPageGroupAppThemes";
            this.ribbonPageGroupAppThemes.Text = "تنظیمات قالب برنامه";
            // 
            // repositoryItemRangeTrackBar1
            // 
            this.repositoryItemRangeTrackBar1.LabelAppearance.Options.UseTextOptions = true;
            this.repositoryItemRangeTrackBar1.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemRangeTrackBar1.Name = "repositoryItemRangeTrackBar1";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemSearchControl1
            // 
            this.repositoryItemSearchControl1.AutoHeight = false;
            this.repositoryItemSearchControl1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repositoryItemSearchControl1.Name = "repositoryItemSearchControl1";
            // 
            // repositoryItemImageEdit1
            // 
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AutoHeight = false;
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            // 
            // repositoryItemPopupContainerEdit2
            // 
            this.repositoryItemPopupContainerEdit2.AutoHeight = false;
            this.repositoryItemPopupContainerEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit2.Name = "repositoryItemPopupContainerEdit2";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            this.repositoryItemLookUpEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.lblAppVersion, true);
            this.ribbonStatusBar.ItemLinks.Add(this.barButtonNotifications);
            this.ribbonStatusBar.ItemLinks.Add(this.lblUserName, true);
            this.ribbonStatusBar.ItemLinks.Add(this.lblSystem, true);
            this.ribbonStatusBar.ItemLinks.Add(this.lblTime, true);
            this.ribbonStatusBar.ItemLinks.Add(this.lblfinancial, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 707);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbonControl;
            this.ribbonStatusBar.ShowSizeGrip = false;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1406, 27);
            // 
            // lblAppVersion
            // 
            this.lblAppVersion.Caption = "نسخه ";
            this.lblAppVersion.Id = 414;
            this.lblAppVersion.Name = "lblAppVersion";
            // 
            // skinRibbonGalleryBarItem
            // 
            this.skinRibbonGalleryBarItem.Gallery.AllowHoverImages = true;
            this.skinRibbonGalleryBarItem.Gallery.ColumnCount = 4;
            this.skinRibbonGalleryBarItem.Gallery.FixedHoverImageSize = false;
            this.skinRibbonGalleryBarItem.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.skinRibbonGalleryBarItem.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinRibbonGalleryBarItem.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.skinRibbonGalleryBarItem.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            skinPaddingEdges1.Left = 8;
            skinPaddingEdges1.Right = 8;
            this.skinRibbonGalleryBarItem.Gallery.ItemImagePadding = skinPaddingEdges1;
            this.skinRibbonGalleryBarItem.Id = 14;
            this.skinRibbonGalleryBarItem.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinRibbonGalleryBarItem.ImageOptions.SvgImage")));
            this.skinRibbonGalleryBarItem.Name = "skinRibbonGalleryBarItem";
            // 
            // barSubItemNavigation
            // 
            this.barSubItemNavigation.Caption = "Navigation";
            this.barSubItemNavigation.Id = 15;
            this.barSubItemNavigation.ImageOptions.ImageUri.Uri = "NavigationBar";
            this.barSubItemNavigation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.employeesBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.customersBarButtonItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.barSubItemNavigation.Name = "barSubItemNavigation";
            // 
            // employeesBarButtonItem
            // 
            this.employeesBarButtonItem.Caption = "Employees";
            this.employeesBarButtonItem.Id = 46;
            this.employeesBarButtonItem.Name = "employeesBarButtonItem";
            // 
            // customersBarButtonItem
            // 
            this.customersBarButtonItem.Caption = "Cutomers";
            this.customersBarButtonItem.Id = 47;
            this.customersBarButtonItem.Name = "customersBarButtonItem";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "barButtonItem1";
            this.barButtonItem1.Id = 48;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "barButtonItem2";
            this.barButtonItem2.Id = 49;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "barButtonItem3";
            this.barButtonItem3.Id = 50;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.Caption = "barButtonItem4";
            this.barButtonItem4.Id = 51;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "barButtonItem5";
            this.barButtonItem5.Id = 52;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            this.barButtonItem6.Caption = "barButtonItem6";
            this.barButtonItem6.Id = 53;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Caption = "barButtonItem7";
            this.barButtonItem7.Id = 54;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // barButtonItem8
            // 
            this.barButtonItem8.Caption = "barButtonItem8";
            this.barButtonItem8.Id = 55;
            this.barButtonItem8.Name = "barButtonItem8";
            // 
            // barButtonItem9
            // 
            this.barButtonItem9.Caption = "barButtonItem9";
            this.barButtonItem9.Id = 56;
            this.barButtonItem9.Name = "barButtonItem9";
            // 
            // barButtonItem10
            // 
            this.barButtonItem10.Caption = "barButtonItem10";
            this.barButtonItem10.Id = 57;
            this.barButtonItem10.Name = "barButtonItem10";
            // 
            // barButtonItem11
            // 
            this.barButtonItem11.Caption = "barButtonItem11";
            this.barButtonItem11.Id = 58;
            this.barButtonItem11.Name = "barButtonItem11";
            // 
            // barButtonItem12
            // 
            this.barButtonItem12.Caption = "barButtonItem12";
            this.barButtonItem12.Id = 59;
            this.barButtonItem12.Name = "barButtonItem12";
            // 
            // barButtonItem13
            // 
            this.barButtonItem13.ActAsDropDown = true;
            this.barButtonItem13.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem13.Caption = "barButtonItem13";
            this.barButtonItem13.Id = 60;
            this.barButtonItem13.Name = "barButtonItem13";
            // 
            // barButtonItem14
            // 
            this.barButtonItem14.ActAsDropDown = true;
            this.barButtonItem14.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem14.Caption = "barButtonItem14";
            this.barButtonItem14.Id = 62;
            this.barButtonItem14.Name = "barButtonItem14";
            // 
            // barListItem1
            // 
            this.barListItem1.Caption = "barListItem1";
            this.barListItem1.Id = 63;
            this.barListItem1.Name = "barListItem1";
            // 
            // barButtonItem15
            // 
            this.barButtonItem15.ActAsDropDown = true;
            this.barButtonItem15.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.DropDown;
            this.barButtonItem15.Caption = "barButtonItem15";
            this.barButtonItem15.Id = 64;
            this.barButtonItem15.Name = "barButtonItem15";
            // 
            // barButtonItem16
            // 
            this.barButtonItem16.Caption = "barButtonItem16";
            this.barButtonItem16.Id = 65;
            this.barButtonItem16.Name = "barButtonItem16";
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 66;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            // 
            // skinRibbonGalleryBarItem1
            // 
            this.skinRibbonGalleryBarItem1.Caption = "skinRibbonGalleryBarItem1";
            this.skinRibbonGalleryBarItem1.Gallery.AllowHoverImages = true;
            this.skinRibbonGalleryBarItem1.Gallery.ColumnCount = 4;
            this.skinRibbonGalleryBarItem1.Gallery.FixedHoverImageSize = false;
            this.skinRibbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.skinRibbonGalleryBarItem1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            skinPaddingEdges2.Left = 8;
            skinPaddingEdges2.Right = 8;
            this.skinRibbonGalleryBarItem1.Gallery.ItemImagePadding = skinPaddingEdges2;
            this.skinRibbonGalleryBarItem1.Id = 67;
            this.skinRibbonGalleryBarItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinRibbonGalleryBarItem1.ImageOptions.SvgImage")));
            this.skinRibbonGalleryBarItem1.Name = "skinRibbonGalleryBarItem1";
            // 
            // skinPaletteRibbonGalleryBarItem1
            // 
            this.skinPaletteRibbonGalleryBarItem1.Caption = "skinPaletteRibbonGalleryBarItem1";
            this.skinPaletteRibbonGalleryBarItem1.Gallery.AllowHtmlText = true;
            this.skinPaletteRibbonGalleryBarItem1.Gallery.ColumnCount = 4;
            galleryItemGroup4.Caption = "General";
            galleryItem10.Caption = "Default";
            galleryItem10.Checked = true;
            toolTipItem10.Text = "Default";
            superToolTip6.Items.Add(toolTipItem10);
            galleryItem10.SuperTip = superToolTip6;
            galleryItem10.Tag = "DefaultSkinPalette";
            galleryItem10.Value = "DefaultSkinPalette";
            galleryItem11.Caption = "Blue Dark";
            toolTipItem11.Text = "Blue Dark";
            superToolTip7.Items.Add(toolTipItem11);
            galleryItem11.SuperTip = superToolTip7;
            galleryItem11.Tag = "Blue Dark";
            galleryItem11.Value = "Blue Dark";
            galleryItem12.Caption = "Pine Light";
            toolTipItem12.Text = "Pine Light";
            superToolTip8.Items.Add(toolTipItem12);
            galleryItem12.SuperTip = superToolTip8;
            galleryItem12.Tag = "Pine Light";
            galleryItem12.Value = "Pine Light";
            galleryItem13.Caption = "Pine Dark";
            toolTipItem13.Text = "Pine Dark";
            superToolTip9.Items.Add(toolTipItem13);
            galleryItem13.SuperTip = superToolTip9;
            galleryItem13.Tag = "Pine Dark";
            galleryItem13.Value = "Pine Dark";
            galleryItem14.Caption = "Violet Light";
            toolTipItem14.Text = "Violet Light";
            superToolTip10.Items.Add(toolTipItem14);
            galleryItem14.SuperTip = superToolTip10;
            galleryItem14.Tag = "Violet Light";
            galleryItem14.Value = "Violet Light";
            galleryItem15.Caption = "Violet Dark";
            toolTipItem15.Text = "Violet Dark";
            superToolTip11.Items.Add(toolTipItem15);
            galleryItem15.SuperTip = superToolTip11;
            galleryItem15.Tag = "Violet Dark";
            galleryItem15.Value = "Violet Dark";
            galleryItemGroup4.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem10,
            galleryItem11,
            galleryItem12,
            galleryItem13,
            galleryItem14,
            galleryItem15});
            this.skinPaletteRibbonGalleryBarItem1.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup4});
            this.skinPaletteRibbonGalleryBarItem1.Gallery.ImageSize = new System.Drawing.Size(80, 56);
            this.skinPaletteRibbonGalleryBarItem1.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinPaletteRibbonGalleryBarItem1.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.skinPaletteRibbonGalleryBarItem1.Gallery.MinimumColumnCount = 2;
            this.skinPaletteRibbonGalleryBarItem1.Id = 68;
            this.skinPaletteRibbonGalleryBarItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinPaletteRibbonGalleryBarItem1.ImageOptions.SvgImage")));
            this.skinPaletteRibbonGalleryBarItem1.Name = "skinPaletteRibbonGalleryBarItem1";
            toolTipItem16.Text = "Default";
            superToolTip12.Items.Add(toolTipItem16);
            this.skinPaletteRibbonGalleryBarItem1.SuperTip = superToolTip12;
            // 
            // skinRibbonGalleryBarItem2
            // 
            this.skinRibbonGalleryBarItem2.Caption = "skinRibbonGalleryBarItem2";
            this.skinRibbonGalleryBarItem2.Gallery.AllowHoverImages = true;
            this.skinRibbonGalleryBarItem2.Gallery.ColumnCount = 4;
            this.skinRibbonGalleryBarItem2.Gallery.FixedHoverImageSize = false;
            this.skinRibbonGalleryBarItem2.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.skinRibbonGalleryBarItem2.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinRibbonGalleryBarItem2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Squeeze;
            this.skinRibbonGalleryBarItem2.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Top;
            skinPaddingEdges3.Left = 8;
            skinPaddingEdges3.Right = 8;
            this.skinRibbonGalleryBarItem2.Gallery.ItemImagePadding = skinPaddingEdges3;
            this.skinRibbonGalleryBarItem2.Id = 69;
            this.skinRibbonGalleryBarItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinRibbonGalleryBarItem2.ImageOptions.SvgImage")));
            this.skinRibbonGalleryBarItem2.Name = "skinRibbonGalleryBarItem2";
            // 
            // barButtonGroup1
            // 
            this.barButtonGroup1.Caption = "barButtonGroup1";
            this.barButtonGroup1.Id = 70;
            this.barButtonGroup1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonGroup1.ImageOptions.Image")));
            this.barButtonGroup1.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonGroup1.ImageOptions.LargeImage")));
            this.barButtonGroup1.Name = "barButtonGroup1";
            this.barButtonGroup1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            // 
            // barButtonGroup2
            // 
            this.barButtonGroup2.Caption = "barButtonGroup2";
            this.barButtonGroup2.Id = 71;
            this.barButtonGroup2.ItemLinks.Add(this.barLinkContainerItem1);
            this.barButtonGroup2.Name = "barButtonGroup2";
            // 
            // barLinkContainerItem1
            // 
            this.barLinkContainerItem1.Caption = "barLinkContainerItem1";
            this.barLinkContainerItem1.Id = 72;
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            // 
            // barMdiChildrenListItem1
            // 
            this.barMdiChildrenListItem1.Caption = "barMdiChildrenListItem1";
            this.barMdiChildrenListItem1.Id = 73;
            this.barMdiChildrenListItem1.Name = "barMdiChildrenListItem1";
            // 
            // barWorkspaceMenuItem1
            // 
            this.barWorkspaceMenuItem1.Caption = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.Id = 74;
            this.barWorkspaceMenuItem1.Name = "barWorkspaceMenuItem1";
            this.barWorkspaceMenuItem1.WorkspaceManager = this.workspaceManager1;
            // 
            // ribbonGalleryBarItem1
            // 
            this.ribbonGalleryBarItem1.Caption = "ribbonGalleryBarItem1";
            this.ribbonGalleryBarItem1.Id = 75;
            this.ribbonGalleryBarItem1.Name = "ribbonGalleryBarItem1";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "barSubItem1";
            this.barSubItem1.Id = 76;
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem17
            // 
            this.barButtonItem17.Caption = "barButtonItem17";
            this.barButtonItem17.Id = 77;
            this.barButtonItem17.Name = "barButtonItem17";
            // 
            // barDockingMenuItem1
            // 
            this.barDockingMenuItem1.Caption = "barDockingMenuItem1";
            this.barDockingMenuItem1.Id = 78;
            this.barDockingMenuItem1.Name = "barDockingMenuItem1";
            // 
            // skinDropDownButtonItem2
            // 
            this.skinDropDownButtonItem2.Id = 79;
            this.skinDropDownButtonItem2.Name = "skinDropDownButtonItem2";
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "barSubItem2";
            this.barSubItem2.Id = 80;
            this.barSubItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.Image")));
            this.barSubItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem2.ImageOptions.LargeImage")));
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Caption | DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItem18, "barButtonItem18", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem19),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem20),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem21),
            new DevExpress.XtraBars.LinkPersistInfo(this.skinBarSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLinkContainerItem2)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barButtonItem18
            // 
            this.barButtonItem18.Caption = "barButtonItem18";
            this.barButtonItem18.Id = 81;
            this.barButtonItem18.Name = "barButtonItem18";
            // 
            // barButtonItem19
            // 
            this.barButtonItem19.Caption = "barButtonItem19";
            this.barButtonItem19.Id = 82;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // barButtonItem20
            // 
            this.barButtonItem20.Caption = "barButtonItem20";
            this.barButtonItem20.Id = 83;
            this.barButtonItem20.Name = "barButtonItem20";
            // 
            // barButtonItem21
            // 
            this.barButtonItem21.Caption = "barButtonItem21";
            this.barButtonItem21.Id = 84;
            this.barButtonItem21.Name = "barButtonItem21";
            // 
            // skinBarSubItem1
            // 
            this.skinBarSubItem1.AllowSerializeChildren = DevExpress.Utils.DefaultBoolean.False;
            this.skinBarSubItem1.Caption = "skinBarSubItem1";
            this.skinBarSubItem1.Id = 90;
            this.skinBarSubItem1.Name = "skinBarSubItem1";
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "barSubItem3";
            this.barSubItem3.Id = 91;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem22),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem23),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem24)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barButtonItem22
            // 
            this.barButtonItem22.Caption = "barButtonItem22";
            this.barButtonItem22.Id = 92;
            this.barButtonItem22.Name = "barButtonItem22";
            // 
            // barButtonItem23
            // 
            this.barButtonItem23.Caption = "barButtonItem23";
            this.barButtonItem23.Id = 93;
            this.barButtonItem23.Name = "barButtonItem23";
            // 
            // barButtonItem24
            // 
            this.barButtonItem24.Caption = "barButtonItem24";
            this.barButtonItem24.Id = 94;
            this.barButtonItem24.Name = "barButtonItem24";
            // 
            // barLinkContainerItem2
            // 
            this.barLinkContainerItem2.Caption = "barLinkContainerItem2";
            this.barLinkContainerItem2.Id = 96;
            this.barLinkContainerItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem25),
            new DevExpress.XtraBars.LinkPersistInfo(this.barLinkContainerItem3),
            new DevExpress.XtraBars.LinkPersistInfo(this.barDockingMenuItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.skinBarSubItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.skinDropDownButtonItem4)});
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            // 
            // barButtonItem25
            // 
            this.barButtonItem25.Caption = "barButtonItem25";
            this.barButtonItem25.Id = 97;
            this.barButtonItem25.Name = "barButtonItem25";
            // 
            // barLinkContainerItem3
            // 
            this.barLinkContainerItem3.Caption = "barLinkContainerItem3";
            this.barLinkContainerItem3.Id = 98;
            this.barLinkContainerItem3.Name = "barLinkContainerItem3";
            // 
            // barDockingMenuItem2
            // 
            this.barDockingMenuItem2.Caption = "barDockingMenuItem2";
            this.barDockingMenuItem2.Id = 99;
            this.barDockingMenuItem2.Name = "barDockingMenuItem2";
            // 
            // barEditItem2
            // 
            this.barEditItem2.Caption = "barEditItem2";
            this.barEditItem2.Edit = this.repositoryItemTextEdit1;
            this.barEditItem2.Id = 100;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // skinBarSubItem2
            // 
            this.skinBarSubItem2.AllowSerializeChildren = DevExpress.Utils.DefaultBoolean.False;
            this.skinBarSubItem2.Caption = "skinBarSubItem2";
            this.skinBarSubItem2.Id = 101;
            this.skinBarSubItem2.Name = "skinBarSubItem2";
            // 
            // skinDropDownButtonItem4
            // 
            this.skinDropDownButtonItem4.Id = 102;
            this.skinDropDownButtonItem4.Name = "skinDropDownButtonItem4";
            // 
            // skinDropDownButtonItem3
            // 
            this.skinDropDownButtonItem3.Id = 85;
            this.skinDropDownButtonItem3.Name = "skinDropDownButtonItem3";
            // 
            // barWorkspaceMenuItem2
            // 
            this.barWorkspaceMenuItem2.Caption = "barWorkspaceMenuItem2";
            this.barWorkspaceMenuItem2.Id = 86;
            this.barWorkspaceMenuItem2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barWorkspaceMenuItem2.ImageOptions.Image")));
            this.barWorkspaceMenuItem2.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barWorkspaceMenuItem2.ImageOptions.LargeImage")));
            this.barWorkspaceMenuItem2.Name = "barWorkspaceMenuItem2";
            this.barWorkspaceMenuItem2.WorkspaceManager = this.workspaceManager1;
            // 
            // barButtonGroup3
            // 
            this.barButtonGroup3.Caption = "barButtonGroup3";
            this.barButtonGroup3.Id = 89;
            this.barButtonGroup3.Name = "barButtonGroup3";
            // 
            // barEditItem1
            // 
            this.barEditItem1.Caption = "barEditItem1";
            this.barEditItem1.Edit = this.repositoryItemRangeTrackBar1;
            this.barEditItem1.Id = 95;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barButtonItem26
            // 
            this.barButtonItem26.Caption = "barButtonItem26";
            this.barButtonItem26.Id = 103;
            this.barButtonItem26.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem26.ImageOptions.Image")));
            this.barButtonItem26.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem26.ImageOptions.LargeImage")));
            this.barButtonItem26.Name = "barButtonItem26";
            // 
            // skinPaletteRibbonGalleryBarItem2
            // 
            this.skinPaletteRibbonGalleryBarItem2.Caption = "skinPaletteRibbonGalleryBarItem2";
            this.skinPaletteRibbonGalleryBarItem2.Gallery.AllowHtmlText = true;
            this.skinPaletteRibbonGalleryBarItem2.Gallery.ColumnCount = 4;
            galleryItemGroup5.Caption = "General";
            galleryItem16.Caption = "Default";
            galleryItem16.Checked = true;
            toolTipItem17.Text = "Default";
            superToolTip13.Items.Add(toolTipItem17);
            galleryItem16.SuperTip = superToolTip13;
            galleryItem16.Tag = "DefaultSkinPalette";
            galleryItem16.Value = "DefaultSkinPalette";
            galleryItem17.Caption = "Blue Dark";
            toolTipItem18.Text = "Blue Dark";
            superToolTip14.Items.Add(toolTipItem18);
            galleryItem17.SuperTip = superToolTip14;
            galleryItem17.Tag = "Blue Dark";
            galleryItem17.Value = "Blue Dark";
            galleryItem18.Caption = "Pine Light";
            toolTipItem19.Text = "Pine Light";
            superToolTip15.Items.Add(toolTipItem19);
            galleryItem18.SuperTip = superToolTip15;
            galleryItem18.Tag = "Pine Light";
            galleryItem18.Value = "Pine Light";
            galleryItem19.Caption = "Pine Dark";
            toolTipItem20.Text = "Pine Dark";
            superToolTip16.Items.Add(toolTipItem20);
            galleryItem19.SuperTip = superToolTip16;
            galleryItem19.Tag = "Pine Dark";
            galleryItem19.Value = "Pine Dark";
            galleryItem20.Caption = "Violet Light";
            toolTipItem21.Text = "Violet Light";
            superToolTip17.Items.Add(toolTipItem21);
            galleryItem20.SuperTip = superToolTip17;
            galleryItem20.Tag = "Violet Light";
            galleryItem20.Value = "Violet Light";
            galleryItem21.Caption = "Violet Dark";
            toolTipItem22.Text = "Violet Dark";
            superToolTip18.Items.Add(toolTipItem22);
            galleryItem21.SuperTip = superToolTip18;
            galleryItem21.Tag = "Violet Dark";
            galleryItem21.Value = "Violet Dark";
            galleryItemGroup5.Items.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItem[] {
            galleryItem16,
            galleryItem17,
            galleryItem18,
            galleryItem19,
            galleryItem20,
            galleryItem21});
            this.skinPaletteRibbonGalleryBarItem2.Gallery.Groups.AddRange(new DevExpress.XtraBars.Ribbon.GalleryItemGroup[] {
            galleryItemGroup5});
            this.skinPaletteRibbonGalleryBarItem2.Gallery.ImageSize = new System.Drawing.Size(80, 56);
            this.skinPaletteRibbonGalleryBarItem2.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleRadio;
            this.skinPaletteRibbonGalleryBarItem2.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Stretch;
            this.skinPaletteRibbonGalleryBarItem2.Gallery.MinimumColumnCount = 2;
            this.skinPaletteRibbonGalleryBarItem2.Id = 104;
            this.skinPaletteRibbonGalleryBarItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinPaletteRibbonGalleryBarItem2.ImageOptions.SvgImage")));
            this.skinPaletteRibbonGalleryBarItem2.Name = "skinPaletteRibbonGalleryBarItem2";
            toolTipItem23.Text = "Default";
            superToolTip19.Items.Add(toolTipItem23);
            this.skinPaletteRibbonGalleryBarItem2.SuperTip = superToolTip19;
            // 
            // barButtonGroup4
            // 
            this.barButtonGroup4.Caption = "barButtonGroup4";
            this.barButtonGroup4.Id = 105;
            this.barButtonGroup4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonGroup4.ImageOptions.Image")));
            this.barButtonGroup4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonGroup4.ImageOptions.LargeImage")));
            this.barButtonGroup4.Name = "barButtonGroup4";
            // 
            // barSubItem4
            // 
            this.barSubItem4.Caption = "barSubItem4";
            this.barSubItem4.Id = 106;
            this.barSubItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.Image")));
            this.barSubItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem4.ImageOptions.LargeImage")));
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barEditItem3)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // barEditItem3
            // 
            this.barEditItem3.Caption = "barEditItem3";
            this.barEditItem3.Edit = this.repositoryItemSearchControl1;
            this.barEditItem3.Id = 107;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // barLinkContainerItem4
            // 
            this.barLinkContainerItem4.Caption = "barLinkContainerItem4";
            this.barLinkContainerItem4.Id = 108;
            this.barLinkContainerItem4.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barLinkContainerItem4.ImageOptions.Image")));
            this.barLinkContainerItem4.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barLinkContainerItem4.ImageOptions.LargeImage")));
            this.barLinkContainerItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barHeaderItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem6)});
            this.barLinkContainerItem4.Name = "barLinkContainerItem4";
            // 
            // barHeaderItem1
            // 
            this.barHeaderItem1.Caption = "barHeaderItem1";
            this.barHeaderItem1.Id = 111;
            this.barHeaderItem1.Name = "barHeaderItem1";
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.Caption = "sample1";
            this.barStaticItem1.Id = 115;
            this.barStaticItem1.Name = "barStaticItem1";
            // 
            // barSubItem5
            // 
            this.barSubItem5.Caption = "sample2";
            this.barSubItem5.Id = 116;
            this.barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem27),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem28)});
            this.barSubItem5.Name = "barSubItem5";
            // 
            // barButtonItem27
            // 
            this.barButtonItem27.Caption = "sample3";
            this.barButtonItem27.Id = 117;
            this.barButtonItem27.Name = "barButtonItem27";
            // 
            // barButtonItem28
            // 
            this.barButtonItem28.Caption = "sample4";
            this.barButtonItem28.Id = 118;
            this.barButtonItem28.Name = "barButtonItem28";
            // 
            // barSubItem6
            // 
            this.barSubItem6.Caption = "barSubItem6";
            this.barSubItem6.Id = 122;
            this.barSubItem6.Name = "barSubItem6";
            // 
            // barLinkContainerItem5
            // 
            this.barLinkContainerItem5.Caption = "barLinkContainerItem5";
            this.barLinkContainerItem5.Id = 109;
            this.barLinkContainerItem5.Name = "barLinkContainerItem5";
            // 
            // barListItem2
            // 
            this.barListItem2.Caption = "barListItem2";
            this.barListItem2.Id = 110;
            this.barListItem2.Name = "barListItem2";
            // 
            // barListItem3
            // 
            this.barListItem3.Caption = "sample5";
            this.barListItem3.Id = 112;
            this.barListItem3.Name = "barListItem3";
            // 
            // barListItem4
            // 
            this.barListItem4.Caption = "sample6";
            this.barListItem4.Id = 113;
            this.barListItem4.Name = "barListItem4";
            // 
            // barListItem5
            // 
            this.barListItem5.Caption = "sample7";
            this.barListItem5.Id = 114;
            this.barListItem5.Name = "barListItem5";
            // 
            // barHeaderItem2
            // 
            this.barHeaderItem2.Caption = "barHeaderItem2";
            this.barHeaderItem2.Id = 119;
            this.barHeaderItem2.Name = "barHeaderItem2";
            // 
            // barListItem6
            // 
            this.barListItem6.Caption = "barListItem6";
            this.barListItem6.Id = 120;
            this.barListItem6.Name = "barListItem6";
            // 
            // barLinkContainerItem6
            // 
            this.barLinkContainerItem6.Caption = "barLinkContainerItem6";
            this.barLinkContainerItem6.Id = 121;
            this.barLinkContainerItem6.Name = "barLinkContainerItem6";
            // 
            // barButtonItem32
            // 
            this.barButtonItem32.Caption = "barButtonItem32";
            this.barButtonItem32.Id = 123;
            this.barButtonItem32.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem32.ImageOptions.Image")));
            this.barButtonItem32.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem32.ImageOptions.LargeImage")));
            this.barButtonItem32.Name = "barButtonItem32";
            // 
            // barEditItem4
            // 
            this.barEditItem4.Caption = "barEditItem4";
            this.barEditItem4.Edit = this.repositoryItemImageEdit1;
            this.barEditItem4.Id = 124;
            this.barEditItem4.Name = "barEditItem4";
            // 
            // skinDropDownButtonItem5
            // 
            this.skinDropDownButtonItem5.Id = 128;
            this.skinDropDownButtonItem5.Name = "skinDropDownButtonItem5";
            // 
            // skinDropDownButtonItem6
            // 
            this.skinDropDownButtonItem6.Id = 129;
            this.skinDropDownButtonItem6.Name = "skinDropDownButtonItem6";
            // 
            // barButtonItem33
            // 
            this.barButtonItem33.Caption = "barButtonItem33";
            this.barButtonItem33.Id = 130;
            this.barButtonItem33.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItem33.ImageOptions.Image")));
            this.barButtonItem33.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItem33.ImageOptions.LargeImage")));
            this.barButtonItem33.Name = "barButtonItem33";
            // 
            // barSubItem7
            // 
            this.barSubItem7.Caption = "barSubItem7";
            this.barSubItem7.Id = 131;
            this.barSubItem7.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSubItem7.ImageOptions.Image")));
            this.barSubItem7.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSubItem7.ImageOptions.LargeImage")));

        }
        #endregion
    }
}
