namespace Melrefen
{
    partial class FrmWhatsUpToday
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelFrom = new System.Windows.Forms.Label();
            this.dateTimePickerFrom = new Atf.UI.DateTimeSelector();
            this.labelTo = new System.Windows.Forms.Label();
            this.dateTimePickerTo = new Atf.UI.DateTimeSelector();
            this.cbTime = new DevExpress.XtraEditors.CheckEdit();
            this.timeEdit1 = new DevExpress.XtraEditors.TimeEdit();
            this.timeEdit2 = new DevExpress.XtraEditors.TimeEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageCashier = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageSaleCoffer = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageBank = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl1.SuspendLayout();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelFrom);
            this.panelControl1.Controls.Add(this.dateTimePickerFrom);
            this.panelControl1.Controls.Add(this.labelTo);
            this.panelControl1.Controls.Add(this.dateTimePickerTo);
            this.panelControl1.Controls.Add(this.cbTime);
            this.panelControl1.Controls.Add(this.timeEdit1);
            this.panelControl1.Controls.Add(this.timeEdit2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1000, 44);
            // 
            // labelFrom
            // 
            this.labelFrom.Location = new System.Drawing.Point(920, 12);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(70, 20);
            this.labelFrom.Text = "از تاریخ:";
            // 
            // dateTimePickerFrom
            // 
            this.dateTimePickerFrom.Location = new System.Drawing.Point(780, 10);
            this.dateTimePickerFrom.Name = "dateTimePickerFrom";
            this.dateTimePickerFrom.Size = new System.Drawing.Size(135, 24);
            this.dateTimePickerFrom.TabIndex = 0;
            // 
            // labelTo
            // 
            this.labelTo.Location = new System.Drawing.Point(700, 12);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(70, 20);
            this.labelTo.Text = "تا تاریخ:";
            // 
            // dateTimePickerTo
            // 
            this.dateTimePickerTo.Location = new System.Drawing.Point(560, 10);
            this.dateTimePickerTo.Name = "dateTimePickerTo";
            this.dateTimePickerTo.Size = new System.Drawing.Size(135, 24);
            this.dateTimePickerTo.TabIndex = 1;
            // 
            // cbTime
            // 
            this.cbTime.Location = new System.Drawing.Point(430, 10);
            this.cbTime.Name = "cbTime";
            this.cbTime.Properties.Caption = "از ساعت تا ساعت";
            this.cbTime.Size = new System.Drawing.Size(125, 24);
            this.cbTime.TabIndex = 2;
            this.cbTime.CheckedChanged += new System.EventHandler(this.CbTime_CheckedChanged);
            // 
            // timeEdit1
            // 
            this.timeEdit1.Enabled = false;
            this.timeEdit1.Location = new System.Drawing.Point(330, 10);
            this.timeEdit1.Name = "timeEdit1";
            this.timeEdit1.Size = new System.Drawing.Size(90, 24);
            this.timeEdit1.TabIndex = 3;
            // 
            // timeEdit2
            // 
            this.timeEdit2.Enabled = false;
            this.timeEdit2.Location = new System.Drawing.Point(230, 10);
            this.timeEdit2.Name = "timeEdit2";
            this.timeEdit2.Size = new System.Drawing.Size(90, 24);
            this.timeEdit2.TabIndex = 4;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Controls.Add(this.tabPageCashier);
            this.xtraTabControl1.Controls.Add(this.tabPageSaleCoffer);
            this.xtraTabControl1.Controls.Add(this.tabPageBank);
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.TabIndex = 5;
            // 
            // tabPageCashier
            // 
            this.tabPageCashier.Name = "tabPageCashier";
            this.tabPageCashier.Text = "آمار صندوقدارها";
            // 
            // tabPageSaleCoffer
            // 
            this.tabPageSaleCoffer.Name = "tabPageSaleCoffer";
            this.tabPageSaleCoffer.Text = "آمار صندوق‌ها (فروش)";
            // 
            // tabPageBank
            // 
            this.tabPageBank.Name = "tabPageBank";
            this.tabPageBank.Text = "آمار بانک‌ها";
            // 
            // FrmWhatsUpToday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.KeyPreview = true;
            this.Name = "FrmWhatsUpToday";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "امروز چه خبر؟";
            this.Load += new System.EventHandler(this.FrmWhatsUpToday_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmWhatsUpToday_KeyDown);
            this.panelControl1.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.Label labelFrom;
        private Atf.UI.DateTimeSelector dateTimePickerFrom;
        private System.Windows.Forms.Label labelTo;
        private Atf.UI.DateTimeSelector dateTimePickerTo;
        private DevExpress.XtraEditors.CheckEdit cbTime;
        private DevExpress.XtraEditors.TimeEdit timeEdit1;
        private DevExpress.XtraEditors.TimeEdit timeEdit2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tabPageCashier;
        private DevExpress.XtraTab.XtraTabPage tabPageSaleCoffer;
        private DevExpress.XtraTab.XtraTabPage tabPageBank;
    }
}
