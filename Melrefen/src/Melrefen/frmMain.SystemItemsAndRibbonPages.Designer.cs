namespace Melrefen
{
    public partial class frmMain : DevExpress.XtraEditors.XtraForm
    {

        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            DevExpress.Skins.SkinPaddingEdges skinPaddingEdges65 = new DevExpress.Skins.SkinPaddingEdges();
            DevExpress.Utils.Animation.PushTransition pushTransition16 = new DevExpress.Utils.Animation.PushTransition();
            // 
            // barButtonFrmEditFormatReporting
            // 
            this.barButtonFrmEditFormatReporting.Name = "barButtonFrmEditFormatReporting";
            this.barButtonFrmEditFormatReporting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonFrmEditFormatReporting_ItemClick);
            // 
            // barSubItem33
            // 
            this.barSubItem33.Caption = "مدیریت پیامک‌ها";
            this.barSubItem33.Id = 355;
            this.barSubItem33.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem33.ImageOptions.SvgImage")));
            this.barSubItem33.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem223),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem224),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem225)});
            this.barSubItem33.Name = "barSubItem33";
            this.barSubItem33.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem223
            // 
            this.barButtonItem223.Caption = "دریافت پیامک";
            this.barButtonItem223.Id = 356;
            this.barButtonItem223.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem223.ImageOptions.SvgImage")));
            this.barButtonItem223.Name = "barButtonItem223";
            // 
            // barButtonItem224
            // 
            this.barButtonItem224.Caption = "ارسال پیامک های موجود در صف";
            this.barButtonItem224.Id = 357;
            this.barButtonItem224.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem224.ImageOptions.SvgImage")));
            this.barButtonItem224.Name = "barButtonItem224";
            // 
            // barButtonItem225
            // 
            this.barButtonItem225.Caption = "بانک اطلاعاتی شماره موبایل ها";
            this.barButtonItem225.Id = 358;
            this.barButtonItem225.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem225.ImageOptions.SvgImage")));
            this.barButtonItem225.Name = "barButtonItem225";
            this.barButtonItem225.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem225_ItemClick);
            // 
            // barButtonItem222
            // 
            this.barButtonItem222.Caption = "ارسال پیامک انبوه";
            this.barButtonItem222.Id = 354;
            this.barButtonItem222.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem222.ImageOptions.SvgImage")));
            this.barButtonItem222.Name = "barButtonItem222";
            this.barButtonItem222.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem222_ItemClick);
            // 
            // barButtonItemGetBackup
            // 
            this.barButtonItemGetBackup.Caption = "تهیه نسخه پشتیبانی Backup";
            this.barButtonItemGetBackup.Id = 301;
            this.barButtonItemGetBackup.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemGetBackup.ImageOptions.SvgImage")));
            this.barButtonItemGetBackup.Name = "barButtonItemGetBackup";
            this.barButtonItemGetBackup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemGetBackup_ItemClick);
            // 
            // barButtonItemRestore
            // 
            this.barButtonItemRestore.Caption = "بازیابی نسخه پشتیبانی Restore";
            this.barButtonItemRestore.Id = 302;
            this.barButtonItemRestore.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRestore.ImageOptions.SvgImage")));
            this.barButtonItemRestore.Name = "barButtonItemRestore";
            this.barButtonItemRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemRestore_ItemClick);
            // 
            // barButtonItemChangePassword
            // 
            this.barButtonItemChangePassword.Caption = "تغییر رمز عبور";
            this.barButtonItemChangePassword.Id = 303;
            this.barButtonItemChangePassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemChangePassword.ImageOptions.SvgImage")));
            this.barButtonItemChangePassword.Name = "barButtonItemChangePassword";
            this.barButtonItemChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemChangePassword_ItemClick);
            // 
            // barButtonItem188
            // 
            this.barButtonItem188.Caption = "چاپ بارکدهای رزرو شده";
            this.barButtonItem188.Id = 304;
            this.barButtonItem188.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem188.ImageOptions.SvgImage")));
            this.barButtonItem188.Name = "barButtonItem188";
            this.barButtonItem188.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemRestartApplication
            // 
            this.barButtonItemRestartApplication.Caption = "راه اندازی مجدد نرم افزار";
            this.barButtonItemRestartApplication.Id = 306;
            this.barButtonItemRestartApplication.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRestartApplication.ImageOptions.SvgImage")));
            this.barButtonItemRestartApplication.Name = "barButtonItemRestartApplication";
            this.barButtonItemRestartApplication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemRestartApplication_ItemClick);
            // 
            // barButtonItem192
            // 
            this.barButtonItem192.Caption = "دفتر یادداشت";
            this.barButtonItem192.Id = 308;
            this.barButtonItem192.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem192.ImageOptions.SvgImage")));
            this.barButtonItem192.Name = "barButtonItem192";
            this.barButtonItem192.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barSubItem30
            // 
            this.barSubItem30.Caption = "نمایش";
            this.barSubItem30.Id = 312;
            this.barSubItem30.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSubItem30.ImageOptions.SvgImage")));
            this.barSubItem30.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem5)});
            this.barSubItem30.Name = "barSubItem30";
            this.barSubItem30.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckItem4
            // 
            this.barCheckItem4.Caption = "نوار ابزار";
            this.barCheckItem4.Id = 317;
            this.barCheckItem4.Name = "barCheckItem4";
            // 
            // barCheckItem5
            // 
            this.barCheckItem5.Caption = "نوار وضعیت";
            this.barCheckItem5.Id = 318;
            this.barCheckItem5.Name = "barCheckItem5";
            // 
            // skinRibbonGalleryBarItem3
            // 
            this.skinRibbonGalleryBarItem3.Caption = "skinRibbonGalleryBarItem3";
            this.skinRibbonGalleryBarItem3.Gallery.AllowHoverImages = true;
            this.skinRibbonGalleryBarItem3.Gallery.ColumnCount = 4;
            this.skinRibbonGalleryBarItem3.Gallery.FixedHoverImageSize = false;
            this.skinRibbonGalleryBarItem3.Gallery.ImageSize = new System.Drawing.Size(16, 16);
            this.skinRibbonGalleryBarItem3.Gallery.ItemCheckMode = DevExpress.XtraBars.Ribbon.Gallery.ItemCheckMode.SingleCheck;
            this.skinRibbonGalleryBarItem3.Gallery.ItemImageLayout = DevExpress.Utils.Drawing.ImageLayoutMode.Default;
            this.skinRibbonGalleryBarItem3.Gallery.ItemImageLocation = DevExpress.Utils.Locations.Right;
            skinPaddingEdges65.Left = 8;
            skinPaddingEdges65.Right = 8;
            this.skinRibbonGalleryBarItem3.Gallery.ItemImagePadding = skinPaddingEdges65;
            this.skinRibbonGalleryBarItem3.Id = 359;
            this.skinRibbonGalleryBarItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("skinRibbonGalleryBarItem3.ImageOptions.SvgImage")));
            this.skinRibbonGalleryBarItem3.Name = "skinRibbonGalleryBarItem3";
            // 
            // barButtonItemRestaurantSaleInvoice
            // 
            this.barButtonItemRestaurantSaleInvoice.Caption = "صندوق فروش رستورانی";
            this.barButtonItemRestaurantSaleInvoice.Id = 412;
            this.barButtonItemRestaurantSaleInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItemRestaurantSaleInvoice.ImageOptions.SvgImage")));
            this.barButtonItemRestaurantSaleInvoice.Name = "barButtonItemRestaurantSaleInvoice";
            this.barButtonItemRestaurantSaleInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItemRestaurantSaleInvoice_ItemClick);
            // 
            // barButtonItem80
            // 
            this.barButtonItem80.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonItem80.Caption = "barButtonItem80";
            this.barButtonItem80.Id = 2;
            this.barButtonItem80.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem80.ImageOptions.SvgImage")));
            this.barButtonItem80.Name = "barButtonItem80";
            this.barButtonItem80.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            this.barButtonItem80.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            // 
            // barButtonNotifications
            // 
            this.barButtonNotifications.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barButtonNotifications.Caption = "اعلانات";
            this.barButtonNotifications.Id = 3;
            this.barButtonNotifications.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonNotifications.ImageOptions.SvgImage")));
            this.barButtonNotifications.ImageOptions.SvgImageSize = new System.Drawing.Size(40, 40);
            this.barButtonNotifications.Name = "barButtonNotifications";
            this.barButtonNotifications.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonNotifications.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonNotifications_ItemClick);
            // 
            // barButtonDiscountGroupBranch
            // 
            this.barButtonDiscountGroupBranch.Caption = "گروه تخفیف شعب";
            this.barButtonDiscountGroupBranch.Id = 4;
            this.barButtonDiscountGroupBranch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonDiscountGroupBranch.ImageOptions.SvgImage")));
            this.barButtonDiscountGroupBranch.Name = "barButtonDiscountGroupBranch";
            this.barButtonDiscountGroupBranch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonDiscountGroupBranch_ItemClick);
            // 
            // barButtonEstateFile
            // 
            this.barButtonEstateFile.Caption = "پرونده اموال";
            this.barButtonEstateFile.Id = 5;
            this.barButtonEstateFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonEstateFile.ImageOptions.SvgImage")));
            this.barButtonEstateFile.Name = "barButtonEstateFile";
            this.barButtonEstateFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEstateFile_ItemClick);
            // 
            // barButtonEstateQuantity
            // 
            this.barButtonEstateQuantity.Caption = "موجودی اموال";
            this.barButtonEstateQuantity.Id = 6;
            this.barButtonEstateQuantity.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonEstateQuantity.ImageOptions.SvgImage")));
            this.barButtonEstateQuantity.Name = "barButtonEstateQuantity";
            this.barButtonEstateQuantity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonEstateQuantity_ItemClick);
            // 
            // barButtonManualDocument
            // 
            this.barButtonManualDocument.Caption = "سند دستی";
            this.barButtonManualDocument.Id = 8;
            this.barButtonManualDocument.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonManualDocument.ImageOptions.SvgImage")));
            this.barButtonManualDocument.Name = "barButtonManualDocument";
            this.barButtonManualDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonManualDocument_ItemClick);
            // 
            // barButtonChequeFile
            // 
            this.barButtonChequeFile.Caption = "پرونده چک";
            this.barButtonChequeFile.Id = 9;
            this.barButtonChequeFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonChequeFile.ImageOptions.SvgImage")));
            this.barButtonChequeFile.Name = "barButtonChequeFile";
            this.barButtonChequeFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonChequeFile_ItemClick);
            // 
            // barButtonDeficitAndAddition
            // 
            this.barButtonDeficitAndAddition.Caption = "کسر و اضافه صندوقداران";
            this.barButtonDeficitAndAddition.Id = 10;
            this.barButtonDeficitAndAddition.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonDeficitAndAddition.ImageOptions.SvgImage")));
            this.barButtonDeficitAndAddition.Name = "barButtonDeficitAndAddition";
            this.barButtonDeficitAndAddition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonDeficitAndAddition_ItemClick);
            // 
            // lblUserName
            // 
            this.lblUserName.Caption = "کاربر: ";
            this.lblUserName.Id = 11;
            this.lblUserName.Name = "lblUserName";
            // 
            // lblSystem
            // 
            this.lblSystem.Caption = "سیستم: ";
            this.lblSystem.Id = 12;
            this.lblSystem.Name = "lblSystem";
            // 
            // lblTime
            // 
            this.lblTime.AllowFocus = DevExpress.Utils.DefaultBoolean.False;
            this.lblTime.AllowRightClickInMenu = false;
            this.lblTime.Id = 13;
            this.lblTime.ItemAppearance.Normal.Options.UseBorderColor = true;
            this.lblTime.ItemInMenuAppearance.Normal.Options.UseBorderColor = true;
            this.lblTime.Name = "lblTime";
            // 
            // barEditItem9
            // 
            this.barEditItem9.Caption = "barEditItem9";
            this.barEditItem9.Edit = this.repositoryItemHypertextLabel1;
            this.barEditItem9.Id = 14;
            this.barEditItem9.Name = "barEditItem9";
            // 
            // repositoryItemHypertextLabel1
            // 
            this.repositoryItemHypertextLabel1.Name = "repositoryItemHypertextLabel1";
            // 
            // barLinkContainerItem7
            // 
            this.barLinkContainerItem7.Caption = "barLinkContainerItem7";
            this.barLinkContainerItem7.Id = 15;
            this.barLinkContainerItem7.Name = "barLinkContainerItem7";
            // 
            // barDockingMenuItem4
            // 
            this.barDockingMenuItem4.Caption = "barDockingMenuItem4";
            this.barDockingMenuItem4.Id = 16;
            this.barDockingMenuItem4.Name = "barDockingMenuItem4";
            // 
            // barLinkContainerItem8
            // 
            this.barLinkContainerItem8.Caption = "barLinkContainerItem8";
            this.barLinkContainerItem8.Id = 17;
            this.barLinkContainerItem8.Name = "barLinkContainerItem8";
            // 
            // barListItem8
            // 
            this.barListItem8.Caption = "barListItem8";
            this.barListItem8.Id = 18;
            this.barListItem8.Name = "barListItem8";
            // 
            // barSubItem36
            // 
            this.barSubItem36.Caption = "barSubItem36";
            this.barSubItem36.Id = 19;
            this.barSubItem36.Name = "barSubItem36";
            // 
            // barWorkspaceMenuItem4
            // 
            this.barWorkspaceMenuItem4.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barWorkspaceMenuItem4.Caption = "barWorkspaceMenuItem4";
            this.barWorkspaceMenuItem4.Id = 20;
            this.barWorkspaceMenuItem4.Name = "barWorkspaceMenuItem4";
            this.barWorkspaceMenuItem4.WorkspaceManager = this.workspaceManager1;
            // 
            // workspaceManager1
            // 
            this.workspaceManager1.TargetControl = this;
            this.workspaceManager1.TransitionType = pushTransition16;
            // 
            // barEditItem10
            // 
            this.barEditItem10.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barEditItem10.Caption = "barEditItem10";
            this.barEditItem10.Edit = this.repositoryItemRangeTrackBar2;
            this.barEditItem10.Id = 21;
            this.barEditItem10.Name = "barEditItem10";
            // 
            // repositoryItemRangeTrackBar2
            // 
            this.repositoryItemRangeTrackBar2.LabelAppearance.Options.UseTextOptions = true;
            this.repositoryItemRangeTrackBar2.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemRangeTrackBar2.Name = "repositoryItemRangeTrackBar2";
            // 
            // barButtonTrialBalance
            // 
            this.barButtonTrialBalance.Caption = "تراز آزمایشی";
            this.barButtonTrialBalance.Id = 22;
            this.barButtonTrialBalance.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonTrialBalance.ImageOptions.SvgImage")));
            this.barButtonTrialBalance.Name = "barButtonTrialBalance";
            this.barButtonTrialBalance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonTrialBalance_ItemClick);
            // 
            // CloseCofferHistory
            // 
            this.CloseCofferHistory.Caption = "سابقه بستن صندوق";
            this.CloseCofferHistory.Id = 23;
            this.CloseCofferHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("CloseCofferHistory.ImageOptions.SvgImage")));
            this.CloseCofferHistory.Name = "CloseCofferHistory";
            this.CloseCofferHistory.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.CloseCofferHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.CloseCofferHistory_ItemClick);
            // 
            // barButtonItem81
            // 
            this.barButtonItem81.Caption = "انجام دهندگان خدمت";
            this.barButtonItem81.Id = 24;
            this.barButtonItem81.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem81.ImageOptions.SvgImage")));
            this.barButtonItem81.Name = "barButtonItem81";
            this.barButtonItem81.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem81_ItemClick_1);
            // 
            // ServicesProvider
            // 
            this.ServicesProvider.Caption = "انچام دهندگان خدمت";
            this.ServicesProvider.Id = 25;
            this.ServicesProvider.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ServicesProvider.ImageOptions.SvgImage")));
            this.ServicesProvider.Name = "ServicesProvider";
            this.ServicesProvider.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ServicesProvider_ItemClick_1);
            // 
            // barButtonItem84
            // 
            this.barButtonItem84.Caption = "barButtonItem84";
            this.barButtonItem84.Id = 26;
            this.barButtonItem84.Name = "barButtonItem84";
            this.barButtonItem84.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem84_ItemClick_1);
            // 
            // barButtonItem85
            // 
            this.barButtonItem85.Caption = "barButtonItem85";
            this.barButtonItem85.Id = 27;
            this.barButtonItem85.Name = "barButtonItem85";
            // 
            // barButtonItem83
            // 
            this.barButtonItem83.Caption = "barButtonItem83";
            this.barButtonItem83.Id = 29;
            this.barButtonItem83.Name = "barButtonItem83";
            this.barButtonItem83.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem83_ItemClick_1);
            // 
            // barButtonItem86
            // 
            this.barButtonItem86.Caption = "فاکتورهای حذف شده";
            this.barButtonItem86.Id = 30;
            this.barButtonItem86.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem86.ImageOptions.SvgImage")));
            this.barButtonItem86.Name = "barButtonItem86";
            this.barButtonItem86.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonItem86_ItemClick_1);
            // 
            // barButtonItem87
            // 
            this.barButtonItem87.Caption = "سند اختتامیه";
            this.barButtonItem87.Id = 31;
            this.barButtonItem87.ImageOptions.Image = global::Melrefen.Properties.Resources.invoice;
            this.barButtonItem87.Name = "barButtonItem87";
            this.barButtonItem87.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.barButtonItem87.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem87_ItemClick_1);
            // 
            // lblfinancial
            // 
            this.lblfinancial.Caption = "سال مالی:";
            this.lblfinancial.Id = 32;
            this.lblfinancial.Name = "lblfinancial";
            this.lblfinancial.ItemDoubleClick += new DevExpress.XtraBars.ItemClickEventHandler(this.lblfinancial_ItemDoubleClick);
            // 
            // barButtonItem88
            // 
            this.barButtonItem88.Caption = "مزایای مشمول";
            this.barButtonItem88.Id = 33;
            this.barButtonItem88.Name = "barButtonItem88";
            // 
            // barButtonItem89
            // 
            this.barButtonItem89.Caption = "کسورات";
            this.barButtonItem89.Id = 34;
            this.barButtonItem89.Name = "barButtonItem89";
            // 
            // barButtonItem90
            // 
            this.barButtonItem90.Caption = "مزایای غیر مشمول";
            this.barButtonItem90.Id = 35;
            this.barButtonItem90.Name = "barButtonItem90";
            // 
            // barButtonItem101
            // 
            this.barButtonItem101.Caption = "barButtonItem101";
            this.barButtonItem101.Id = 36;
            this.barButtonItem101.Name = "barButtonItem101";
            // 
            // barButtonItem102
            // 
            this.barButtonItem102.Caption = "لیست ماهانه";
            this.barButtonItem102.Id = 37;
            this.barButtonItem102.Name = "barButtonItem102";
            // 
            // barButtonItem103
            // 
            this.barButtonItem103.Caption = "تهیه فایل بیمه";
            this.barButtonItem103.Id = 38;
            this.barButtonItem103.Name = "barButtonItem103";
            // 
            // barButtonItem104
            // 
            this.barButtonItem104.Caption = "تهیه فایل مالیات";
            this.barButtonItem104.Id = 39;
            this.barButtonItem104.Name = "barButtonItem104";
            // 
            // barButtonItem105
            // 
            this.barButtonItem105.Caption = "تهیه لیست مالیات فصلی";
            this.barButtonItem105.Id = 40;
            this.barButtonItem105.Name = "barButtonItem105";
            this.barButtonItem105.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ribbonMiniToolbar1
            // 
            this.ribbonMiniToolbar1.ParentControl = this;
            // 
            // ribbonPageCategory1
            // 
            this.ribbonPageCategory1.Name = "ribbonPageCategory1";
            this.ribbonPageCategory1.Text = "ribbonPageCategory1";
            // 
            // ribbonPageCategory2
            // 
            this.ribbonPageCategory2.Name = "ribbonPageCategory2";
            this.ribbonPageCategory2.Text = "ribbonPageCategory2";
            // 
            // ribbonPageCategory3
            // 
            this.ribbonPageCategory3.Name = "ribbonPageCategory3";
            this.ribbonPageCategory3.Text = "ribbonPageCategory3";
            // 
            // ribbonPageCategory4
            // 
            this.ribbonPageCategory4.Name = "ribbonPageCategory4";
            this.ribbonPageCategory4.Text = "ribbonPageCategory4";
            // 
            // ribbonPageCategory5
            // 
            this.ribbonPageCategory5.Name = "ribbonPageCategory5";
            this.ribbonPageCategory5.Text = "ribbonPageCategory5";
            // 
            // ribbonPageCategory6
            // 
            this.ribbonPageCategory6.Name = "ribbonPageCategory6";
            this.ribbonPageCategory6.Text = "ribbonPageCategory6";
            // 
            // ribbonPageCategory7
            // 
            this.ribbonPageCategory7.Name = "ribbonPageCategory7";
            this.ribbonPageCategory7.Text = "ribbonPageCategory7";
            // 
            // ribbonPageCategory8
            // 
            this.ribbonPageCategory8.Name = "ribbonPageCategory8";
            this.ribbonPageCategory8.Text = "ribbonPageCategory8";
            // 
            // ribbonPageCategory9
            // 
            this.ribbonPageCategory9.Name = "ribbonPageCategory9";
            this.ribbonPageCategory9.Text = "حساب‌ها";
            // 
            // ribbonPageCategory10
            // 
            this.ribbonPageCategory10.Name = "ribbonPageCategory10";
            this.ribbonPageCategory10.Text = "ribbonPageCategory10";
            // 
            // ribbonPageDefinitions
            // 
            this.ribbonPageDefinitions.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupSellersOrCustomers,
            this.ribbonPageGroupGoodsAndServices,
            this.ribbonPageGroupWarehouseAndProduce,
            this.ribbonPageGroupRestaurant});
            this.ribbonPageDefinitions.Name = "ribbonPageDefinitions";
            this.ribbonPageDefinitions.Text = "تعاریف پایه";
            // 
            // ribbonPageGroupSellersOrCustomers
            // 
            this.ribbonPageGroupSellersOrCustomers.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupSellersOrCustomers.ItemLinks.Add(this.barButtonSellersOrCustomers);
            this.ribbonPageGroupSellersOrCustomers.ItemLinks.Add(this.barSubItemz, false, "", "", true);
            this.ribbonPageGroupSellersOrCustomers.Name = "ribbonPageGroupSellersOrCustomers";
            this.ribbonPageGroupSellersOrCustomers.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupSellersOrCustomers.Text = "طرف حساب‌ها";
            // 
            // ribbonPageGroupGoodsAndServices
            // 
            this.ribbonPageGroupGoodsAndServices.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupGoodsAndServices.ItemLinks.Add(this.barButtonItemFrmGoods);
            this.ribbonPageGroupGoodsAndServices.ItemLinks.Add(this.barButtonItemFrmCategoryGoods);
            this.ribbonPageGroupGoodsAndServices.ItemLinks.Add(this.barButtonItemFrmService);
            this.ribbonPageGroupGoodsAndServices.ItemLinks.Add(this.barButtonDiscountGroupBranch);
            this.ribbonPageGroupGoodsAndServices.ItemLinks.Add(this.barSubItem11, false, "", "", true);
            this.ribbonPageGroupGoodsAndServices.Name = "ribbonPageGroupGoodsAndServices";
            this.ribbonPageGroupGoodsAndServices.Text = "کالاها و خدمات";
            // 
            // ribbonPageGroupWarehouseAndProduce
            // 
            this.ribbonPageGroupWarehouseAndProduce.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupWarehouseAndProduce.ItemLinks.Add(this.barButtonItemFrmStores);
            this.ribbonPageGroupWarehouseAndProduce.ItemLinks.Add(this.barButtonItemFrmProducts_ProductionFormulation);
            this.ribbonPageGroupWarehouseAndProduce.Name = "ribbonPageGroupWarehouseAndProduce";
            this.ribbonPageGroupWarehouseAndProduce.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupWarehouseAndProduce.Text = "تولید و انبار";
            // 
            // ribbonPageGroupRestaurant
            // 
            this.ribbonPageGroupRestaurant.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupRestaurant.ItemLinks.Add(this.barButtonItemRestaurantLocations);
            this.ribbonPageGroupRestaurant.ItemLinks.Add(this.barButtonItemRestaurantTables);
            this.ribbonPageGroupRestaurant.Name = "ribbonPageGroupRestaurant";
            this.ribbonPageGroupRestaurant.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupRestaurant.Text = "اطلاعات رستورانی";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupChequeAndBank,
            this.ribbonPageGroupFinancial,
            this.ribbonPageGroupAccounts,
            this.ribbonPageGroupInvoice,
            this.ribbonPageGroupEstate});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "تعاریف مالی";
            // 
            // ribbonPageGroupChequeAndBank
            // 
            this.ribbonPageGroupChequeAndBank.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupChequeAndBank.ItemLinks.Add(this.barButtonItemFrmAccountBank);
            this.ribbonPageGroupChequeAndBank.ItemLinks.Add(this.barSubItem13, false, "", "", true);
            this.ribbonPageGroupChequeAndBank.Name = "ribbonPageGroupChequeAndBank";
            this.ribbonPageGroupChequeAndBank.Text = "چک و بانک";
            // 
            // ribbonPageGroupFinancial
            // 
            this.ribbonPageGroupFinancial.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupFinancial.ItemLinks.Add(this.barButtonItemCoffers);
            this.ribbonPageGroupFinancial.ItemLinks.Add(this.barSubItem14);
            this.ribbonPageGroupFinancial.ItemLinks.Add(this.barButtonItemTreasury);
            this.ribbonPageGroupFinancial.Name = "ribbonPageGroupFinancial";
            this.ribbonPageGroupFinancial.Text = "امور مالی";
            // 
            // ribbonPageGroupAccounts
            // 
            this.ribbonPageGroupAccounts.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAccounts.ItemLinks.Add(this.barButtonItemGeneralAccounts);
            this.ribbonPageGroupAccounts.ItemLinks.Add(this.barButtonItemSubsidiaryAccount);
            this.ribbonPageGroupAccounts.ItemLinks.Add(this.barButtonItemDetailedAccount);
            this.ribbonPageGroupAccounts.Name = "ribbonPageGroupAccounts";
            this.ribbonPageGroupAccounts.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupAccounts.Text = "حساب‌ها";
            // 
            // ribbonPageGroupInvoice
            // 
            this.ribbonPageGroupInvoice.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupInvoice.ItemLinks.Add(this.barButtonInvoiceIncrease, true);
            this.ribbonPageGroupInvoice.ItemLinks.Add(this.barButtonInvoiceDecrease);
            this.ribbonPageGroupInvoice.ItemLinks.Add(this.barButtonItem82);
            this.ribbonPageGroupInvoice.ItemLinks.Add(this.barButtonDiscounts);
            this.ribbonPageGroupInvoice.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            this.ribbonPageGroupInvoice.Name = "ribbonPageGroupInvoice";
            this.ribbonPageGroupInvoice.Text = "فاکتورها";
            // 
            // ribbonPageGroupEstate
            // 
            this.ribbonPageGroupEstate.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupEstate.ItemLinks.Add(this.barButtonEstate);
            this.ribbonPageGroupEstate.ItemLinks.Add(this.barButtonItemEstateLocation);
            this.ribbonPageGroupEstate.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.ThreeRows;
            this.ribbonPageGroupEstate.Name = "ribbonPageGroupEstate";
            this.ribbonPageGroupEstate.Text = "اموال";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupInvoices,
            this.ribbonPageGroupOrdes,
            this.ribbonPageGroupEstateOperation});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "عملیات خرید و فروش";
            // 
            // ribbonPageGroupInvoices
            // 
            this.ribbonPageGroupInvoices.AllowTextClipping = false;
            this.ribbonPageGroupInvoices.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupInvoices.ItemLinks.Add(this.barButtonItemBuyFactor);
            this.ribbonPageGroupInvoices.ItemLinks.Add(this.barButtonItemSellFactor);
            this.ribbonPageGroupInvoices.ItemLinks.Add(this.barButtonItemStoreSalesInvoice);
            this.ribbonPageGroupInvoices.ItemLinks.Add(this.barButtonItemRestaurantSaleInvoice);
            this.ribbonPageGroupInvoices.ItemLinks.Add(this.barButtonItemEditFactor);
            this.ribbonPageGroupInvoices.ItemLinks.Add(this.barSubItem19, true, "", "", true);
            this.ribbonPageGroupInvoices.Name = "ribbonPageGroupInvoices";
            this.ribbonPageGroupInvoices.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupInvoices.Text = "فاکتورها";
            // 
            // ribbonPageGroupOrdes
            // 
            this.ribbonPageGroupOrdes.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupOrdes.ItemLinks.Add(this.barButtonItemFrmAddOrderCustomer);
            this.ribbonPageGroupOrdes.ItemLinks.Add(this.barButtonItemFrmEditOrderCustomer);
            this.ribbonPageGroupOrdes.Name = "ribbonPageGroupOrdes";
            this.ribbonPageGroupOrdes.Text = "سفارشات";
            this.ribbonPageGroupOrdes.Visible = false;
            // 
            // ribbonPageGroupEstateOperation
            // 
            this.ribbonPageGroupEstateOperation.AllowTextClipping = false;
            this.ribbonPageGroupEstateOperation.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupEstateOperation.ItemLinks.Add(this.barButtonItemBuyEstate);
            this.ribbonPageGroupEstateOperation.ItemLinks.Add(this.barButtonItemSellEstate);
            this.ribbonPageGroupEstateOperation.ItemLinks.Add(this.barButtonItemEditEstateOperation);
            this.ribbonPageGroupEstateOperation.Name = "ribbonPageGroupEstateOperation";
            this.ribbonPageGroupEstateOperation.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupEstateOperation.Text = "اموال";
            // 
            // ribbonPage12
            // 
            this.ribbonPage12.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupOperationChequeAndBank,
            this.ribbonPageGroupOperationFinancial,
            this.ribbonPageGroupOperationProduceAndWarehouse,
            this.ribbonPageGroupDocuments});
            this.ribbonPage12.Name = "ribbonPage12";
            this.ribbonPage12.Text = "عملیات مالی";
            // 
            // ribbonPageGroupOperationChequeAndBank
            // 
            this.ribbonPageGroupOperationChequeAndBank.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupOperationChequeAndBank.ItemLinks.Add(this.barButtonItemFrmUnpaidDemand);
            this.ribbonPageGroupOperationChequeAndBank.ItemLinks.Add(this.barButtonItemFrmGotPaidDemand);
            this.ribbonPageGroupOperationChequeAndBank.ItemLinks.Add(this.barSubItem20);
            this.ribbonPageGroupOperationChequeAndBank.Name = "ribbonPageGroupOperationChequeAndBank";
            this.ribbonPageGroupOperationChequeAndBank.Text = "چک و بانک";
            // 
            // ribbonPageGroupOperationFinancial
            // 
            this.ribbonPageGroupOperationFinancial.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupOperationFinancial.ItemLinks.Add(this.barButtonItemOperationFinancial);
            this.ribbonPageGroupOperationFinancial.ItemLinks.Add(this.barButtonItemOpeningDocument);
            this.ribbonPageGroupOperationFinancial.ItemLinks.Add(this.barButtonItem87);
            this.ribbonPageGroupOperationFinancial.ItemLinks.Add(this.barButtonCofferSettlement);
            this.ribbonPageGroupOperationFinancial.ItemLinks.Add(this.barButtonManualDocument);
            this.ribbonPageGroupOperationFinancial.Name = "ribbonPageGroupOperationFinancial";
            this.ribbonPageGroupOperationFinancial.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupOperationFinancial.Text = "مالی";
            // 
            // ribbonPageGroupOperationProduceAndWarehouse
            // 
            this.ribbonPageGroupOperationProduceAndWarehouse.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupOperationProduceAndWarehouse.ItemLinks.Add(this.barButtonItemFrmWarehouseHandling);
            this.ribbonPageGroupOperationProduceAndWarehouse.ItemLinks.Add(this.barSubItem21);
            this.ribbonPageGroupOperationProduceAndWarehouse.ItemLinks.Add(this.barSubItem22);
            this.ribbonPageGroupOperationProduceAndWarehouse.Name = "ribbonPageGroupOperationProduceAndWarehouse";
            this.ribbonPageGroupOperationProduceAndWarehouse.Text = "تولید و انبار";
            // 
            // ribbonPageGroupDocuments
            // 
            this.ribbonPageGroupDocuments.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupDocuments.ItemLinks.Add(this.barButtonItemFrmRegisterDocument);
            this.ribbonPageGroupDocuments.Name = "ribbonPageGroupDocuments";
            this.ribbonPageGroupDocuments.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupDocuments.Text = "اسناد";
            // 
            // ribbonPage14
            // 
            this.ribbonPage14.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup6,
            this.ribbonPageGroup7,
            this.ribbonPageGroup8});
            this.ribbonPage14.Name = "ribbonPage14";
            this.ribbonPage14.Text = "حقوق و دستمزد و مالیات";
            this.ribbonPage14.Visible = false;
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem88);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem89);
            this.ribbonPageGroup6.ItemLinks.Add(this.barButtonItem90);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            this.ribbonPageGroup6.Text = "مزایا و کسورات";
            // 
            // ribbonPageGroup7
            // 
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem102);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem103);
            this.ribbonPageGroup7.ItemLinks.Add(this.barButtonItem104);
            this.ribbonPageGroup7.Name = "ribbonPageGroup7";
            this.ribbonPageGroup7.Text = "لیست ماهانه";
            // 
            // ribbonPageGroup8
            // 
            this.ribbonPageGroup8.ItemLinks.Add(this.barButtonItem105);
            this.ribbonPageGroup8.Name = "ribbonPageGroup8";
            this.ribbonPageGroup8.Text = "ribbonPageGroup8";
            // 
            // ribbonPage19
            // 
            this.ribbonPage19.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupAccounting,
            this.ribbonPageGroupCheques,
            this.ribbonPageGroup2,
            this.ribbonPageGroupFinancialReport,
            this.ribbonPageGroupAnalysis,
            this.ribbonPageGroupDayBook,
            this.ribbonPageGroupBalanceSheet});
            this.ribbonPage19.Name = "ribbonPage19";
            this.ribbonPage19.Text = "گزارشات حسابداری";
            // 
            // ribbonPageGroupAccounting
            // 
            this.ribbonPageGroupAccounting.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAccounting.ItemLinks.Add(this.barButtonItemFrmBenefitAndLoss);
            this.ribbonPageGroupAccounting.ItemLinks.Add(this.barSubItem29);
            this.ribbonPageGroupAccounting.ItemLinks.Add(this.barButtonDeficitAndAddition);
            this.ribbonPageGroupAccounting.ItemLinks.Add(this.CloseCofferHistory);
            this.ribbonPageGroupAccounting.Name = "ribbonPageGroupAccounting";
            this.ribbonPageGroupAccounting.Text = "حسابداری";
            // 
            // ribbonPageGroupCheques
            // 
            this.ribbonPageGroupCheques.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupCheques.ItemLinks.Add(this.barButtonChequeFile);
            this.ribbonPageGroupCheques.ItemLinks.Add(this.barButtonItemFrmReceivedCheques);
            this.ribbonPageGroupCheques.ItemLinks.Add(this.barButtonItemFrmPaidCheques);
            this.ribbonPageGroupCheques.ItemLinks.Add(this.barSubItem28);
            this.ribbonPageGroupCheques.Name = "ribbonPageGroupCheques";
            this.ribbonPageGroupCheques.Text = "چک‌ها";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItemPosReport);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "پوزها";
            // 
            // ribbonPageGroupFinancialReport
            // 
            this.ribbonPageGroupFinancialReport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupFinancialReport.ItemLinks.Add(this.barButtonItemFrmFinanceDocuments);
            this.ribbonPageGroupFinancialReport.ItemLinks.Add(this.barButtonItemFrmAllFinanceDocuments);
            this.ribbonPageGroupFinancialReport.Name = "ribbonPageGroupFinancialReport";
            this.ribbonPageGroupFinancialReport.Text = "مالی";
            // 
            // ribbonPageGroupAnalysis
            // 
            this.ribbonPageGroupAnalysis.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupAnalysis.ItemLinks.Add(this.barButtonItemFrmLiquidityStatus);
            this.ribbonPageGroupAnalysis.Name = "ribbonPageGroupAnalysis";
            this.ribbonPageGroupAnalysis.Text = " تحلیلی";
            // 
            // ribbonPageGroupDayBook
            // 
            this.ribbonPageGroupDayBook.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupDayBook.ItemLinks.Add(this.barButtonItemDayBookAccumulative);
            this.ribbonPageGroupDayBook.ItemLinks.Add(this.barButtonItemDayBook);
            this.ribbonPageGroupDayBook.Name = "ribbonPageGroupDayBook";
            this.ribbonPageGroupDayBook.State = DevExpress.XtraBars.Ribbon.RibbonPageGroupState.Expanded;
            this.ribbonPageGroupDayBook.Text = "دفتر روزنامه";
            // 
            // ribbonPageGroupBalanceSheet
            // 
            this.ribbonPageGroupBalanceSheet.ItemLinks.Add(this.barButtonTrialBalance);
            this.ribbonPageGroupBalanceSheet.Name = "ribbonPageGroupBalanceSheet";
            this.ribbonPageGroupBalanceSheet.Text = "ترازنامه";
            // 
            // ribbonPage7
            // 
            this.ribbonPage7.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupPersons,
            this.ribbonPageGroupInvoiceReport,
            this.ribbonPageGroupServiceReport,
            this.ribbonPageGroup5});
            this.ribbonPage7.Name = "ribbonPage7";
            this.ribbonPage7.Text = "گزارشات مالی و خرید و فروش";
            // 
            // ribbonPageGroupPersons
            // 
            this.ribbonPageGroupPersons.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupPersons.ItemLinks.Add(this.barButtonPersonFile, true);
            this.ribbonPageGroupPersons.ItemLinks.Add(this.barButtonItemFrmDebtorsList, true);
            this.ribbonPageGroupPersons.ItemLinks.Add(this.barButtonItemFrmCreditorsList);
            this.ribbonPageGroupPersons.ItemLinks.Add(this.barSubItem25);
            this.ribbonPageGroupPersons.ItemsLayout = DevExpress.XtraBars.Ribbon.RibbonPageGroupItemsLayout.TwoRows;
            this.ribbonPageGroupPersons.Name = "ribbonPageGroupPersons";
            this.ribbonPageGroupPersons.Text = "اشخاص";
            // 
            // ribbonPageGroupInvoiceReport
            // 
            this.ribbonPageGroupInvoiceReport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupInvoiceReport.ItemLinks.Add(this.barButtonItemFrmFactorGeneralStatistics);
            this.ribbonPageGroupInvoiceReport.ItemLinks.Add(this.barButtonItemFrmSalesFactorsProfit);
            this.ribbonPageGroupInvoiceReport.ItemLinks.Add(this.barSubItem26);
            this.ribbonPageGroupInvoiceReport.Name = "ribbonPageGroupInvoiceReport";
            this.ribbonPageGroupInvoiceReport.Text = "فاکتورها";
            // 
            // ribbonPageGroupServiceReport
            // 
            this.ribbonPageGroupServiceReport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupServiceReport.ItemLinks.Add(this.barButtonItemFrmServiceSalesStatistics);
            this.ribbonPageGroupServiceReport.ItemLinks.Add(this.barButtonItemFrmStatisticsOfBuyersAndSellersOfServices);
            this.ribbonPageGroupServiceReport.ItemLinks.Add(this.ServicesProvider);
            this.ribbonPageGroupServiceReport.Name = "ribbonPageGroupServiceReport";
            this.ribbonPageGroupServiceReport.Text = "خدمات";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroup5.ItemLinks.Add(this.barButtonItemFrmWhatsUpToday);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "دستیار";
            // 
            // ribbonPage17
            // 
            this.ribbonPage17.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupWarehouseReport,
            this.ribbonPageGroupGoodsReport,
            this.ribbonPageGroup3});
            this.ribbonPage17.Name = "ribbonPage17";
            this.ribbonPage17.Text = "گزارشات انبار";
            // 
            // ribbonPageGroupWarehouseReport
            // 
            this.ribbonPageGroupWarehouseReport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupWarehouseReport.ItemLinks.Add(this.barButtonItemFrmGoodQuantity);
            this.ribbonPageGroupWarehouseReport.ItemLinks.Add(this.barButtonItemFrmGoodStockRialValue);
            this.ribbonPageGroupWarehouseReport.ItemLinks.Add(this.barSubItem27);
            this.ribbonPageGroupWarehouseReport.Name = "ribbonPageGroupWarehouseReport";
            this.ribbonPageGroupWarehouseReport.Text = "انبار";
            // 
            // ribbonPageGroupGoodsReport
            // 
            this.ribbonPageGroupGoodsReport.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonPageGroupGoodsReport.ItemLinks.Add(this.barButtonItemFrmGoodsFile);
            this.ribbonPageGroupGoodsReport.ItemLinks.Add(this.barButtonItemFrmStatisticsOfPurchaseAndSaleOfGoods);
            this.ribbonPageGroupGoodsReport.ItemLinks.Add(this.barButtonItemFrmStatisticsOfBuyersAndSellersOfGoods);
            this.ribbonPageGroupGoodsReport.Name = "ribbonPageGroupGoodsReport";
            this.ribbonPageGroupGoodsReport.Text = "کالاها";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonEstateQuantity);
            this.ribbonPageGroup3.ItemLinks.Add(this.barButtonEstateFile);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "گزارشات اموال";
            // 
            // ribbonPageSystems
            // 
            this.ribbonPageSystems.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupBranchesAndSystems,
            this.ribbonPageGroup1,
            this.ribbonPageGroupSecurity,
            this.ribbonPageGroupUserSettings,
            this.ribbonPageGroup4});
            this.ribbonPageSystems.Name = "ribbonPageSystems";
            this.ribbonPageSystems.Text = "سیستم";
            // 
            // ribbonPageGroupBranchesAndSystems
            // 
            this.ribbonPageGroupBranchesAndSystems.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
        }

    }
}
