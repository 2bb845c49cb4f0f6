namespace Melrefen
{
    partial class FrmAddCustomer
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtMobileNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtNationalCode = new DevExpress.XtraEditors.TextEdit();
            this.txtSubscriptionCode = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1: one caption and one box a row, the buttons last
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            string[] captions = { "نام مشتری:", "شماره همراه:", "کد ملی:", "کد اشتراک:", "آدرس:" };
            DevExpress.XtraEditors.TextEdit[] boxes = { this.txtName, this.txtMobileNumber, this.txtNationalCode, this.txtSubscriptionCode, this.txtAddress };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = captions[i], Dock = System.Windows.Forms.DockStyle.Fill }, 0, i);
                boxes[i].Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel1.Controls.Add(boxes[i], 1, i);
            }
            this.txtName.Name = "txtName";
            this.txtMobileNumber.Name = "txtMobileNumber";
            this.txtNationalCode.Name = "txtNationalCode";
            this.txtSubscriptionCode.Name = "txtSubscriptionCode";
            this.txtAddress.Name = "txtAddress";
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnBack, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 1, 5);
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnBack
            // 
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Name = "btnBack";
            this.btnBack.Text = "بازگشت";
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // FrmAddCustomer
            // 
            this.ClientSize = new System.Drawing.Size(520, 260);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmAddCustomer";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مشتری";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraEditors.TextEdit txtMobileNumber;
        private DevExpress.XtraEditors.TextEdit txtNationalCode;
        private DevExpress.XtraEditors.TextEdit txtSubscriptionCode;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnBack;
    }
}
