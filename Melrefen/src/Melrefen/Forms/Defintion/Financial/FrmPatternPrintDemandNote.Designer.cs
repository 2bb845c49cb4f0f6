namespace Melrefen.Forms.Defintion
{
    partial class FrmPatternPrintDemandNote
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
            labelName = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            labelPrinterName = new DevExpress.XtraEditors.LabelControl();
            txtPrinterName = new DevExpress.XtraEditors.TextEdit();
            labelPageWidth = new DevExpress.XtraEditors.LabelControl();
            txtPageWidth = new DevExpress.XtraEditors.TextEdit();
            labelPageHeight = new DevExpress.XtraEditors.LabelControl();
            txtPageHeight = new DevExpress.XtraEditors.TextEdit();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            checkIsLandscape = new DevExpress.XtraEditors.CheckEdit();
            checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            btnDesign = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPageWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            colPageHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsLandscape = new DevExpress.XtraGrid.Columns.GridColumn();
            colPrinterName = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelName
            //
            labelName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelName.Location = new System.Drawing.Point(658, 15);
            labelName.Name = "labelName";
            labelName.Size = new System.Drawing.Size(110, 14);
            labelName.Text = "الگو:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(442, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 0;
            //
            // labelPrinterName
            //
            labelPrinterName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPrinterName.Location = new System.Drawing.Point(313, 15);
            labelPrinterName.Name = "labelPrinterName";
            labelPrinterName.Size = new System.Drawing.Size(110, 14);
            labelPrinterName.Text = "چاپگر:";
            //
            // txtPrinterName
            //
            txtPrinterName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPrinterName.Location = new System.Drawing.Point(97, 12);
            txtPrinterName.Name = "txtPrinterName";
            txtPrinterName.Size = new System.Drawing.Size(210, 22);
            txtPrinterName.TabIndex = 1;
            //
            // labelPageWidth
            //
            labelPageWidth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPageWidth.Location = new System.Drawing.Point(658, 45);
            labelPageWidth.Name = "labelPageWidth";
            labelPageWidth.Size = new System.Drawing.Size(110, 14);
            labelPageWidth.Text = "عرض صفحه:";
            //
            // txtPageWidth
            //
            txtPageWidth.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPageWidth.Location = new System.Drawing.Point(442, 42);
            txtPageWidth.Name = "txtPageWidth";
            txtPageWidth.Size = new System.Drawing.Size(210, 22);
            txtPageWidth.TabIndex = 2;
            txtPageWidth.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtPageWidth.Properties.Mask.EditMask = "n0";
            //
            // labelPageHeight
            //
            labelPageHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPageHeight.Location = new System.Drawing.Point(313, 45);
            labelPageHeight.Name = "labelPageHeight";
            labelPageHeight.Size = new System.Drawing.Size(110, 14);
            labelPageHeight.Text = "ارتفاع صفحه:";
            //
            // txtPageHeight
            //
            txtPageHeight.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPageHeight.Location = new System.Drawing.Point(97, 42);
            txtPageHeight.Name = "txtPageHeight";
            txtPageHeight.Size = new System.Drawing.Size(210, 22);
            txtPageHeight.TabIndex = 3;
            txtPageHeight.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtPageHeight.Properties.Mask.EditMask = "n0";
            //
            // labelDescription
            //
            labelDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelDescription.Location = new System.Drawing.Point(658, 75);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new System.Drawing.Size(110, 14);
            labelDescription.Text = "توضیحات:";
            //
            // txtDescription
            //
            txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.Location = new System.Drawing.Point(442, 72);
            txtDescription.Name = "txtDescription";
            txtDescription.Size = new System.Drawing.Size(210, 22);
            txtDescription.TabIndex = 4;
            //
            // checkIsLandscape
            //
            checkIsLandscape.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkIsLandscape.Location = new System.Drawing.Point(97, 72);
            checkIsLandscape.Name = "checkIsLandscape";
            checkIsLandscape.Size = new System.Drawing.Size(326, 22);
            checkIsLandscape.TabIndex = 5;
            checkIsLandscape.Properties.Caption = "افقی";
            //
            // checkIsActive
            //
            checkIsActive.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkIsActive.Location = new System.Drawing.Point(442, 102);
            checkIsActive.Name = "checkIsActive";
            checkIsActive.Size = new System.Drawing.Size(326, 22);
            checkIsActive.TabIndex = 6;
            checkIsActive.Properties.Caption = "فعال";
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(672, 136);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 7;
            btnSave.Text = "ذخیره";
            btnSave.Click += BtnSave_Click;
            //
            // btnNew
            //
            btnNew.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnNew.Location = new System.Drawing.Point(576, 136);
            btnNew.Name = "btnNew";
            btnNew.Size = new System.Drawing.Size(90, 26);
            btnNew.TabIndex = 8;
            btnNew.Text = "جدید";
            btnNew.Click += BtnNew_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDelete.Location = new System.Drawing.Point(480, 136);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(90, 26);
            btnDelete.TabIndex = 9;
            btnDelete.Text = "حذف";
            btnDelete.Click += BtnDelete_Click;
            //
            // btnDesign
            //
            btnDesign.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnDesign.Location = new System.Drawing.Point(384, 136);
            btnDesign.Name = "btnDesign";
            btnDesign.Size = new System.Drawing.Size(90, 26);
            btnDesign.TabIndex = 10;
            btnDesign.Text = "طراحی";
            btnDesign.Click += BtnDesign_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
            panelControlTop.Controls.Add(labelPrinterName);
            panelControlTop.Controls.Add(txtPrinterName);
            panelControlTop.Controls.Add(labelPageWidth);
            panelControlTop.Controls.Add(txtPageWidth);
            panelControlTop.Controls.Add(labelPageHeight);
            panelControlTop.Controls.Add(txtPageHeight);
            panelControlTop.Controls.Add(labelDescription);
            panelControlTop.Controls.Add(txtDescription);
            panelControlTop.Controls.Add(checkIsLandscape);
            panelControlTop.Controls.Add(checkIsActive);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Controls.Add(btnNew);
            panelControlTop.Controls.Add(btnDelete);
            panelControlTop.Controls.Add(btnDesign);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 174);
            panelControlTop.TabIndex = 0;
            //
            // gridControlList
            //
            gridControlList.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControlList.Location = new System.Drawing.Point(0, 174);
            gridControlList.MainView = dgvList;
            gridControlList.Name = "gridControlList";
            gridControlList.Size = new System.Drawing.Size(780, 326);
            gridControlList.TabIndex = 1;
            gridControlList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvList });
            gridControlList.DoubleClick += GridControlList_DoubleClick;
            //
            // dgvList
            //
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRowName, colPageWidth, colPageHeight, colIsLandscape, colPrinterName, colIsActive });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colRowName
            //
            colRowName.Caption = "الگو";
            colRowName.FieldName = "RowName";
            colRowName.Name = "colRowName";
            colRowName.Visible = true;
            colRowName.VisibleIndex = 0;
            //
            // colPageWidth
            //
            colPageWidth.Caption = "عرض";
            colPageWidth.FieldName = "PageWidth";
            colPageWidth.Name = "colPageWidth";
            colPageWidth.Visible = true;
            colPageWidth.VisibleIndex = 1;
            //
            // colPageHeight
            //
            colPageHeight.Caption = "ارتفاع";
            colPageHeight.FieldName = "PageHeight";
            colPageHeight.Name = "colPageHeight";
            colPageHeight.Visible = true;
            colPageHeight.VisibleIndex = 2;
            //
            // colIsLandscape
            //
            colIsLandscape.Caption = "افقی";
            colIsLandscape.FieldName = "IsLandscape";
            colIsLandscape.Name = "colIsLandscape";
            colIsLandscape.Visible = true;
            colIsLandscape.VisibleIndex = 3;
            //
            // colPrinterName
            //
            colPrinterName.Caption = "چاپگر";
            colPrinterName.FieldName = "PrinterName";
            colPrinterName.Name = "colPrinterName";
            colPrinterName.Visible = true;
            colPrinterName.VisibleIndex = 4;
            //
            // colIsActive
            //
            colIsActive.Caption = "فعال";
            colIsActive.FieldName = "IsActive";
            colIsActive.Name = "colIsActive";
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 5;
            //
            // FrmPatternPrintDemandNote
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmPatternPrintDemandNote";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "الگوی چاپ چک";
            Load += FrmPatternPrintDemandNote_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelPrinterName;
        private DevExpress.XtraEditors.TextEdit txtPrinterName;
        private DevExpress.XtraEditors.LabelControl labelPageWidth;
        private DevExpress.XtraEditors.TextEdit txtPageWidth;
        private DevExpress.XtraEditors.LabelControl labelPageHeight;
        private DevExpress.XtraEditors.TextEdit txtPageHeight;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit checkIsLandscape;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnDesign;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowName;
        private DevExpress.XtraGrid.Columns.GridColumn colPageWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colPageHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLandscape;
        private DevExpress.XtraGrid.Columns.GridColumn colPrinterName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
