using Stimulsoft.Report.Design;

namespace Melrefen
{
    partial class designform
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(designform));
            this.stiDesignerControl1 = new Stimulsoft.Report.Design.StiDesignerControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // stiDesignerControl1
            // 
            this.stiDesignerControl1.BackColor = System.Drawing.Color.White;
            this.stiDesignerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stiDesignerControl1.Location = new System.Drawing.Point(0, 93);
            this.stiDesignerControl1.Name = "stiDesignerControl1";
            this.stiDesignerControl1.Size = new System.Drawing.Size(1250, 636);
            this.stiDesignerControl1.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSaveAndNew);
            this.panel1.Controls.Add(this.btnSaveAndExit);
            this.panel1.Controls.Add(this.BtnExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1250, 93);
            this.panel1.TabIndex = 7;
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndNew.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSaveAndNew.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndNew.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSaveAndNew.Appearance.Options.UseBackColor = true;
            this.btnSaveAndNew.Appearance.Options.UseFont = true;
            this.btnSaveAndNew.Appearance.Options.UseForeColor = true;
            this.btnSaveAndNew.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndNew.AppearanceDisabled.Options.UseFont = true;
            this.btnSaveAndNew.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSaveAndNew.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndNew.AppearanceHovered.Options.UseBackColor = true;
            this.btnSaveAndNew.AppearanceHovered.Options.UseFont = true;
            this.btnSaveAndNew.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSaveAndNew.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndNew.AppearancePressed.Options.UseBackColor = true;
            this.btnSaveAndNew.AppearancePressed.Options.UseFont = true;
            this.btnSaveAndNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndNew.ImageOptions.SvgImage")));
            this.btnSaveAndNew.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveAndNew.Location = new System.Drawing.Point(1066, 24);
            this.btnSaveAndNew.Margin = new System.Windows.Forms.Padding(1);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(159, 35);
            this.btnSaveAndNew.TabIndex = 6;
            this.btnSaveAndNew.Text = "ثبت F2";
            this.btnSaveAndNew.Click += new System.EventHandler(this.BtnSaveAndNew_Click);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndExit.Appearance.BackColor = System.Drawing.Color.White;
            this.btnSaveAndExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndExit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnSaveAndExit.Appearance.Options.UseBackColor = true;
            this.btnSaveAndExit.Appearance.Options.UseFont = true;
            this.btnSaveAndExit.Appearance.Options.UseForeColor = true;
            this.btnSaveAndExit.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndExit.AppearanceDisabled.Options.UseFont = true;
            this.btnSaveAndExit.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnSaveAndExit.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndExit.AppearanceHovered.Options.UseBackColor = true;
            this.btnSaveAndExit.AppearanceHovered.Options.UseFont = true;
            this.btnSaveAndExit.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnSaveAndExit.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSaveAndExit.AppearancePressed.Options.UseBackColor = true;
            this.btnSaveAndExit.AppearancePressed.Options.UseFont = true;
            this.btnSaveAndExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.btnSaveAndExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndExit.ImageOptions.SvgImage")));
            this.btnSaveAndExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveAndExit.Location = new System.Drawing.Point(888, 24);
            this.btnSaveAndExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(159, 35);
            this.btnSaveAndExit.TabIndex = 7;
            this.btnSaveAndExit.Text = "ثبت و خروج F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.BtnSaveAndExit_Click);
            // 
            // BtnExit
            // 
            this.BtnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnExit.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnExit.Appearance.ForeColor = System.Drawing.Color.Black;
            this.BtnExit.Appearance.Options.UseBackColor = true;
            this.BtnExit.Appearance.Options.UseFont = true;
            this.BtnExit.Appearance.Options.UseForeColor = true;
            this.BtnExit.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnExit.AppearanceDisabled.Options.UseFont = true;
            this.BtnExit.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.BtnExit.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnExit.AppearanceHovered.Options.UseBackColor = true;
            this.BtnExit.AppearanceHovered.Options.UseFont = true;
            this.BtnExit.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.BtnExit.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.BtnExit.AppearancePressed.Options.UseBackColor = true;
            this.BtnExit.AppearancePressed.Options.UseFont = true;
            this.BtnExit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BtnExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("BtnExit.ImageOptions.SvgImage")));
            this.BtnExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.BtnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.BtnExit.Location = new System.Drawing.Point(716, 24);
            this.BtnExit.Margin = new System.Windows.Forms.Padding(1);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(159, 35);
            this.BtnExit.TabIndex = 8;
            this.BtnExit.Text = "خروج ESC";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // designform
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 729);
            this.Controls.Add(this.stiDesignerControl1);
            this.Controls.Add(this.panel1);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "designform";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Designform_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Designform_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }



        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton BtnExit;

        public StiDesignerControl stiDesignerControl1;
    }
}
