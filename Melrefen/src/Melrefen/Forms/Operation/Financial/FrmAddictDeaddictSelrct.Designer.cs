namespace Melrefen.Forms.Operation.Financial
{
    partial class FrmAddictDeaddictSelrct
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
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnInsertReturnGood = new DevExpress.XtraEditors.SimpleButton();
            this.ezafat = new DevExpress.XtraEditors.TextEdit();
            this.kosorat = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ezafat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kosorat.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton1.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.simpleButton1.AppearanceHovered.Options.UseFont = true;
            this.simpleButton1.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.simpleButton1.AppearancePressed.Options.UseFont = true;
            this.simpleButton1.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.simpleButton1.Location = new System.Drawing.Point(238, 5);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(213, 60);
            this.simpleButton1.TabIndex = 134;
            this.simpleButton1.TabStop = false;
            this.simpleButton1.Text = "اضافات (F4)";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnInsertReturnGood
            // 
            this.btnInsertReturnGood.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInsertReturnGood.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnInsertReturnGood.Appearance.Options.UseFont = true;
            this.btnInsertReturnGood.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnInsertReturnGood.AppearanceDisabled.Options.UseFont = true;
            this.btnInsertReturnGood.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnInsertReturnGood.AppearanceHovered.Options.UseFont = true;
            this.btnInsertReturnGood.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnInsertReturnGood.AppearancePressed.Options.UseFont = true;
            this.btnInsertReturnGood.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnInsertReturnGood.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnInsertReturnGood.Location = new System.Drawing.Point(10, 5);
            this.btnInsertReturnGood.Margin = new System.Windows.Forms.Padding(1);
            this.btnInsertReturnGood.Name = "btnInsertReturnGood";
            this.btnInsertReturnGood.Size = new System.Drawing.Size(215, 60);
            this.btnInsertReturnGood.TabIndex = 133;
            this.btnInsertReturnGood.TabStop = false;
            this.btnInsertReturnGood.Text = "کسورات (F5)";
            this.btnInsertReturnGood.Click += new System.EventHandler(this.btnInsertReturnGood_Click);
            // 
            // ezafat
            // 
            this.ezafat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ezafat.EnterMoveNextControl = true;
            this.ezafat.Location = new System.Drawing.Point(238, 81);
            this.ezafat.Name = "ezafat";
            this.ezafat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ezafat.Properties.Appearance.Options.UseFont = true;
            this.ezafat.Properties.Appearance.Options.UseTextOptions = true;
            this.ezafat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.ezafat.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.ezafat.Properties.BeepOnError = false;
            this.ezafat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.ezafat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.ezafat.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.ezafat.Properties.MaskSettings.Set("mask", "n");
            this.ezafat.Properties.ReadOnly = true;
            this.ezafat.Size = new System.Drawing.Size(213, 30);
            this.ezafat.TabIndex = 135;
            this.ezafat.TabStop = false;
            // 
            // kosorat
            // 
            this.kosorat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kosorat.EnterMoveNextControl = true;
            this.kosorat.Location = new System.Drawing.Point(12, 81);
            this.kosorat.Name = "kosorat";
            this.kosorat.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kosorat.Properties.Appearance.Options.UseFont = true;
            this.kosorat.Properties.Appearance.Options.UseTextOptions = true;
            this.kosorat.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.kosorat.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.kosorat.Properties.BeepOnError = false;
            this.kosorat.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.kosorat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.kosorat.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.kosorat.Properties.MaskSettings.Set("mask", "n");
            this.kosorat.Properties.ReadOnly = true;
            this.kosorat.Size = new System.Drawing.Size(213, 30);
            this.kosorat.TabIndex = 136;
            this.kosorat.TabStop = false;
            // 
            // FrmAddictDeaddictSelrct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(458, 123);
            this.Controls.Add(this.kosorat);
            this.Controls.Add(this.ezafat);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnInsertReturnGood);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddictDeaddictSelrct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "اضافات / کسورات";
            ((System.ComponentModel.ISupportInitialize)(this.ezafat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kosorat.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnInsertReturnGood;
        private DevExpress.XtraEditors.TextEdit ezafat;
        private DevExpress.XtraEditors.TextEdit kosorat;
    }
}
