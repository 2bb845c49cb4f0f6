namespace Melrefen.Forms.Document
{
    partial class FrmPrintDemand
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
            this.panelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lookUpPattern = new DevExpress.XtraEditors.LookUpEdit();
            this.dtDate = new Atf.UI.DateTimeSelector();
            this.txtPrice = new DevExpress.XtraEditors.TextEdit();
            this.txtPayTo = new DevExpress.XtraEditors.TextEdit();
            this.txtNationalCode = new DevExpress.XtraEditors.TextEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTop.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.panelTop.Name = "panelTop";
            string[] captions = { "الگوی چاپ:", "تاریخ چک:", "مبلغ:", "در وجه:", "کد ملی:", "" };
            System.Windows.Forms.Control[] boxes = { this.lookUpPattern, this.dtDate, this.txtPrice, this.txtPayTo, this.txtNationalCode, this.btnPrint };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (captions[i] != "")
                    this.panelTop.Controls.Add(new System.Windows.Forms.Label { Text = captions[i], AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 6, 3, 0) });
                boxes[i].Width = 250;
                this.panelTop.Controls.Add(boxes[i]);
            }
            this.lookUpPattern.Name = "lookUpPattern";
            this.dtDate.Name = "dtDate";
            this.txtPrice.Name = "txtPrice";
            this.txtPayTo.Name = "txtPayTo";
            this.txtNationalCode.Name = "txtNationalCode";
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Text = "چاپ چک";
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            this.ClientSize = new System.Drawing.Size(400, 330);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmPrintDemand";
            this.Text = "چاپ چک";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Load += new System.EventHandler(this.FrmPrintDemand_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panelTop;
        private DevExpress.XtraEditors.LookUpEdit lookUpPattern;
        private Atf.UI.DateTimeSelector dtDate;
        private DevExpress.XtraEditors.TextEdit txtPrice;
        private DevExpress.XtraEditors.TextEdit txtPayTo;
        private DevExpress.XtraEditors.TextEdit txtNationalCode;
        private DevExpress.XtraEditors.SimpleButton btnPrint;
    }
}
