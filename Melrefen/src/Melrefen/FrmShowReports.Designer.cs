namespace Melrefen
{
    partial class FrmShowReports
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmShowReports));
            this.stiViewerControl1 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.stiViewerControl3 = new Stimulsoft.Report.Viewer.StiViewerControl();
            this.SuspendLayout();
            // 
            // stiViewerControl1
            // 
            this.stiViewerControl1.AllowDrop = true;
            this.stiViewerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiViewerControl1.Location = new System.Drawing.Point(0, 0);
            this.stiViewerControl1.Name = "stiViewerControl1";
            this.stiViewerControl1.Report = null;
            this.stiViewerControl1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stiViewerControl1.ShowBookmarksPanel = false;
            this.stiViewerControl1.ShowThumbsPanel = false;
            this.stiViewerControl1.ShowZoom = true;
            this.stiViewerControl1.Size = new System.Drawing.Size(1240, 660);
            this.stiViewerControl1.TabIndex = 0;
            this.stiViewerControl1.ThumbsPanelEnabled = false;
            // 
            // stiViewerControl3
            // 
            this.stiViewerControl3.AllowDrop = true;
            this.stiViewerControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiViewerControl3.Location = new System.Drawing.Point(0, 0);
            this.stiViewerControl3.Name = "stiViewerControl3";
            this.stiViewerControl3.Report = null;
            this.stiViewerControl3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.stiViewerControl3.ShowBookmarksPanel = false;
            this.stiViewerControl3.ShowThumbsPanel = false;
            this.stiViewerControl3.ShowZoom = true;
            this.stiViewerControl3.Size = new System.Drawing.Size(1240, 660);
            this.stiViewerControl3.TabIndex = 1;
            this.stiViewerControl3.ThumbsPanelEnabled = false;
            this.stiViewerControl3.Visible = false;
            // 
            // FrmShowReports
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1240, 660);
            this.Controls.Add(this.stiViewerControl3);
            this.Controls.Add(this.stiViewerControl1);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FrmShowReports.IconOptions.SvgImage")));
            this.IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.Name = "FrmShowReports";
            this.Text = "پیش نمایش گزارش";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmShowReports_Load);
            this.ResumeLayout(false);
        }
    }
}
