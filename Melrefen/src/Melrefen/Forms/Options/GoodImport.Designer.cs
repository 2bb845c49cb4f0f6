namespace Melrefen.Forms.Options
{
    partial class GoodImport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodImport));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label2 = new System.Windows.Forms.Label();
            this.btnClearCategory = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddCategory = new DevExpress.XtraEditors.SimpleButton();
            this.labelCategory = new DevExpress.XtraEditors.LabelControl();
            this.label34 = new System.Windows.Forms.Label();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rowcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rowname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vahed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kharid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.forosh = new DevExpress.XtraGrid.Columns.GridColumn();
            this.masraf = new DevExpress.XtraGrid.Columns.GridColumn();
            this.aval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loaddestination = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.lblexcelfile = new TextBoxtest.TxtProNet();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(43, 54);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(265, 26);
            this.progressBar1.TabIndex = 210;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(140, 425);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(817, 20);
            this.label2.TabIndex = 208;
            this.label2.Text = "لطفا ستون های فایل اکسل را به ترتیب موجود در جدول بالا تنظیم کنید و در صورت داشتن دسته بندی ، دسته بندی مورد نظر را انتخاب کنید";
            // 
            // btnClearCategory
            // 
            this.btnClearCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearCategory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnClearCategory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearCategory.ImageOptions.SvgImage")));
            this.btnClearCategory.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnClearCategory.Location = new System.Drawing.Point(882, 99);
            this.btnClearCategory.Name = "btnClearCategory";
            this.btnClearCategory.Size = new System.Drawing.Size(35, 22);
            this.btnClearCategory.TabIndex = 206;
            this.btnClearCategory.TabStop = false;
            this.btnClearCategory.Click += new System.EventHandler(this.btnClearCategory_Click);
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddCategory.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddCategory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddCategory.ImageOptions.SvgImage")));
            this.btnAddCategory.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAddCategory.Location = new System.Drawing.Point(922, 99);
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.Size = new System.Drawing.Size(35, 22);
            this.btnAddCategory.TabIndex = 203;
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            // 
            // labelCategory
            // 
            this.labelCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.labelCategory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelCategory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelCategory.Location = new System.Drawing.Point(685, 99);
            this.labelCategory.Name = "labelCategory";
            this.labelCategory.Size = new System.Drawing.Size(192, 22);
            this.labelCategory.TabIndex = 205;
            // 
            // label34
            // 
            this.label34.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label34.Location = new System.Drawing.Point(893, 82);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(64, 14);
            this.label34.TabIndex = 204;
            this.label34.Text = "طبقه بندی:";
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Location = new System.Drawing.Point(12, 127);
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControlGoods.Size = new System.Drawing.Size(967, 284);
            this.gridControlGoods.TabIndex = 200;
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
            this.vahed,
            this.kharid,
            this.forosh,
            this.masraf,
            this.aval});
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
            this.rowcode.Caption = "بارکد";
            this.rowcode.DisplayFormat.FormatString = "F0";
            this.rowcode.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowcode.FieldName = "Column0";
            this.rowcode.Name = "rowcode";
            this.rowcode.OptionsColumn.AllowEdit = false;
            this.rowcode.Visible = true;
            this.rowcode.VisibleIndex = 0;
            this.rowcode.Width = 130;
            // 
            // rowname
            // 
            this.rowname.AppearanceCell.Options.UseTextOptions = true;
            this.rowname.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowname.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rowname.AppearanceHeader.Options.UseFont = true;
            this.rowname.AppearanceHeader.Options.UseTextOptions = true;
            this.rowname.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rowname.Caption = "نام کالا";
            this.rowname.FieldName = "Column1";
            this.rowname.Name = "rowname";
            this.rowname.OptionsColumn.AllowEdit = false;
            this.rowname.Visible = true;
            this.rowname.VisibleIndex = 1;
            this.rowname.Width = 200;
            // 
            // vahed
            // 
            this.vahed.AppearanceCell.Options.UseTextOptions = true;
            this.vahed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vahed.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.vahed.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vahed.AppearanceHeader.Options.UseFont = true;
            this.vahed.AppearanceHeader.Options.UseTextOptions = true;
            this.vahed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.vahed.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.vahed.Caption = "واحد اندازه گیری";
            this.vahed.FieldName = "Column2";
            this.vahed.Name = "vahed";
            this.vahed.Visible = true;
            this.vahed.VisibleIndex = 2;
            this.vahed.Width = 110;
            // 
            // kharid
            // 
            this.kharid.AppearanceCell.Options.UseTextOptions = true;
            this.kharid.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.kharid.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.kharid.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.kharid.AppearanceHeader.Options.UseFont = true;
            this.kharid.AppearanceHeader.Options.UseTextOptions = true;
            this.kharid.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.kharid.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.kharid.Caption = "فی خرید";
            this.kharid.FieldName = "Column3";
            this.kharid.Name = "kharid";
            this.kharid.Visible = true;
            this.kharid.VisibleIndex = 3;
            this.kharid.Width = 110;
            // 
            // forosh
            // 
            this.forosh.AppearanceCell.Options.UseTextOptions = true;
            this.forosh.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.forosh.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.forosh.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.forosh.AppearanceHeader.Options.UseFont = true;
            this.forosh.AppearanceHeader.Options.UseTextOptions = true;
            this.forosh.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.forosh.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.forosh.Caption = "فی فروش";
            this.forosh.FieldName = "Column4";
            this.forosh.Name = "forosh";
            this.forosh.Visible = true;
            this.forosh.VisibleIndex = 4;
            this.forosh.Width = 100;
            // 
            // masraf
            // 
            this.masraf.AppearanceCell.Options.UseTextOptions = true;
            this.masraf.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.masraf.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.masraf.AppearanceHeader.Options.UseFont = true;
            this.masraf.AppearanceHeader.Options.UseTextOptions = true;
            this.masraf.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.masraf.Caption = "قیمت مصرف کننده";
            this.masraf.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.masraf.FieldName = "Column5";
            this.masraf.Name = "masraf";
            this.masraf.Visible = true;
            this.masraf.VisibleIndex = 5;
            this.masraf.Width = 130;
            // 
            // aval
            // 
            this.aval.AppearanceCell.Options.UseTextOptions = true;
            this.aval.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aval.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aval.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.aval.AppearanceHeader.Options.UseFont = true;
            this.aval.AppearanceHeader.Options.UseTextOptions = true;
            this.aval.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.aval.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.aval.Caption = "موجودی اولیه";
            this.aval.DisplayFormat.FormatString = "N0";
            this.aval.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.aval.FieldName = "Column6";
            this.aval.Name = "aval";
            this.aval.Visible = true;
            this.aval.VisibleIndex = 6;
            this.aval.Width = 130;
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
            this.loaddestination.Location = new System.Drawing.Point(448, 57);
            this.loaddestination.Margin = new System.Windows.Forms.Padding(1);
            this.loaddestination.Name = "loaddestination";
            this.loaddestination.Size = new System.Drawing.Size(42, 22);
            this.loaddestination.TabIndex = 199;
            this.loaddestination.Text = "...";
            this.loaddestination.Click += new System.EventHandler(this.loaddestination_Click);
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
            this.simpleButton1.Location = new System.Drawing.Point(325, 54);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(108, 26);
            this.simpleButton1.TabIndex = 202;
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
            this.btnSaveAndExit.Location = new System.Drawing.Point(29, 438);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(105, 22);
            this.btnSaveAndExit.TabIndex = 201;
            this.btnSaveAndExit.Text = "تایید F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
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
            this.lblexcelfile.Location = new System.Drawing.Point(508, 58);
            this.lblexcelfile.MessageEmptyShowDialog = false;
            this.lblexcelfile.MessegeEmpty = "";
            this.lblexcelfile.MessegeEmptyInFormRight = true;
            this.lblexcelfile.MessegeEmptyShowInForm = false;
            this.lblexcelfile.Name = "lblexcelfile";
            this.lblexcelfile.ReadOnly = true;
            this.lblexcelfile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblexcelfile.Size = new System.Drawing.Size(450, 22);
            this.lblexcelfile.TabIndex = 197;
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
            this.label1.Location = new System.Drawing.Point(868, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 198;
            this.label1.Text = "محل فایل اکسل";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(144, 458);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(817, 20);
            this.label3.TabIndex = 213;
            this.label3.Text = "در ستون واحد اندازه گیری برای اجناس عددی عدد 1 و برای اجناس وزنی عدد 3 را وارد کنید";
            // 
            // GoodImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(991, 497);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnClearCategory);
            this.Controls.Add(this.btnAddCategory);
            this.Controls.Add(this.labelCategory);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.gridControlGoods);
            this.Controls.Add(this.loaddestination);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnSaveAndExit);
            this.Controls.Add(this.lblexcelfile);
            this.Controls.Add(this.label1);
            this.MaximizeBox = false;
            this.Name = "GoodImport";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "GoodImport";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnClearCategory;
        private DevExpress.XtraEditors.SimpleButton btnAddCategory;
        private DevExpress.XtraEditors.LabelControl labelCategory;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn rowcode;
        private DevExpress.XtraGrid.Columns.GridColumn rowname;
        private DevExpress.XtraGrid.Columns.GridColumn vahed;
        private DevExpress.XtraGrid.Columns.GridColumn kharid;
        private DevExpress.XtraGrid.Columns.GridColumn forosh;
        private DevExpress.XtraGrid.Columns.GridColumn masraf;
        private DevExpress.XtraGrid.Columns.GridColumn aval;
        private DevExpress.XtraEditors.SimpleButton loaddestination;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private TextBoxtest.TxtProNet lblexcelfile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
    }
}
