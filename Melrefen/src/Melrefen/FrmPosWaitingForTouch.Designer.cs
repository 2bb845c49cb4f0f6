namespace Melrefen
{
    partial class FrmPosWaitingForTouch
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosWaitingForTouch));
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnCancel.AppearanceDisabled.Options.UseFont = true;
			this.btnCancel.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 12F);
			this.btnCancel.AppearanceHovered.Options.UseFont = true;
			this.btnCancel.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 12F);
			this.btnCancel.AppearancePressed.Options.UseFont = true;
			this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
			this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
			this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
			this.btnCancel.Location = new System.Drawing.Point(131, 267);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(1);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(122, 46);
			this.btnCancel.TabIndex = 48;
			this.btnCancel.Text = "لغو عملیات";
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Melrefen.Properties.Resources.giphy;
			this.pictureBox1.Location = new System.Drawing.Point(77, 50);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(237, 205);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 47;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 18F);
			this.label1.Location = new System.Drawing.Point(37, 10);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 29);
			this.label1.TabIndex = 46;
			this.label1.Text = "منتظر دریافت پاسخ از کارتخوان";
			// 
			// FrmPosWaitingForTouch
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(382, 322);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmPosWaitingForTouch";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "FrmPosWaitingForTouch";
			this.Load += new System.EventHandler(this.FrmPosWaitingForTouch_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

		#endregion

		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label1;
	}
}
