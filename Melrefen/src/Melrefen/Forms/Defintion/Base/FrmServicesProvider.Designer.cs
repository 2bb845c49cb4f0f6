namespace Melrefen.Forms.Defintion
{
    partial class FrmServicesProvider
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
            panelControlTop = new DevExpress.XtraEditors.PanelControl();
            labelLookUpProvider = new DevExpress.XtraEditors.LabelControl();
            lookUpProvider = new DevExpress.XtraEditors.LookUpEdit();
            checkAccumulative = new DevExpress.XtraEditors.CheckEdit();
            labelDateFrom = new DevExpress.XtraEditors.LabelControl();
            txtDateFrom = new DevExpress.XtraEditors.TextEdit();
            labelDateTo = new DevExpress.XtraEditors.LabelControl();
            txtDateTo = new DevExpress.XtraEditors.TextEdit();
            btnShow = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colFDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colDocNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colServicesName = new DevExpress.XtraGrid.Columns.GridColumn();
            colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colTotalPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            colServiceProvider = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelLookUpProvider
            //
            labelLookUpProvider.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelLookUpProvider.Location = new System.Drawing.Point(658, 15);
            labelLookUpProvider.Name = "labelLookUpProvider";
            labelLookUpProvider.Size = new System.Drawing.Size(110, 14);
            labelLookUpProvider.Text = "انجام دهنده خدمت:";
            //
            // lookUpProvider
            //
            lookUpProvider.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lookUpProvider.Location = new System.Drawing.Point(442, 12);
            lookUpProvider.Name = "lookUpProvider";
            lookUpProvider.Size = new System.Drawing.Size(210, 22);
            lookUpProvider.TabIndex = 0;
            lookUpProvider.Properties.DisplayMember = "RowName";
            lookUpProvider.Properties.ValueMember = "RowID";
            lookUpProvider.Properties.NullText = "";
            //
            // checkAccumulative
            //
            checkAccumulative.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkAccumulative.Location = new System.Drawing.Point(97, 12);
            checkAccumulative.Name = "checkAccumulative";
            checkAccumulative.Size = new System.Drawing.Size(326, 22);
            checkAccumulative.TabIndex = 1;
            checkAccumulative.Properties.Caption = "جمع هر خدمت";
            //
            // labelDateFrom
            //
            labelDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDateFrom.Location = new System.Drawing.Point(658, 45);
            labelDateFrom.Name = "labelDateFrom";
            labelDateFrom.Size = new System.Drawing.Size(110, 14);
            labelDateFrom.Text = "از تاریخ:";
            //
            // txtDateFrom
            //
            txtDateFrom.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDateFrom.Location = new System.Drawing.Point(442, 42);
            txtDateFrom.Name = "txtDateFrom";
            txtDateFrom.Size = new System.Drawing.Size(210, 22);
            txtDateFrom.TabIndex = 2;
            //
            // labelDateTo
            //
            labelDateTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDateTo.Location = new System.Drawing.Point(313, 45);
            labelDateTo.Name = "labelDateTo";
            labelDateTo.Size = new System.Drawing.Size(110, 14);
            labelDateTo.Text = "تا تاریخ:";
            //
            // txtDateTo
            //
            txtDateTo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDateTo.Location = new System.Drawing.Point(97, 42);
            txtDateTo.Name = "txtDateTo";
            txtDateTo.Size = new System.Drawing.Size(210, 22);
            txtDateTo.TabIndex = 3;
            //
            // btnShow
            //
            btnShow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnShow.Location = new System.Drawing.Point(672, 76);
            btnShow.Name = "btnShow";
            btnShow.Size = new System.Drawing.Size(90, 26);
            btnShow.TabIndex = 4;
            btnShow.Text = "نمایش";
            btnShow.Click += BtnShow_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelLookUpProvider);
            panelControlTop.Controls.Add(lookUpProvider);
            panelControlTop.Controls.Add(checkAccumulative);
            panelControlTop.Controls.Add(labelDateFrom);
            panelControlTop.Controls.Add(txtDateFrom);
            panelControlTop.Controls.Add(labelDateTo);
            panelControlTop.Controls.Add(txtDateTo);
            panelControlTop.Controls.Add(btnShow);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 114);
            panelControlTop.TabIndex = 0;
            //
            // gridControlList
            //
            gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlList.Location = new System.Drawing.Point(0, 114);
            gridControlList.MainView = dgvList;
            gridControlList.Name = "gridControlList";
            gridControlList.Size = new System.Drawing.Size(780, 386);
            gridControlList.TabIndex = 1;
            gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvList });
            //
            // dgvList
            //
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFDate, colDocNo, colServicesName, colQuantity, colUnitPrice, colTotalPrice, colPersonName, colServiceProvider });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colFDate
            //
            colFDate.Caption = "تاریخ";
            colFDate.FieldName = "FDate";
            colFDate.Name = "colFDate";
            colFDate.Visible = true;
            colFDate.VisibleIndex = 0;
            //
            // colDocNo
            //
            colDocNo.Caption = "شماره فاکتور";
            colDocNo.FieldName = "DocNo";
            colDocNo.Name = "colDocNo";
            colDocNo.Visible = true;
            colDocNo.VisibleIndex = 1;
            //
            // colServicesName
            //
            colServicesName.Caption = "خدمت";
            colServicesName.FieldName = "ServicesName";
            colServicesName.Name = "colServicesName";
            colServicesName.Visible = true;
            colServicesName.VisibleIndex = 2;
            //
            // colQuantity
            //
            colQuantity.Caption = "تعداد";
            colQuantity.FieldName = "Quantity";
            colQuantity.Name = "colQuantity";
            colQuantity.Visible = true;
            colQuantity.VisibleIndex = 3;
            //
            // colUnitPrice
            //
            colUnitPrice.Caption = "مبلغ واحد";
            colUnitPrice.FieldName = "UnitPrice";
            colUnitPrice.Name = "colUnitPrice";
            colUnitPrice.Visible = true;
            colUnitPrice.VisibleIndex = 4;
            //
            // colTotalPrice
            //
            colTotalPrice.Caption = "مبلغ کل";
            colTotalPrice.FieldName = "TotalPrice";
            colTotalPrice.Name = "colTotalPrice";
            colTotalPrice.Visible = true;
            colTotalPrice.VisibleIndex = 5;
            //
            // colPersonName
            //
            colPersonName.Caption = "طرف حساب";
            colPersonName.FieldName = "PersonName";
            colPersonName.Name = "colPersonName";
            colPersonName.Visible = true;
            colPersonName.VisibleIndex = 6;
            //
            // colServiceProvider
            //
            colServiceProvider.Caption = "انجام دهنده خدمت";
            colServiceProvider.FieldName = "ServiceProvider";
            colServiceProvider.Name = "colServiceProvider";
            colServiceProvider.Visible = true;
            colServiceProvider.VisibleIndex = 7;
            //
            // FrmServicesProvider
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmServicesProvider";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "انجام دهندگان خدمت";
            Load += FrmServicesProvider_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelLookUpProvider;
        private DevExpress.XtraEditors.LookUpEdit lookUpProvider;
        private DevExpress.XtraEditors.CheckEdit checkAccumulative;
        private DevExpress.XtraEditors.LabelControl labelDateFrom;
        private DevExpress.XtraEditors.TextEdit txtDateFrom;
        private DevExpress.XtraEditors.LabelControl labelDateTo;
        private DevExpress.XtraEditors.TextEdit txtDateTo;
        private DevExpress.XtraEditors.SimpleButton btnShow;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colFDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNo;
        private DevExpress.XtraGrid.Columns.GridColumn colServicesName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colServiceProvider;
    }
}
