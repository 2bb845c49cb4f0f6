namespace Melrefen
{
    partial class FrmPayment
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayment));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.gridControlPayment = new DevExpress.XtraGrid.GridControl();
            this.dgvPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.TransactionPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CardReader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.Index = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnReceiptPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSellWithoutReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnPosPayment = new DevExpress.XtraEditors.SimpleButton();
            this.btnCashPayment = new DevExpress.XtraEditors.SimpleButton();
            this.txtRemainder = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPayablePrice = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemainder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayablePrice.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.gridControlPayment);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 226);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(694, 287);
            this.panelControl1.TabIndex = 0;
            // 
            // gridControlPayment
            // 
            this.gridControlPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPayment.Location = new System.Drawing.Point(2, 2);
            this.gridControlPayment.MainView = this.dgvPayment;
            this.gridControlPayment.Name = "gridControlPayment";
            this.gridControlPayment.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDelete,
            this.repositoryItemMemoEdit2});
            this.gridControlPayment.Size = new System.Drawing.Size(690, 283);
            this.gridControlPayment.TabIndex = 1;
            this.gridControlPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvPayment});
            // 
            // dgvPayment
            // 
            this.dgvPayment.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvPayment.Appearance.Empty.Options.UseBackColor = true;
            this.dgvPayment.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dgvPayment.Appearance.FooterPanel.Options.UseFont = true;
            this.dgvPayment.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.dgvPayment.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dgvPayment.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 20F);
            this.dgvPayment.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgvPayment.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 11F);
            this.dgvPayment.Appearance.Row.Options.UseFont = true;
            this.dgvPayment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.PaymentMethod,
            this.TransactionPrice,
            this.CardReader,
            this.Remove,
            this.Index});
            this.dgvPayment.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvPayment.GridControl = this.gridControlPayment;
            this.dgvPayment.IndicatorWidth = 45;
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.OptionsFind.AllowFindPanel = false;
            this.dgvPayment.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvPayment.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvPayment.OptionsView.ColumnAutoWidth = false;
            this.dgvPayment.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvPayment.OptionsView.RowAutoHeight = true;
            this.dgvPayment.OptionsView.ShowFooter = true;
            this.dgvPayment.OptionsView.ShowGroupPanel = false;
            this.dgvPayment.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.DgvPayment_CustomDrawRowIndicator);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            // 
            // PaymentMethod
            // 
            this.PaymentMethod.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.PaymentMethod.AppearanceCell.Options.UseFont = true;
            this.PaymentMethod.AppearanceCell.Options.UseTextOptions = true;
            this.PaymentMethod.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PaymentMethod.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PaymentMethod.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.PaymentMethod.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.PaymentMethod.AppearanceHeader.Options.UseFont = true;
            this.PaymentMethod.AppearanceHeader.Options.UseTextOptions = true;
            this.PaymentMethod.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PaymentMethod.Caption = "روش پرداخت";
            this.PaymentMethod.ColumnEdit = this.repositoryItemMemoEdit2;
            this.PaymentMethod.FieldName = "PaymentMethod";
            this.PaymentMethod.Name = "PaymentMethod";
            this.PaymentMethod.OptionsColumn.AllowEdit = false;
            this.PaymentMethod.OptionsColumn.AllowSize = false;
            this.PaymentMethod.OptionsColumn.FixedWidth = true;
            this.PaymentMethod.Visible = true;
            this.PaymentMethod.VisibleIndex = 0;
            this.PaymentMethod.Width = 216;
            // 
            // repositoryItemMemoEdit2
            // 
            this.repositoryItemMemoEdit2.Appearance.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit2.AppearanceDisabled.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit2.AppearanceDisabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit2.AppearanceFocused.Options.UseTextOptions = true;
            this.repositoryItemMemoEdit2.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemMemoEdit2.AppearanceFocused.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemMemoEdit2.Name = "repositoryItemMemoEdit2";
            // 
            // TransactionPrice
            // 
            this.TransactionPrice.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.TransactionPrice.AppearanceCell.Options.UseFont = true;
            this.TransactionPrice.AppearanceCell.Options.UseTextOptions = true;
            this.TransactionPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TransactionPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.TransactionPrice.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.TransactionPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.TransactionPrice.AppearanceHeader.Options.UseFont = true;
            this.TransactionPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.TransactionPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TransactionPrice.Caption = "مبلغ تراکنش";
            this.TransactionPrice.ColumnEdit = this.repositoryItemMemoEdit2;
            this.TransactionPrice.DisplayFormat.FormatString = "N0";
            this.TransactionPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TransactionPrice.FieldName = "TransactionPrice";
            this.TransactionPrice.Name = "TransactionPrice";
            this.TransactionPrice.OptionsColumn.AllowEdit = false;
            this.TransactionPrice.OptionsColumn.AllowSize = false;
            this.TransactionPrice.OptionsColumn.FixedWidth = true;
            this.TransactionPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TransactionPrice", "{0:N0} = ∑ ")});
            this.TransactionPrice.Visible = true;
            this.TransactionPrice.VisibleIndex = 1;
            this.TransactionPrice.Width = 182;
            // 
            // CardReader
            // 
            this.CardReader.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 11F);
            this.CardReader.AppearanceCell.Options.UseFont = true;
            this.CardReader.AppearanceCell.Options.UseTextOptions = true;
            this.CardReader.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CardReader.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.CardReader.AppearanceHeader.Options.UseFont = true;
            this.CardReader.AppearanceHeader.Options.UseTextOptions = true;
            this.CardReader.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.CardReader.Caption = "کارتخوان";
            this.CardReader.FieldName = "CardReader";
            this.CardReader.Name = "CardReader";
            this.CardReader.OptionsColumn.AllowEdit = false;
            this.CardReader.Visible = true;
            this.CardReader.VisibleIndex = 2;
            this.CardReader.Width = 175;
            // 
            // Remove
            // 
            this.Remove.AppearanceCell.Options.UseTextOptions = true;
            this.Remove.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Remove.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.Remove.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.Remove.AppearanceHeader.Options.UseFont = true;
            this.Remove.AppearanceHeader.Options.UseTextOptions = true;
            this.Remove.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Remove.Caption = "حذف";
            this.Remove.ColumnEdit = this.repositoryItemButtonDelete;
            this.Remove.Name = "Remove";
            this.Remove.OptionsColumn.AllowSize = false;
            this.Remove.OptionsColumn.FixedWidth = true;
            this.Remove.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.Remove.Visible = true;
            this.Remove.VisibleIndex = 3;
            this.Remove.Width = 69;
            // 
            // repositoryItemButtonDelete
            // 
            this.repositoryItemButtonDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(39, 39);
            serializableAppearanceObject1.BackColor = System.Drawing.Color.White;
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseBackColor = true;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            serializableAppearanceObject3.Options.UseBackColor = true;
            this.repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 61, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            this.repositoryItemButtonDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonDelete.Click += new System.EventHandler(this.RepositoryItemButtonDelete_Click);
            // 
            // Index
            // 
            this.Index.Caption = "gridColumn2";
            this.Index.FieldName = "Index";
            this.Index.Name = "Index";
            this.Index.OptionsColumn.AllowShowHide = false;
            this.Index.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // btnBack
            // 
            this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnBack.Location = new System.Drawing.Point(34, 160);
            this.btnBack.Margin = new System.Windows.Forms.Padding(1);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(210, 46);
            this.btnBack.TabIndex = 122;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "بازگشت (Esc)";
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnReceiptPrint);
            this.panelControl3.Controls.Add(this.btnSellWithoutReceipt);
            this.panelControl3.Controls.Add(this.btnBack);
            this.panelControl3.Controls.Add(this.btnPosPayment);
            this.panelControl3.Controls.Add(this.btnCashPayment);
            this.panelControl3.Controls.Add(this.txtRemainder);
            this.panelControl3.Controls.Add(this.label2);
            this.panelControl3.Controls.Add(this.txtPayablePrice);
            this.panelControl3.Controls.Add(this.label1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(694, 226);
            this.panelControl3.TabIndex = 2;
            // 
            // btnReceiptPrint
            // 
            this.btnReceiptPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReceiptPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiptPrint.Appearance.Options.UseFont = true;
            this.btnReceiptPrint.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnReceiptPrint.AppearanceDisabled.Options.UseFont = true;
            this.btnReceiptPrint.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiptPrint.AppearanceHovered.Options.UseFont = true;
            this.btnReceiptPrint.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiptPrint.AppearancePressed.Options.UseFont = true;
            this.btnReceiptPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnReceiptPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnReceiptPrint.Location = new System.Drawing.Point(474, 160);
            this.btnReceiptPrint.Margin = new System.Windows.Forms.Padding(1);
            this.btnReceiptPrint.Name = "btnReceiptPrint";
            this.btnReceiptPrint.Size = new System.Drawing.Size(210, 46);
            this.btnReceiptPrint.TabIndex = 121;
            this.btnReceiptPrint.TabStop = false;
            this.btnReceiptPrint.Text = "چاپ رسید (F3)";
            this.btnReceiptPrint.Click += new System.EventHandler(this.BtnReceiptPrint_Click);
            // 
            // btnSellWithoutReceipt
            // 
            this.btnSellWithoutReceipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSellWithoutReceipt.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSellWithoutReceipt.Appearance.Options.UseFont = true;
            this.btnSellWithoutReceipt.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSellWithoutReceipt.AppearanceDisabled.Options.UseFont = true;
            this.btnSellWithoutReceipt.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSellWithoutReceipt.AppearanceHovered.Options.UseFont = true;
            this.btnSellWithoutReceipt.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSellWithoutReceipt.AppearancePressed.Options.UseFont = true;
            this.btnSellWithoutReceipt.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSellWithoutReceipt.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnSellWithoutReceipt.Location = new System.Drawing.Point(254, 160);
            this.btnSellWithoutReceipt.Margin = new System.Windows.Forms.Padding(1);
            this.btnSellWithoutReceipt.Name = "btnSellWithoutReceipt";
            this.btnSellWithoutReceipt.Size = new System.Drawing.Size(210, 46);
            this.btnSellWithoutReceipt.TabIndex = 122;
            this.btnSellWithoutReceipt.TabStop = false;
            this.btnSellWithoutReceipt.Text = "فروش بدون رسید (F2)";
            this.btnSellWithoutReceipt.Click += new System.EventHandler(this.BtnSellWithoutReceipt_Click);
            // 
            // btnPosPayment
            // 
            this.btnPosPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPosPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnPosPayment.Appearance.Options.UseFont = true;
            this.btnPosPayment.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPosPayment.AppearanceDisabled.Options.UseFont = true;
            this.btnPosPayment.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnPosPayment.AppearanceHovered.Options.UseFont = true;
            this.btnPosPayment.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnPosPayment.AppearancePressed.Options.UseFont = true;
            this.btnPosPayment.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnPosPayment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPosPayment.ImageOptions.SvgImage")));
            this.btnPosPayment.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnPosPayment.Location = new System.Drawing.Point(254, 90);
            this.btnPosPayment.Margin = new System.Windows.Forms.Padding(1);
            this.btnPosPayment.Name = "btnPosPayment";
            this.btnPosPayment.Size = new System.Drawing.Size(210, 46);
            this.btnPosPayment.TabIndex = 121;
            this.btnPosPayment.TabStop = false;
            this.btnPosPayment.Text = "پرداخت کارتخوان (F5)";
            this.btnPosPayment.Click += new System.EventHandler(this.BtnPosPayment_Click);
            // 
            // btnCashPayment
            // 
            this.btnCashPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCashPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnCashPayment.Appearance.Options.UseFont = true;
            this.btnCashPayment.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnCashPayment.AppearanceDisabled.Options.UseFont = true;
            this.btnCashPayment.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnCashPayment.AppearanceHovered.Options.UseFont = true;
            this.btnCashPayment.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnCashPayment.AppearancePressed.Options.UseFont = true;
            this.btnCashPayment.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnCashPayment.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCashPayment.ImageOptions.SvgImage")));
            this.btnCashPayment.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnCashPayment.Location = new System.Drawing.Point(474, 90);
            this.btnCashPayment.Margin = new System.Windows.Forms.Padding(1);
            this.btnCashPayment.Name = "btnCashPayment";
            this.btnCashPayment.Size = new System.Drawing.Size(210, 46);
            this.btnCashPayment.TabIndex = 120;
            this.btnCashPayment.TabStop = false;
            this.btnCashPayment.Text = "پرداخت نقدی (F6)";
            this.btnCashPayment.Click += new System.EventHandler(this.BtnCashPayment_Click);
            // 
            // txtRemainder
            // 
            this.txtRemainder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRemainder.Location = new System.Drawing.Point(254, 30);
            this.txtRemainder.Name = "txtRemainder";
            this.txtRemainder.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtRemainder.Properties.Appearance.Options.UseFont = true;
            this.txtRemainder.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtRemainder.Properties.ReadOnly = true;
            this.txtRemainder.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRemainder.Size = new System.Drawing.Size(210, 36);
            this.txtRemainder.TabIndex = 119;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label2.Location = new System.Drawing.Point(336, 6);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(132, 22);
            this.label2.TabIndex = 118;
            this.label2.Text = "مبلغ باقی مانده:";
            // 
            // txtPayablePrice
            // 
            this.txtPayablePrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPayablePrice.Location = new System.Drawing.Point(474, 30);
            this.txtPayablePrice.Name = "txtPayablePrice";
            this.txtPayablePrice.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtPayablePrice.Properties.Appearance.Options.UseFont = true;
            this.txtPayablePrice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPayablePrice.Properties.ReadOnly = true;
            this.txtPayablePrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPayablePrice.Size = new System.Drawing.Size(210, 36);
            this.txtPayablePrice.TabIndex = 117;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label1.Location = new System.Drawing.Point(541, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 22);
            this.label1.TabIndex = 116;
            this.label1.Text = "مبلغ قابل پرداخت:";
            // 
            // FrmPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(694, 513);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmPayment.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmPayment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسویه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmPayment_FormClosed);
            this.Load += new System.EventHandler(this.FrmPayment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmPayment_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemainder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayablePrice.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraEditors.SimpleButton btnReceiptPrint;
        private DevExpress.XtraEditors.SimpleButton btnPosPayment;
        private DevExpress.XtraEditors.SimpleButton btnCashPayment;
        private DevExpress.XtraEditors.TextEdit txtRemainder;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtPayablePrice;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btnSellWithoutReceipt;
        private DevExpress.XtraGrid.GridControl gridControlPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPayment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn PaymentMethod;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn TransactionPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Remove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDelete;
        private DevExpress.XtraGrid.Columns.GridColumn Index;
        private DevExpress.XtraGrid.Columns.GridColumn CardReader;
    }
}
