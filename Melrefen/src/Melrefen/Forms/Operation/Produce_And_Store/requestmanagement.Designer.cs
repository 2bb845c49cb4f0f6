namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class requestmanagement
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(requestmanagement));
            this.type = new DevExpress.XtraGrid.Columns.GridColumn();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.txtBetween1 = new DevExpress.XtraEditors.TextEdit();
            this.txtBetween2 = new DevExpress.XtraEditors.TextEdit();
            this.txtSearch = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.gridrequestgood = new DevExpress.XtraGrid.GridControl();
            this.dgvGoodsTransfer = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SourceWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GoalWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDateInsert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FTimeInsert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dateTimePickerX2 = new Atf.UI.DateTimeSelector();
            this.dateTimePickerX1 = new Atf.UI.DateTimeSelector();
            this.todate = new Atf.UI.DateTimeSelector();
            this.fromdate = new Atf.UI.DateTimeSelector();
            this.cboSearch = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.cboSearch2 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labeltodate = new System.Windows.Forms.Label();
            this.labelofDate = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.userControlEditDocumentTransferGoodsBetweenStore1 = new UserControlEditDocumentTransferGoodsBetweenStore();
            this.userControlTopMenu1 = new UserControlTopMenu();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridrequestgood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsTransfer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // type
            // 
            this.type.Caption = "gridColumn2type";
            this.type.FieldName = "type";
            this.type.Name = "type";
            // 
            // txtBetween1
            // 
            this.txtBetween1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBetween1.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtBetween1, true);
            this.txtBetween1.Location = new System.Drawing.Point(621, 64);
            this.txtBetween1.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween1.Name = "txtBetween1";
            this.txtBetween1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween1.Properties.Appearance.Options.UseFont = true;
            this.txtBetween1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween1.Size = new System.Drawing.Size(88, 20);
            this.txtBetween1.TabIndex = 17;
            // 
            // txtBetween2
            // 
            this.txtBetween2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtBetween2, true);
            this.txtBetween2.Location = new System.Drawing.Point(529, 64);
            this.txtBetween2.Margin = new System.Windows.Forms.Padding(2);
            this.txtBetween2.Name = "txtBetween2";
            this.txtBetween2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtBetween2.Properties.Appearance.Options.UseFont = true;
            this.txtBetween2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBetween2.Size = new System.Drawing.Size(88, 20);
            this.txtBetween2.TabIndex = 18;
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtSearch, true);
            this.txtSearch.Location = new System.Drawing.Point(529, 64);
            this.txtSearch.Margin = new System.Windows.Forms.Padding(2);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtSearch.Properties.Appearance.Options.UseFont = true;
            this.txtSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtSearch.Size = new System.Drawing.Size(180, 20);
            this.txtSearch.TabIndex = 18;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.userControlEditDocumentTransferGoodsBetweenStore1);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1091, 587);
            this.panelControl1.TabIndex = 76;
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridrequestgood);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 154);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1087, 431);
            this.panelGrid.TabIndex = 75;
            // 
            // gridrequestgood
            // 
            this.gridrequestgood.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridrequestgood.Location = new System.Drawing.Point(2, 2);
            this.gridrequestgood.MainView = this.dgvGoodsTransfer;
            this.gridrequestgood.Name = "gridrequestgood";
            this.gridrequestgood.Size = new System.Drawing.Size(1083, 427);
            this.gridrequestgood.TabIndex = 74;
            this.gridrequestgood.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoodsTransfer});
            this.gridrequestgood.Click += new System.EventHandler(this.gridrequestgood_Click);
            // 
            // dgvGoodsTransfer
            // 
            this.dgvGoodsTransfer.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvGoodsTransfer.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGoodsTransfer.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.FDate,
            this.DocNo,
            this.SourceWarehouse,
            this.GoalWarehouse,
            this.InsertBy,
            this.FDateInsert,
            this.gridColumn2,
            this.FTimeInsert,
            this.type,
            this.gridColumn1});
            this.dgvGoodsTransfer.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.type;
            gridFormatRule1.ColumnApplyTo = this.type;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.LightSkyBlue;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue1.Expression = "[FinalCheck] = False And [type] = 2";
            formatConditionRuleValue1.Value1 = ((short)(2));
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.type;
            gridFormatRule2.ColumnApplyTo = this.type;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Expression;
            formatConditionRuleValue2.Expression = "[FinalCheck] = True And [type] = 2";
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.type;
            gridFormatRule3.ColumnApplyTo = this.type;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue3.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleValue3.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = ((short)(4));
            gridFormatRule3.Rule = formatConditionRuleValue3;
            this.dgvGoodsTransfer.FormatRules.Add(gridFormatRule1);
            this.dgvGoodsTransfer.FormatRules.Add(gridFormatRule2);
            this.dgvGoodsTransfer.FormatRules.Add(gridFormatRule3);
            this.dgvGoodsTransfer.GridControl = this.gridrequestgood;
            this.dgvGoodsTransfer.Name = "dgvGoodsTransfer";
            this.dgvGoodsTransfer.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvGoodsTransfer.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvGoodsTransfer.OptionsView.ColumnAutoWidth = false;
            this.dgvGoodsTransfer.OptionsView.ShowGroupPanel = false;
            this.dgvGoodsTransfer.DoubleClick += new System.EventHandler(this.dgvGoodsTransfer_DoubleClick);
            // 
            // ID
            // 
            this.ID.Caption = "gridColumn1";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // FDate
            // 
            this.FDate.AppearanceCell.Options.UseTextOptions = true;
            this.FDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FDate.AppearanceHeader.Options.UseFont = true;
            this.FDate.AppearanceHeader.Options.UseTextOptions = true;
            this.FDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate.Caption = "تاریخ";
            this.FDate.FieldName = "FDate";
            this.FDate.Name = "FDate";
            this.FDate.OptionsColumn.AllowEdit = false;
            this.FDate.Visible = true;
            this.FDate.VisibleIndex = 0;
            this.FDate.Width = 120;
            // 
            // DocNo
            // 
            this.DocNo.AppearanceCell.Options.UseTextOptions = true;
            this.DocNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocNo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.DocNo.AppearanceHeader.Options.UseFont = true;
            this.DocNo.AppearanceHeader.Options.UseTextOptions = true;
            this.DocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocNo.Caption = "شماره";
            this.DocNo.FieldName = "DocNo";
            this.DocNo.Name = "DocNo";
            this.DocNo.OptionsColumn.AllowEdit = false;
            this.DocNo.Visible = true;
            this.DocNo.VisibleIndex = 1;
            this.DocNo.Width = 100;
            // 
            // SourceWarehouse
            // 
            this.SourceWarehouse.AppearanceCell.Options.UseTextOptions = true;
            this.SourceWarehouse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SourceWarehouse.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.SourceWarehouse.AppearanceHeader.Options.UseFont = true;
            this.SourceWarehouse.AppearanceHeader.Options.UseTextOptions = true;
            this.SourceWarehouse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SourceWarehouse.Caption = "انبار مبدأ";
            this.SourceWarehouse.FieldName = "SourceWarehouse";
            this.SourceWarehouse.Name = "SourceWarehouse";
            this.SourceWarehouse.OptionsColumn.AllowEdit = false;
            this.SourceWarehouse.Visible = true;
            this.SourceWarehouse.VisibleIndex = 2;
            this.SourceWarehouse.Width = 120;
            // 
            // GoalWarehouse
            // 
            this.GoalWarehouse.AppearanceCell.Options.UseTextOptions = true;
            this.GoalWarehouse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoalWarehouse.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.GoalWarehouse.AppearanceHeader.Options.UseFont = true;
            this.GoalWarehouse.AppearanceHeader.Options.UseTextOptions = true;
            this.GoalWarehouse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.GoalWarehouse.Caption = "انبار مقصد";
            this.GoalWarehouse.FieldName = "GoalWarehouse";
            this.GoalWarehouse.Name = "GoalWarehouse";
            this.GoalWarehouse.OptionsColumn.AllowEdit = false;
            this.GoalWarehouse.Visible = true;
            this.GoalWarehouse.VisibleIndex = 3;
            this.GoalWarehouse.Width = 120;
            // 
            // InsertBy
            // 
            this.InsertBy.AppearanceCell.Options.UseTextOptions = true;
            this.InsertBy.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertBy.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.InsertBy.AppearanceHeader.Options.UseFont = true;
            this.InsertBy.AppearanceHeader.Options.UseTextOptions = true;
            this.InsertBy.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertBy.Caption = "ثبت کننده";
            this.InsertBy.FieldName = "InsertBy";
            this.InsertBy.Name = "InsertBy";
            this.InsertBy.OptionsColumn.AllowEdit = false;
            this.InsertBy.Visible = true;
            this.InsertBy.VisibleIndex = 4;
            this.InsertBy.Width = 120;
            // 
            // FDateInsert
            // 
            this.FDateInsert.AppearanceCell.Options.UseTextOptions = true;
            this.FDateInsert.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDateInsert.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FDateInsert.AppearanceHeader.Options.UseFont = true;
            this.FDateInsert.AppearanceHeader.Options.UseTextOptions = true;
            this.FDateInsert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDateInsert.Caption = "تاریخ ثبت";
            this.FDateInsert.FieldName = "FDateInsert";
            this.FDateInsert.Name = "FDateInsert";
            this.FDateInsert.OptionsColumn.AllowEdit = false;
            this.FDateInsert.Visible = true;
            this.FDateInsert.VisibleIndex = 5;
            this.FDateInsert.Width = 120;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "FinalCheck";
            this.gridColumn2.Name = "gridColumn2";
            // 
            // FTimeInsert
            // 
            this.FTimeInsert.AppearanceCell.Options.UseTextOptions = true;
            this.FTimeInsert.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FTimeInsert.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FTimeInsert.AppearanceHeader.Options.UseFont = true;
            this.FTimeInsert.AppearanceHeader.Options.UseTextOptions = true;
            this.FTimeInsert.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FTimeInsert.Caption = "زمان ثبت";
            this.FTimeInsert.FieldName = "FTimeInsert";
            this.FTimeInsert.Name = "FTimeInsert";
            this.FTimeInsert.OptionsColumn.AllowEdit = false;
            this.FTimeInsert.Visible = true;
            this.FTimeInsert.VisibleIndex = 6;
            this.FTimeInsert.Width = 100;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "وضعیت";
            this.gridColumn1.FieldName = "status";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 200;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dateTimePickerX2);
            this.panelControl2.Controls.Add(this.dateTimePickerX1);
            this.panelControl2.Controls.Add(this.todate);
            this.panelControl2.Controls.Add(this.fromdate);
            this.panelControl2.Controls.Add(this.cboSearch);
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.cboSearch2);
            this.panelControl2.Controls.Add(this.labeltodate);
            this.panelControl2.Controls.Add(this.labelofDate);
            this.panelControl2.Controls.Add(this.txtBetween1);
            this.panelControl2.Controls.Add(this.txtBetween2);
            this.panelControl2.Controls.Add(this.label7);
            this.panelControl2.Controls.Add(this.txtSearch);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 61);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1087, 93);
            this.panelControl2.TabIndex = 73;
            // 
            // dateTimePickerX2
            // 
            this.dateTimePickerX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerX2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX2.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateTimePickerX2.Location = new System.Drawing.Point(529, 64);
            this.dateTimePickerX2.Name = "dateTimePickerX2";
            this.dateTimePickerX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX2.Size = new System.Drawing.Size(88, 22);
            this.dateTimePickerX2.TabIndex = 133;
            this.dateTimePickerX2.UsePersianFormat = true;
            // 
            // dateTimePickerX1
            // 
            this.dateTimePickerX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePickerX1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.dateTimePickerX1.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.dateTimePickerX1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateTimePickerX1.Location = new System.Drawing.Point(621, 64);
            this.dateTimePickerX1.Name = "dateTimePickerX1";
            this.dateTimePickerX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dateTimePickerX1.Size = new System.Drawing.Size(88, 22);
            this.dateTimePickerX1.TabIndex = 132;
            this.dateTimePickerX1.UsePersianFormat = true;
            // 
            // todate
            // 
            this.todate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.todate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.todate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.todate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.todate.Location = new System.Drawing.Point(713, 20);
            this.todate.Name = "todate";
            this.todate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.todate.Size = new System.Drawing.Size(180, 22);
            this.todate.TabIndex = 131;
            this.todate.UsePersianFormat = true;
            // 
            // fromdate
            // 
            this.fromdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fromdate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.fromdate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.fromdate.Location = new System.Drawing.Point(897, 20);
            this.fromdate.Name = "fromdate";
            this.fromdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fromdate.Size = new System.Drawing.Size(180, 22);
            this.fromdate.TabIndex = 130;
            this.fromdate.UsePersianFormat = true;
            // 
            // cboSearch
            // 
            this.cboSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch.Location = new System.Drawing.Point(897, 64);
            this.cboSearch.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch.Name = "cboSearch";
            this.cboSearch.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch.Properties.Appearance.Options.UseFont = true;
            this.cboSearch.Properties.AutoHeight = false;
            this.cboSearch.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch.Properties.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.cboSearch.Properties.Items.AddRange(new object[] {
            "نمایش همه ",
            "جستجو در همه ستون\u200Cها",
            "شماره",
            "انبار مبدا",
            "انبار مقصد",
            "شرح",
            "ثبت کننده",
            "تاریخ ثبت",
            "زمان ثبت"});
            this.cboSearch.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.cboSearch.Properties.PopupFormMinSize = new System.Drawing.Size(0, 205);
            this.cboSearch.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch.Size = new System.Drawing.Size(180, 22);
            this.cboSearch.TabIndex = 14;
            this.cboSearch.SelectedIndexChanged += new System.EventHandler(this.CboSearch_SelectedIndexChanged);
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearanceDisabled.Options.UseFont = true;
            this.btnGo.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearanceHovered.Options.UseFont = true;
            this.btnGo.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnGo.AppearancePressed.Options.UseFont = true;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(455, 64);
            this.btnGo.Margin = new System.Windows.Forms.Padding(1);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.TabIndex = 27;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // cboSearch2
            // 
            this.cboSearch2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboSearch2.Location = new System.Drawing.Point(713, 64);
            this.cboSearch2.Margin = new System.Windows.Forms.Padding(1);
            this.cboSearch2.Name = "cboSearch2";
            this.cboSearch2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboSearch2.Properties.Appearance.Options.UseFont = true;
            this.cboSearch2.Properties.AutoHeight = false;
            this.cboSearch2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboSearch2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSearch2.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboSearch2.Size = new System.Drawing.Size(180, 22);
            this.cboSearch2.TabIndex = 13;
            this.cboSearch2.SelectedIndexChanged += new System.EventHandler(this.CboSearch2_SelectedIndexChanged);
            // 
            // labeltodate
            // 
            this.labeltodate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labeltodate.AutoSize = true;
            this.labeltodate.Location = new System.Drawing.Point(855, 5);
            this.labeltodate.Name = "labeltodate";
            this.labeltodate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labeltodate.Size = new System.Drawing.Size(41, 13);
            this.labeltodate.TabIndex = 21;
            this.labeltodate.Text = "تا تاریخ:";
            // 
            // labelofDate
            // 
            this.labelofDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelofDate.AutoSize = true;
            this.labelofDate.Location = new System.Drawing.Point(1039, 5);
            this.labelofDate.Name = "labelofDate";
            this.labelofDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelofDate.Size = new System.Drawing.Size(42, 13);
            this.labelofDate.TabIndex = 21;
            this.labelofDate.Text = "از تاریخ:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(992, 47);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(87, 13);
            this.label7.TabIndex = 21;
            this.label7.Text = "جستجو براساس:";
            // 
            // userControlEditDocumentTransferGoodsBetweenStore1
            // 
            this.userControlEditDocumentTransferGoodsBetweenStore1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlEditDocumentTransferGoodsBetweenStore1.Location = new System.Drawing.Point(2, 31);
            this.userControlEditDocumentTransferGoodsBetweenStore1.Name = "userControlEditDocumentTransferGoodsBetweenStore1";
            this.userControlEditDocumentTransferGoodsBetweenStore1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlEditDocumentTransferGoodsBetweenStore1.Size = new System.Drawing.Size(1087, 30);
            this.userControlEditDocumentTransferGoodsBetweenStore1.TabIndex = 134;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1087, 29);
            this.userControlTopMenu1.TabIndex = 0;
            // 
            // requestmanagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1091, 587);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "requestmanagement";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "لیست درخواست های انجام نشده";
            this.Load += new System.EventHandler(this.requestmanagement_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridrequestgood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsTransfer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSearch2.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.TextEdit txtBetween1;
        private DevExpress.XtraEditors.TextEdit txtBetween2;
        private DevExpress.XtraEditors.TextEdit txtSearch;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraGrid.GridControl gridrequestgood;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoodsTransfer;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn FDate;
        private DevExpress.XtraGrid.Columns.GridColumn DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn SourceWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn GoalWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn InsertBy;
        private DevExpress.XtraGrid.Columns.GridColumn FDateInsert;
        private DevExpress.XtraGrid.Columns.GridColumn FTimeInsert;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private Atf.UI.DateTimeSelector dateTimePickerX2;
        private Atf.UI.DateTimeSelector dateTimePickerX1;
        private Atf.UI.DateTimeSelector todate;
        private Atf.UI.DateTimeSelector fromdate;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.ComboBoxEdit cboSearch2;
        private System.Windows.Forms.Label labeltodate;
        private System.Windows.Forms.Label labelofDate;
        private System.Windows.Forms.Label label7;
        private UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private UserControlEditDocumentTransferGoodsBetweenStore userControlEditDocumentTransferGoodsBetweenStore1;
        private DevExpress.XtraGrid.Columns.GridColumn type;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    }
}
