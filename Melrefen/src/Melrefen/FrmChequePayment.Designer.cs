namespace Melrefen
{
    partial class FrmChequePayment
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChequePayment));
            this.label1 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelControlGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridControlCheque = new DevExpress.XtraGrid.GridControl();
            this.dgvCheque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChequeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChequeAccountDetail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ChequePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelCardReaderTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelCashSettlement = new DevExpress.XtraEditors.LabelControl();
            this.labelRemaining = new DevExpress.XtraEditors.LabelControl();
            this.labelBankAccountTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelChequesTotalPrice = new DevExpress.XtraEditors.LabelControl();
            this.labelPayableFactorPrice = new DevExpress.XtraEditors.LabelControl();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnReturnToFactor = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.line1 = new DevComponents.DotNetBar.Controls.Line();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSpendCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btnPayCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btnGetCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoveChequeAndFactorRelation = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditCheque = new DevExpress.XtraEditors.SimpleButton();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).BeginInit();
            this.panelControlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(620, 240);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "مبلغ قابل پرداخت فاکتور:";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnEditCheque);
            this.panel3.Controls.Add(this.btnRemoveChequeAndFactorRelation);
            this.panel3.Controls.Add(this.btnDeleteCheque);
            this.panel3.Controls.Add(this.btnSpendCheque);
            this.panel3.Controls.Add(this.btnPayCheque);
            this.panel3.Controls.Add(this.btnGetCheque);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(2, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(748, 44);
            this.panel3.TabIndex = 0;
            // 
            // panelControlGrid
            // 
            this.panelControlGrid.Controls.Add(this.gridControlCheque);
            this.panelControlGrid.Controls.Add(this.panel3);
            this.panelControlGrid.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlGrid.Location = new System.Drawing.Point(2, 2);
            this.panelControlGrid.Name = "panelControlGrid";
            this.panelControlGrid.Size = new System.Drawing.Size(752, 229);
            this.panelControlGrid.TabIndex = 63;
            // 
            // gridControlCheque
            // 
            this.gridControlCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCheque.Location = new System.Drawing.Point(2, 46);
            this.gridControlCheque.MainView = this.dgvCheque;
            this.gridControlCheque.Name = "gridControlCheque";
            this.gridControlCheque.Size = new System.Drawing.Size(748, 181);
            this.gridControlCheque.TabIndex = 22;
            this.gridControlCheque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvCheque});
            // 
            // dgvCheque
            // 
            this.dgvCheque.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvCheque.Appearance.Empty.Options.UseBackColor = true;
            this.dgvCheque.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.ChequeNumber,
            this.FDate1,
            this.FDate2,
            this.ChequeAccountDetail,
            this.ChequePrice,
            this.gridColumn2});
            this.dgvCheque.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvCheque.GridControl = this.gridControlCheque;
            this.dgvCheque.Name = "dgvCheque";
            this.dgvCheque.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvCheque.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvCheque.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowShowHide = false;
            // 
            // ChequeNumber
            // 
            this.ChequeNumber.AppearanceCell.Options.UseTextOptions = true;
            this.ChequeNumber.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ChequeNumber.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ChequeNumber.AppearanceHeader.Options.UseFont = true;
            this.ChequeNumber.AppearanceHeader.Options.UseTextOptions = true;
            this.ChequeNumber.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ChequeNumber.Caption = "شماره چک";
            this.ChequeNumber.FieldName = "ChequeNumber";
            this.ChequeNumber.Name = "ChequeNumber";
            this.ChequeNumber.Visible = true;
            this.ChequeNumber.VisibleIndex = 0;
            // 
            // FDate1
            // 
            this.FDate1.AppearanceCell.Options.UseTextOptions = true;
            this.FDate1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FDate1.AppearanceHeader.Options.UseFont = true;
            this.FDate1.AppearanceHeader.Options.UseTextOptions = true;
            this.FDate1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate1.Caption = "تاریخ";
            this.FDate1.FieldName = "FDate1";
            this.FDate1.Name = "FDate1";
            this.FDate1.Visible = true;
            this.FDate1.VisibleIndex = 1;
            // 
            // FDate2
            // 
            this.FDate2.AppearanceCell.Options.UseTextOptions = true;
            this.FDate2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FDate2.AppearanceHeader.Options.UseFont = true;
            this.FDate2.AppearanceHeader.Options.UseTextOptions = true;
            this.FDate2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate2.Caption = "سررسید";
            this.FDate2.FieldName = "FDate2";
            this.FDate2.Name = "FDate2";
            this.FDate2.Visible = true;
            this.FDate2.VisibleIndex = 2;
            // 
            // ChequeAccountDetail
            // 
            this.ChequeAccountDetail.AppearanceCell.Options.UseTextOptions = true;
            this.ChequeAccountDetail.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ChequeAccountDetail.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ChequeAccountDetail.AppearanceHeader.Options.UseFont = true;
            this.ChequeAccountDetail.AppearanceHeader.Options.UseTextOptions = true;
            this.ChequeAccountDetail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ChequeAccountDetail.Caption = "مشخصات حساب چک";
            this.ChequeAccountDetail.FieldName = "ChequeAccountDetail";
            this.ChequeAccountDetail.Name = "ChequeAccountDetail";
            this.ChequeAccountDetail.Visible = true;
            this.ChequeAccountDetail.VisibleIndex = 3;
            // 
            // ChequePrice
            // 
            this.ChequePrice.AppearanceCell.Options.UseTextOptions = true;
            this.ChequePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ChequePrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ChequePrice.AppearanceHeader.Options.UseFont = true;
            this.ChequePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.ChequePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ChequePrice.Caption = "مبلغ چک";
            this.ChequePrice.DisplayFormat.FormatString = "N0";
            this.ChequePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ChequePrice.FieldName = "ChequePrice";
            this.ChequePrice.Name = "ChequePrice";
            this.ChequePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChequePrice", "SUM={0:N0}")});
            this.ChequePrice.Visible = true;
            this.ChequePrice.VisibleIndex = 4;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "Type";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowShowHide = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelCardReaderTotalPrice);
            this.panelControl2.Controls.Add(this.labelCashSettlement);
            this.panelControl2.Controls.Add(this.labelRemaining);
            this.panelControl2.Controls.Add(this.labelBankAccountTotalPrice);
            this.panelControl2.Controls.Add(this.labelChequesTotalPrice);
            this.panelControl2.Controls.Add(this.labelPayableFactorPrice);
            this.panelControl2.Controls.Add(this.panel5);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Controls.Add(this.label4);
            this.panelControl2.Controls.Add(this.panelControlGrid);
            this.panelControl2.Controls.Add(this.line1);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(756, 493);
            this.panelControl2.TabIndex = 10;
            // 
            // labelCardReaderTotalPrice
            // 
            this.labelCardReaderTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCardReaderTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCardReaderTotalPrice.Appearance.Options.UseFont = true;
            this.labelCardReaderTotalPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCardReaderTotalPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelCardReaderTotalPrice.Location = new System.Drawing.Point(14, 310);
            this.labelCardReaderTotalPrice.Name = "labelCardReaderTotalPrice";
            this.labelCardReaderTotalPrice.Size = new System.Drawing.Size(350, 22);
            this.labelCardReaderTotalPrice.TabIndex = 129;
            // 
            // labelCashSettlement
            // 
            this.labelCashSettlement.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCashSettlement.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCashSettlement.Appearance.Options.UseFont = true;
            this.labelCashSettlement.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCashSettlement.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelCashSettlement.Location = new System.Drawing.Point(14, 260);
            this.labelCashSettlement.Name = "labelCashSettlement";
            this.labelCashSettlement.Size = new System.Drawing.Size(350, 22);
            this.labelCashSettlement.TabIndex = 128;
            // 
            // labelRemaining
            // 
            this.labelRemaining.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelRemaining.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelRemaining.Appearance.Options.UseFont = true;
            this.labelRemaining.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelRemaining.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelRemaining.Location = new System.Drawing.Point(398, 420);
            this.labelRemaining.Name = "labelRemaining";
            this.labelRemaining.Size = new System.Drawing.Size(350, 22);
            this.labelRemaining.TabIndex = 127;
            // 
            // labelBankAccountTotalPrice
            // 
            this.labelBankAccountTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelBankAccountTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelBankAccountTotalPrice.Appearance.Options.UseFont = true;
            this.labelBankAccountTotalPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelBankAccountTotalPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelBankAccountTotalPrice.Location = new System.Drawing.Point(399, 360);
            this.labelBankAccountTotalPrice.Name = "labelBankAccountTotalPrice";
            this.labelBankAccountTotalPrice.Size = new System.Drawing.Size(349, 22);
            this.labelBankAccountTotalPrice.TabIndex = 126;
            // 
            // labelChequesTotalPrice
            // 
            this.labelChequesTotalPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelChequesTotalPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelChequesTotalPrice.Appearance.Options.UseFont = true;
            this.labelChequesTotalPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelChequesTotalPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelChequesTotalPrice.Location = new System.Drawing.Point(398, 310);
            this.labelChequesTotalPrice.Name = "labelChequesTotalPrice";
            this.labelChequesTotalPrice.Size = new System.Drawing.Size(350, 22);
            this.labelChequesTotalPrice.TabIndex = 125;
            // 
            // labelPayableFactorPrice
            // 
            this.labelPayableFactorPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPayableFactorPrice.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPayableFactorPrice.Appearance.Options.UseFont = true;
            this.labelPayableFactorPrice.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPayableFactorPrice.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelPayableFactorPrice.Location = new System.Drawing.Point(400, 260);
            this.labelPayableFactorPrice.Name = "labelPayableFactorPrice";
            this.labelPayableFactorPrice.Size = new System.Drawing.Size(350, 22);
            this.labelPayableFactorPrice.TabIndex = 124;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.btnReturnToFactor);
            this.panel5.Controls.Add(this.btnExit);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(2, 453);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(752, 38);
            this.panel5.TabIndex = 123;
            // 
            // btnReturnToFactor
            // 
            this.btnReturnToFactor.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnReturnToFactor.Appearance.Options.UseFont = true;
            this.btnReturnToFactor.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnReturnToFactor.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnReturnToFactor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReturnToFactor.ImageOptions.SvgImage")));
            this.btnReturnToFactor.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnReturnToFactor.Location = new System.Drawing.Point(624, 8);
            this.btnReturnToFactor.Name = "btnReturnToFactor";
            this.btnReturnToFactor.Size = new System.Drawing.Size(121, 23);
            this.btnReturnToFactor.TabIndex = 70;
            this.btnReturnToFactor.Text = "بازگشت به فاکتور";
            this.btnReturnToFactor.Visible = false;
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExit.ImageOptions.SvgImage")));
            this.btnExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnExit.Location = new System.Drawing.Point(11, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.Location = new System.Drawing.Point(616, 340);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(132, 14);
            this.label6.TabIndex = 72;
            this.label6.Text = "جمع مبالغ حساب بانکی:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(270, 240);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 14);
            this.label5.TabIndex = 70;
            this.label5.Text = "مبلغ تسویه نقدی:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.Location = new System.Drawing.Point(254, 290);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(113, 14);
            this.label4.TabIndex = 67;
            this.label4.Text = "جمع مبالغ کارت\u200Cخوان:";
            // 
            // line1
            // 
            this.line1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.line1.Location = new System.Drawing.Point(398, 390);
            this.line1.Name = "line1";
            this.line1.Size = new System.Drawing.Size(350, 10);
            this.line1.TabIndex = 62;
            this.line1.Text = "line1";
            this.line1.Thickness = 3;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(687, 400);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 14);
            this.label3.TabIndex = 56;
            this.label3.Text = "باقی\u200Cمانده:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(651, 290);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 14);
            this.label2.TabIndex = 56;
            this.label2.Text = "جمع مبالغ چک\u200Cها:";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(760, 497);
            this.panelControl1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 497);
            this.panel1.TabIndex = 16;
            // 
            // btnSpendCheque
            // 
            this.btnSpendCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSpendCheque.Appearance.Options.UseFont = true;
            this.btnSpendCheque.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnSpendCheque.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSpendCheque.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSpendCheque.ImageOptions.SvgImage")));
            this.btnSpendCheque.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSpendCheque.Location = new System.Drawing.Point(10, 10);
            this.btnSpendCheque.Name = "btnSpendCheque";
            this.btnSpendCheque.Size = new System.Drawing.Size(190, 22);
            this.btnSpendCheque.TabIndex = 76;
            this.btnSpendCheque.Text = "خرج کردن چک\u200Cهای دریافتی F10";
            this.btnSpendCheque.Click += new System.EventHandler(this.BtnSpendCheque_Click);
            // 
            // btnPayCheque
            // 
            this.btnPayCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnPayCheque.Appearance.Options.UseFont = true;
            this.btnPayCheque.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnPayCheque.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnPayCheque.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPayCheque.ImageOptions.SvgImage")));
            this.btnPayCheque.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnPayCheque.Location = new System.Drawing.Point(210, 10);
            this.btnPayCheque.Name = "btnPayCheque";
            this.btnPayCheque.Size = new System.Drawing.Size(110, 22);
            this.btnPayCheque.TabIndex = 77;
            this.btnPayCheque.Text = "پرداخت چک F9";
            this.btnPayCheque.Click += new System.EventHandler(this.BtnPayCheque_Click);
            // 
            // btnGetCheque
            // 
            this.btnGetCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGetCheque.Appearance.Options.UseFont = true;
            this.btnGetCheque.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnGetCheque.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGetCheque.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGetCheque.ImageOptions.SvgImage")));
            this.btnGetCheque.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGetCheque.Location = new System.Drawing.Point(210, 10);
            this.btnGetCheque.Name = "btnGetCheque";
            this.btnGetCheque.Size = new System.Drawing.Size(110, 22);
            this.btnGetCheque.TabIndex = 78;
            this.btnGetCheque.Text = "دریافت چک";
            this.btnGetCheque.Click += new System.EventHandler(this.BtnGetCheque_Click);
            // 
            // btnDeleteCheque
            // 
            this.btnDeleteCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDeleteCheque.Appearance.Options.UseFont = true;
            this.btnDeleteCheque.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnDeleteCheque.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnDeleteCheque.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDeleteCheque.ImageOptions.SvgImage")));
            this.btnDeleteCheque.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnDeleteCheque.Location = new System.Drawing.Point(330, 10);
            this.btnDeleteCheque.Name = "btnDeleteCheque";
            this.btnDeleteCheque.Size = new System.Drawing.Size(100, 22);
            this.btnDeleteCheque.TabIndex = 79;
            this.btnDeleteCheque.Text = "حذف چک";
            this.btnDeleteCheque.Click += new System.EventHandler(this.BtnDeleteCheque_Click);
            // 
            // btnRemoveChequeAndFactorRelation
            // 
            this.btnRemoveChequeAndFactorRelation.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnRemoveChequeAndFactorRelation.Appearance.Options.UseFont = true;
            this.btnRemoveChequeAndFactorRelation.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnRemoveChequeAndFactorRelation.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnRemoveChequeAndFactorRelation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRemoveChequeAndFactorRelation.ImageOptions.SvgImage")));
            this.btnRemoveChequeAndFactorRelation.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnRemoveChequeAndFactorRelation.Location = new System.Drawing.Point(440, 10);
            this.btnRemoveChequeAndFactorRelation.Name = "btnRemoveChequeAndFactorRelation";
            this.btnRemoveChequeAndFactorRelation.Size = new System.Drawing.Size(190, 22);
            this.btnRemoveChequeAndFactorRelation.TabIndex = 80;
            this.btnRemoveChequeAndFactorRelation.Text = "حذف ارتباط چک و فاکتور";
            this.btnRemoveChequeAndFactorRelation.Click += new System.EventHandler(this.BtnDeleteChequeAndFactorRelation_Click);
            // 
            // btnEditCheque
            // 
            this.btnEditCheque.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnEditCheque.Appearance.Options.UseFont = true;
            this.btnEditCheque.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.btnEditCheque.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnEditCheque.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEditCheque.ImageOptions.SvgImage")));
            this.btnEditCheque.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnEditCheque.Location = new System.Drawing.Point(640, 10);
            this.btnEditCheque.Name = "btnEditCheque";
            this.btnEditCheque.Size = new System.Drawing.Size(100, 22);
            this.btnEditCheque.TabIndex = 81;
            this.btnEditCheque.Text = "ویرایش چک";
            this.btnEditCheque.Click += new System.EventHandler(this.BtnEditCheque_Click);
            // 
            // FrmChequePayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 497);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmChequePayment.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChequePayment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسویه فاکتور با چک - چک\u200Cهای مربوط به فاکتور";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmChequePayment_FormClosing);
            this.Load += new System.EventHandler(this.FrmChequePayment_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmChequePayment_KeyDown);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).EndInit();
            this.panelControlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControlGrid;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevComponents.DotNetBar.Controls.Line line1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraGrid.GridControl gridControlCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCheque;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn ChequeNumber;
        private DevExpress.XtraGrid.Columns.GridColumn FDate1;
        private DevExpress.XtraGrid.Columns.GridColumn FDate2;
        private DevExpress.XtraGrid.Columns.GridColumn ChequeAccountDetail;
        private DevExpress.XtraGrid.Columns.GridColumn ChequePrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btnReturnToFactor;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelPayableFactorPrice;
        private DevExpress.XtraEditors.LabelControl labelChequesTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelBankAccountTotalPrice;
        private DevExpress.XtraEditors.LabelControl labelRemaining;
        private DevExpress.XtraEditors.LabelControl labelCashSettlement;
        private DevExpress.XtraEditors.LabelControl labelCardReaderTotalPrice;
        private DevExpress.XtraEditors.SimpleButton btnSpendCheque;
        private DevExpress.XtraEditors.SimpleButton btnPayCheque;
        private DevExpress.XtraEditors.SimpleButton btnGetCheque;
        private DevExpress.XtraEditors.SimpleButton btnDeleteCheque;
        private DevExpress.XtraEditors.SimpleButton btnRemoveChequeAndFactorRelation;
        private DevExpress.XtraEditors.SimpleButton btnEditCheque;
    }
}
