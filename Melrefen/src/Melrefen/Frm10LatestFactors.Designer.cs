namespace Melrefen
{
    partial class Frm10LatestFactors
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm10LatestFactors));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceiptPrint = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.gridControl10LatestFactors = new DevExpress.XtraGrid.GridControl();
            this.dgv10LatestFactors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsertTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PayablePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edits = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemMemoEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10LatestFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv10LatestFactors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1010, 688);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnBack);
            this.panelControl3.Controls.Add(this.btnReceiptPrint);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 628);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1006, 58);
            this.panelControl3.TabIndex = 1;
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
            this.btnBack.Location = new System.Drawing.Point(12, 7);
            this.btnBack.Margin = new System.Windows.Forms.Padding(1);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(210, 46);
            this.btnBack.TabIndex = 123;
            this.btnBack.TabStop = false;
            this.btnBack.Text = "بازگشت (Esc)";
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // btnReceiptPrint
            // 
            this.btnReceiptPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReceiptPrint.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiptPrint.Appearance.Options.UseFont = true;
            this.btnReceiptPrint.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiptPrint.AppearanceDisabled.Options.UseFont = true;
            this.btnReceiptPrint.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiptPrint.AppearanceHovered.Options.UseFont = true;
            this.btnReceiptPrint.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnReceiptPrint.AppearancePressed.Options.UseFont = true;
            this.btnReceiptPrint.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnReceiptPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnReceiptPrint.Location = new System.Drawing.Point(234, 7);
            this.btnReceiptPrint.Margin = new System.Windows.Forms.Padding(1);
            this.btnReceiptPrint.Name = "btnReceiptPrint";
            this.btnReceiptPrint.Size = new System.Drawing.Size(210, 46);
            this.btnReceiptPrint.TabIndex = 122;
            this.btnReceiptPrint.TabStop = false;
            this.btnReceiptPrint.Text = "چاپ (F3)";
            this.btnReceiptPrint.Click += new System.EventHandler(this.BtnReceiptPrint_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl10LatestFactors);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(1006, 684);
            this.panelControl2.TabIndex = 0;
            // 
            // gridControl10LatestFactors
            // 
            this.gridControl10LatestFactors.Location = new System.Drawing.Point(2, 2);
            this.gridControl10LatestFactors.MainView = this.dgv10LatestFactors;
            this.gridControl10LatestFactors.Name = "gridControl10LatestFactors";
            this.gridControl10LatestFactors.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonDelete,
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoEdit2});
            this.gridControl10LatestFactors.Size = new System.Drawing.Size(1002, 627);
            this.gridControl10LatestFactors.TabIndex = 2;
            this.gridControl10LatestFactors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgv10LatestFactors});
            this.gridControl10LatestFactors.Click += new System.EventHandler(this.gridControl10LatestFactors_Click);
            // 
            // dgv10LatestFactors
            // 
            this.dgv10LatestFactors.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgv10LatestFactors.Appearance.Empty.Options.UseBackColor = true;
            this.dgv10LatestFactors.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 16F);
            this.dgv10LatestFactors.Appearance.HeaderPanel.Options.UseFont = true;
            this.dgv10LatestFactors.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 15F);
            this.dgv10LatestFactors.Appearance.Row.Options.UseFont = true;
            this.dgv10LatestFactors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.FDate,
            this.InsertTime,
            this.DocNo,
            this.PayablePrice,
            this.PersonName,
            this.edits});
            this.dgv10LatestFactors.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgv10LatestFactors.GridControl = this.gridControl10LatestFactors;
            this.dgv10LatestFactors.IndicatorWidth = 50;
            this.dgv10LatestFactors.Name = "dgv10LatestFactors";
            this.dgv10LatestFactors.OptionsFind.AllowFindPanel = false;
            this.dgv10LatestFactors.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgv10LatestFactors.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgv10LatestFactors.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgv10LatestFactors.OptionsView.RowAutoHeight = true;
            this.dgv10LatestFactors.OptionsView.ShowGroupPanel = false;
            this.dgv10LatestFactors.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.Dgv10LatestFactors_CustomDrawRowIndicator);
            // 
            // ID
            // 
            this.ID.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 20F);
            this.ID.AppearanceCell.Options.UseFont = true;
            this.ID.Caption = "gridColumn1";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowShowHide = false;
            // 
            // FDate
            // 
            this.FDate.AppearanceCell.Options.UseTextOptions = true;
            this.FDate.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate.AppearanceHeader.Options.UseTextOptions = true;
            this.FDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.FDate.Caption = "تاریخ";
            this.FDate.FieldName = "FDate";
            this.FDate.Name = "FDate";
            this.FDate.OptionsColumn.AllowEdit = false;
            this.FDate.Visible = true;
            this.FDate.VisibleIndex = 0;
            this.FDate.Width = 133;
            // 
            // InsertTime
            // 
            this.InsertTime.AppearanceCell.Options.UseTextOptions = true;
            this.InsertTime.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertTime.AppearanceHeader.Options.UseTextOptions = true;
            this.InsertTime.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.InsertTime.Caption = "زمان";
            this.InsertTime.FieldName = "InsertTime";
            this.InsertTime.Name = "InsertTime";
            this.InsertTime.OptionsColumn.AllowEdit = false;
            this.InsertTime.Visible = true;
            this.InsertTime.VisibleIndex = 1;
            this.InsertTime.Width = 104;
            // 
            // DocNo
            // 
            this.DocNo.AppearanceCell.Options.UseTextOptions = true;
            this.DocNo.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocNo.AppearanceHeader.Options.UseTextOptions = true;
            this.DocNo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.DocNo.Caption = "شماره";
            this.DocNo.FieldName = "DocNo";
            this.DocNo.Name = "DocNo";
            this.DocNo.OptionsColumn.AllowEdit = false;
            this.DocNo.Visible = true;
            this.DocNo.VisibleIndex = 2;
            this.DocNo.Width = 108;
            // 
            // PayablePrice
            // 
            this.PayablePrice.AppearanceCell.Options.UseTextOptions = true;
            this.PayablePrice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PayablePrice.AppearanceHeader.Options.UseTextOptions = true;
            this.PayablePrice.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PayablePrice.Caption = "مبلغ قابل پرداخت";
            this.PayablePrice.DisplayFormat.FormatString = "N0";
            this.PayablePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PayablePrice.FieldName = "PayablePrice";
            this.PayablePrice.Name = "PayablePrice";
            this.PayablePrice.OptionsColumn.AllowEdit = false;
            this.PayablePrice.Visible = true;
            this.PayablePrice.VisibleIndex = 3;
            this.PayablePrice.Width = 165;
            // 
            // PersonName
            // 
            this.PersonName.AppearanceCell.Options.UseTextOptions = true;
            this.PersonName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PersonName.AppearanceHeader.Options.UseTextOptions = true;
            this.PersonName.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.PersonName.Caption = "نام طرف حساب";
            this.PersonName.FieldName = "PersonName";
            this.PersonName.Name = "PersonName";
            this.PersonName.OptionsColumn.AllowEdit = false;
            this.PersonName.Visible = true;
            this.PersonName.VisibleIndex = 4;
            this.PersonName.Width = 213;
            // 
            // edits
            // 
            this.edits.AppearanceCell.Options.UseTextOptions = true;
            this.edits.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edits.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.edits.AppearanceHeader.Options.UseTextOptions = true;
            this.edits.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.edits.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.edits.Caption = "ویرایش";
            this.edits.ColumnEdit = this.repositoryItemButtonDelete;
            this.edits.Name = "edits";
            this.edits.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // repositoryItemButtonDelete
            // 
            this.repositoryItemButtonDelete.Appearance.ForeColor = System.Drawing.Color.White;
            this.repositoryItemButtonDelete.Appearance.Options.UseForeColor = true;
            this.repositoryItemButtonDelete.Appearance.Options.UseImage = true;
            this.repositoryItemButtonDelete.AutoHeight = false;
            this.repositoryItemButtonDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(39, 39);
            serializableAppearanceObject1.ForeColor = System.Drawing.Color.Red;
            serializableAppearanceObject1.Options.UseForeColor = true;
            serializableAppearanceObject2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            serializableAppearanceObject2.Options.UseBackColor = true;
            serializableAppearanceObject3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            serializableAppearanceObject3.Options.UseBackColor = true;
            this.repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", 61, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonDelete.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            this.repositoryItemButtonDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonDelete.Click += new System.EventHandler(this.repositoryItemButtonDelete_Click);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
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
            // Frm10LatestFactors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1010, 688);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("Frm10LatestFactors.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm10LatestFactors";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ده فاکتور آخر";
            this.Load += new System.EventHandler(this.Frm10LatestFactors_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm10LatestFactors_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl10LatestFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv10LatestFactors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit2)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl gridControl10LatestFactors;
        private DevExpress.XtraGrid.Views.Grid.GridView dgv10LatestFactors;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDelete;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnReceiptPrint;
        private DevExpress.XtraEditors.SimpleButton btnBack;
        private DevExpress.XtraGrid.Columns.GridColumn FDate;
        private DevExpress.XtraGrid.Columns.GridColumn DocNo;
        private DevExpress.XtraGrid.Columns.GridColumn PayablePrice;
        private DevExpress.XtraGrid.Columns.GridColumn PersonName;
        private DevExpress.XtraGrid.Columns.GridColumn InsertTime;
        private DevExpress.XtraGrid.Columns.GridColumn edits;
    }
}
