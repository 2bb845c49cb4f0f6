namespace Melrefen
{
    partial class FrmSetQuantity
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetQuantity));
            this.btnUndo = new DevExpress.XtraEditors.SimpleButton();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.btnConfirm = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton33 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton34 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton29 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton30 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton31 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton25 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton26 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton27 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton20 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton21 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton22 = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.dbut = new DevExpress.XtraEditors.SimpleButton();
            this.darsad = new DevExpress.XtraEditors.TextEdit();
            this.dname = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.darsad.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnUndo
            // 
            this.btnUndo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUndo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.Appearance.Options.UseFont = true;
            this.btnUndo.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearanceDisabled.Options.UseFont = true;
            this.btnUndo.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearanceHovered.Options.UseFont = true;
            this.btnUndo.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearancePressed.Options.UseFont = true;
            this.btnUndo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUndo.ImageOptions.SvgImage")));
            this.btnUndo.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.btnUndo.Location = new System.Drawing.Point(293, 34);
            this.btnUndo.Margin = new System.Windows.Forms.Padding(1);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(53, 30);
            this.btnUndo.TabIndex = 121;
            this.btnUndo.TabStop = false;
            this.btnUndo.Click += new System.EventHandler(this.BtnUndo_Click);
            // 
            // txtQuantity
            // 
            this.txtQuantity.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtQuantity, true);
            this.txtQuantity.Location = new System.Drawing.Point(14, 34);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.txtQuantity.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtQuantity.Properties.Appearance.Options.UseFont = true;
            this.txtQuantity.Properties.Appearance.Options.UseForeColor = true;
            this.txtQuantity.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.txtQuantity.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.txtQuantity.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtQuantity.Properties.DisplayFormat.FormatString = "F0";
            this.txtQuantity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtQuantity.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtQuantity.Size = new System.Drawing.Size(273, 30);
            this.txtQuantity.TabIndex = 120;
            this.txtQuantity.EditValueChanged += new System.EventHandler(this.txtQuantity_EditValueChanged);
            this.txtQuantity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtQuantity_KeyDown);
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label10.Location = new System.Drawing.Point(126, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(222, 22);
            this.label10.TabIndex = 119;
            this.label10.Text = "مقدار:";
            // 
            // btnConfirm
            // 
            this.btnConfirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnConfirm.AppearanceDisabled.Options.UseFont = true;
            this.btnConfirm.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.AppearanceHovered.Options.UseFont = true;
            this.btnConfirm.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.AppearancePressed.Options.UseFont = true;
            this.btnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirm.ImageOptions.SvgImage")));
            this.btnConfirm.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnConfirm.Location = new System.Drawing.Point(238, 291);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(1);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(108, 46);
            this.btnConfirm.TabIndex = 133;
            this.btnConfirm.TabStop = false;
            this.btnConfirm.Text = "تایید";
            this.btnConfirm.Click += new System.EventHandler(this.BtnConfirm_Click);
            // 
            // simpleButton33
            // 
            this.simpleButton33.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton33.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.Appearance.Options.UseFont = true;
            this.simpleButton33.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton33.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton33.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.AppearanceHovered.Options.UseFont = true;
            this.simpleButton33.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.AppearancePressed.Options.UseFont = true;
            this.simpleButton33.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton33.Location = new System.Drawing.Point(126, 291);
            this.simpleButton33.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.Size = new System.Drawing.Size(108, 46);
            this.simpleButton33.TabIndex = 132;
            this.simpleButton33.TabStop = false;
            this.simpleButton33.Text = "0";
            this.simpleButton33.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton34
            // 
            this.simpleButton34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton34.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.Appearance.Options.UseFont = true;
            this.simpleButton34.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton34.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton34.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.AppearanceHovered.Options.UseFont = true;
            this.simpleButton34.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.AppearancePressed.Options.UseFont = true;
            this.simpleButton34.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton34.Location = new System.Drawing.Point(14, 291);
            this.simpleButton34.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.Size = new System.Drawing.Size(108, 46);
            this.simpleButton34.TabIndex = 131;
            this.simpleButton34.TabStop = false;
            this.simpleButton34.Text = ".";
            this.simpleButton34.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton29
            // 
            this.simpleButton29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton29.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.Appearance.Options.UseFont = true;
            this.simpleButton29.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton29.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton29.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.AppearanceHovered.Options.UseFont = true;
            this.simpleButton29.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.AppearancePressed.Options.UseFont = true;
            this.simpleButton29.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton29.Location = new System.Drawing.Point(238, 237);
            this.simpleButton29.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.Size = new System.Drawing.Size(108, 46);
            this.simpleButton29.TabIndex = 130;
            this.simpleButton29.TabStop = false;
            this.simpleButton29.Text = "3";
            this.simpleButton29.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton30
            // 
            this.simpleButton30.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton30.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.Appearance.Options.UseFont = true;
            this.simpleButton30.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton30.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton30.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.AppearanceHovered.Options.UseFont = true;
            this.simpleButton30.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.AppearancePressed.Options.UseFont = true;
            this.simpleButton30.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton30.Location = new System.Drawing.Point(126, 237);
            this.simpleButton30.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton30.Name = "simpleButton30";
            this.simpleButton30.Size = new System.Drawing.Size(108, 46);
            this.simpleButton30.TabIndex = 129;
            this.simpleButton30.TabStop = false;
            this.simpleButton30.Text = "2";
            this.simpleButton30.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton31
            // 
            this.simpleButton31.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton31.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.Appearance.Options.UseFont = true;
            this.simpleButton31.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton31.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton31.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.AppearanceHovered.Options.UseFont = true;
            this.simpleButton31.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.AppearancePressed.Options.UseFont = true;
            this.simpleButton31.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton31.Location = new System.Drawing.Point(14, 237);
            this.simpleButton31.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.Size = new System.Drawing.Size(108, 46);
            this.simpleButton31.TabIndex = 128;
            this.simpleButton31.TabStop = false;
            this.simpleButton31.Text = "1";
            this.simpleButton31.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton25
            // 
            this.simpleButton25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton25.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.Appearance.Options.UseFont = true;
            this.simpleButton25.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton25.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton25.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.AppearanceHovered.Options.UseFont = true;
            this.simpleButton25.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.AppearancePressed.Options.UseFont = true;
            this.simpleButton25.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton25.Location = new System.Drawing.Point(238, 183);
            this.simpleButton25.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new System.Drawing.Size(108, 46);
            this.simpleButton25.TabIndex = 127;
            this.simpleButton25.TabStop = false;
            this.simpleButton25.Text = "6";
            this.simpleButton25.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton26
            // 
            this.simpleButton26.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.Appearance.Options.UseFont = true;
            this.simpleButton26.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton26.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton26.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.AppearanceHovered.Options.UseFont = true;
            this.simpleButton26.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.AppearancePressed.Options.UseFont = true;
            this.simpleButton26.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton26.Location = new System.Drawing.Point(126, 183);
            this.simpleButton26.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new System.Drawing.Size(108, 46);
            this.simpleButton26.TabIndex = 126;
            this.simpleButton26.TabStop = false;
            this.simpleButton26.Text = "5";
            this.simpleButton26.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton27
            // 
            this.simpleButton27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton27.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.Appearance.Options.UseFont = true;
            this.simpleButton27.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton27.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton27.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.AppearanceHovered.Options.UseFont = true;
            this.simpleButton27.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.AppearancePressed.Options.UseFont = true;
            this.simpleButton27.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton27.Location = new System.Drawing.Point(14, 183);
            this.simpleButton27.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new System.Drawing.Size(108, 46);
            this.simpleButton27.TabIndex = 125;
            this.simpleButton27.TabStop = false;
            this.simpleButton27.Text = "4";
            this.simpleButton27.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton20
            // 
            this.simpleButton20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton20.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.Appearance.Options.UseFont = true;
            this.simpleButton20.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton20.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton20.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.AppearanceHovered.Options.UseFont = true;
            this.simpleButton20.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.AppearancePressed.Options.UseFont = true;
            this.simpleButton20.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton20.Location = new System.Drawing.Point(238, 129);
            this.simpleButton20.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(108, 46);
            this.simpleButton20.TabIndex = 124;
            this.simpleButton20.TabStop = false;
            this.simpleButton20.Text = "9";
            this.simpleButton20.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton21
            // 
            this.simpleButton21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton21.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.Appearance.Options.UseFont = true;
            this.simpleButton21.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton21.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton21.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.AppearanceHovered.Options.UseFont = true;
            this.simpleButton21.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.AppearancePressed.Options.UseFont = true;
            this.simpleButton21.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton21.Location = new System.Drawing.Point(126, 129);
            this.simpleButton21.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new System.Drawing.Size(108, 46);
            this.simpleButton21.TabIndex = 123;
            this.simpleButton21.TabStop = false;
            this.simpleButton21.Text = "8";
            this.simpleButton21.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton22
            // 
            this.simpleButton22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.Appearance.Options.UseFont = true;
            this.simpleButton22.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton22.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton22.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.AppearanceHovered.Options.UseFont = true;
            this.simpleButton22.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.AppearancePressed.Options.UseFont = true;
            this.simpleButton22.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton22.Location = new System.Drawing.Point(14, 129);
            this.simpleButton22.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.Size = new System.Drawing.Size(108, 46);
            this.simpleButton22.TabIndex = 122;
            this.simpleButton22.TabStop = false;
            this.simpleButton22.Text = "7";
            this.simpleButton22.Click += new System.EventHandler(this.Numbers);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Silver;
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 341);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(367, 48);
            this.panel2.TabIndex = 134;
            // 
            // btnSave
            // 
            this.btnSave.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSave.Appearance.Options.UseFont = true;
            this.btnSave.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnSave.AppearanceDisabled.Options.UseFont = true;
            this.btnSave.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSave.AppearanceHovered.Options.UseFont = true;
            this.btnSave.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnSave.AppearancePressed.Options.UseFont = true;
            this.btnSave.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSave.Location = new System.Drawing.Point(126, 4);
            this.btnSave.Margin = new System.Windows.Forms.Padding(1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(108, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ثبت F3";
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnExit.AppearanceDisabled.Options.UseFont = true;
            this.btnExit.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnExit.AppearanceHovered.Options.UseFont = true;
            this.btnExit.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnExit.AppearancePressed.Options.UseFont = true;
            this.btnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExit.ImageOptions.SvgImage")));
            this.btnExit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnExit.Location = new System.Drawing.Point(14, 4);
            this.btnExit.Margin = new System.Windows.Forms.Padding(1);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(107, 40);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // highlighter1
            // 
            this.highlighter1.ContainerControl = this;
            this.highlighter1.LicenseKey = "F962CEC7-CD8F-4911-A9E9-CAB39962FC1F";
            // 
            // dbut
            // 
            this.dbut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dbut.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dbut.Appearance.Options.UseFont = true;
            this.dbut.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dbut.AppearanceDisabled.Options.UseFont = true;
            this.dbut.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dbut.AppearanceHovered.Options.UseFont = true;
            this.dbut.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.dbut.AppearancePressed.Options.UseFont = true;
            this.dbut.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.dbut.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButton1.ImageOptions.SvgImage")));
            this.dbut.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.dbut.Location = new System.Drawing.Point(293, 95);
            this.dbut.Margin = new System.Windows.Forms.Padding(1);
            this.dbut.Name = "dbut";
            this.dbut.Size = new System.Drawing.Size(53, 30);
            this.dbut.TabIndex = 137;
            this.dbut.TabStop = false;
            this.dbut.Visible = false;
            // 
            // darsad
            // 
            this.darsad.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.darsad, true);
            this.darsad.Location = new System.Drawing.Point(14, 95);
            this.darsad.Name = "darsad";
            this.darsad.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.darsad.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.darsad.Properties.Appearance.Options.UseFont = true;
            this.darsad.Properties.Appearance.Options.UseForeColor = true;
            this.darsad.Properties.AppearanceFocused.BackColor = System.Drawing.Color.Yellow;
            this.darsad.Properties.AppearanceFocused.Options.UseBackColor = true;
            this.darsad.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.darsad.Properties.DisplayFormat.FormatString = "F0";
            this.darsad.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.darsad.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.darsad.Size = new System.Drawing.Size(273, 30);
            this.darsad.TabIndex = 136;
            this.darsad.Visible = false;
            this.darsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.darsad_KeyDown);
            // 
            // dname
            // 
            this.dname.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.dname.Font = new System.Drawing.Font("Tahoma", 13F);
            this.dname.Location = new System.Drawing.Point(126, 70);
            this.dname.Name = "dname";
            this.dname.Size = new System.Drawing.Size(222, 22);
            this.dname.TabIndex = 135;
            this.dname.Text = "درصد:";
            this.dname.Visible = false;
            // 
            // FrmSetQuantity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(367, 389);
            this.Controls.Add(this.dbut);
            this.Controls.Add(this.darsad);
            this.Controls.Add(this.dname);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnConfirm);
            this.Controls.Add(this.simpleButton33);
            this.Controls.Add(this.simpleButton34);
            this.Controls.Add(this.simpleButton29);
            this.Controls.Add(this.simpleButton30);
            this.Controls.Add(this.simpleButton31);
            this.Controls.Add(this.simpleButton25);
            this.Controls.Add(this.simpleButton26);
            this.Controls.Add(this.simpleButton27);
            this.Controls.Add(this.simpleButton20);
            this.Controls.Add(this.simpleButton21);
            this.Controls.Add(this.simpleButton22);
            this.Controls.Add(this.btnUndo);
            this.Controls.Add(this.txtQuantity);
            this.Controls.Add(this.label10);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "FrmSetQuantity";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مقدار";
            this.Load += new System.EventHandler(this.FrmSetQuantity_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.darsad.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraEditors.SimpleButton btnUndo;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.SimpleButton btnConfirm;
        private DevExpress.XtraEditors.SimpleButton simpleButton33;
        private DevExpress.XtraEditors.SimpleButton simpleButton34;
        private DevExpress.XtraEditors.SimpleButton simpleButton29;
        private DevExpress.XtraEditors.SimpleButton simpleButton30;
        private DevExpress.XtraEditors.SimpleButton simpleButton31;
        private DevExpress.XtraEditors.SimpleButton simpleButton25;
        private DevExpress.XtraEditors.SimpleButton simpleButton26;
        private DevExpress.XtraEditors.SimpleButton simpleButton27;
        private DevExpress.XtraEditors.SimpleButton simpleButton20;
        private DevExpress.XtraEditors.SimpleButton simpleButton21;
        private DevExpress.XtraEditors.SimpleButton simpleButton22;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.SimpleButton dbut;
        private DevExpress.XtraEditors.TextEdit darsad;
        private System.Windows.Forms.Label dname;
    }
}
