/*
 * Lets the user pick where a backup file will be saved. The "..." button (loaddestination) opens a
 * save dialog with a backup filter and a dated default name. When the user confirms, the chosen
 * path is shown in the read-only address box.
 */
using DevExpress.XtraEditors;
using Melrefen.Class;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Melrefen.frms.Options
{
    public class FrmBackup : XtraForm
    {

        private SimpleButton createbackup;
        private TextBoxtest.TxtProNet txtbackupaddress;
        private Label label1;

        private SaveFileDialog opf = new System.Windows.Forms.SaveFileDialog();
        private OpenFileDialog opfs = new System.Windows.Forms.OpenFileDialog();
        private SimpleButton loaddestination;

        private System.ComponentModel.IContainer components = null;

        public FrmBackup()
        {
            InitializeComponent();
        }



        private void simpleButton1_Click(object sender, EventArgs e)
        {
            opf.FileOk += new System.ComponentModel.CancelEventHandler(opf_FileOk);
            opf.Filter = ("BackUp File|*.MelreFenDB");
            // The default name is "BackUp_" plus the short date, with every '/' turned into '.'
            // because a slash cannot appear in a file name.
            opf.FileName = "BackUp_" + DateTime.Now.ToShortDateString().Replace('/', '.');
            opf.ShowDialog();
        }

        private void opf_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // The text box is read-only, so this handler is the only place shown that sets its
                // path.
                txtbackupaddress.Text = (opf.FileName);
            }
            catch
            {
            }
        }

        private void createbackup_Click(object sender, EventArgs e)
        {

        }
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
            this.createbackup = new DevExpress.XtraEditors.SimpleButton();
            this.txtbackupaddress = new TextBoxtest.TxtProNet();
            this.label1 = new System.Windows.Forms.Label();
            this.loaddestination = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // createbackup
            // 
            this.createbackup.Appearance.BackColor = System.Drawing.Color.White;
            this.createbackup.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.createbackup.Appearance.ForeColor = System.Drawing.Color.Black;
            this.createbackup.Appearance.Options.UseBackColor = true;
            this.createbackup.Appearance.Options.UseFont = true;
            this.createbackup.Appearance.Options.UseForeColor = true;
            this.createbackup.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.createbackup.AppearanceDisabled.Options.UseFont = true;
            this.createbackup.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.createbackup.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.createbackup.AppearanceHovered.Options.UseBackColor = true;
            this.createbackup.AppearanceHovered.Options.UseFont = true;
            this.createbackup.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.createbackup.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.createbackup.AppearancePressed.Options.UseBackColor = true;
            this.createbackup.AppearancePressed.Options.UseFont = true;
            this.createbackup.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.createbackup.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.createbackup.Location = new System.Drawing.Point(19, 118);
            this.createbackup.Margin = new System.Windows.Forms.Padding(1);
            this.createbackup.Name = "createbackup";
            this.createbackup.Size = new System.Drawing.Size(108, 30);
            this.createbackup.TabIndex = 7;
            this.createbackup.Text = "تهیه پشتیبان";
            this.createbackup.Click += new System.EventHandler(this.createbackup_Click);
            // 
            // txtbackupaddress
            // 
            this.txtbackupaddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbackupaddress.AutoSprator = false;
            this.txtbackupaddress.EnterToTab = true;
            this.txtbackupaddress.EscToClose = false;
            this.txtbackupaddress.FocusBackColor = System.Drawing.Color.Yellow;
            this.txtbackupaddress.FocusFont = new System.Drawing.Font("Tahoma", 10F);
            this.txtbackupaddress.FocusForeColor = System.Drawing.Color.Blue;
            this.txtbackupaddress.FocusTextSelect = true;
            this.txtbackupaddress.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtbackupaddress.Location = new System.Drawing.Point(61, 56);
            this.txtbackupaddress.MessageEmptyShowDialog = false;
            this.txtbackupaddress.MessegeEmpty = "";
            this.txtbackupaddress.MessegeEmptyInFormRight = true;
            this.txtbackupaddress.MessegeEmptyShowInForm = false;
            this.txtbackupaddress.Name = "txtbackupaddress";
            this.txtbackupaddress.ReadOnly = true;
            this.txtbackupaddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtbackupaddress.Size = new System.Drawing.Size(450, 22);
            this.txtbackupaddress.TabIndex = 5;
            this.txtbackupaddress.TypeAllChar = true;
            this.txtbackupaddress.TypeDateShamsi = false;
            this.txtbackupaddress.TypeEnglishOnly = false;
            this.txtbackupaddress.TypeFarsiOnly = false;
            this.txtbackupaddress.TypeNumricOnly = false;
            this.txtbackupaddress.TypeOtherChar = "";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(384, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 14);
            this.label1.TabIndex = 6;
            this.label1.Text = "محل ایجاد فایل پشتیبان";
            // 
            // loaddestination
            // 
            this.loaddestination.Appearance.BackColor = System.Drawing.Color.White;
            this.loaddestination.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.loaddestination.Appearance.ForeColor = System.Drawing.Color.Black;
            this.loaddestination.Appearance.Options.UseBackColor = true;
            this.loaddestination.Appearance.Options.UseFont = true;
            this.loaddestination.Appearance.Options.UseForeColor = true;
            this.loaddestination.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.loaddestination.AppearanceDisabled.Options.UseFont = true;
            this.loaddestination.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.loaddestination.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.loaddestination.AppearanceHovered.Options.UseBackColor = true;
            this.loaddestination.AppearanceHovered.Options.UseFont = true;
            this.loaddestination.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.loaddestination.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.loaddestination.AppearancePressed.Options.UseBackColor = true;
            this.loaddestination.AppearancePressed.Options.UseFont = true;
            this.loaddestination.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.loaddestination.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.loaddestination.Location = new System.Drawing.Point(10, 53);
            this.loaddestination.Margin = new System.Windows.Forms.Padding(1);
            this.loaddestination.Name = "loaddestination";
            this.loaddestination.Size = new System.Drawing.Size(42, 26);
            this.loaddestination.TabIndex = 8;
            this.loaddestination.Text = "...";
            this.loaddestination.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // FrmBackup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 158);
            this.Controls.Add(this.loaddestination);
            this.Controls.Add(this.createbackup);
            this.Controls.Add(this.txtbackupaddress);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBackup";
            this.ShowIcon = false;
            this.Text = "تهیه نسخه پشتیبان";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
