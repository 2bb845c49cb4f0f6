namespace Melrefen.Forms.Report.Financial
{
    partial class FrmPayLoan
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPayLoan));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.txtPersonCode = new DevExpress.XtraEditors.TextEdit();
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AgentPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.agentgrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridagents = new DevExpress.XtraGrid.GridControl();
            this.panelGrid = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.cboGenter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelPersonName = new DevExpress.XtraEditors.LabelControl();
            this.btnClearPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPerson = new DevExpress.XtraEditors.SimpleButton();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.DateTimePickerX1 = new Atf.UI.DateTimeSelector();
            this.DateTimePickerX2 = new Atf.UI.DateTimeSelector();
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridagents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).BeginInit();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGenter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtPersonCode
            // 
            this.txtPersonCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtPersonCode, true);
            this.txtPersonCode.Location = new System.Drawing.Point(950, 10);
            this.txtPersonCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtPersonCode.Name = "txtPersonCode";
            this.txtPersonCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtPersonCode.Properties.Appearance.Options.UseFont = true;
            this.txtPersonCode.Properties.AutoHeight = false;
            this.txtPersonCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPersonCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPersonCode.Size = new System.Drawing.Size(106, 22);
            this.txtPersonCode.TabIndex = 193;
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Location = new System.Drawing.Point(2, 2);
            this.userControlTopMenu1.Margin = new System.Windows.Forms.Padding(1);
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1193, 30);
            this.userControlTopMenu1.TabIndex = 1;
            // 
            // PersonName
            // 
            this.PersonName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersonName.AppearanceCell.Options.UseFont = true;
            this.PersonName.AppearanceCell.Options.UseTextOptions = true;
            this.PersonName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PersonName.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PersonName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.PersonName.AppearanceHeader.Options.UseFont = true;
            this.PersonName.AppearanceHeader.Options.UseTextOptions = true;
            this.PersonName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PersonName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.PersonName.Caption = "نماینده ";
            this.PersonName.FieldName = "namayandeh";
            this.PersonName.Name = "PersonName";
            this.PersonName.OptionsColumn.AllowEdit = false;
            this.PersonName.Visible = true;
            this.PersonName.VisibleIndex = 7;
            this.PersonName.Width = 150;
            // 
            // AgentPrice
            // 
            this.AgentPrice.AppearanceCell.Options.UseTextOptions = true;
            this.AgentPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AgentPrice.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AgentPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.AgentPrice.AppearanceHeader.Options.UseFont = true;
            this.AgentPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.AgentPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.AgentPrice.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.AgentPrice.Caption = "قسط";
            this.AgentPrice.DisplayFormat.FormatString = "N0";
            this.AgentPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.AgentPrice.FieldName = "loans";
            this.AgentPrice.Name = "AgentPrice";
            this.AgentPrice.OptionsColumn.AllowEdit = false;
            this.AgentPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "loans", "{0:N0} = ∑ ")});
            this.AgentPrice.Visible = true;
            this.AgentPrice.VisibleIndex = 3;
            this.AgentPrice.Width = 150;
            // 
            // TotalPrice
            // 
            this.TotalPrice.AppearanceCell.Options.UseTextOptions = true;
            this.TotalPrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotalPrice.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.TotalPrice.AppearanceHeader.Options.UseFont = true;
            this.TotalPrice.AppearanceHeader.Options.UseTextOptions = true;
            this.TotalPrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.TotalPrice.Caption = "جمع مبلغ";
            this.TotalPrice.DisplayFormat.FormatString = "N0";
            this.TotalPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TotalPrice.FieldName = "kol";
            this.TotalPrice.Name = "TotalPrice";
            this.TotalPrice.OptionsColumn.AllowEdit = false;
            this.TotalPrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "kol", "{0:N0} = ∑ ")});
            this.TotalPrice.Visible = true;
            this.TotalPrice.VisibleIndex = 2;
            this.TotalPrice.Width = 160;
            // 
            // FDate
            // 
            this.FDate.AppearanceCell.Options.UseTextOptions = true;
            this.FDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.FDate.AppearanceHeader.Options.UseFont = true;
            this.FDate.AppearanceHeader.Options.UseTextOptions = true;
            this.FDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate.Caption = "تاریخ سررسید";
            this.FDate.FieldName = "date";
            this.FDate.Name = "FDate";
            this.FDate.OptionsColumn.AllowEdit = false;
            this.FDate.Visible = true;
            this.FDate.VisibleIndex = 0;
            this.FDate.Width = 118;
            // 
            // ID
            // 
            this.ID.Caption = "gridColumn1";
            this.ID.FieldName = "id";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowEdit = false;
            this.ID.OptionsColumn.AllowShowHide = false;
            // 
            // agentgrid
            // 
            this.agentgrid.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.agentgrid.Appearance.Empty.Options.UseBackColor = true;
            this.agentgrid.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.agentgrid.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.agentgrid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.FDate,
            this.DocNo,
            this.TotalPrice,
            this.AgentPrice,
            this.PersonName,
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5});
            this.agentgrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.agentgrid.GridControl = this.gridagents;
            this.agentgrid.Name = "agentgrid";
            this.agentgrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.agentgrid.OptionsSelection.EnableAppearanceHideSelection = false;
            this.agentgrid.OptionsView.ColumnAutoWidth = false;
            this.agentgrid.OptionsView.ShowFooter = true;
            this.agentgrid.OptionsView.ShowGroupPanel = false;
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
            this.DocNo.FieldName = "number";
            this.DocNo.Name = "DocNo";
            this.DocNo.OptionsColumn.AllowEdit = false;
            this.DocNo.Visible = true;
            this.DocNo.VisibleIndex = 1;
            this.DocNo.Width = 111;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn1.Caption = "مبلغ جریمه";
            this.gridColumn1.DisplayFormat.FormatString = "N0";
            this.gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn1.FieldName = "jarimeh";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "jarimeh", "{0:N0} = ∑ ")});
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 150;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn2.Caption = "روز دیر کرد";
            this.gridColumn2.DisplayFormat.FormatString = "N0";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn2.FieldName = "day";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 6;
            this.gridColumn2.Width = 120;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn3.Caption = "پرداخت قسط";
            this.gridColumn3.ColumnEdit = this.repositoryItemButtonEdit1;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 9;
            this.gridColumn3.Width = 110;
            // 
            // repositoryItemButtonEdit1
            // 
            this.repositoryItemButtonEdit1.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 50, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            this.repositoryItemButtonEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEdit1.Click += new System.EventHandler(this.repositoryItemButtonEdit1_Click);
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gridColumn4.Caption = "وضعیت";
            this.gridColumn4.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn4.FieldName = "status";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 8;
            this.gridColumn4.Width = 90;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgToggle1;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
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
            this.gridColumn5.Caption = "خریدار";
            this.gridColumn5.FieldName = "person";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 120;
            // 
            // gridagents
            // 
            this.gridagents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridagents.Location = new System.Drawing.Point(2, 2);
            this.gridagents.MainView = this.agentgrid;
            this.gridagents.Name = "gridagents";
            this.gridagents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemButtonEdit1});
            this.gridagents.Size = new System.Drawing.Size(1189, 562);
            this.gridagents.TabIndex = 66;
            this.gridagents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.agentgrid});
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridagents);
            this.panelGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGrid.Location = new System.Drawing.Point(2, 114);
            this.panelGrid.Name = "panelGrid";
            this.panelGrid.Size = new System.Drawing.Size(1193, 566);
            this.panelGrid.TabIndex = 133;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelGrid);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Controls.Add(this.userControlTopMenu1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1197, 682);
            this.panelControl1.TabIndex = 69;
            // 
            // panelControl2
            // 
            this.panelControl2.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelControl2.Appearance.Options.UseBackColor = true;
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl2.Controls.Add(this.label4);
            this.panelControl2.Controls.Add(this.cboGenter);
            this.panelControl2.Controls.Add(this.checkEdit2);
            this.panelControl2.Controls.Add(this.checkEdit1);
            this.panelControl2.Controls.Add(this.labelPersonName);
            this.panelControl2.Controls.Add(this.btnClearPerson);
            this.panelControl2.Controls.Add(this.btnAddPerson);
            this.panelControl2.Controls.Add(this.txtPersonCode);
            this.panelControl2.Controls.Add(this.btnGo);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.DateTimePickerX1);
            this.panelControl2.Controls.Add(this.DateTimePickerX2);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(2, 32);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1193, 82);
            this.panelControl2.TabIndex = 132;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.Location = new System.Drawing.Point(1090, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 14);
            this.label4.TabIndex = 200;
            this.label4.Text = " وضعیت اقساط :";
            // 
            // cboGenter
            // 
            this.cboGenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboGenter.EditValue = "همه موارد";
            this.cboGenter.Location = new System.Drawing.Point(962, 48);
            this.cboGenter.Name = "cboGenter";
            this.cboGenter.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboGenter.Properties.Appearance.Options.UseFont = true;
            this.cboGenter.Properties.AutoHeight = false;
            this.cboGenter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboGenter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGenter.Properties.Items.AddRange(new object[] {
            "همه موارد",
            "پرداخت شده",
            "پرداخت نشده"});
            this.cboGenter.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboGenter.Size = new System.Drawing.Size(122, 22);
            this.cboGenter.TabIndex = 199;
            this.cboGenter.TabStop = false;
            // 
            // checkEdit2
            // 
            this.checkEdit2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit2.Location = new System.Drawing.Point(321, 9);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "کلیه اقساط معوق";
            this.checkEdit2.Size = new System.Drawing.Size(155, 19);
            this.checkEdit2.TabIndex = 198;
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            // 
            // checkEdit1
            // 
            this.checkEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkEdit1.Location = new System.Drawing.Point(494, 11);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "اقساط معوق در بازه انتخابی";
            this.checkEdit1.Size = new System.Drawing.Size(155, 19);
            this.checkEdit1.TabIndex = 197;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            // 
            // labelPersonName
            // 
            this.labelPersonName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPersonName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPersonName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelPersonName.Location = new System.Drawing.Point(683, 10);
            this.labelPersonName.Name = "labelPersonName";
            this.labelPersonName.Size = new System.Drawing.Size(262, 22);
            this.labelPersonName.TabIndex = 196;
            // 
            // btnClearPerson
            // 
            this.btnClearPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearPerson.ImageOptions.SvgImage")));
            this.btnClearPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearPerson.Location = new System.Drawing.Point(1059, 10);
            this.btnClearPerson.Name = "btnClearPerson";
            this.btnClearPerson.Size = new System.Drawing.Size(36, 22);
            this.btnClearPerson.TabIndex = 195;
            this.btnClearPerson.TabStop = false;
            this.btnClearPerson.Click += new System.EventHandler(this.btnClearPerson_Click);
            // 
            // btnAddPerson
            // 
            this.btnAddPerson.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPerson.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddPerson.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddPerson.ImageOptions.SvgImage")));
            this.btnAddPerson.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddPerson.Location = new System.Drawing.Point(1097, 10);
            this.btnAddPerson.Name = "btnAddPerson";
            this.btnAddPerson.Size = new System.Drawing.Size(36, 22);
            this.btnAddPerson.TabIndex = 194;
            this.btnAddPerson.Click += new System.EventHandler(this.btnAddPerson_Click);
            // 
            // btnGo
            // 
            this.btnGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnGo.Appearance.Options.UseFont = true;
            this.btnGo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnGo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGo.ImageOptions.SvgImage")));
            this.btnGo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnGo.Location = new System.Drawing.Point(513, 47);
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 22);
            this.btnGo.TabIndex = 185;
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(725, 52);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 14);
            this.label3.TabIndex = 129;
            this.label3.Text = "تا تاریخ:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(902, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 128;
            this.label2.Text = "از تاریخ:";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(1135, 14);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(45, 14);
            this.label1.TabIndex = 118;
            this.label1.Text = "شخص:";
            // 
            // DateTimePickerX1
            // 
            this.DateTimePickerX1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateTimePickerX1.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateTimePickerX1.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.DateTimePickerX1.Location = new System.Drawing.Point(788, 47);
            this.DateTimePickerX1.Name = "DateTimePickerX1";
            this.DateTimePickerX1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateTimePickerX1.Size = new System.Drawing.Size(108, 22);
            this.DateTimePickerX1.TabIndex = 137;
            this.DateTimePickerX1.UsePersianFormat = true;
            // 
            // DateTimePickerX2
            // 
            this.DateTimePickerX2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DateTimePickerX2.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateTimePickerX2.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            this.DateTimePickerX2.Location = new System.Drawing.Point(611, 47);
            this.DateTimePickerX2.Name = "DateTimePickerX2";
            this.DateTimePickerX2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.DateTimePickerX2.Size = new System.Drawing.Size(108, 22);
            this.DateTimePickerX2.TabIndex = 138;
            this.DateTimePickerX2.UsePersianFormat = true;
            // 
            // FrmPayLoan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1197, 682);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmPayLoan";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "گزارش لیست اقساط";
            this.Load += new System.EventHandler(this.FrmPayLoan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtPersonCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.agentgrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridagents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelGrid)).EndInit();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboGenter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private UserControlTopMenu userControlTopMenu1;
        private DevExpress.XtraGrid.Columns.GridColumn PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn AgentPrice;
        private DevExpress.XtraGrid.Columns.GridColumn TotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn FDate;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Views.Grid.GridView agentgrid;
        private DevExpress.XtraGrid.Columns.GridColumn DocNo;
        private DevExpress.XtraGrid.GridControl gridagents;
        private DevExpress.XtraEditors.PanelControl panelGrid;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.ComboBoxEdit cboGenter;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.LabelControl labelPersonName;
        private DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddPerson;
        private DevExpress.XtraEditors.TextEdit txtPersonCode;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Atf.UI.DateTimeSelector DateTimePickerX1;
        private Atf.UI.DateTimeSelector DateTimePickerX2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    }
}
