namespace Melrefen
{
    partial class FrmExistingGood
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExistingGood));
            panel1 = new System.Windows.Forms.Panel();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            gridControlGoodStock = new DevExpress.XtraGrid.GridControl();
            dgvGoodStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            Warehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            Stock = new DevExpress.XtraGrid.Columns.GridColumn();
            MeasureUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            btnClose = new DevExpress.XtraEditors.SimpleButton();
            labelGoodBarcode = new DevExpress.XtraEditors.LabelControl();
            labelGoodName = new DevExpress.XtraEditors.LabelControl();
            label1 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControlGoodStock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvGoodStock).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(panelControl1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Font = new System.Drawing.Font("Tahoma", 9F);
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(532, 235);
            panel1.TabIndex = 0;
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(532, 235);
            panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.Controls.Add(gridControlGoodStock);
            panelControl2.Controls.Add(panelControl3);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(2, 2);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(528, 231);
            panelControl2.TabIndex = 0;
            // 
            // gridControlGoodStock
            // 
            gridControlGoodStock.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlGoodStock.Location = new System.Drawing.Point(2, 56);
            gridControlGoodStock.MainView = dgvGoodStock;
            gridControlGoodStock.Name = "gridControlGoodStock";
            gridControlGoodStock.Size = new System.Drawing.Size(524, 173);
            gridControlGoodStock.TabIndex = 1;
            gridControlGoodStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvGoodStock });
            // 
            // dgvGoodStock
            // 
            dgvGoodStock.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            dgvGoodStock.Appearance.Empty.Options.UseBackColor = true;
            dgvGoodStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Warehouse, Stock, MeasureUnit });
            dgvGoodStock.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            dgvGoodStock.GridControl = gridControlGoodStock;
            dgvGoodStock.Name = "dgvGoodStock";
            dgvGoodStock.OptionsSelection.EnableAppearanceFocusedCell = false;
            dgvGoodStock.OptionsSelection.EnableAppearanceHideSelection = false;
            dgvGoodStock.OptionsView.ShowGroupPanel = false;
            // 
            // Warehouse
            // 
            Warehouse.AppearanceCell.Options.UseTextOptions = true;
            Warehouse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Warehouse.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            Warehouse.AppearanceHeader.Options.UseFont = true;
            Warehouse.AppearanceHeader.Options.UseTextOptions = true;
            Warehouse.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Warehouse.Caption = "انبار";
            Warehouse.FieldName = "Warehouse";
            Warehouse.Name = "Warehouse";
            Warehouse.OptionsColumn.AllowEdit = false;
            Warehouse.Visible = true;
            Warehouse.VisibleIndex = 0;
            // 
            // Stock
            // 
            Stock.AppearanceCell.Options.UseTextOptions = true;
            Stock.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Stock.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            Stock.AppearanceHeader.Options.UseFont = true;
            Stock.AppearanceHeader.Options.UseTextOptions = true;
            Stock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            Stock.Caption = "موجودی";
            Stock.FieldName = "Quantity";
            Stock.Name = "Stock";
            Stock.OptionsColumn.AllowEdit = false;
            Stock.Visible = true;
            Stock.VisibleIndex = 1;
            // 
            // MeasureUnit
            // 
            MeasureUnit.AppearanceCell.Options.UseTextOptions = true;
            MeasureUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            MeasureUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            MeasureUnit.AppearanceHeader.Options.UseFont = true;
            MeasureUnit.AppearanceHeader.Options.UseTextOptions = true;
            MeasureUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            MeasureUnit.Caption = "واحد اندازه\u200Cگیری";
            MeasureUnit.FieldName = "SmallestUnit";
            MeasureUnit.Name = "MeasureUnit";
            MeasureUnit.OptionsColumn.AllowEdit = false;
            MeasureUnit.Visible = true;
            MeasureUnit.VisibleIndex = 2;
            // 
            // panelControl3
            // 
            panelControl3.Controls.Add(btnClose);
            panelControl3.Controls.Add(labelGoodBarcode);
            panelControl3.Controls.Add(labelGoodName);
            panelControl3.Controls.Add(label1);
            panelControl3.Controls.Add(label12);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl3.Location = new System.Drawing.Point(2, 2);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(524, 54);
            panelControl3.TabIndex = 0;
            // 
            // btnClose
            // 
            btnClose.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnClose.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            btnClose.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnClose.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClose.ImageOptions.SvgImage");
            btnClose.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            btnClose.Location = new System.Drawing.Point(8, 26);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(36, 22);
            btnClose.TabIndex = 177;
            btnClose.TabStop = false;
            btnClose.Click += BtnClose_Click;
            // 
            // labelGoodBarcode
            // 
            labelGoodBarcode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelGoodBarcode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelGoodBarcode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelGoodBarcode.Location = new System.Drawing.Point(58, 26);
            labelGoodBarcode.Name = "labelGoodBarcode";
            labelGoodBarcode.Size = new System.Drawing.Size(219, 22);
            labelGoodBarcode.TabIndex = 175;
            // 
            // labelGoodName
            // 
            labelGoodName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelGoodName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelGoodName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            labelGoodName.Location = new System.Drawing.Point(297, 26);
            labelGoodName.Name = "labelGoodName";
            labelGoodName.Size = new System.Drawing.Size(219, 22);
            labelGoodName.TabIndex = 174;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 9F);
            label1.Location = new System.Drawing.Point(221, 8);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 14);
            label1.TabIndex = 9;
            label1.Text = "بارکد کالا:";
            // 
            // label12
            // 
            label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("Tahoma", 9F);
            label12.Location = new System.Drawing.Point(470, 8);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(46, 14);
            label12.TabIndex = 9;
            label12.Text = "نام کالا:";
            // 
            // FrmExistingGood
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(532, 235);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmExistingGood.IconOptions.SvgImage");
            IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmExistingGood";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "موجودی کالا";
            Load += FrmExistingGood_Load;
            KeyDown += FrmExistingGood_KeyDown;
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControlGoodStock).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvGoodStock).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            panelControl3.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraGrid.GridControl gridControlGoodStock;
        private DevExpress.XtraGrid.Columns.GridColumn Warehouse;
        private DevExpress.XtraGrid.Columns.GridColumn Stock;
        private DevExpress.XtraGrid.Columns.GridColumn MeasureUnit;
        private DevExpress.XtraEditors.LabelControl labelGoodBarcode;
        private DevExpress.XtraEditors.LabelControl labelGoodName;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoodStock;
        public int GoodID = 0;
    }
}
