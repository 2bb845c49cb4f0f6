namespace Melrefen.Forms.Defintion.Produce_And_Store
{
    partial class FrmAddDocFormula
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddDocFormula));
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.txtConsumingValue = new DevExpress.XtraEditors.TextEdit();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.txtPrimaryGoodBarcode = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.labelMeasureUnit = new DevExpress.XtraEditors.LabelControl();
            this.labelProductName = new DevExpress.XtraEditors.LabelControl();
            this.labelProductBarcode = new DevExpress.XtraEditors.LabelControl();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSaveAndNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.labelPrimaryGoodName = new DevExpress.XtraEditors.LabelControl();
            this.btnClearPrimaryGood = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPrimaryGood = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelAcc2 = new DevExpress.XtraEditors.LabelControl();
            this.labelAcc1 = new DevExpress.XtraEditors.LabelControl();
            this.btnClearAcc1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSelectAcc1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearAcc2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAcc2 = new DevExpress.XtraEditors.SimpleButton();
            this.lblSearch1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelAcc3 = new DevExpress.XtraEditors.LabelControl();
            this.btnClearAcc3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAcc3 = new DevExpress.XtraEditors.SimpleButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtAccountCode = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConsumingValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaryGoodBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtConsumingValue
            // 
            this.txtConsumingValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtConsumingValue.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtConsumingValue, true);
            this.txtConsumingValue.Location = new System.Drawing.Point(372, 201);
            this.txtConsumingValue.Margin = new System.Windows.Forms.Padding(2);
            this.txtConsumingValue.Name = "txtConsumingValue";
            this.txtConsumingValue.Properties.BeepOnError = false;
            this.txtConsumingValue.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtConsumingValue.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtConsumingValue.Properties.MaskSettings.Set("mask", "n");
            this.txtConsumingValue.Properties.UseMaskAsDisplayFormat = true;
            this.txtConsumingValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtConsumingValue.Size = new System.Drawing.Size(192, 20);
            this.txtConsumingValue.StyleController = this.styleController1;
            this.txtConsumingValue.TabIndex = 1;
            // 
            // styleController1
            // 
            this.styleController1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            // 
            // txtPrimaryGoodBarcode
            // 
            this.txtPrimaryGoodBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtPrimaryGoodBarcode, true);
            this.txtPrimaryGoodBarcode.Location = new System.Drawing.Point(372, 157);
            this.txtPrimaryGoodBarcode.Margin = new System.Windows.Forms.Padding(2);
            this.txtPrimaryGoodBarcode.Name = "txtPrimaryGoodBarcode";
            this.txtPrimaryGoodBarcode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtPrimaryGoodBarcode.Size = new System.Drawing.Size(114, 20);
            this.txtPrimaryGoodBarcode.StyleController = this.styleController1;
            this.txtPrimaryGoodBarcode.TabIndex = 65;
            this.txtPrimaryGoodBarcode.TabStop = false;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.EnterMoveNextControl = true;
            this.highlighter1.SetHighlightOnFocus(this.txtDescription, true);
            this.txtDescription.Location = new System.Drawing.Point(36, 390);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtDescription.Properties.Appearance.Options.UseFont = true;
            this.txtDescription.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDescription.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.txtDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtDescription.Size = new System.Drawing.Size(527, 78);
            this.txtDescription.StyleController = this.styleController1;
            this.txtDescription.TabIndex = 2;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(594, 519);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.txtAccountCode);
            this.panelControl2.Controls.Add(this.label10);
            this.panelControl2.Controls.Add(this.label9);
            this.panelControl2.Controls.Add(this.labelAcc3);
            this.panelControl2.Controls.Add(this.btnClearAcc3);
            this.panelControl2.Controls.Add(this.btnAddAcc3);
            this.panelControl2.Controls.Add(this.label5);
            this.panelControl2.Controls.Add(this.labelAcc2);
            this.panelControl2.Controls.Add(this.labelAcc1);
            this.panelControl2.Controls.Add(this.btnClearAcc1);
            this.panelControl2.Controls.Add(this.btnSelectAcc1);
            this.panelControl2.Controls.Add(this.btnClearAcc2);
            this.panelControl2.Controls.Add(this.btnAddAcc2);
            this.panelControl2.Controls.Add(this.lblSearch1);
            this.panelControl2.Controls.Add(this.label4);
            this.panelControl2.Controls.Add(this.labelMeasureUnit);
            this.panelControl2.Controls.Add(this.labelProductName);
            this.panelControl2.Controls.Add(this.labelProductBarcode);
            this.panelControl2.Controls.Add(this.panel2);
            this.panelControl2.Controls.Add(this.labelPrimaryGoodName);
            this.panelControl2.Controls.Add(this.btnClearPrimaryGood);
            this.panelControl2.Controls.Add(this.btnAddPrimaryGood);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Controls.Add(this.labelControl2);
            this.panelControl2.Controls.Add(this.txtConsumingValue);
            this.panelControl2.Controls.Add(this.txtPrimaryGoodBarcode);
            this.panelControl2.Controls.Add(this.label1);
            this.panelControl2.Controls.Add(this.label8);
            this.panelControl2.Controls.Add(this.label6);
            this.panelControl2.Controls.Add(this.label3);
            this.panelControl2.Controls.Add(this.label2);
            this.panelControl2.Controls.Add(this.label7);
            this.panelControl2.Controls.Add(this.txtDescription);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(590, 515);
            this.panelControl2.TabIndex = 10;
            // 
            // labelMeasureUnit
            // 
            this.labelMeasureUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelMeasureUnit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelMeasureUnit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelMeasureUnit.Location = new System.Drawing.Point(44, 112);
            this.labelMeasureUnit.Name = "labelMeasureUnit";
            this.labelMeasureUnit.Size = new System.Drawing.Size(527, 22);
            this.labelMeasureUnit.TabIndex = 157;
            // 
            // labelProductName
            // 
            this.labelProductName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProductName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelProductName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelProductName.Location = new System.Drawing.Point(44, 68);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(527, 22);
            this.labelProductName.TabIndex = 156;
            // 
            // labelProductBarcode
            // 
            this.labelProductBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelProductBarcode.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelProductBarcode.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelProductBarcode.Location = new System.Drawing.Point(44, 24);
            this.labelProductBarcode.Name = "labelProductBarcode";
            this.labelProductBarcode.Size = new System.Drawing.Size(527, 22);
            this.labelProductBarcode.TabIndex = 155;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Gray;
            this.panel2.Controls.Add(this.btnSaveAndNew);
            this.panel2.Controls.Add(this.btnSaveAndExit);
            this.panel2.Controls.Add(this.btnExit);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(2, 478);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(586, 35);
            this.panel2.TabIndex = 153;
            // 
            // btnSaveAndNew
            // 
            this.btnSaveAndNew.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnSaveAndNew.Appearance.Options.UseFont = true;
            this.btnSaveAndNew.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSaveAndNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndNew.ImageOptions.SvgImage")));
            this.btnSaveAndNew.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndNew.Location = new System.Drawing.Point(260, 7);
            this.btnSaveAndNew.Name = "btnSaveAndNew";
            this.btnSaveAndNew.Size = new System.Drawing.Size(121, 22);
            this.btnSaveAndNew.TabIndex = 0;
            this.btnSaveAndNew.Text = "ثبت و جدید F2";
            this.btnSaveAndNew.Click += new System.EventHandler(this.btnSaveAndNew_Click);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnSaveAndExit.Appearance.Options.UseFont = true;
            this.btnSaveAndExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnSaveAndExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndExit.ImageOptions.SvgImage")));
            this.btnSaveAndExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndExit.Location = new System.Drawing.Point(134, 7);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(121, 23);
            this.btnSaveAndExit.TabIndex = 1;
            this.btnSaveAndExit.Text = "ثبت و خروج F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // btnExit
            // 
            this.btnExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnExit.Appearance.Options.UseFont = true;
            this.btnExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExit.ImageOptions.SvgImage")));
            this.btnExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnExit.Location = new System.Drawing.Point(8, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(121, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "خروج ESC";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // labelPrimaryGoodName
            // 
            this.labelPrimaryGoodName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelPrimaryGoodName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPrimaryGoodName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelPrimaryGoodName.Location = new System.Drawing.Point(37, 156);
            this.labelPrimaryGoodName.Name = "labelPrimaryGoodName";
            this.labelPrimaryGoodName.Size = new System.Drawing.Size(330, 22);
            this.labelPrimaryGoodName.TabIndex = 152;
            // 
            // btnClearPrimaryGood
            // 
            this.btnClearPrimaryGood.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearPrimaryGood.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearPrimaryGood.ImageOptions.SvgImage")));
            this.btnClearPrimaryGood.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearPrimaryGood.Location = new System.Drawing.Point(491, 158);
            this.btnClearPrimaryGood.Name = "btnClearPrimaryGood";
            this.btnClearPrimaryGood.Size = new System.Drawing.Size(35, 22);
            this.btnClearPrimaryGood.TabIndex = 151;
            this.btnClearPrimaryGood.TabStop = false;
            this.btnClearPrimaryGood.Click += new System.EventHandler(this.btnClearPrimaryGood_Click);
            // 
            // btnAddPrimaryGood
            // 
            this.btnAddPrimaryGood.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddPrimaryGood.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddPrimaryGood.ImageOptions.SvgImage")));
            this.btnAddPrimaryGood.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddPrimaryGood.Location = new System.Drawing.Point(529, 158);
            this.btnAddPrimaryGood.Name = "btnAddPrimaryGood";
            this.btnAddPrimaryGood.Size = new System.Drawing.Size(35, 22);
            this.btnAddPrimaryGood.TabIndex = 0;
            this.btnAddPrimaryGood.Click += new System.EventHandler(this.btnAddPrimaryGood_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl1.Appearance.Options.UseBackColor = true;
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(555, 233);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(9, 19);
            this.labelControl1.TabIndex = 67;
            this.labelControl1.Text = "*";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.labelControl2.Appearance.Options.UseBackColor = true;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(575, 159);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(9, 19);
            this.labelControl2.TabIndex = 67;
            this.labelControl2.Text = "*";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(509, 372);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "توضیحات:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label8.Location = new System.Drawing.Point(507, 183);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(59, 14);
            this.label8.TabIndex = 56;
            this.label8.Text = "مبلغ هزینه";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label6.Location = new System.Drawing.Point(532, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 14);
            this.label6.TabIndex = 56;
            this.label6.Text = "هزینه";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.Location = new System.Drawing.Point(478, 95);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 14);
            this.label3.TabIndex = 56;
            this.label3.Text = "واحد اندازه\u200Cگیری:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.Location = new System.Drawing.Point(506, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 14);
            this.label2.TabIndex = 56;
            this.label2.Text = "نام محصول:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label7.Location = new System.Drawing.Point(496, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(75, 14);
            this.label7.TabIndex = 56;
            this.label7.Text = "بارکد محصول:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(594, 519);
            this.panel1.TabIndex = 18;
            // 
            // labelAcc2
            // 
            this.labelAcc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAcc2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelAcc2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelAcc2.Location = new System.Drawing.Point(123, 304);
            this.labelAcc2.Name = "labelAcc2";
            this.labelAcc2.Size = new System.Drawing.Size(286, 22);
            this.labelAcc2.TabIndex = 214;
            // 
            // labelAcc1
            // 
            this.labelAcc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAcc1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelAcc1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelAcc1.Location = new System.Drawing.Point(123, 271);
            this.labelAcc1.Name = "labelAcc1";
            this.labelAcc1.Size = new System.Drawing.Size(286, 22);
            this.labelAcc1.TabIndex = 213;
            // 
            // btnClearAcc1
            // 
            this.btnClearAcc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearAcc1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearAcc1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearAcc1.ImageOptions.SvgImage")));
            this.btnClearAcc1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearAcc1.Location = new System.Drawing.Point(413, 271);
            this.btnClearAcc1.Name = "btnClearAcc1";
            this.btnClearAcc1.Size = new System.Drawing.Size(36, 22);
            this.btnClearAcc1.TabIndex = 212;
            this.btnClearAcc1.TabStop = false;
            this.btnClearAcc1.Click += new System.EventHandler(this.btnClearAcc1_Click);
            // 
            // btnSelectAcc1
            // 
            this.btnSelectAcc1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectAcc1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnSelectAcc1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSelectAcc1.ImageOptions.SvgImage")));
            this.btnSelectAcc1.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnSelectAcc1.Location = new System.Drawing.Point(453, 271);
            this.btnSelectAcc1.Name = "btnSelectAcc1";
            this.btnSelectAcc1.Size = new System.Drawing.Size(36, 22);
            this.btnSelectAcc1.TabIndex = 211;
            this.btnSelectAcc1.Click += new System.EventHandler(this.btnSelectAcc1_Click);
            // 
            // btnClearAcc2
            // 
            this.btnClearAcc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearAcc2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearAcc2.Appearance.Options.UseFont = true;
            this.btnClearAcc2.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearAcc2.AppearanceDisabled.Options.UseFont = true;
            this.btnClearAcc2.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearAcc2.AppearanceHovered.Options.UseFont = true;
            this.btnClearAcc2.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearAcc2.AppearancePressed.Options.UseFont = true;
            this.btnClearAcc2.Enabled = false;
            this.btnClearAcc2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearAcc2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearAcc2.ImageOptions.SvgImage")));
            this.btnClearAcc2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearAcc2.Location = new System.Drawing.Point(413, 305);
            this.btnClearAcc2.Margin = new System.Windows.Forms.Padding(1);
            this.btnClearAcc2.Name = "btnClearAcc2";
            this.btnClearAcc2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClearAcc2.Size = new System.Drawing.Size(36, 22);
            this.btnClearAcc2.TabIndex = 207;
            this.btnClearAcc2.TabStop = false;
            this.btnClearAcc2.Click += new System.EventHandler(this.btnClearAcc2_Click);
            // 
            // btnAddAcc2
            // 
            this.btnAddAcc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddAcc2.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddAcc2.Appearance.Options.UseFont = true;
            this.btnAddAcc2.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddAcc2.AppearanceDisabled.Options.UseFont = true;
            this.btnAddAcc2.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddAcc2.AppearanceHovered.Options.UseFont = true;
            this.btnAddAcc2.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddAcc2.AppearancePressed.Options.UseFont = true;
            this.btnAddAcc2.Enabled = false;
            this.btnAddAcc2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddAcc2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddAcc2.ImageOptions.SvgImage")));
            this.btnAddAcc2.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddAcc2.Location = new System.Drawing.Point(454, 305);
            this.btnAddAcc2.Margin = new System.Windows.Forms.Padding(1);
            this.btnAddAcc2.Name = "btnAddAcc2";
            this.btnAddAcc2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAddAcc2.Size = new System.Drawing.Size(36, 22);
            this.btnAddAcc2.TabIndex = 206;
            this.btnAddAcc2.Text = "...";
            this.btnAddAcc2.Click += new System.EventHandler(this.btnAddAcc2_Click);
            // 
            // lblSearch1
            // 
            this.lblSearch1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSearch1.AutoSize = true;
            this.lblSearch1.BackColor = System.Drawing.Color.Transparent;
            this.lblSearch1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblSearch1.Location = new System.Drawing.Point(495, 275);
            this.lblSearch1.Name = "lblSearch1";
            this.lblSearch1.Size = new System.Drawing.Size(65, 14);
            this.lblSearch1.TabIndex = 208;
            this.lblSearch1.Text = "حساب کل:";
            this.lblSearch1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label4.Location = new System.Drawing.Point(494, 308);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 14);
            this.label4.TabIndex = 209;
            this.label4.Text = "حساب معین:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelAcc3
            // 
            this.labelAcc3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelAcc3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelAcc3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelAcc3.Location = new System.Drawing.Point(57, 340);
            this.labelAcc3.Name = "labelAcc3";
            this.labelAcc3.Size = new System.Drawing.Size(286, 22);
            this.labelAcc3.TabIndex = 219;
            // 
            // btnClearAcc3
            // 
            this.btnClearAcc3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearAcc3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearAcc3.Appearance.Options.UseFont = true;
            this.btnClearAcc3.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearAcc3.AppearanceDisabled.Options.UseFont = true;
            this.btnClearAcc3.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearAcc3.AppearanceHovered.Options.UseFont = true;
            this.btnClearAcc3.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnClearAcc3.AppearancePressed.Options.UseFont = true;
            this.btnClearAcc3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearAcc3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearAcc3.ImageOptions.SvgImage")));
            this.btnClearAcc3.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearAcc3.Location = new System.Drawing.Point(410, 340);
            this.btnClearAcc3.Margin = new System.Windows.Forms.Padding(1);
            this.btnClearAcc3.Name = "btnClearAcc3";
            this.btnClearAcc3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnClearAcc3.Size = new System.Drawing.Size(36, 22);
            this.btnClearAcc3.TabIndex = 218;
            this.btnClearAcc3.TabStop = false;
            this.btnClearAcc3.Click += new System.EventHandler(this.btnClearAcc3_Click);
            // 
            // btnAddAcc3
            // 
            this.btnAddAcc3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddAcc3.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddAcc3.Appearance.Options.UseFont = true;
            this.btnAddAcc3.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddAcc3.AppearanceDisabled.Options.UseFont = true;
            this.btnAddAcc3.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddAcc3.AppearanceHovered.Options.UseFont = true;
            this.btnAddAcc3.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnAddAcc3.AppearancePressed.Options.UseFont = true;
            this.btnAddAcc3.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddAcc3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddAcc3.ImageOptions.SvgImage")));
            this.btnAddAcc3.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddAcc3.Location = new System.Drawing.Point(450, 340);
            this.btnAddAcc3.Margin = new System.Windows.Forms.Padding(1);
            this.btnAddAcc3.Name = "btnAddAcc3";
            this.btnAddAcc3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.btnAddAcc3.Size = new System.Drawing.Size(36, 22);
            this.btnAddAcc3.TabIndex = 217;
            this.btnAddAcc3.Click += new System.EventHandler(this.btnAddAcc3_Click);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label5.Location = new System.Drawing.Point(490, 344);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 14);
            this.label5.TabIndex = 216;
            this.label5.Text = "حساب تفصیلی:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label9.Location = new System.Drawing.Point(462, 233);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(87, 14);
            this.label9.TabIndex = 220;
            this.label9.Text = "حساب بستانکار";
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(10, 229);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(422, 35);
            this.label10.TabIndex = 221;
            this.label10.Text = "حسابی که در اینجا بعنوان بستانکار انتخاب می شود در هنگام صدور سند تولید به میزان مبلغ هزینه بستانکار می شود";
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.highlighter1.SetHighlightOnFocus(this.txtAccountCode, true);
            this.txtAccountCode.Location = new System.Drawing.Point(348, 340);
            this.txtAccountCode.Margin = new System.Windows.Forms.Padding(2);
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.txtAccountCode.Properties.Appearance.Options.UseFont = true;
            this.txtAccountCode.Properties.AutoHeight = false;
            this.txtAccountCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtAccountCode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtAccountCode.Size = new System.Drawing.Size(59, 22);
            this.txtAccountCode.TabIndex = 222;
            // 
            // FrmAddDocFormula
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(594, 519);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddDocFormula";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmAddDocFormula_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmAddDocFormula_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.txtConsumingValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrimaryGoodBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.TextEdit txtConsumingValue;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.TextEdit txtPrimaryGoodBarcode;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl labelMeasureUnit;
        private DevExpress.XtraEditors.LabelControl labelProductName;
        private DevExpress.XtraEditors.LabelControl labelProductBarcode;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndNew;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelPrimaryGoodName;
        private DevExpress.XtraEditors.SimpleButton btnClearPrimaryGood;
        private DevExpress.XtraEditors.SimpleButton btnAddPrimaryGood;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl labelAcc2;
        private DevExpress.XtraEditors.LabelControl labelAcc1;
        private DevExpress.XtraEditors.SimpleButton btnClearAcc1;
        private DevExpress.XtraEditors.SimpleButton btnSelectAcc1;
        private DevExpress.XtraEditors.SimpleButton btnClearAcc2;
        private DevExpress.XtraEditors.SimpleButton btnAddAcc2;
        private System.Windows.Forms.Label lblSearch1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.LabelControl labelAcc3;
        private DevExpress.XtraEditors.SimpleButton btnClearAcc3;
        private DevExpress.XtraEditors.SimpleButton btnAddAcc3;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.TextEdit txtAccountCode;
    }
}
