namespace Melrefen.Forms.Defintion
{
    partial class FrmChangePassword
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
            panelControlTop = new DevExpress.XtraEditors.PanelControl();
            labelPassword = new DevExpress.XtraEditors.LabelControl();
            txtPassword = new DevExpress.XtraEditors.TextEdit();
            btnSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)panelControlTop).BeginInit();
            panelControlTop.SuspendLayout();
            SuspendLayout();
            //
            // labelPassword
            //
            labelPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelPassword.Location = new System.Drawing.Point(658, 15);
            labelPassword.Name = "labelPassword";
            labelPassword.Size = new System.Drawing.Size(110, 14);
            labelPassword.Text = "رمز عبور جدید:";
            //
            // txtPassword
            //
            txtPassword.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPassword.Location = new System.Drawing.Point(442, 12);
            txtPassword.Name = "txtPassword";
            txtPassword.Size = new System.Drawing.Size(210, 22);
            txtPassword.TabIndex = 0;
            //
            // btnSave
            //
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.Location = new System.Drawing.Point(672, 46);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(90, 26);
            btnSave.TabIndex = 1;
            btnSave.Text = "ذخیره";
            btnSave.Click += BtnSave_Click;
            //
            // panelControlTop
            //
            panelControlTop.Controls.Add(labelPassword);
            panelControlTop.Controls.Add(txtPassword);
            panelControlTop.Controls.Add(btnSave);
            panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            panelControlTop.Location = new System.Drawing.Point(0, 0);
            panelControlTop.Name = "panelControlTop";
            panelControlTop.Size = new System.Drawing.Size(780, 84);
            panelControlTop.TabIndex = 0;

            //
            // FrmChangePassword
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(780, 500);
            Controls.Add(panelControlTop);
            Name = "FrmChangePassword";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "تغییر رمز عبور";
            Load += FrmChangePassword_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlTop).EndInit();
            panelControlTop.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.LabelControl labelPassword;
        private DevExpress.XtraEditors.TextEdit txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnSave;
    }
}
