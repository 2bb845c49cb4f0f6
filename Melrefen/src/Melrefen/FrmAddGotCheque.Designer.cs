namespace Melrefen
{
    partial class FrmAddGotCheque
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
            this.label1 = new System.Windows.Forms.Label();
            this.lookUpPerson = new DevExpress.XtraEditors.LookUpEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtChequeNumber = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.dtDate1 = new Atf.UI.DateTimeSelector();
            this.label5 = new System.Windows.Forms.Label();
            this.dtDate2 = new Atf.UI.DateTimeSelector();
            this.label6 = new System.Windows.Forms.Label();
            this.txtBankName = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBranchName = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtAccountNumber = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRegard = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(330, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 20);
            this.label1.Text = "پرداخت کننده:";
            // 
            // lookUpPerson
            // 
            this.lookUpPerson.Location = new System.Drawing.Point(16, 14);
            this.lookUpPerson.Name = "lookUpPerson";
            this.lookUpPerson.Size = new System.Drawing.Size(300, 24);
            this.lookUpPerson.TabIndex = 0;
            this.lookUpPerson.Properties.DisplayMember = "RowName";
            this.lookUpPerson.Properties.ValueMember = "RowID";
            this.lookUpPerson.Properties.NullText = "";
            this.lookUpPerson.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(330, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(118, 20);
            this.label2.Text = "شماره چک:";
            // 
            // txtChequeNumber
            // 
            this.txtChequeNumber.Location = new System.Drawing.Point(16, 46);
            this.txtChequeNumber.Name = "txtChequeNumber";
            this.txtChequeNumber.Size = new System.Drawing.Size(300, 24);
            this.txtChequeNumber.TabIndex = 1;
            this.txtChequeNumber.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(330, 81);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(118, 20);
            this.label3.Text = "مبلغ چک:";
            // 
            // txtPrice
            // 
            this.txtPrice.Location = new System.Drawing.Point(16, 78);
            this.txtPrice.Name = "txtPrice";
            this.txtPrice.Size = new System.Drawing.Size(300, 24);
            this.txtPrice.TabIndex = 2;
            this.txtPrice.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(330, 113);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 20);
            this.label4.Text = "تاریخ دریافت:";
            // 
            // dtDate1
            // 
            this.dtDate1.Location = new System.Drawing.Point(16, 110);
            this.dtDate1.Name = "dtDate1";
            this.dtDate1.Size = new System.Drawing.Size(300, 24);
            this.dtDate1.TabIndex = 3;
            this.dtDate1.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(330, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(118, 20);
            this.label5.Text = "تاریخ سررسید:";
            // 
            // dtDate2
            // 
            this.dtDate2.Location = new System.Drawing.Point(16, 142);
            this.dtDate2.Name = "dtDate2";
            this.dtDate2.Size = new System.Drawing.Size(300, 24);
            this.dtDate2.TabIndex = 4;
            this.dtDate2.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(330, 177);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(118, 20);
            this.label6.Text = "نام بانک:";
            // 
            // txtBankName
            // 
            this.txtBankName.Location = new System.Drawing.Point(16, 174);
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(300, 24);
            this.txtBankName.TabIndex = 5;
            this.txtBankName.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(330, 209);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(118, 20);
            this.label7.Text = "نام شعبه:";
            // 
            // txtBranchName
            // 
            this.txtBranchName.Location = new System.Drawing.Point(16, 206);
            this.txtBranchName.Name = "txtBranchName";
            this.txtBranchName.Size = new System.Drawing.Size(300, 24);
            this.txtBranchName.TabIndex = 6;
            this.txtBranchName.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(330, 241);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(118, 20);
            this.label8.Text = "شماره حساب:";
            // 
            // txtAccountNumber
            // 
            this.txtAccountNumber.Location = new System.Drawing.Point(16, 238);
            this.txtAccountNumber.Name = "txtAccountNumber";
            this.txtAccountNumber.Size = new System.Drawing.Size(300, 24);
            this.txtAccountNumber.TabIndex = 7;
            this.txtAccountNumber.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(330, 273);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 20);
            this.label9.Text = "بابت:";
            // 
            // txtRegard
            // 
            this.txtRegard.Location = new System.Drawing.Point(16, 270);
            this.txtRegard.Name = "txtRegard";
            this.txtRegard.Size = new System.Drawing.Size(300, 24);
            this.txtRegard.TabIndex = 8;
            this.txtRegard.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(330, 305);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(118, 20);
            this.label10.Text = "شرح:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(16, 302);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(300, 60);
            this.txtDescription.TabIndex = 9;
            this.txtDescription.Leave += new System.EventHandler(this.LeaveHighlight);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(16, 378);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(110, 34);
            this.btnSave.TabIndex = 10;
            this.btnSave.Text = "ثبت F2";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(136, 378);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(110, 34);
            this.btnExit.TabIndex = 11;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            // 
            // FrmAddGotCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 426);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lookUpPerson);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtChequeNumber);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPrice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtDate1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtDate2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtBankName);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBranchName);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtAccountNumber);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtRegard);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddGotCheque";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت چک دریافتی";
            this.Load += new System.EventHandler(this.FrmAddGotCheque_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAddGotCheque_KeyDown);
            this.ResumeLayout(false);
        }

        protected System.Windows.Forms.Label label1;
        protected DevExpress.XtraEditors.LookUpEdit lookUpPerson;
        protected System.Windows.Forms.Label label2;
        protected DevExpress.XtraEditors.TextEdit txtChequeNumber;
        protected System.Windows.Forms.Label label3;
        protected DevExpress.XtraEditors.TextEdit txtPrice;
        protected System.Windows.Forms.Label label4;
        protected Atf.UI.DateTimeSelector dtDate1;
        protected System.Windows.Forms.Label label5;
        protected Atf.UI.DateTimeSelector dtDate2;
        protected System.Windows.Forms.Label label6;
        protected DevExpress.XtraEditors.TextEdit txtBankName;
        protected System.Windows.Forms.Label label7;
        protected DevExpress.XtraEditors.TextEdit txtBranchName;
        protected System.Windows.Forms.Label label8;
        protected DevExpress.XtraEditors.TextEdit txtAccountNumber;
        protected System.Windows.Forms.Label label9;
        protected DevExpress.XtraEditors.TextEdit txtRegard;
        protected System.Windows.Forms.Label label10;
        protected DevExpress.XtraEditors.MemoEdit txtDescription;
        protected DevExpress.XtraEditors.SimpleButton btnSave;
        protected DevExpress.XtraEditors.SimpleButton btnExit;
        protected DevComponents.DotNetBar.Validator.Highlighter highlighter1;
    }
}
