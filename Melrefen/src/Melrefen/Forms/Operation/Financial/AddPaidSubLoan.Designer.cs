namespace Melrefen.Forms.Operation.Financial
{
    partial class AddPaidSubLoan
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddPaidSubLoan));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.jarimeh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kol = new DevExpress.XtraGrid.Columns.GridColumn();
            this.paidmoney = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PayFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.delete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.person = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.kolprice = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.reminder = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.koljarimeh = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.sarresid = new DevExpress.XtraEditors.TextEdit();
            this.btnInsert = new DevExpress.XtraEditors.SimpleButton();
            this.dateTimeSelector1 = new Atf.UI.DateTimeSelector();
            this.label10 = new System.Windows.Forms.Label();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlCashPayments = new DevExpress.XtraGrid.GridControl();
            this.dgvCashPayments = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.PaymentType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.btnDeleteCashPaymentItems = new DevExpress.XtraEditors.SimpleButton();
            this.label12 = new System.Windows.Forms.Label();
            this.cbCashPaymentType = new System.Windows.Forms.ComboBox();
            this.btnCashReceive = new DevExpress.XtraEditors.SimpleButton();
            this.cboCoffer = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtPaidCash = new DevExpress.XtraEditors.TextEdit();
            this.labelCofferOrTreasury = new System.Windows.Forms.Label();
            this.groupControlCardReader = new DevExpress.XtraEditors.GroupControl();
            this.gridControlAccountOrCardReader = new DevExpress.XtraGrid.GridControl();
            this.dgvAccountOrCardReader = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RowID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BankAccountNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BankAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PosName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label9 = new System.Windows.Forms.Label();
            this.cboPayWith = new System.Windows.Forms.ComboBox();
            this.btnDeleteBankAccountItems = new DevExpress.XtraEditors.SimpleButton();
            this.btnBankAccountPayment = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.lblPosOrBankAccount = new System.Windows.Forms.Label();
            this.cboAccountOrCardReader = new System.Windows.Forms.ComboBox();
            this.txtBankAccountPrice = new DevExpress.XtraEditors.TextEdit();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label8 = new System.Windows.Forms.Label();
            this.sumprice = new DevExpress.XtraEditors.TextEdit();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.person.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolprice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reminder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.koljarimeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sarresid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCashPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaidCash.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCardReader)).BeginInit();
            this.groupControlCardReader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccountOrCardReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccountOrCardReader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumprice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(3, 428);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1,
            this.repositoryItemButtonEdit2});
            this.gridControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControl1.Size = new System.Drawing.Size(980, 222);
            this.gridControl1.TabIndex = 200;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.gridView1.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.date,
            this.price,
            this.jarimeh,
            this.kol,
            this.paidmoney,
            this.gridColumn5,
            this.gridColumn8,
            this.gridColumn6,
            this.PayFDate,
            this.status,
            this.gridColumn2,
            this.delete});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.ShowSummaryItemMode = DevExpress.Utils.DefaultBoolean.True;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ID
            // 
            this.ID.Caption = "gridColumn1";
            this.ID.FieldName = "id";
            this.ID.Name = "ID";
            // 
            // date
            // 
            this.date.AppearanceCell.Options.UseTextOptions = true;
            this.date.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.date.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.date.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.date.AppearanceHeader.Options.UseFont = true;
            this.date.AppearanceHeader.Options.UseTextOptions = true;
            this.date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.date.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.date.Caption = "تاریخ";
            this.date.FieldName = "date";
            this.date.Name = "date";
            this.date.Visible = true;
            this.date.VisibleIndex = 0;
            this.date.Width = 88;
            // 
            // price
            // 
            this.price.AppearanceCell.Options.UseTextOptions = true;
            this.price.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.price.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.price.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.price.AppearanceHeader.Options.UseFont = true;
            this.price.AppearanceHeader.Options.UseTextOptions = true;
            this.price.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.price.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.price.Caption = "مبلغ";
            this.price.DisplayFormat.FormatString = "N0";
            this.price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.price.FieldName = "price";
            this.price.Name = "price";
            this.price.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "price", "{0:N0} = ∑ ")});
            this.price.Visible = true;
            this.price.VisibleIndex = 1;
            this.price.Width = 101;
            // 
            // jarimeh
            // 
            this.jarimeh.AppearanceCell.Options.UseTextOptions = true;
            this.jarimeh.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.jarimeh.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.jarimeh.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.jarimeh.AppearanceHeader.Options.UseFont = true;
            this.jarimeh.AppearanceHeader.Options.UseTextOptions = true;
            this.jarimeh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.jarimeh.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.jarimeh.Caption = "جریمه";
            this.jarimeh.DisplayFormat.FormatString = "N0";
            this.jarimeh.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.jarimeh.FieldName = "jarimeh";
            this.jarimeh.Name = "jarimeh";
            this.jarimeh.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "jarimeh", "SUM={0:N0}")});
            this.jarimeh.Visible = true;
            this.jarimeh.VisibleIndex = 2;
            this.jarimeh.Width = 94;
            // 
            // kol
            // 
            this.kol.AppearanceCell.Options.UseTextOptions = true;
            this.kol.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.kol.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.kol.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.kol.AppearanceHeader.Options.UseFont = true;
            this.kol.AppearanceHeader.Options.UseTextOptions = true;
            this.kol.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.kol.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.kol.Caption = "کل مبلغ ";
            this.kol.DisplayFormat.FormatString = "N0";
            this.kol.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kol.FieldName = "kol";
            this.kol.Name = "kol";
            this.kol.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "kol", "SUM={0:N0}")});
            this.kol.Visible = true;
            this.kol.VisibleIndex = 3;
            this.kol.Width = 102;
            // 
            // paidmoney
            // 
            this.paidmoney.AppearanceCell.Options.UseTextOptions = true;
            this.paidmoney.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.paidmoney.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.paidmoney.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.paidmoney.AppearanceHeader.Options.UseFont = true;
            this.paidmoney.AppearanceHeader.Options.UseTextOptions = true;
            this.paidmoney.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.paidmoney.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.paidmoney.Caption = "مبلغ پرداختی";
            this.paidmoney.DisplayFormat.FormatString = "N0";
            this.paidmoney.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.paidmoney.FieldName = "paidmoney";
            this.paidmoney.Name = "paidmoney";
            this.paidmoney.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "paidmoney", "SUM={0:N0}")});
            this.paidmoney.Visible = true;
            this.paidmoney.VisibleIndex = 5;
            this.paidmoney.Width = 94;
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn5.AppearanceHeader.Options.UseFont = true;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn5.Caption = "باقیمانده ";
            this.gridColumn5.DisplayFormat.FormatString = "N0";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn5.FieldName = "Reminder";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 87;
            // 
            // gridColumn8
            // 
            this.gridColumn8.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn8.AppearanceHeader.Options.UseFont = true;
            this.gridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn8.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn8.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn8.Caption = "دیرکرد";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn8.FieldName = "dirkard";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "dirkard", "{0:N0}")});
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 63;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn6.AppearanceHeader.Options.UseFont = true;
            this.gridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn6.Caption = "زود کرد";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn6.FieldName = "zoodkard";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "zoodkard", "{0:N0}")});
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 8;
            this.gridColumn6.Width = 63;
            // 
            // PayFDate
            // 
            this.PayFDate.AppearanceCell.Options.UseTextOptions = true;
            this.PayFDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PayFDate.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PayFDate.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.PayFDate.AppearanceHeader.Options.UseFont = true;
            this.PayFDate.AppearanceHeader.Options.UseTextOptions = true;
            this.PayFDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PayFDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PayFDate.Caption = "تاریخ پرداخت";
            this.PayFDate.FieldName = "PayFDate";
            this.PayFDate.Name = "PayFDate";
            this.PayFDate.Visible = true;
            this.PayFDate.VisibleIndex = 6;
            this.PayFDate.Width = 94;
            // 
            // status
            // 
            this.status.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.status.AppearanceHeader.Options.UseFont = true;
            this.status.AppearanceHeader.Options.UseTextOptions = true;
            this.status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.status.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.status.Caption = "وضعیت";
            this.status.ColumnEdit = this.repositoryItemCheckEdit1;
            this.status.FieldName = "status";
            this.status.Name = "status";
            this.status.Visible = true;
            this.status.VisibleIndex = 10;
            this.status.Width = 57;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = (DevExpress.XtraEditors.Controls.CheckBoxStyle)13;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "پرداخت";
            this.gridColumn2.ColumnEdit = this.repositoryItemButtonEdit2;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            this.gridColumn2.Width = 58;
            // 
            // repositoryItemButtonEdit2
            // 
            this.repositoryItemButtonEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit2.AutoHeight = false;
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            editorButtonImageOptions3.SvgImage = global::Melrefen.Properties.Resources.business_cash;
            serializableAppearanceObject1.Options.UseTextOptions = true;
            serializableAppearanceObject1.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 50, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit2.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit2.ContextImageOptions.SvgImage = global::Melrefen.Properties.Resources.business_cash;
            this.repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            this.repositoryItemButtonEdit2.Click += new System.EventHandler(this.repositoryItemButtonEdit2_Click);
            // 
            // delete
            // 
            this.delete.AppearanceCell.Options.UseTextOptions = true;
            this.delete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.delete.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.delete.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.delete.AppearanceHeader.Options.UseFont = true;
            this.delete.AppearanceHeader.Options.UseTextOptions = true;
            this.delete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.delete.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.delete.Caption = "حذف";
            this.delete.ColumnEdit = this.repositoryItemButtonEdit1;
            this.delete.FieldName = "delete";
            this.delete.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.delete.Name = "delete";
            this.delete.OptionsEditForm.Visible = DevExpress.Utils.DefaultBoolean.False;
            this.delete.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.delete.Visible = true;
            this.delete.VisibleIndex = 11;
            this.delete.Width = 61;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEdit1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions4.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            editorButtonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions4.SvgImage")));
            serializableAppearanceObject5.Options.UseTextOptions = true;
            serializableAppearanceObject5.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            serializableAppearanceObject5.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 50, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.repositoryItemButtonEdit1.ContextImageOptions.Alignment = DevExpress.XtraEditors.ContextImageAlignment.Far;
            this.repositoryItemButtonEdit1.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("repositoryItemButtonEdit1.ContextImageOptions.SvgImage")));
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(900, 10);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 14);
            this.label2.TabIndex = 202;
            this.label2.Text = "طرف حساب";
            // 
            // person
            // 
            this.person.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.person.Enabled = false;
            this.person.EnterMoveNextControl = true;
            this.person.Location = new System.Drawing.Point(697, 7);
            this.person.Name = "person";
            this.person.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.person.Properties.Appearance.Options.UseFont = true;
            this.person.Properties.Appearance.Options.UseTextOptions = true;
            this.person.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.person.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.person.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.person.Properties.MaxLength = 18;
            this.person.Properties.UseMaskAsDisplayFormat = true;
            this.person.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.person.Size = new System.Drawing.Size(197, 20);
            this.person.TabIndex = 201;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(606, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 14);
            this.label1.TabIndex = 204;
            this.label1.Text = "کل مبلغ وام";
            // 
            // kolprice
            // 
            this.kolprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kolprice.Enabled = false;
            this.kolprice.EnterMoveNextControl = true;
            this.kolprice.Location = new System.Drawing.Point(419, 7);
            this.kolprice.Name = "kolprice";
            this.kolprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.kolprice.Properties.Appearance.Options.UseFont = true;
            this.kolprice.Properties.Appearance.Options.UseTextOptions = true;
            this.kolprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.kolprice.Properties.Appearance.TextOptions.Trimming = DevExpress.Utils.Trimming.None;
            this.kolprice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.kolprice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.kolprice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.kolprice.Properties.MaskSettings.Set("mask", "n0");
            this.kolprice.Properties.MaxLength = 18;
            this.kolprice.Properties.UseMaskAsDisplayFormat = true;
            this.kolprice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.kolprice.Size = new System.Drawing.Size(181, 20);
            this.kolprice.TabIndex = 203;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(315, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(75, 14);
            this.label3.TabIndex = 206;
            this.label3.Text = "مبلغ باقیمانده";
            // 
            // reminder
            // 
            this.reminder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reminder.Enabled = false;
            this.reminder.EnterMoveNextControl = true;
            this.reminder.Location = new System.Drawing.Point(115, 7);
            this.reminder.Name = "reminder";
            this.reminder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.reminder.Properties.Appearance.Options.UseFont = true;
            this.reminder.Properties.Appearance.Options.UseTextOptions = true;
            this.reminder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.reminder.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.reminder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.reminder.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.reminder.Properties.MaskSettings.Set("mask", "n0");
            this.reminder.Properties.MaxLength = 18;
            this.reminder.Properties.UseMaskAsDisplayFormat = true;
            this.reminder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.reminder.Size = new System.Drawing.Size(194, 20);
            this.reminder.TabIndex = 205;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.Location = new System.Drawing.Point(871, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 14);
            this.label4.TabIndex = 208;
            this.label4.Text = "کل جریمه پرداختی";
            // 
            // koljarimeh
            // 
            this.koljarimeh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.koljarimeh.Enabled = false;
            this.koljarimeh.EnterMoveNextControl = true;
            this.koljarimeh.Location = new System.Drawing.Point(678, 39);
            this.koljarimeh.Name = "koljarimeh";
            this.koljarimeh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.koljarimeh.Properties.Appearance.Options.UseFont = true;
            this.koljarimeh.Properties.Appearance.Options.UseTextOptions = true;
            this.koljarimeh.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.koljarimeh.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.koljarimeh.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.koljarimeh.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.koljarimeh.Properties.MaskSettings.Set("mask", "n0");
            this.koljarimeh.Properties.MaxLength = 18;
            this.koljarimeh.Properties.UseMaskAsDisplayFormat = true;
            this.koljarimeh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.koljarimeh.Size = new System.Drawing.Size(187, 20);
            this.koljarimeh.TabIndex = 207;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(551, 42);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(105, 14);
            this.label5.TabIndex = 210;
            this.label5.Text = "مبلغ سررسید شده";
            // 
            // sarresid
            // 
            this.sarresid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sarresid.Enabled = false;
            this.sarresid.EnterMoveNextControl = true;
            this.sarresid.Location = new System.Drawing.Point(370, 39);
            this.sarresid.Name = "sarresid";
            this.sarresid.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.sarresid.Properties.Appearance.Options.UseFont = true;
            this.sarresid.Properties.Appearance.Options.UseTextOptions = true;
            this.sarresid.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sarresid.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sarresid.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sarresid.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sarresid.Properties.MaskSettings.Set("mask", "n0");
            this.sarresid.Properties.MaxLength = 18;
            this.sarresid.Properties.UseMaskAsDisplayFormat = true;
            this.sarresid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sarresid.Size = new System.Drawing.Size(179, 20);
            this.sarresid.TabIndex = 209;
            // 
            // btnInsert
            // 
            this.btnInsert.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsert.Appearance.Options.UseFont = true;
            this.btnInsert.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsert.AppearanceDisabled.Options.UseFont = true;
            this.btnInsert.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsert.AppearanceHovered.Options.UseFont = true;
            this.btnInsert.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsert.AppearancePressed.Options.UseFont = true;
            this.btnInsert.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnInsert.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnInsert.ImageOptions.SvgImage")));
            this.btnInsert.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnInsert.Location = new System.Drawing.Point(10, 659);
            this.btnInsert.Margin = new System.Windows.Forms.Padding(1);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(129, 22);
            this.btnInsert.TabIndex = 213;
            this.btnInsert.Text = "پرداخت قسط   F8";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // dateTimeSelector1
            // 
            this.dateTimeSelector1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimeSelector1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimeSelector1.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimeSelector1.Location = new System.Drawing.Point(122, 37);
            this.dateTimeSelector1.Name = "dateTimeSelector1";
            this.dateTimeSelector1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimeSelector1.Size = new System.Drawing.Size(120, 22);
            this.dateTimeSelector1.TabIndex = 214;
            this.dateTimeSelector1.UsePersianFormat = true;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.Location = new System.Drawing.Point(248, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(99, 14);
            this.label10.TabIndex = 215;
            this.label10.Text = "تاریخ پرداخت قسط";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlCashPayments);
            this.groupControl1.Controls.Add(this.panelControl5);
            this.groupControl1.Location = new System.Drawing.Point(1, 68);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControl1.Size = new System.Drawing.Size(982, 176);
            this.groupControl1.TabIndex = 216;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "دریافت نقدی";
            // 
            // gridControlCashPayments
            // 
            this.gridControlCashPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCashPayments.Location = new System.Drawing.Point(2, 65);
            this.gridControlCashPayments.MainView = this.dgvCashPayments;
            this.gridControlCashPayments.Name = "gridControlCashPayments";
            this.gridControlCashPayments.Size = new System.Drawing.Size(978, 109);
            this.gridControlCashPayments.TabIndex = 70;
            this.gridControlCashPayments.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCashPayments});
            // 
            // dgvCashPayments
            // 
            this.dgvCashPayments.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvCashPayments.Appearance.Empty.Options.UseBackColor = true;
            this.dgvCashPayments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.PaymentType,
            this.gridColumn4,
            this.gridColumn7,
            this.gridColumn3});
            this.dgvCashPayments.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvCashPayments.GridControl = this.gridControlCashPayments;
            this.dgvCashPayments.Name = "dgvCashPayments";
            this.dgvCashPayments.OptionsFind.AllowFindPanel = false;
            this.dgvCashPayments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvCashPayments.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCashPayments.OptionsSelection.MultiSelect = true;
            this.dgvCashPayments.OptionsView.ShowGroupPanel = false;
            // 
            // PaymentType
            // 
            this.PaymentType.AppearanceCell.Options.UseTextOptions = true;
            this.PaymentType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PaymentType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PaymentType.AppearanceHeader.Options.UseFont = true;
            this.PaymentType.AppearanceHeader.Options.UseTextOptions = true;
            this.PaymentType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PaymentType.Caption = "دریافت به";
            this.PaymentType.FieldName = "PaymentType";
            this.PaymentType.Name = "PaymentType";
            this.PaymentType.OptionsColumn.AllowEdit = false;
            this.PaymentType.Visible = true;
            this.PaymentType.VisibleIndex = 0;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.Caption = "نام خزانه/صندوق";
            this.gridColumn4.FieldName = "RowName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 1;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceHeader.Options.UseFont = true;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "مبلغ";
            this.gridColumn7.DisplayFormat.FormatString = "N0";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn7.FieldName = "Price";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SettlePrice", "SUM={0:N0}")});
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "gridColumn3";
            this.gridColumn3.FieldName = "RowID";
            this.gridColumn3.Name = "gridColumn3";
            // 
            // panelControl5
            // 
            this.panelControl5.Controls.Add(this.btnDeleteCashPaymentItems);
            this.panelControl5.Controls.Add(this.label12);
            this.panelControl5.Controls.Add(this.cbCashPaymentType);
            this.panelControl5.Controls.Add(this.btnCashReceive);
            this.panelControl5.Controls.Add(this.cboCoffer);
            this.panelControl5.Controls.Add(this.label7);
            this.panelControl5.Controls.Add(this.txtPaidCash);
            this.panelControl5.Controls.Add(this.labelCofferOrTreasury);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 16);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(978, 49);
            this.panelControl5.TabIndex = 64;
            // 
            // btnDeleteCashPaymentItems
            // 
            this.btnDeleteCashPaymentItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteCashPaymentItems.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteCashPaymentItems.Appearance.Options.UseFont = true;
            this.btnDeleteCashPaymentItems.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteCashPaymentItems.AppearanceDisabled.Options.UseFont = true;
            this.btnDeleteCashPaymentItems.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteCashPaymentItems.AppearanceHovered.Options.UseFont = true;
            this.btnDeleteCashPaymentItems.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteCashPaymentItems.AppearancePressed.Options.UseFont = true;
            this.btnDeleteCashPaymentItems.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnDeleteCashPaymentItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteCashPaymentItems.ImageOptions.SvgImage")));
            this.btnDeleteCashPaymentItems.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnDeleteCashPaymentItems.Location = new System.Drawing.Point(119, 22);
            this.btnDeleteCashPaymentItems.Margin = new System.Windows.Forms.Padding(1);
            this.btnDeleteCashPaymentItems.Name = "btnDeleteCashPaymentItems";
            this.btnDeleteCashPaymentItems.Size = new System.Drawing.Size(170, 22);
            this.btnDeleteCashPaymentItems.TabIndex = 70;
            this.btnDeleteCashPaymentItems.Text = "حذف موارد انتخاب شده";
            this.btnDeleteCashPaymentItems.Click += new System.EventHandler(this.btnDeleteCashPaymentItems_Click);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label12.Location = new System.Drawing.Point(810, 3);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(149, 14);
            this.label12.TabIndex = 69;
            this.label12.Text = "دریافت نقدی به:";
            // 
            // cbCashPaymentType
            // 
            this.cbCashPaymentType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbCashPaymentType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbCashPaymentType.FormattingEnabled = true;
            this.cbCashPaymentType.Items.AddRange(new object[] {
            "صندوق",
            "خزانه"});
            this.cbCashPaymentType.Location = new System.Drawing.Point(810, 22);
            this.cbCashPaymentType.Name = "cbCashPaymentType";
            this.cbCashPaymentType.Size = new System.Drawing.Size(147, 21);
            this.cbCashPaymentType.TabIndex = 68;
            this.cbCashPaymentType.SelectedIndexChanged += new System.EventHandler(this.cbCashPaymentType_SelectedIndexChanged);
            // 
            // btnCashReceive
            // 
            this.btnCashReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCashReceive.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCashReceive.Appearance.Options.UseFont = true;
            this.btnCashReceive.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCashReceive.AppearanceDisabled.Options.UseFont = true;
            this.btnCashReceive.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCashReceive.AppearanceHovered.Options.UseFont = true;
            this.btnCashReceive.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCashReceive.AppearancePressed.Options.UseFont = true;
            this.btnCashReceive.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnCashReceive.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCashReceive.ImageOptions.SvgImage")));
            this.btnCashReceive.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnCashReceive.Location = new System.Drawing.Point(304, 22);
            this.btnCashReceive.Margin = new System.Windows.Forms.Padding(1);
            this.btnCashReceive.Name = "btnCashReceive";
            this.btnCashReceive.Size = new System.Drawing.Size(100, 22);
            this.btnCashReceive.TabIndex = 64;
            this.btnCashReceive.Text = "ثبت مبلغ F4";
            this.btnCashReceive.Click += new System.EventHandler(this.btnCashReceive_Click);
            // 
            // cboCoffer
            // 
            this.cboCoffer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCoffer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCoffer.FormattingEnabled = true;
            this.cboCoffer.Location = new System.Drawing.Point(645, 22);
            this.cboCoffer.Name = "cboCoffer";
            this.cboCoffer.Size = new System.Drawing.Size(150, 21);
            this.cboCoffer.TabIndex = 62;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label7.Location = new System.Drawing.Point(525, 3);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 14);
            this.label7.TabIndex = 63;
            this.label7.Text = "مبلغ دریافتی نقدی:";
            // 
            // txtPaidCash
            // 
            this.txtPaidCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPaidCash.EnterMoveNextControl = true;
            this.txtPaidCash.Location = new System.Drawing.Point(419, 22);
            this.txtPaidCash.Name = "txtPaidCash";
            this.txtPaidCash.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPaidCash.Properties.Appearance.Options.UseFont = true;
            this.txtPaidCash.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPaidCash.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPaidCash.Properties.MaskSettings.Set("mask", "n0");
            this.txtPaidCash.Properties.UseMaskAsDisplayFormat = true;
            this.txtPaidCash.Size = new System.Drawing.Size(211, 20);
            this.txtPaidCash.TabIndex = 0;
            // 
            // labelCofferOrTreasury
            // 
            this.labelCofferOrTreasury.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCofferOrTreasury.BackColor = System.Drawing.Color.Transparent;
            this.labelCofferOrTreasury.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCofferOrTreasury.Location = new System.Drawing.Point(645, 3);
            this.labelCofferOrTreasury.Name = "labelCofferOrTreasury";
            this.labelCofferOrTreasury.Size = new System.Drawing.Size(149, 16);
            this.labelCofferOrTreasury.TabIndex = 63;
            this.labelCofferOrTreasury.Text = "صندوق:";
            // 
            // groupControlCardReader
            // 
            this.groupControlCardReader.Controls.Add(this.gridControlAccountOrCardReader);
            this.groupControlCardReader.Controls.Add(this.panelControl2);
            this.groupControlCardReader.Location = new System.Drawing.Point(1, 250);
            this.groupControlCardReader.Name = "groupControlCardReader";
            this.groupControlCardReader.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupControlCardReader.Size = new System.Drawing.Size(982, 174);
            this.groupControlCardReader.TabIndex = 217;
            this.groupControlCardReader.Text = "دریافت با کارت\u200Cخوان و حساب بانکی";
            // 
            // gridControlAccountOrCardReader
            // 
            this.gridControlAccountOrCardReader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlAccountOrCardReader.Location = new System.Drawing.Point(2, 66);
            this.gridControlAccountOrCardReader.MainView = this.dgvAccountOrCardReader;
            this.gridControlAccountOrCardReader.Name = "gridControlAccountOrCardReader";
            this.gridControlAccountOrCardReader.Size = new System.Drawing.Size(978, 106);
            this.gridControlAccountOrCardReader.TabIndex = 69;
            this.gridControlAccountOrCardReader.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvAccountOrCardReader});
            // 
            // dgvAccountOrCardReader
            // 
            this.dgvAccountOrCardReader.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvAccountOrCardReader.Appearance.Empty.Options.UseBackColor = true;
            this.dgvAccountOrCardReader.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.RowID,
            this.BankAccountNumber,
            this.BankAccountName,
            this.PosName,
            this.gridColumn1});
            this.dgvAccountOrCardReader.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvAccountOrCardReader.GridControl = this.gridControlAccountOrCardReader;
            this.dgvAccountOrCardReader.Name = "dgvAccountOrCardReader";
            this.dgvAccountOrCardReader.OptionsFind.AllowFindPanel = false;
            this.dgvAccountOrCardReader.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvAccountOrCardReader.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvAccountOrCardReader.OptionsSelection.MultiSelect = true;
            this.dgvAccountOrCardReader.OptionsView.ShowGroupPanel = false;
            // 
            // RowID
            // 
            this.RowID.Caption = "gridColumn1";
            this.RowID.FieldName = "ID";
            this.RowID.Name = "RowID";
            this.RowID.OptionsColumn.AllowShowHide = false;
            // 
            // BankAccountNumber
            // 
            this.BankAccountNumber.AppearanceCell.Options.UseTextOptions = true;
            this.BankAccountNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BankAccountNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BankAccountNumber.AppearanceHeader.Options.UseFont = true;
            this.BankAccountNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.BankAccountNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BankAccountNumber.Caption = "شماره حساب";
            this.BankAccountNumber.FieldName = "BankAccountNumber";
            this.BankAccountNumber.Name = "BankAccountNumber";
            this.BankAccountNumber.OptionsColumn.AllowEdit = false;
            this.BankAccountNumber.Visible = true;
            this.BankAccountNumber.VisibleIndex = 0;
            // 
            // BankAccountName
            // 
            this.BankAccountName.AppearanceCell.Options.UseTextOptions = true;
            this.BankAccountName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BankAccountName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.BankAccountName.AppearanceHeader.Options.UseFont = true;
            this.BankAccountName.AppearanceHeader.Options.UseTextOptions = true;
            this.BankAccountName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.BankAccountName.Caption = "نام حساب بانکی";
            this.BankAccountName.FieldName = "BankAccountName";
            this.BankAccountName.Name = "BankAccountName";
            this.BankAccountName.OptionsColumn.AllowEdit = false;
            this.BankAccountName.Visible = true;
            this.BankAccountName.VisibleIndex = 1;
            // 
            // PosName
            // 
            this.PosName.AppearanceCell.Options.UseTextOptions = true;
            this.PosName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PosName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PosName.AppearanceHeader.Options.UseFont = true;
            this.PosName.AppearanceHeader.Options.UseTextOptions = true;
            this.PosName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PosName.Caption = "دستگاه کارتخوان";
            this.PosName.FieldName = "PosName";
            this.PosName.Name = "PosName";
            this.PosName.OptionsColumn.AllowEdit = false;
            this.PosName.Visible = true;
            this.PosName.VisibleIndex = 2;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.Caption = "مبلغ";
            this.gridColumn1.DisplayFormat.FormatString = "N0";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "Price";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SettlePrice", "SUM={0:N0}")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 3;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.label9);
            this.panelControl2.Controls.Add(this.cboPayWith);
            this.panelControl2.Controls.Add(this.btnDeleteBankAccountItems);
            this.panelControl2.Controls.Add(this.btnBankAccountPayment);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.lblPosOrBankAccount);
            this.panelControl2.Controls.Add(this.cboAccountOrCardReader);
            this.panelControl2.Controls.Add(this.txtBankAccountPrice);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 16);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(978, 50);
            this.panelControl2.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label9.Location = new System.Drawing.Point(810, 3);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(149, 14);
            this.label9.TabIndex = 67;
            this.label9.Text = "دریافت با:";
            // 
            // cboPayWith
            // 
            this.cboPayWith.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboPayWith.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPayWith.FormattingEnabled = true;
            this.cboPayWith.Items.AddRange(new object[] {
            "کارت\u200Cخوان ",
            "حساب بانکی"});
            this.cboPayWith.Location = new System.Drawing.Point(810, 22);
            this.cboPayWith.Name = "cboPayWith";
            this.cboPayWith.Size = new System.Drawing.Size(147, 21);
            this.cboPayWith.TabIndex = 66;
            this.cboPayWith.SelectedIndexChanged += new System.EventHandler(this.cboPayWith_SelectedIndexChanged);
            // 
            // btnDeleteBankAccountItems
            // 
            this.btnDeleteBankAccountItems.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDeleteBankAccountItems.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteBankAccountItems.Appearance.Options.UseFont = true;
            this.btnDeleteBankAccountItems.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteBankAccountItems.AppearanceDisabled.Options.UseFont = true;
            this.btnDeleteBankAccountItems.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteBankAccountItems.AppearanceHovered.Options.UseFont = true;
            this.btnDeleteBankAccountItems.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteBankAccountItems.AppearancePressed.Options.UseFont = true;
            this.btnDeleteBankAccountItems.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnDeleteBankAccountItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteBankAccountItems.ImageOptions.SvgImage")));
            this.btnDeleteBankAccountItems.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnDeleteBankAccountItems.Location = new System.Drawing.Point(119, 22);
            this.btnDeleteBankAccountItems.Margin = new System.Windows.Forms.Padding(1);
            this.btnDeleteBankAccountItems.Name = "btnDeleteBankAccountItems";
            this.btnDeleteBankAccountItems.Size = new System.Drawing.Size(170, 22);
            this.btnDeleteBankAccountItems.TabIndex = 64;
            this.btnDeleteBankAccountItems.Text = "حذف موارد انتخاب شده";
            this.btnDeleteBankAccountItems.Click += new System.EventHandler(this.btnDeleteBankAccountItems_Click);
            // 
            // btnBankAccountPayment
            // 
            this.btnBankAccountPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBankAccountPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBankAccountPayment.Appearance.Options.UseFont = true;
            this.btnBankAccountPayment.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBankAccountPayment.AppearanceDisabled.Options.UseFont = true;
            this.btnBankAccountPayment.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBankAccountPayment.AppearanceHovered.Options.UseFont = true;
            this.btnBankAccountPayment.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnBankAccountPayment.AppearancePressed.Options.UseFont = true;
            this.btnBankAccountPayment.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnBankAccountPayment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnBankAccountPayment.ImageOptions.SvgImage")));
            this.btnBankAccountPayment.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnBankAccountPayment.Location = new System.Drawing.Point(304, 22);
            this.btnBankAccountPayment.Margin = new System.Windows.Forms.Padding(1);
            this.btnBankAccountPayment.Name = "btnBankAccountPayment";
            this.btnBankAccountPayment.Size = new System.Drawing.Size(100, 22);
            this.btnBankAccountPayment.TabIndex = 50;
            this.btnBankAccountPayment.Text = "ثبت مبلغ F5";
            this.btnBankAccountPayment.Click += new System.EventHandler(this.btnBankAccountPayment_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.Location = new System.Drawing.Point(555, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(74, 14);
            this.label6.TabIndex = 63;
            this.label6.Text = "مبلغ دریافتی:";
            // 
            // lblPosOrBankAccount
            // 
            this.lblPosOrBankAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPosOrBankAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblPosOrBankAccount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblPosOrBankAccount.Location = new System.Drawing.Point(638, 2);
            this.lblPosOrBankAccount.Name = "lblPosOrBankAccount";
            this.lblPosOrBankAccount.Size = new System.Drawing.Size(160, 15);
            this.lblPosOrBankAccount.TabIndex = 63;
            this.lblPosOrBankAccount.Text = "کارت\u200Cخوان/حساب:";
            // 
            // cboAccountOrCardReader
            // 
            this.cboAccountOrCardReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboAccountOrCardReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccountOrCardReader.FormattingEnabled = true;
            this.cboAccountOrCardReader.Location = new System.Drawing.Point(645, 22);
            this.cboAccountOrCardReader.Name = "cboAccountOrCardReader";
            this.cboAccountOrCardReader.Size = new System.Drawing.Size(150, 21);
            this.cboAccountOrCardReader.TabIndex = 62;
            // 
            // txtBankAccountPrice
            // 
            this.txtBankAccountPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBankAccountPrice.EnterMoveNextControl = true;
            this.txtBankAccountPrice.Location = new System.Drawing.Point(419, 22);
            this.txtBankAccountPrice.Name = "txtBankAccountPrice";
            this.txtBankAccountPrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBankAccountPrice.Properties.Appearance.Options.UseFont = true;
            this.txtBankAccountPrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBankAccountPrice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtBankAccountPrice.Properties.MaskSettings.Set("mask", "n0");
            this.txtBankAccountPrice.Properties.UseMaskAsDisplayFormat = true;
            this.txtBankAccountPrice.Size = new System.Drawing.Size(211, 20);
            this.txtBankAccountPrice.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton1.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearanceHovered.Options.UseFont = true;
            this.simpleButton1.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearancePressed.Options.UseFont = true;
            this.simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButton1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton1.Location = new System.Drawing.Point(156, 659);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(129, 22);
            this.simpleButton1.TabIndex = 218;
            this.simpleButton1.Text = "اسناد مالی   F8";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(864, 663);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 14);
            this.label8.TabIndex = 220;
            this.label8.Text = "جمع مبلغ دریافتی";
            // 
            // sumprice
            // 
            this.sumprice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sumprice.Enabled = false;
            this.sumprice.EnterMoveNextControl = true;
            this.sumprice.Location = new System.Drawing.Point(668, 660);
            this.sumprice.Name = "sumprice";
            this.sumprice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.sumprice.Properties.Appearance.Options.UseFont = true;
            this.sumprice.Properties.Appearance.Options.UseTextOptions = true;
            this.sumprice.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sumprice.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.sumprice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sumprice.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.sumprice.Properties.MaskSettings.Set("mask", "n0");
            this.sumprice.Properties.MaxLength = 18;
            this.sumprice.Properties.UseMaskAsDisplayFormat = true;
            this.sumprice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sumprice.Size = new System.Drawing.Size(179, 20);
            this.sumprice.TabIndex = 219;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton2.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.AppearanceHovered.Options.UseFont = true;
            this.simpleButton2.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton2.AppearancePressed.Options.UseFont = true;
            this.simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton2.Location = new System.Drawing.Point(10, 37);
            this.simpleButton2.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(100, 22);
            this.simpleButton2.TabIndex = 71;
            this.simpleButton2.Text = "بروزرسانی وام";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // AddPaidSubLoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 688);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.sumprice);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.groupControlCardReader);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.dateTimeSelector1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.sarresid);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.koljarimeh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.reminder);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.kolprice);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.person);
            this.Controls.Add(this.gridControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddPaidSubLoan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "دریافت اقساط";
            this.Load += new System.EventHandler(this.AddPaidSubLoan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.person.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kolprice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reminder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.koljarimeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sarresid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCashPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCashPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            this.panelControl5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaidCash.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCardReader)).EndInit();
            this.groupControlCardReader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAccountOrCardReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAccountOrCardReader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBankAccountPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumprice.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn date;
        private DevExpress.XtraGrid.Columns.GridColumn price;
        private DevExpress.XtraGrid.Columns.GridColumn jarimeh;
        private DevExpress.XtraGrid.Columns.GridColumn kol;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit person;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit kolprice;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit reminder;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit koljarimeh;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit sarresid;
        private DevExpress.XtraEditors.SimpleButton btnInsert;
        private DevExpress.XtraGrid.Columns.GridColumn paidmoney;
        private DevExpress.XtraGrid.Columns.GridColumn PayFDate;
        private DevExpress.XtraGrid.Columns.GridColumn status;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private Atf.UI.DateTimeSelector dateTimeSelector1;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraGrid.Columns.GridColumn delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl gridControlCashPayments;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCashPayments;
        private DevExpress.XtraGrid.Columns.GridColumn PaymentType;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        public DevExpress.XtraEditors.SimpleButton btnDeleteCashPaymentItems;
        public System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cbCashPaymentType;
        public DevExpress.XtraEditors.SimpleButton btnCashReceive;
        private System.Windows.Forms.ComboBox cboCoffer;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtPaidCash;
        private System.Windows.Forms.Label labelCofferOrTreasury;
        private DevExpress.XtraEditors.GroupControl groupControlCardReader;
        private DevExpress.XtraGrid.GridControl gridControlAccountOrCardReader;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvAccountOrCardReader;
        private DevExpress.XtraGrid.Columns.GridColumn RowID;
        private DevExpress.XtraGrid.Columns.GridColumn BankAccountNumber;
        private DevExpress.XtraGrid.Columns.GridColumn BankAccountName;
        private DevExpress.XtraGrid.Columns.GridColumn PosName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cboPayWith;
        public DevExpress.XtraEditors.SimpleButton btnDeleteBankAccountItems;
        public DevExpress.XtraEditors.SimpleButton btnBankAccountPayment;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label lblPosOrBankAccount;
        private System.Windows.Forms.ComboBox cboAccountOrCardReader;
        private DevExpress.XtraEditors.TextEdit txtBankAccountPrice;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit sumprice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        public DevExpress.XtraEditors.SimpleButton simpleButton2;
    }
}
