/*
 * Loads three user settings into two check boxes and a text box when the dialog opens. The save
 * button writes them back, persists them and closes the dialog; closing any other way discards the
 * edits.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Melrefen.Forms.Defintion.Settings
{
    public class FormSettingOffline : XtraForm
    {
        private System.ComponentModel.IContainer components;
        private TextEdit txturl;
        private Label label9;
        private CheckEdit checkEdit1;
        private SimpleButton btnSaveAndExit;
        private CheckEdit checkEdit2;

        public FormSettingOffline()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the controls already exist when the settings
        /// are copied in.
        /// </summary>
        private void FormSettingOffline_Load(object sender, EventArgs e)
        {
            this.checkEdit1.Checked = Melrefen.Properties.Settings.Default.OffilneCheck;
            this.txturl.Text = Melrefen.Properties.Settings.Default.OfflineUrl;
            this.checkEdit2.Checked = Melrefen.Properties.Settings.Default.CofferLogin;
        }

        /// <summary>
        /// Save comes after all three assignments; without it, the changes last only for this run.
        /// </summary>
        private void btnSaveAndExit_Click(object sender, EventArgs e)
        {
            Melrefen.Properties.Settings.Default.OffilneCheck = this.checkEdit1.Checked;
            Melrefen.Properties.Settings.Default.OfflineUrl = this.txturl.Text;
            Melrefen.Properties.Settings.Default.CofferLogin = this.checkEdit2.Checked;
            Melrefen.Properties.Settings.Default.Save();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; the BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold
        /// property and layout updates until setup ends.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FormSettingOffline));
            this.txturl = new TextEdit();
            this.label9 = new Label();
            this.checkEdit1 = new CheckEdit();
            this.btnSaveAndExit = new SimpleButton();
            this.checkEdit2 = new CheckEdit();
            this.txturl.Properties.BeginInit();
            this.checkEdit1.Properties.BeginInit();
            this.checkEdit2.Properties.BeginInit();
            this.SuspendLayout();
            this.txturl.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txturl.EnterMoveNextControl = true;
            this.txturl.Location = new System.Drawing.Point(12, 78);
            this.txturl.Name = "txturl";
            this.txturl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9f);
            this.txturl.Properties.Appearance.Options.UseFont = true;
            this.txturl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txturl.Size = new System.Drawing.Size(344, 20);
            this.txturl.TabIndex = 48;
            this.label9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9f);
            this.label9.Location = new System.Drawing.Point(368, 81);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 14);
            this.label9.TabIndex = 49;
            this.label9.Text = "سرور آفلاین";
            this.checkEdit1.Location = new System.Drawing.Point(313, 41);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "وضعیت سرور آفلاین";
            this.checkEdit1.Size = new System.Drawing.Size(125, 19);
            this.checkEdit1.TabIndex = 50;
            this.btnSaveAndExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5f);
            this.btnSaveAndExit.Appearance.Options.UseFont = true;
            this.btnSaveAndExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveAndExit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage) resources.GetObject("btnSaveAndExit.ImageOptions.SvgImage");
            this.btnSaveAndExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndExit.Location = new System.Drawing.Point(12, 104);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(110, 22);
            this.btnSaveAndExit.TabIndex = 80;
            this.btnSaveAndExit.Text = "ثبت و خروج F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            this.checkEdit2.Location = new System.Drawing.Point(267, 8);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "سیستم صندوق فروش است";
            this.checkEdit2.Size = new System.Drawing.Size(171, 19);
            this.checkEdit2.TabIndex = 81;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 138);
            this.Controls.Add((Control) this.checkEdit2);
            this.Controls.Add((Control) this.btnSaveAndExit);
            this.Controls.Add((Control) this.checkEdit1);
            this.Controls.Add((Control) this.txturl);
            this.Controls.Add((Control) this.label9);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSettingOffline";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "تنظیمات آفلاین";
            this.Load += new EventHandler(this.FormSettingOffline_Load);
            this.txturl.Properties.EndInit();
            this.checkEdit1.Properties.EndInit();
            this.checkEdit2.Properties.EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
