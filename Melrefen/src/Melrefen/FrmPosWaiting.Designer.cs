namespace Melrefen
{
	partial class FrmPosWaiting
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPosWaiting));
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 12F);
			this.label1.Location = new System.Drawing.Point(80, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(213, 19);
			this.label1.TabIndex = 0;
			this.label1.Text = "منتظر دریافت پاسخ از کارتخوان";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Melrefen.Properties.Resources.giphy;
			this.pictureBox1.Location = new System.Drawing.Point(87, 36);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(196, 166);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Appearance.BackColor = System.Drawing.Color.White;
			this.btnCancel.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnCancel.Appearance.ForeColor = System.Drawing.Color.Black;
			this.btnCancel.Appearance.Options.UseBackColor = true;
			this.btnCancel.Appearance.Options.UseFont = true;
			this.btnCancel.Appearance.Options.UseForeColor = true;
			this.btnCancel.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnCancel.AppearanceDisabled.Options.UseFont = true;
			this.btnCancel.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.btnCancel.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnCancel.AppearanceHovered.Options.UseBackColor = true;
			this.btnCancel.AppearanceHovered.Options.UseFont = true;
			this.btnCancel.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			this.btnCancel.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
			this.btnCancel.AppearancePressed.Options.UseBackColor = true;
			this.btnCancel.AppearancePressed.Options.UseFont = true;
			this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.btnCancel.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.BeforeText;
			this.btnCancel.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCancel.ImageOptions.SvgImage")));
			this.btnCancel.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
			this.btnCancel.Location = new System.Drawing.Point(131, 225);
			this.btnCancel.Margin = new System.Windows.Forms.Padding(1);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(108, 22);
			this.btnCancel.TabIndex = 45;
			this.btnCancel.Text = "لغو عملیات";
			this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
			// 
			// FrmPosWaiting
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(356, 257);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.FormBorderEffect = DevExpress.XtraEditors.FormBorderEffect.Shadow;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "FrmPosWaiting";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "در حال پرداخت";
			this.Load += new System.EventHandler(this.FrmPosWaiting_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
