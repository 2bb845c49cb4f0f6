namespace Melrefen.Forms.Defintion
{
    partial class FrmAccountBank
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
            labelCode = new DevExpress.XtraEditors.LabelControl();
            txtCode = new DevExpress.XtraEditors.TextEdit();
            labelName = new DevExpress.XtraEditors.LabelControl();
            txtName = new DevExpress.XtraEditors.TextEdit();
            labelCboRemainderType = new DevExpress.XtraEditors.LabelControl();
            cboRemainderType = new DevExpress.XtraEditors.ComboBoxEdit();
            labelRemainder = new DevExpress.XtraEditors.LabelControl();
            txtRemainder = new DevExpress.XtraEditors.TextEdit();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            txtDescription = new DevExpress.XtraEditors.TextEdit();
            checkHasCardReader = new DevExpress.XtraEditors.CheckEdit();
            checkIsActive = new DevExpress.XtraEditors.CheckEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            btnNew = new DevExpress.XtraEditors.SimpleButton();
            btnDelete = new DevExpress.XtraEditors.SimpleButton();
            gridControlList = new DevExpress.XtraGrid.GridControl();
            dgvList = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRowCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colRowName = new DevExpress.XtraGrid.Columns.GridColumn();
            colPersonRemainderType = new DevExpress.XtraGrid.Columns.GridColumn();
            colRemainderTot = new DevExpress.XtraGrid.Columns.GridColumn();
            colHasCardReader = new DevExpress.XtraGrid.Columns.GridColumn();
            colIsActive = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelCode
            //
            labelCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelCode.Location = new System.Drawing.Point(658, 15);
            labelCode.Name = "labelCode";
            labelCode.Size = new System.Drawing.Size(110, 14);
            labelCode.Text = "شماره حساب:";
            //
            // txtCode
            //
            txtCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtCode.Location = new System.Drawing.Point(442, 12);
            txtCode.Name = "txtCode";
            txtCode.Size = new System.Drawing.Size(210, 22);
            txtCode.TabIndex = 0;
            //
            // labelName
            //
            labelName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelName.Location = new System.Drawing.Point(313, 15);
            labelName.Name = "labelName";
            labelName.Size = new System.Drawing.Size(110, 14);
            labelName.Text = "نام حساب:";
            //
            // txtName
            //
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(97, 12);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(210, 22);
            txtName.TabIndex = 1;
            //
            // labelCboRemainderType
            //
            labelCboRemainderType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelCboRemainderType.Location = new System.Drawing.Point(658, 45);
            labelCboRemainderType.Name = "labelCboRemainderType";
            labelCboRemainderType.Size = new System.Drawing.Size(110, 14);
            labelCboRemainderType.Text = "نوع مانده اول دوره:";
            //
            // cboRemainderType
            //
            cboRemainderType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cboRemainderType.Location = new System.Drawing.Point(442, 42);
            cboRemainderType.Name = "cboRemainderType";
            cboRemainderType.Size = new System.Drawing.Size(210, 22);
            cboRemainderType.TabIndex = 2;
            cboRemainderType.Properties.Items.AddRange(new object[] { "بدون مانده", "بدهکار", "بستانکار" });
            //
            // labelRemainder
            //
            labelRemainder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelRemainder.Location = new System.Drawing.Point(313, 45);
            labelRemainder.Name = "labelRemainder";
            labelRemainder.Size = new System.Drawing.Size(110, 14);
            labelRemainder.Text = "مبلغ مانده اول دوره:";
            //
            // txtRemainder
            //
            txtRemainder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtRemainder.Location = new System.Drawing.Point(97, 42);
            txtRemainder.Name = "txtRemainder";
            txtRemainder.Size = new System.Drawing.Size(210, 22);
            txtRemainder.TabIndex = 3;
            txtRemainder.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            txtRemainder.Properties.Mask.EditMask = "n0";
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
            // checkHasCardReader
            //
            checkHasCardReader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkHasCardReader.Location = new System.Drawing.Point(97, 72);
            checkHasCardReader.Name = "checkHasCardReader";
            checkHasCardReader.Size = new System.Drawing.Size(326, 22);
            checkHasCardReader.TabIndex = 5;
            checkHasCardReader.Properties.Caption = "کارتخوان دارد";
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
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelCode);
            panelControlTop.Controls.Add(txtCode);
            panelControlTop.Controls.Add(labelName);
            panelControlTop.Controls.Add(txtName);
            panelControlTop.Controls.Add(labelCboRemainderType);
            panelControlTop.Controls.Add(cboRemainderType);
            panelControlTop.Controls.Add(labelRemainder);
            panelControlTop.Controls.Add(txtRemainder);
            panelControlTop.Controls.Add(labelDescription);
            panelControlTop.Controls.Add(txtDescription);
            panelControlTop.Controls.Add(checkHasCardReader);
            panelControlTop.Controls.Add(checkIsActive);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Controls.Add(btnNew);
            panelControlTop.Controls.Add(btnDelete);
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
            dgvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRowCode, colRowName, colPersonRemainderType, colRemainderTot, colHasCardReader, colIsActive });
            dgvList.GridControl = gridControlList;
            dgvList.Name = "dgvList";
            dgvList.OptionsBehavior.Editable = false;
            dgvList.OptionsView.ShowGroupPanel = false;
            //
            // colRowCode
            //
            colRowCode.Caption = "شماره حساب";
            colRowCode.FieldName = "RowCode";
            colRowCode.Name = "colRowCode";
            colRowCode.Visible = true;
            colRowCode.VisibleIndex = 0;
            //
            // colRowName
            //
            colRowName.Caption = "نام حساب";
            colRowName.FieldName = "RowName";
            colRowName.Name = "colRowName";
            colRowName.Visible = true;
            colRowName.VisibleIndex = 1;
            //
            // colPersonRemainderType
            //
            colPersonRemainderType.Caption = "نوع مانده";
            colPersonRemainderType.FieldName = "PersonRemainderType";
            colPersonRemainderType.Name = "colPersonRemainderType";
            colPersonRemainderType.Visible = true;
            colPersonRemainderType.VisibleIndex = 2;
            //
            // colRemainderTot
            //
            colRemainderTot.Caption = "مانده اول دوره";
            colRemainderTot.FieldName = "RemainderTot";
            colRemainderTot.Name = "colRemainderTot";
            colRemainderTot.Visible = true;
            colRemainderTot.VisibleIndex = 3;
            //
            // colHasCardReader
            //
            colHasCardReader.Caption = "کارتخوان دارد";
            colHasCardReader.FieldName = "HasCardReader";
            colHasCardReader.Name = "colHasCardReader";
            colHasCardReader.Visible = true;
            colHasCardReader.VisibleIndex = 4;
            //
            // colIsActive
            //
            colIsActive.Caption = "فعال";
            colIsActive.FieldName = "IsActive";
            colIsActive.Name = "colIsActive";
            colIsActive.Visible = true;
            colIsActive.VisibleIndex = 5;
            //
            // FrmAccountBank
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(gridControlList);
            Controls.Add(panelControlTop);
            Name = "FrmAccountBank";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "حساب‌های بانکی";
            Load += FrmAccountBank_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridControlList).EndInit();
            ((System.ComponentModel.ISupportInitialize)dgvList).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelCode;
        private DevExpress.XtraEditors.TextEdit txtCode;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.LabelControl labelCboRemainderType;
        private DevExpress.XtraEditors.ComboBoxEdit cboRemainderType;
        private DevExpress.XtraEditors.LabelControl labelRemainder;
        private DevExpress.XtraEditors.TextEdit txtRemainder;
        private DevExpress.XtraEditors.LabelControl labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.CheckEdit checkHasCardReader;
        private DevExpress.XtraEditors.CheckEdit checkIsActive;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraGrid.GridControl gridControlList;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvList;
        private DevExpress.XtraGrid.Columns.GridColumn colRowCode;
        private DevExpress.XtraGrid.Columns.GridColumn colRowName;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonRemainderType;
        private DevExpress.XtraGrid.Columns.GridColumn colRemainderTot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasCardReader;
        private DevExpress.XtraGrid.Columns.GridColumn colIsActive;
    }
}
