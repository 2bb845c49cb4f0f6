namespace Melrefen
{
    partial class FrmSettingPrintForEditFactor
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit cbPreview;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtPrintCount;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LookUpEdit lookUpReport;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;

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
            this.components = new System.ComponentModel.Container();
            this.cbPreview = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPrintCount = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lookUpReport = new DevExpress.XtraEditors.LookUpEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // cbPreview
            this.cbPreview.Name = "cbPreview";
            // 
            this.cbPreview.Location = new System.Drawing.Point(150, 15);
            this.cbPreview.Size = new System.Drawing.Size(230, 26);
            this.cbPreview.Text = "پیش نمایش قبل از چاپ";
            // 
            // label1
            this.label1.Name = "label1";
            // 
            this.label1.Location = new System.Drawing.Point(260, 55);
            this.label1.Size = new System.Drawing.Size(120, 22);
            this.label1.Text = "تعداد چاپ";
            // 
            // txtPrintCount
            this.txtPrintCount.Name = "txtPrintCount";
            // 
            this.txtPrintCount.Location = new System.Drawing.Point(150, 52);
            this.txtPrintCount.Size = new System.Drawing.Size(100, 26);
            // 
            // label2
            this.label2.Name = "label2";
            // 
            this.label2.Location = new System.Drawing.Point(260, 92);
            this.label2.Size = new System.Drawing.Size(120, 22);
            this.label2.Text = "قالب چاپ پیش فرض";
            // 
            // lookUpReport
            this.lookUpReport.Name = "lookUpReport";
            // 
            this.lookUpReport.Location = new System.Drawing.Point(20, 89);
            this.lookUpReport.Size = new System.Drawing.Size(230, 26);
            // 
            // btnSave
            this.btnSave.Name = "btnSave";
            // 
            this.btnSave.Location = new System.Drawing.Point(270, 135);
            this.btnSave.Size = new System.Drawing.Size(110, 34);
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnExit
            this.btnExit.Name = "btnExit";
            // 
            this.btnExit.Location = new System.Drawing.Point(20, 135);
            this.btnExit.Size = new System.Drawing.Size(110, 34);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // FrmSettingPrintForEditFactor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.lookUpReport);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPrintCount);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbPreview);
            this.ClientSize = new System.Drawing.Size(400, 185);
            this.Name = "FrmSettingPrintForEditFactor";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تنظیمات چاپ";
            this.Load += new System.EventHandler(this.FrmSettingPrintForEditFactor_Load);
            this.ResumeLayout(false);
        }
    }
}
