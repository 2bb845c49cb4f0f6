/*
 * Shows a modal right-to-left message dialog whose buttons and icon are chosen by two integer
 * codes given to the constructor. The constructor only stores the codes and texts. The Load
 * handler runs when ShowDialog first displays the form: it hides every button and icon, then
 * reveals one set and copies in the title and message. Each button handler sets DialogResult,
 * which closes the modal form and becomes the value ShowDialog returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Melrefen
{
    public class MelvarelMessageBox : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the message body, which Load copies into labelMessage rather than into the window
        /// caption.
        /// </summary>
        private string Caption;
        /// <summary>
        /// Holds the text that Load puts in the form's title bar.
        /// </summary>
        private string Title;
        /// <summary>
        /// BTN and ICON are read only in the Load handler, and the constructor accepts any values
        /// without checking them.
        /// </summary>
        private int BTN;
        private int ICON;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label labelMessage;
        private DevExpress.XtraEditors.LabelControl labelQuestion;
        private DevExpress.XtraEditors.LabelControl labelError;
        private DevExpress.XtraEditors.LabelControl labelSuccess;
        private DevExpress.XtraEditors.LabelControl labelInformation;
        private DevExpress.XtraEditors.StyleController styleController;
        private DevExpress.XtraEditors.SimpleButton ButtonOk;
        private DevExpress.XtraEditors.SimpleButton ButtonNo;
        private DevExpress.XtraEditors.SimpleButton ButtonYes;
        /// <summary>
        /// Owns the style controller created in InitializeComponent, and Dispose releases it
        /// through this container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The codes are stored here and applied in Load, so the controls are configured just
        /// before the form first appears, after InitializeComponent has built them.
        /// </summary>
        public MelvarelMessageBox(string caption, string title, int btn, int icon)
        {
            // Must run first because it creates every control the Load handler touches and
            // subscribes that handler to the form's Load event.
            InitializeComponent();
            this.Caption = caption;
            this.Title = title;
            this.BTN = btn;
            this.ICON = icon;
        }
        private void MelvarelMessageBox_Load(object sender, EventArgs e)
        {
            // Everything starts hidden so that only the set picked below is visible. The four icon
            // labels share one location, so showing more than one would overlap them.
            ButtonYes.Visible = false;
            ButtonNo.Visible = false;
            ButtonOk.Visible = false;
            labelError.Visible = false;
            labelInformation.Visible=false;
            labelQuestion.Visible=false;
            labelSuccess.Visible=false;
            // Accepted pairs are (1,1) error, (1,2) information and (1,3) success with OK, and
            // (2,4) question with Yes and No. Any other pair leaves no button visible and keeps
            // the designer's placeholder message and form caption.
            if (BTN == 1 &&  ICON == 1)
            {
                ButtonOk.Visible = true;
                labelError.Visible = true;
                this.Text = Title;
                labelMessage.Text = Caption;
            }
            else if (BTN == 1 &&  ICON == 2)
            {
                ButtonOk.Visible = true;
                labelInformation.Visible = true;
                this.Text = Title;
                labelMessage.Text = Caption;
            }
            else if (BTN == 1 &&  ICON == 3)
            {
                ButtonOk.Visible = true;
                labelSuccess.Visible = true;
                this.Text = Title;
                labelMessage.Text = Caption;
            }
            else if (BTN == 2 &&  ICON == 4)
            {
                ButtonYes.Visible = true;
                ButtonNo.Visible = true;
                labelQuestion.Visible = true;
                this.Text = Title;
                labelMessage.Text = Caption;
                
            }
            // Long messages get more room. A 120-character message grows the label from 63 to 143
            // pixels and the form by 70. Length is counted regardless of line breaks, and Load
            // runs once per instance, so the growth is applied only once.
            if (labelMessage.Text.Length > 90)
            {
                labelMessage.Height += 80;
                this.Height += 70;
            }

            // The same Question system sound plays for every icon type.
            System.Media.SystemSounds.Question.Play();
        }

        /// <summary>
        /// Assigning DialogResult on a form shown with ShowDialog hides it and makes ShowDialog
        /// return Yes, which lantanex then passes back to its caller.
        /// </summary>
        private void ButtonYes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Works the same way as the Yes handler, but ShowDialog returns No.
        /// </summary>
        private void ButtonNo_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void labelError_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to ButtonOk. If the user closes the window with the title-bar close box instead,
        /// no button handler runs and ShowDialog returns Cancel.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void panelControl2_Paint(object sender, PaintEventArgs e)
        {

        }

        protected override DevExpress.XtraEditors.FormShowMode ShowMode
        {
            // Returning AfterInitialization makes the DevExpress form display only after its
            // initialization finishes.
            get { return DevExpress.XtraEditors.FormShowMode.AfterInitialization; }
        }
        protected override void Dispose(bool disposing)
        {
            // Disposes the container that owns the style controller, then lets the base form
            // release its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the control tree on a 387 by 127 client area. panelControl2 holds the message
        /// label at the left, the four 60 by 60 icon labels stacked at one point on the right, and
        /// panelControl3, which docks at the bottom and holds the buttons. OK sits at x 143, which
        /// overlaps the Yes and No positions at 188 and 100, and Load never shows it together with
        /// them. Layout is suspended while properties are set and resumed at the end, with each
        /// DevExpress control's BeginInit matched by an EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MelvarelMessageBox));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelMessage = new System.Windows.Forms.Label();
            this.labelError = new DevExpress.XtraEditors.LabelControl();
            this.labelSuccess = new DevExpress.XtraEditors.LabelControl();
            this.labelInformation = new DevExpress.XtraEditors.LabelControl();
            this.labelQuestion = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.ButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonNo = new DevExpress.XtraEditors.SimpleButton();
            this.styleController = new DevExpress.XtraEditors.StyleController(this.components);
            this.ButtonYes = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(387, 127);
            this.panel1.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(387, 127);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.labelMessage);
            this.panelControl2.Controls.Add(this.labelError);
            this.panelControl2.Controls.Add(this.labelSuccess);
            this.panelControl2.Controls.Add(this.labelInformation);
            this.panelControl2.Controls.Add(this.labelQuestion);
            this.panelControl2.Controls.Add(this.panelControl3);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(383, 123);
            this.panelControl2.TabIndex = 0;
            this.panelControl2.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl2_Paint);
            // 
            // labelMessage
            // 
            this.labelMessage.BackColor = System.Drawing.Color.Transparent;
            this.labelMessage.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelMessage.Location = new System.Drawing.Point(10, 7);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size(302, 63);
            this.labelMessage.TabIndex = 13;
            this.labelMessage.Text = "متن پیغام ....";
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelError
            // 
            this.labelError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelError.Appearance.Options.UseBackColor = true;
            this.labelError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelError.ImageOptions.SvgImage")));
            this.labelError.ImageOptions.SvgImageSize = new System.Drawing.Size(60, 60);
            this.labelError.Location = new System.Drawing.Point(318, 10);
            this.labelError.Name = "labelError";
            this.labelError.Size = new System.Drawing.Size(60, 60);
            this.labelError.TabIndex = 12;
            this.labelError.Click += new System.EventHandler(this.labelError_Click);
            // 
            // labelSuccess
            // 
            this.labelSuccess.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelSuccess.Appearance.Options.UseBackColor = true;
            this.labelSuccess.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelSuccess.ImageOptions.SvgImage")));
            this.labelSuccess.ImageOptions.SvgImageSize = new System.Drawing.Size(60, 60);
            this.labelSuccess.Location = new System.Drawing.Point(318, 10);
            this.labelSuccess.Name = "labelSuccess";
            this.labelSuccess.Size = new System.Drawing.Size(60, 60);
            this.labelSuccess.TabIndex = 12;
            // 
            // labelInformation
            // 
            this.labelInformation.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelInformation.Appearance.Options.UseBackColor = true;
            this.labelInformation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelInformation.ImageOptions.SvgImage")));
            this.labelInformation.ImageOptions.SvgImageSize = new System.Drawing.Size(60, 60);
            this.labelInformation.Location = new System.Drawing.Point(318, 10);
            this.labelInformation.Name = "labelInformation";
            this.labelInformation.Size = new System.Drawing.Size(60, 60);
            this.labelInformation.TabIndex = 12;
            // 
            // labelQuestion
            // 
            this.labelQuestion.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelQuestion.Appearance.Options.UseBackColor = true;
            this.labelQuestion.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelQuestion.ImageOptions.SvgImage")));
            this.labelQuestion.ImageOptions.SvgImageSize = new System.Drawing.Size(60, 60);
            this.labelQuestion.Location = new System.Drawing.Point(318, 10);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(60, 60);
            this.labelQuestion.TabIndex = 12;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.ButtonYes);
            this.panelControl3.Controls.Add(this.ButtonNo);
            this.panelControl3.Controls.Add(this.ButtonOk);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 85);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(379, 36);
            this.panelControl3.TabIndex = 0;
            // 
            // ButtonOk
            // 
            this.ButtonOk.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ButtonOk.Appearance.Options.UseFont = true;
            this.ButtonOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ButtonOk.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ButtonOk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ButtonOk.ImageOptions.SvgImage")));
            this.ButtonOk.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.ButtonOk.Location = new System.Drawing.Point(143, 8);
            this.ButtonOk.Name = "ButtonOk";
            this.ButtonOk.Size = new System.Drawing.Size(76, 22);
            this.ButtonOk.TabIndex = 4;
            this.ButtonOk.Text = "تایید";
            this.ButtonOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ButtonNo
            // 
            this.ButtonNo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ButtonNo.Appearance.Options.UseFont = true;
            this.ButtonNo.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ButtonNo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ButtonNo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ButtonNo.ImageOptions.SvgImage")));
            this.ButtonNo.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.ButtonNo.Location = new System.Drawing.Point(100, 8);
            this.ButtonNo.Name = "ButtonNo";
            this.ButtonNo.Size = new System.Drawing.Size(76, 22);
            this.ButtonNo.TabIndex = 3;
            this.ButtonNo.Text = "خیر";
            this.ButtonNo.Click += new System.EventHandler(this.ButtonNo_Click);
            // 
            // styleController
            // 
            this.styleController.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // ButtonYes
            // 
            this.ButtonYes.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.ButtonYes.Appearance.Options.UseFont = true;
            this.ButtonYes.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.ButtonYes.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.ButtonYes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.ButtonYes.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.ButtonYes.Location = new System.Drawing.Point(188, 8);
            this.ButtonYes.Name = "ButtonYes";
            this.ButtonYes.Size = new System.Drawing.Size(76, 22);
            this.ButtonYes.TabIndex = 5;
            this.ButtonYes.Text = "بله";
            this.ButtonYes.Click += new System.EventHandler(this.ButtonYes_Click);
            // 
            // MelvarelMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 127);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MelvarelMessageBox";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MelvarelMessageBox";
            this.Load += new System.EventHandler(this.MelvarelMessageBox_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.styleController)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
