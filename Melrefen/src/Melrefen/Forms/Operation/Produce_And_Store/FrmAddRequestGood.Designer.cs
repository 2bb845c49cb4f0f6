namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class FrmAddRequestGood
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddRequestGood));
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransformRatio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MainUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PurchasePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControlItemGrid = new System.Windows.Forms.Panel();
            this.userControlFactor1 = new UserControlFactor();
            this.popupContainerSearch = new DevExpress.XtraEditors.PopupContainerEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGoodBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimeSelector1 = new Atf.UI.DateTimeSelector();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSourceStore = new DevExpress.XtraEditors.LookUpEdit();
            this.cboGoalStore = new DevExpress.XtraEditors.LookUpEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panel15 = new System.Windows.Forms.Panel();
            this.gridControlSearch = new DevExpress.XtraGrid.GridControl();
            this.dgvSearchGood = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoodName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Unit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.btnSaveSelected = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransferValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DefaultUnitID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.panelControlItemGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceStore.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGoalStore.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            this.panel15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchGood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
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
            this.btnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExit.ImageOptions.SvgImage")));
            this.btnExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnExit.Location = new System.Drawing.Point(11, 6);
            this.btnExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 22);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click_1);
            this.btnExit.Leave += new System.EventHandler(this.btnExit_Leave);
            // 
            // Index
            // 
            this.Index.Caption = "gridColumn2";
            this.Index.FieldName = "Index";
            this.Index.Name = "Index";
            // 
            // TransformRatio
            // 
            this.TransformRatio.Caption = "gridColumn2";
            this.TransformRatio.FieldName = "TransformRatio";
            this.TransformRatio.Name = "TransformRatio";
            // 
            // MainUnitID
            // 
            this.MainUnitID.Caption = "gridColumn2";
            this.MainUnitID.FieldName = "MainUnitID";
            this.MainUnitID.Name = "MainUnitID";
            // 
            // PurchasePrice
            // 
            this.PurchasePrice.Caption = "gridColumn2";
            this.PurchasePrice.FieldName = "PurchasePrice";
            this.PurchasePrice.Name = "PurchasePrice";
            // 
            // panelControlItemGrid
            // 
            this.panelControlItemGrid.Controls.Add(this.userControlFactor1);
            this.panelControlItemGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlItemGrid.Location = new System.Drawing.Point(2, 136);
            this.panelControlItemGrid.Name = "panelControlItemGrid";
            this.panelControlItemGrid.Size = new System.Drawing.Size(987, 33);
            this.panelControlItemGrid.TabIndex = 102;
            // 
            // userControlFactor1
            // 
            this.userControlFactor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlFactor1.Location = new System.Drawing.Point(0, 0);
            this.userControlFactor1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlFactor1.Name = "userControlFactor1";
            this.userControlFactor1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlFactor1.Size = new System.Drawing.Size(987, 33);
            this.userControlFactor1.TabIndex = 0;
            this.userControlFactor1.TabStop = false;
            // 
            // popupContainerSearch
            // 
            this.popupContainerSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.popupContainerSearch, true);
            this.popupContainerSearch.Location = new System.Drawing.Point(197, 105);
            this.popupContainerSearch.Name = "popupContainerSearch";
            this.popupContainerSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.popupContainerSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.popupContainerSearch.Properties.PopupSizeable = false;
            this.popupContainerSearch.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            this.popupContainerSearch.Properties.ShowPopupCloseButton = false;
            this.popupContainerSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.popupContainerSearch.Size = new System.Drawing.Size(575, 20);
            this.popupContainerSearch.TabIndex = 133;
            this.popupContainerSearch.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.popupContainerSearch_ButtonClick);
            this.popupContainerSearch.TextChanged += new System.EventHandler(this.popupContainerSearch_TextChanged);
            this.popupContainerSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.popupContainerSearch_KeyDown);
            this.popupContainerSearch.Leave += new System.EventHandler(this.popupContainerSearch_Leave);
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label13.Location = new System.Drawing.Point(710, 2);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 14);
            this.label13.TabIndex = 56;
            this.label13.Text = "انبار مقصد:";
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label12.Location = new System.Drawing.Point(925, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 14);
            this.label12.TabIndex = 56;
            this.label12.Text = "انبار مبدا:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.Location = new System.Drawing.Point(598, 87);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(173, 14);
            this.label6.TabIndex = 56;
            this.label6.Text = "جستجو نام اختصاری یا بارکد کالا:\r\n";
            // 
            // txtGoodBarcode
            // 
            this.txtGoodBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtGoodBarcode, true);
            this.txtGoodBarcode.Location = new System.Drawing.Point(799, 103);
            this.txtGoodBarcode.Name = "txtGoodBarcode";
            this.txtGoodBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtGoodBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtGoodBarcode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtGoodBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtGoodBarcode.Size = new System.Drawing.Size(179, 20);
            this.txtGoodBarcode.TabIndex = 0;
            this.txtGoodBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtGoodBarcode_KeyDown);
            // 
            // txtDocNo
            // 
            this.txtDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDocNo.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtDocNo, true);
            this.txtDocNo.Location = new System.Drawing.Point(799, 61);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDocNo.Properties.Appearance.Options.UseFont = true;
            this.txtDocNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDocNo.Size = new System.Drawing.Size(179, 20);
            this.txtDocNo.TabIndex = 2;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label14.Location = new System.Drawing.Point(934, 44);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 14);
            this.label14.TabIndex = 56;
            this.label14.Text = "شماره:";
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtDescription, true);
            this.txtDescription.Location = new System.Drawing.Point(198, 61);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDescription.Size = new System.Drawing.Size(573, 20);
            this.txtDescription.TabIndex = 3;
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label15.Location = new System.Drawing.Point(736, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 14);
            this.label15.TabIndex = 56;
            this.label15.Text = "شرح:";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.btnSaveAndNew);
            this.panel2.Controls.Add(this.btnSaveAndExit);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 498);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(991, 33);
            this.panel2.TabIndex = 9;
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndNew.Appearance.Options.UseFont = true;
            this.btnSaveAndNew.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndNew.AppearanceDisabled.Options.UseFont = true;
            this.btnSaveAndNew.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndNew.AppearanceHovered.Options.UseFont = true;
            this.btnSaveAndNew.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndNew.AppearancePressed.Options.UseFont = true;
            this.btnSaveAndNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndNew.ImageOptions.SvgImage")));
            this.btnSaveAndNew.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndNew.Location = new System.Drawing.Point(236, 6);
            this.btnSaveAndNew.Margin = new System.Windows.Forms.Padding(1);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(107, 22);
            this.btnSaveAndNew.TabIndex = 0;
            this.btnSaveAndNew.Text = "ثبت و جدید F7";
            this.btnSaveAndNew.Click += new System.EventHandler(this.btnSaveAndNew_Click);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndExit.Appearance.Options.UseFont = true;
            this.btnSaveAndExit.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndExit.AppearanceDisabled.Options.UseFont = true;
            this.btnSaveAndExit.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndExit.AppearanceHovered.Options.UseFont = true;
            this.btnSaveAndExit.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndExit.AppearancePressed.Options.UseFont = true;
            this.btnSaveAndExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveAndExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndExit.ImageOptions.SvgImage")));
            this.btnSaveAndExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndExit.Location = new System.Drawing.Point(124, 6);
            this.btnSaveAndExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(107, 22);
            this.btnSaveAndExit.TabIndex = 1;
            this.btnSaveAndExit.Text = "ثبت و خروج F8";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(922, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 14);
            this.label3.TabIndex = 56;
            this.label3.Text = "بارکد کالا:";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Controls.Add(this.dateTimeSelector1);
            this.panelControl3.Controls.Add(this.label1);
            this.panelControl3.Controls.Add(this.popupContainerSearch);
            this.panelControl3.Controls.Add(this.label13);
            this.panelControl3.Controls.Add(this.label12);
            this.panelControl3.Controls.Add(this.label6);
            this.panelControl3.Controls.Add(this.txtGoodBarcode);
            this.panelControl3.Controls.Add(this.label3);
            this.panelControl3.Controls.Add(this.txtDocNo);
            this.panelControl3.Controls.Add(this.label14);
            this.panelControl3.Controls.Add(this.txtDescription);
            this.panelControl3.Controls.Add(this.label15);
            this.panelControl3.Controls.Add(this.cboSourceStore);
            this.panelControl3.Controls.Add(this.cboGoalStore);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(2, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(987, 134);
            this.panelControl3.TabIndex = 101;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(80, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 14);
            this.label2.TabIndex = 140;
            this.label2.Text = "تاریخ درخواست :";
            // 
            // dateTimeSelector1
            // 
            this.dateTimeSelector1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeSelector1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimeSelector1.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimeSelector1.Enabled = false;
            this.dateTimeSelector1.Location = new System.Drawing.Point(9, 103);
            this.dateTimeSelector1.Name = "dateTimeSelector1";
            this.dateTimeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimeSelector1.Size = new System.Drawing.Size(158, 22);
            this.dateTimeSelector1.TabIndex = 139;
            this.dateTimeSelector1.UsePersianFormat = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(220, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(363, 14);
            this.label1.TabIndex = 134;
            this.label1.Text = "در صورت تغییر انبار مبدا پس از انتخاب کالا کل سفارش حذف خواهد شد";
            // 
            // cboSourceStore
            // 
            this.cboSourceStore.Location = new System.Drawing.Point(799, 22);
            this.cboSourceStore.Name = "cboSourceStore";
            this.cboSourceStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSourceStore.Properties.NullText = "لطفا انبار مبدا را انتخاب کنید";
            this.cboSourceStore.Size = new System.Drawing.Size(179, 20);
            this.cboSourceStore.TabIndex = 137;
            this.cboSourceStore.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboSourceStore_ButtonClick);
            this.cboSourceStore.EditValueChanged += new System.EventHandler(this.cboSourceStore_EditValueChanged);
            this.cboSourceStore.Click += new System.EventHandler(this.cboSourceStore_Click);
            // 
            // cboGoalStore
            // 
            this.cboGoalStore.Location = new System.Drawing.Point(589, 21);
            this.cboGoalStore.Name = "cboGoalStore";
            this.cboGoalStore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGoalStore.Properties.NullText = "لطفا انبار مقصد را انتخاب کنید";
            this.cboGoalStore.Size = new System.Drawing.Size(179, 20);
            this.cboGoalStore.TabIndex = 138;
            this.cboGoalStore.EditValueChanged += new System.EventHandler(this.cboGoalStore_EditValueChanged);
            this.cboGoalStore.Click += new System.EventHandler(this.cboGoalStore_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(995, 533);
            this.panel1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panelControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(995, 533);
            this.panel3.TabIndex = 16;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.panel2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(995, 533);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.panelControl15);
            this.panelControl2.Controls.Add(this.gridControlGoods);
            this.panelControl2.Controls.Add(this.panelControlItemGrid);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(991, 496);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl15
            // 
            this.panelControl15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl15.Appearance.BackColor = System.Drawing.Color.Gray;
            this.panelControl15.Appearance.Options.UseBackColor = true;
            this.panelControl15.Controls.Add(this.panel15);
            this.panelControl15.Controls.Add(this.btnSaveSelected);
            this.panelControl15.Location = new System.Drawing.Point(198, 129);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(578, 277);
            this.panelControl15.TabIndex = 106;
            this.panelControl15.Visible = false;
            this.panelControl15.Leave += new System.EventHandler(this.panelControl15_Leave);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.gridControlSearch);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(2, 2);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(574, 238);
            this.panel15.TabIndex = 2;
            // 
            // gridControlSearch
            // 
            this.gridControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlSearch.Location = new System.Drawing.Point(0, 0);
            this.gridControlSearch.MainView = this.dgvSearchGood;
            this.gridControlSearch.Name = "gridControlSearch";
            this.gridControlSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridControlSearch.Size = new System.Drawing.Size(574, 238);
            this.gridControlSearch.TabIndex = 72;
            this.gridControlSearch.TabStop = false;
            this.gridControlSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvSearchGood,
            this.gridView1});
            this.gridControlSearch.DoubleClick += new System.EventHandler(this.gridControlSearch_DoubleClick);
            this.gridControlSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridControlSearch_KeyDown);
            this.gridControlSearch.Leave += new System.EventHandler(this.gridControlSearch_Leave);
            // 
            // dgvSearchGood
            // 
            this.dgvSearchGood.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvSearchGood.Appearance.Empty.Options.UseBackColor = true;
            this.dgvSearchGood.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.GoodBarcode,
            this.GoodName,
            this.Stock,
            this.Unit,
            this.SalePrice});
            this.dgvSearchGood.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFullFocus;
            this.dgvSearchGood.GridControl = this.gridControlSearch;
            this.dgvSearchGood.Name = "dgvSearchGood";
            this.dgvSearchGood.OptionsScrollAnnotations.ShowFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.dgvSearchGood.OptionsSelection.CheckBoxSelectorColumnWidth = 35;
            this.dgvSearchGood.OptionsSelection.CheckBoxSelectorField = "Select";
            this.dgvSearchGood.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvSearchGood.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvSearchGood.OptionsSelection.MultiSelect = true;
            this.dgvSearchGood.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.dgvSearchGood.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.dgvSearchGood.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvSearchGood.OptionsView.ShowGroupPanel = false;
            this.dgvSearchGood.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.dgvSearchGood_CustomDrawCell);
            this.dgvSearchGood.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.dgvSearchGood_RowStyle);
            this.dgvSearchGood.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvSearchGood_KeyDown);
            // 
            // RowID
            // 
            this.RowID.FieldName = "ID";
            this.RowID.Name = "RowID";
            // 
            // GoodBarcode
            // 
            this.GoodBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.GoodBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodBarcode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodBarcode.AppearanceHeader.Options.UseFont = true;
            this.GoodBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodBarcode.Caption = "بارکد کالا";
            this.GoodBarcode.FieldName = "ProductBarcode";
            this.GoodBarcode.Name = "GoodBarcode";
            this.GoodBarcode.OptionsColumn.AllowEdit = false;
            this.GoodBarcode.Visible = true;
            this.GoodBarcode.VisibleIndex = 1;
            this.GoodBarcode.Width = 77;
            // 
            // GoodName
            // 
            this.GoodName.AppearanceCell.Options.UseTextOptions = true;
            this.GoodName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoodName.AppearanceHeader.Options.UseFont = true;
            this.GoodName.AppearanceHeader.Options.UseTextOptions = true;
            this.GoodName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoodName.Caption = "نام کالا";
            this.GoodName.FieldName = "ProductName";
            this.GoodName.Name = "GoodName";
            this.GoodName.OptionsColumn.AllowEdit = false;
            this.GoodName.Visible = true;
            this.GoodName.VisibleIndex = 2;
            this.GoodName.Width = 81;
            // 
            // Stock
            // 
            this.Stock.AppearanceCell.Options.UseTextOptions = true;
            this.Stock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Stock.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Stock.AppearanceHeader.Options.UseFont = true;
            this.Stock.AppearanceHeader.Options.UseTextOptions = true;
            this.Stock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Stock.Caption = "موجودی";
            this.Stock.FieldName = "GoodStock";
            this.Stock.Name = "Stock";
            this.Stock.OptionsColumn.AllowEdit = false;
            this.Stock.Visible = true;
            this.Stock.VisibleIndex = 3;
            this.Stock.Width = 92;
            // 
            // Unit
            // 
            this.Unit.AppearanceCell.Options.UseTextOptions = true;
            this.Unit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Unit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Unit.AppearanceHeader.Options.UseFont = true;
            this.Unit.AppearanceHeader.Options.UseTextOptions = true;
            this.Unit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Unit.Caption = "واحد";
            this.Unit.FieldName = "SmallestUnit";
            this.Unit.Name = "Unit";
            this.Unit.OptionsColumn.AllowEdit = false;
            this.Unit.Visible = true;
            this.Unit.VisibleIndex = 4;
            this.Unit.Width = 92;
            // 
            // SalePrice
            // 
            this.SalePrice.AppearanceCell.Options.UseTextOptions = true;
            this.SalePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SalePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SalePrice.AppearanceHeader.Options.UseFont = true;
            this.SalePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.SalePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SalePrice.Caption = "بهای فروش";
            this.SalePrice.DisplayFormat.FormatString = "N0";
            this.SalePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.SalePrice.FieldName = "SalePrice";
            this.SalePrice.Name = "SalePrice";
            this.SalePrice.OptionsColumn.AllowEdit = false;
            this.SalePrice.Visible = true;
            this.SalePrice.VisibleIndex = 5;
            this.SalePrice.Width = 111;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Inactive;
            this.repositoryItemCheckEdit1.ValueGrayed = true;
            this.repositoryItemCheckEdit1.Click += new System.EventHandler(this.repositoryItemCheckEdit1_Click);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControlSearch;
            this.gridView1.Name = "gridView1";
            // 
            // btnSaveSelected
            // 
            this.btnSaveSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveSelected.Location = new System.Drawing.Point(458, 246);
            this.btnSaveSelected.Name = "btnSaveSelected";
            this.btnSaveSelected.Size = new System.Drawing.Size(115, 23);
            this.btnSaveSelected.TabIndex = 1;
            this.btnSaveSelected.Text = "ثبت موارد انتخاب شده";
            this.btnSaveSelected.Click += new System.EventHandler(this.btnSaveSelected_Click);
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.Location = new System.Drawing.Point(2, 169);
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEdit1,
            this.repositoryItemTextEdit1});
            this.gridControlGoods.Size = new System.Drawing.Size(987, 325);
            this.gridControlGoods.TabIndex = 107;
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // dgvGoods
            // 
            this.dgvGoods.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvGoods.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.ProductBarcode,
            this.ProductName1,
            this.TransferValue,
            this.DefaultUnit,
            this.DefaultUnitID,
            this.Index,
            this.TransformRatio,
            this.MainUnitID,
            this.PurchasePrice});
            this.dgvGoods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvGoods.OptionsSelection.MultiSelect = true;
            this.dgvGoods.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.HiddenEditor += new System.EventHandler(this.dgvGoods_HiddenEditor);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            // 
            // ProductBarcode
            // 
            this.ProductBarcode.AppearanceCell.Options.UseTextOptions = true;
            this.ProductBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductBarcode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ProductBarcode.AppearanceHeader.Options.UseFont = true;
            this.ProductBarcode.AppearanceHeader.Options.UseTextOptions = true;
            this.ProductBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductBarcode.Caption = "بارکد کالا";
            this.ProductBarcode.FieldName = "ProductBarcode";
            this.ProductBarcode.Name = "ProductBarcode";
            this.ProductBarcode.OptionsColumn.AllowEdit = false;
            this.ProductBarcode.Visible = true;
            this.ProductBarcode.VisibleIndex = 0;
            // 
            // ProductName1
            // 
            this.ProductName1.AppearanceCell.Options.UseTextOptions = true;
            this.ProductName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductName1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ProductName1.AppearanceHeader.Options.UseFont = true;
            this.ProductName1.AppearanceHeader.Options.UseTextOptions = true;
            this.ProductName1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ProductName1.Caption = "نام کالا";
            this.ProductName1.FieldName = "ProductName";
            this.ProductName1.Name = "ProductName1";
            this.ProductName1.OptionsColumn.AllowEdit = false;
            this.ProductName1.Visible = true;
            this.ProductName1.VisibleIndex = 1;
            // 
            // TransferValue
            // 
            this.TransferValue.AppearanceCell.Options.UseTextOptions = true;
            this.TransferValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TransferValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TransferValue.AppearanceHeader.Options.UseFont = true;
            this.TransferValue.AppearanceHeader.Options.UseTextOptions = true;
            this.TransferValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TransferValue.Caption = "مقدار انتقال";
            this.TransferValue.FieldName = "TransferValue";
            this.TransferValue.Name = "TransferValue";
            this.TransferValue.Visible = true;
            this.TransferValue.VisibleIndex = 2;
            // 
            // DefaultUnit
            // 
            this.DefaultUnit.AppearanceCell.Options.UseTextOptions = true;
            this.DefaultUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DefaultUnit.AppearanceHeader.Options.UseFont = true;
            this.DefaultUnit.AppearanceHeader.Options.UseTextOptions = true;
            this.DefaultUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DefaultUnit.Caption = "واحد";
            this.DefaultUnit.ColumnEdit = this.repositoryItemButtonEdit1;
            this.DefaultUnit.FieldName = "DefaultUnit";
            this.DefaultUnit.Name = "DefaultUnit";
            this.DefaultUnit.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.DefaultUnit.Visible = true;
            this.DefaultUnit.VisibleIndex = 3;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // DefaultUnitID
            // 
            this.DefaultUnitID.Caption = "gridColumn2";
            this.DefaultUnitID.FieldName = "DefaultUnitID";
            this.DefaultUnitID.Name = "DefaultUnitID";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AllowMouseWheel = false;
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.EditFormat.FormatString = "N0";
            this.repositoryItemTextEdit1.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemTextEdit1.Mask.EditMask = "N0";
            this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // FrmAddRequestGood
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 533);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddRequestGood";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "درخواست کالا";
            this.Load += new System.EventHandler(this.FrmAddRequestGood_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAddRequestGood_KeyDown);
            this.panelControlItemGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSourceStore.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGoalStore.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSearchGood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraGrid.Columns.GridColumn Index;
        private DevExpress.XtraGrid.Columns.GridColumn TransformRatio;
        private DevExpress.XtraGrid.Columns.GridColumn MainUnitID;
        private DevExpress.XtraGrid.Columns.GridColumn PurchasePrice;
        private System.Windows.Forms.Panel panelControlItemGrid;
        private UserControlFactor userControlFactor1;
        private DevExpress.XtraEditors.PopupContainerEdit popupContainerSearch;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtGoodBarcode;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private System.Windows.Forms.Panel panel15;
        private DevExpress.XtraGrid.GridControl gridControlSearch;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvSearchGood;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn GoodBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn GoodName;
        private DevExpress.XtraGrid.Columns.GridColumn Stock;
        private DevExpress.XtraGrid.Columns.GridColumn Unit;
        private DevExpress.XtraGrid.Columns.GridColumn SalePrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.SimpleButton btnSaveSelected;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ProductBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName1;
        private DevExpress.XtraGrid.Columns.GridColumn TransferValue;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnitID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LookUpEdit cboSourceStore;
        private DevExpress.XtraEditors.LookUpEdit cboGoalStore;
        private System.Windows.Forms.Label label2;
        private Atf.UI.DateTimeSelector dateTimeSelector1;
    }
}
