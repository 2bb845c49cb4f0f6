namespace Melrefen
{
    partial class FrmAddFinancialDocuments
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
            this.lookUpDebtor = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpCreditor = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtDate = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.dtDue = new Atf.UI.DateTimeSelector();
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
            this.tableLayoutPanel1.RowCount = 7;
            string[] captions = { "بدهکار:", "بستانکار:", "مبلغ:", "تاریخ:", "شرح:", "سررسید چک:" };
            System.Windows.Forms.Control[] boxes = { this.lookUpDebtor, this.lookUpCreditor, this.txtPrice, this.txtDate, this.txtDescription, this.dtDue };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
                this.tableLayoutPanel1.Controls.Add(new System.Windows.Forms.Label { Text = captions[i], Dock = System.Windows.Forms.DockStyle.Fill }, 0, i);
                boxes[i].Dock = System.Windows.Forms.DockStyle.Fill;
                this.tableLayoutPanel1.Controls.Add(boxes[i], 1, i);
            }
            this.lookUpDebtor.Name = "lookUpDebtor";
            this.lookUpCreditor.Name = "lookUpCreditor";
            this.txtPrice.Name = "txtPrice";
            this.txtDate.Name = "txtDate";
            this.txtDate.Properties.ReadOnly = true;
            this.txtDescription.Name = "txtDescription";
            this.dtDue.Name = "dtDue";
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnBack, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 1, 6);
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
            // FrmAddFinancialDocuments
            // 
            this.ClientSize = new System.Drawing.Size(520, 300);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmAddFinancialDocuments";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LookUpEdit lookUpDebtor;
        private DevExpress.XtraEditors.LookUpEdit lookUpCreditor;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.TextEdit txtDate;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private Atf.UI.DateTimeSelector dtDue;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnBack;
    }
}
