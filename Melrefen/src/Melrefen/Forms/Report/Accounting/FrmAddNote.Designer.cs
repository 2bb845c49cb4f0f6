namespace Melrefen.Forms.Report.Accounting
{
    partial class FrmAddNote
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddNote));
            this.lbldesc = new DevExpress.XtraEditors.MemoEdit();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lbldesc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lbldesc
            // 
            this.lbldesc.Location = new System.Drawing.Point(12, 12);
            this.lbldesc.Name = "lbldesc";
            this.lbldesc.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbldesc.Properties.Appearance.Options.UseFont = true;
            this.lbldesc.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lbldesc.Size = new System.Drawing.Size(434, 108);
            this.lbldesc.TabIndex = 0;
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnSaveAndExit.Appearance.Options.UseFont = true;
            this.btnSaveAndExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveAndExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndExit.ImageOptions.SvgImage")));
            this.btnSaveAndExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndExit.Location = new System.Drawing.Point(12, 128);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(121, 23);
            this.btnSaveAndExit.TabIndex = 2;
            this.btnSaveAndExit.Text = "ثبت و خروج F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // FrmAddNote
            // 
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 158);
            this.Controls.Add(this.btnSaveAndExit);
            this.Controls.Add(this.lbldesc);
            this.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddNote";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "افزودن یادداشت";
            this.Load += new System.EventHandler(this.FrmAddNote_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAddNote_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.lbldesc.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.MemoEdit lbldesc;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
    }
}
