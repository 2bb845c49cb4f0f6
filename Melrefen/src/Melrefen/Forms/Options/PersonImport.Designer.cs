namespace Melrefen.Forms.Options
{
    partial class PersonImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PersonImport));
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rowcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rowname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.father = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.melli = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loaddestination = new DevExpress.XtraEditors.SimpleButton();
            this.lblexcelfile = new TextBoxtest.TxtProNet();
            this.label1 = new System.Windows.Forms.Label();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCategory = new DevExpress.XtraEditors.SimpleButton();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.label34 = new System.Windows.Forms.Label();
            this.kod = new DevExpress.XtraEditors.CheckEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.selmevex = new DevExpress.XtraEditors.CheckEdit();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cboCollaboration = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label39 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selmevex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCollaboration.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Location = new System.Drawing.Point(5, 101);
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControlGoods.Size = new System.Drawing.Size(946, 284);
            this.gridControlGoods.TabIndex = 183;
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // dgvGoods
            // 
            this.dgvGoods.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            this.dgvGoods.Appearance.Empty.Options.UseBackColor = true;
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.rowcode,
            this.rowname,
            this.father,
            this.tel,
            this.melli,
            this.bed,
            this.bes});
            this.dgvGoods.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.IndicatorWidth = 55;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dgvGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            this.dgvGoods.OptionsSelection.MultiSelect = true;
            this.dgvGoods.OptionsView.ColumnAutoWidth = false;
            this.dgvGoods.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            // 
            // rowcode
            // 
            this.rowcode.AppearanceCell.Options.UseTextOptions = true;
            this.rowcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowcode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rowcode.AppearanceHeader.Options.UseFont = true;
            this.rowcode.AppearanceHeader.Options.UseTextOptions = true;
            this.rowcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowcode.Caption = "کد شخص";
            this.rowcode.FieldName = "Column0";
            this.rowcode.Name = "rowcode";
            this.rowcode.OptionsColumn.AllowEdit = false;
            this.rowcode.Visible = true;
            this.rowcode.VisibleIndex = 0;
            this.rowcode.Width = 100;
            // 
            // rowname
            // 
            this.rowname.AppearanceCell.Options.UseTextOptions = true;
            this.rowname.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowname.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rowname.AppearanceHeader.Options.UseFont = true;
            this.rowname.AppearanceHeader.Options.UseTextOptions = true;
            this.rowname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowname.Caption = "نام شخص";
            this.rowname.FieldName = "Column1";
            this.rowname.Name = "rowname";
            this.rowname.OptionsColumn.AllowEdit = false;
            this.rowname.Visible = true;
            this.rowname.VisibleIndex = 1;
            this.rowname.Width = 200;
            // 
            // father
            // 
            this.father.AppearanceCell.Options.UseTextOptions = true;
            this.father.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.father.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.father.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.father.AppearanceHeader.Options.UseFont = true;
            this.father.AppearanceHeader.Options.UseTextOptions = true;
            this.father.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.father.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.father.Caption = "نام پدر";
            this.father.FieldName = "Column2";
            this.father.Name = "father";
            this.father.Visible = true;
            this.father.VisibleIndex = 2;
            this.father.Width = 110;
            // 
            // tel
            // 
            this.tel.AppearanceCell.Options.UseTextOptions = true;
            this.tel.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tel.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tel.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.tel.AppearanceHeader.Options.UseFont = true;
            this.tel.AppearanceHeader.Options.UseTextOptions = true;
            this.tel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.tel.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.tel.Caption = "تلفن همراه";
            this.tel.FieldName = "Column3";
            this.tel.Name = "tel";
            this.tel.Visible = true;
            this.tel.VisibleIndex = 3;
            this.tel.Width = 110;
            // 
            // melli
            // 
            this.melli.AppearanceCell.Options.UseTextOptions = true;
            this.melli.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.melli.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.melli.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.melli.AppearanceHeader.Options.UseFont = true;
            this.melli.AppearanceHeader.Options.UseTextOptions = true;
            this.melli.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.melli.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.melli.Caption = "کد ملی";
            this.melli.FieldName = "Column4";
            this.melli.Name = "melli";
            this.melli.Visible = true;
            this.melli.VisibleIndex = 4;
            this.melli.Width = 100;
            // 
            // bed
            // 
            this.bed.AppearanceCell.Options.UseTextOptions = true;
            this.bed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bed.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.bed.AppearanceHeader.Options.UseFont = true;
            this.bed.AppearanceHeader.Options.UseTextOptions = true;
            this.bed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bed.Caption = "بدهکاری";
            this.bed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bed.FieldName = "Column5";
            this.bed.Name = "bed";
            this.bed.Visible = true;
            this.bed.VisibleIndex = 5;
            this.bed.Width = 130;
            // 
            // bes
            // 
            this.bes.AppearanceCell.Options.UseTextOptions = true;
            this.bes.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bes.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bes.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.bes.AppearanceHeader.Options.UseFont = true;
            this.bes.AppearanceHeader.Options.UseTextOptions = true;
            this.bes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.bes.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.bes.Caption = "بستانکاری";
            this.bes.DisplayFormat.FormatString = "N0";
            this.bes.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.bes.FieldName = "Column6";
            this.bes.Name = "bes";
            this.bes.Visible = true;
            this.bes.VisibleIndex = 6;
            this.bes.Width = 130;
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
            this.loaddestination.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.loaddestination.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.loaddestination.Location = new System.Drawing.Point(431, 31);
            this.loaddestination.Margin = new System.Windows.Forms.Padding(1);
            this.loaddestination.Name = "loaddestination";
            this.loaddestination.Size = new System.Drawing.Size(42, 22);
            this.loaddestination.TabIndex = 182;
            this.loaddestination.Text = "...";
            this.loaddestination.Click += new System.EventHandler(this.loaddestination_Click);
            // 
            // lblexcelfile
            // 
            this.lblexcelfile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblexcelfile.AutoSprator = false;
            this.lblexcelfile.EnterToTab = true;
            this.lblexcelfile.EscToClose = false;
            this.lblexcelfile.FocusBackColor = System.Drawing.Color.Yellow;
            this.lblexcelfile.FocusFont = new System.Drawing.Font("Tahoma", 10F);
            this.lblexcelfile.FocusForeColor = System.Drawing.Color.Blue;
            this.lblexcelfile.FocusTextSelect = true;
            this.lblexcelfile.Font = new System.Drawing.Font("Tahoma", 9F);
            this.lblexcelfile.Location = new System.Drawing.Point(491, 32);
            this.lblexcelfile.MessageEmptyShowDialog = false;
            this.lblexcelfile.MessegeEmpty = "";
            this.lblexcelfile.MessegeEmptyInFormRight = true;
            this.lblexcelfile.MessegeEmptyShowInForm = false;
            this.lblexcelfile.Name = "lblexcelfile";
            this.lblexcelfile.ReadOnly = true;
            this.lblexcelfile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblexcelfile.Size = new System.Drawing.Size(450, 22);
            this.lblexcelfile.TabIndex = 180;
            this.lblexcelfile.TypeAllChar = true;
            this.lblexcelfile.TypeDateShamsi = false;
            this.lblexcelfile.TypeEnglishOnly = false;
            this.lblexcelfile.TypeFarsiOnly = false;
            this.lblexcelfile.TypeNumricOnly = false;
            this.lblexcelfile.TypeOtherChar = "";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(851, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 181;
            this.label1.Text = "محل فایل اکسل";
            // 
            // simpleButton1
            // 
            this.simpleButton1.Appearance.BackColor = System.Drawing.Color.White;
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.simpleButton1.Appearance.Options.UseBackColor = true;
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.Appearance.Options.UseForeColor = true;
            this.simpleButton1.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton1.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.simpleButton1.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearanceHovered.Options.UseBackColor = true;
            this.simpleButton1.AppearanceHovered.Options.UseFont = true;
            this.simpleButton1.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.simpleButton1.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton1.AppearancePressed.Options.UseBackColor = true;
            this.simpleButton1.AppearancePressed.Options.UseFont = true;
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton1.Location = new System.Drawing.Point(308, 28);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(108, 26);
            this.simpleButton1.TabIndex = 185;
            this.simpleButton1.Text = "بارگزاری لیست ";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnSaveAndExit.Appearance.Options.UseFont = true;
            this.btnSaveAndExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveAndExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndExit.ImageOptions.SvgImage")));
            this.btnSaveAndExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndExit.Location = new System.Drawing.Point(12, 412);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(105, 22);
            this.btnSaveAndExit.TabIndex = 184;
            this.btnSaveAndExit.Text = "تایید F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
            // 
            // btnClearCategory
            // 
            this.btnClearCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCategory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnClearCategory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearCategory.ImageOptions.SvgImage")));
            this.btnClearCategory.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearCategory.Location = new System.Drawing.Point(865, 73);
            this.btnClearCategory.Name = "btnClearCategory";
            this.btnClearCategory.Size = new System.Drawing.Size(35, 22);
            this.btnClearCategory.TabIndex = 190;
            this.btnClearCategory.TabStop = false;
            this.btnClearCategory.Click += new System.EventHandler(this.btnClearCategory_Click);
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCategory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAddCategory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddCategory.ImageOptions.SvgImage")));
            this.btnAddCategory.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddCategory.Location = new System.Drawing.Point(905, 73);
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.Size = new System.Drawing.Size(35, 22);
            this.btnAddCategory.TabIndex = 187;
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            // 
            // labelCategory
            // 
            this.labelCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCategory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelCategory.Location = new System.Drawing.Point(668, 73);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(192, 22);
            this.labelCategory.TabIndex = 189;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label34.Location = new System.Drawing.Point(876, 56);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 14);
            this.label34.TabIndex = 188;
            this.label34.Text = "طبقه بندی:";
            // 
            // kod
            // 
            this.kod.Location = new System.Drawing.Point(197, 76);
            this.kod.Name = "kod";
            this.kod.Properties.Caption = "کد اشخاص به صورت سیستمی تولید شود";
            this.kod.Size = new System.Drawing.Size(213, 19);
            this.kod.TabIndex = 191;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(123, 399);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(817, 38);
            this.label2.TabIndex = 192;
            this.label2.Text = resources.GetString("label2.Text");
            this.label2.Click += new System.EventHandler(this.label2_Click_1);
            // 
            // selmevex
            // 
            this.selmevex.Location = new System.Drawing.Point(22, 76);
            this.selmevex.Name = "selmevex";
            this.selmevex.Properties.Caption = "محاسبه بدهکاری بستانکاری";
            this.selmevex.Size = new System.Drawing.Size(169, 19);
            this.selmevex.TabIndex = 193;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(26, 28);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(265, 26);
            this.progressBar1.TabIndex = 194;
            // 
            // cboCollaboration
            // 
            this.cboCollaboration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cboCollaboration.EditValue = "نامشخص";
            this.cboCollaboration.Location = new System.Drawing.Point(462, 74);
            this.cboCollaboration.Name = "cboCollaboration";
            this.cboCollaboration.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.cboCollaboration.Properties.Appearance.Options.UseFont = true;
            this.cboCollaboration.Properties.AutoHeight = false;
            this.cboCollaboration.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.cboCollaboration.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCollaboration.Properties.Items.AddRange(new object[] {
            "نامشخص",
            "مشتری",
            "فروشنده",
            "بازاریاب",
            "سهامدار",
            "پرسنل"});
            this.cboCollaboration.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCollaboration.Size = new System.Drawing.Size(200, 22);
            this.cboCollaboration.TabIndex = 196;
            this.cboCollaboration.TabStop = false;
            // 
            // label39
            // 
            this.label39.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label39.AutoSize = true;
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label39.Location = new System.Drawing.Point(593, 57);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(69, 14);
            this.label39.TabIndex = 195;
            this.label39.Text = "نوع همکاری:";
            // 
            // PersonImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(953, 446);
            this.Controls.Add(this.cboCollaboration);
            this.Controls.Add(this.label39);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.selmevex);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.kod);
            this.Controls.Add(this.btnClearCategory);
            this.Controls.Add(this.btnAddCategory);
            this.Controls.Add(this.labelCategory);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.gridControlGoods);
            this.Controls.Add(this.loaddestination);
            this.Controls.Add(this.lblexcelfile);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnSaveAndExit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PersonImport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "ورود فایل اکسل اشخاص";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selmevex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCollaboration.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn rowcode;
        private DevExpress.XtraGrid.Columns.GridColumn rowname;
        private DevExpress.XtraGrid.Columns.GridColumn bed;
        private DevExpress.XtraGrid.Columns.GridColumn bes;
        private DevExpress.XtraEditors.SimpleButton loaddestination;
        private TextBoxtest.TxtProNet lblexcelfile;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnClearCategory;
        private DevExpress.XtraEditors.SimpleButton btnAddCategory;
        private DevExpress.XtraEditors.LabelControl labelCategory;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraGrid.Columns.GridColumn father;
        private DevExpress.XtraGrid.Columns.GridColumn tel;
        private DevExpress.XtraGrid.Columns.GridColumn melli;
        private DevExpress.XtraEditors.CheckEdit kod;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.CheckEdit selmevex;
        private System.Windows.Forms.ProgressBar progressBar1;
        private DevExpress.XtraEditors.ComboBoxEdit cboCollaboration;
        private System.Windows.Forms.Label label39;
    }
}
