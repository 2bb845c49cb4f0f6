namespace Melrefen.Forms.Options
{
    partial class Excelimport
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Excelimport));
            this.loaddestination = new DevExpress.XtraEditors.SimpleButton();
            this.lblexcelfile = new TextBoxtest.TxtProNet();
            this.label1 = new System.Windows.Forms.Label();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.rowcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rowname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSaveAndExit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.SuspendLayout();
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
            this.loaddestination.Location = new System.Drawing.Point(250, 31);
            this.loaddestination.Margin = new System.Windows.Forms.Padding(1);
            this.loaddestination.Name = "loaddestination";
            this.loaddestination.Size = new System.Drawing.Size(42, 26);
            this.loaddestination.TabIndex = 11;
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
            this.lblexcelfile.Location = new System.Drawing.Point(296, 34);
            this.lblexcelfile.MessageEmptyShowDialog = false;
            this.lblexcelfile.MessegeEmpty = "";
            this.lblexcelfile.MessegeEmptyInFormRight = true;
            this.lblexcelfile.MessegeEmptyShowInForm = false;
            this.lblexcelfile.Name = "lblexcelfile";
            this.lblexcelfile.ReadOnly = true;
            this.lblexcelfile.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblexcelfile.Size = new System.Drawing.Size(450, 22);
            this.lblexcelfile.TabIndex = 9;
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
            this.label1.Location = new System.Drawing.Point(656, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 14);
            this.label1.TabIndex = 10;
            this.label1.Text = "محل فایل اکسل";
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Location = new System.Drawing.Point(12, 84);
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gridControlGoods.Size = new System.Drawing.Size(734, 262);
            this.gridControlGoods.TabIndex = 68;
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
            this.rowcode.Width = 152;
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
            this.rowname.Width = 215;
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
            this.bed.FieldName = "Column2";
            this.bed.Name = "bed";
            this.bed.Visible = true;
            this.bed.VisibleIndex = 2;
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
            this.bes.FieldName = "Column3";
            this.bes.Name = "bes";
            this.bes.Visible = true;
            this.bes.VisibleIndex = 3;
            this.bes.Width = 130;
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            this.btnSaveAndExit.Appearance.Options.UseFont = true;
            this.btnSaveAndExit.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnSaveAndExit.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndExit.ImageOptions.SvgImage")));
            this.btnSaveAndExit.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnSaveAndExit.Location = new System.Drawing.Point(12, 411);
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.Size = new System.Drawing.Size(105, 22);
            this.btnSaveAndExit.TabIndex = 175;
            this.btnSaveAndExit.Text = "تایید F3";
            this.btnSaveAndExit.Click += new System.EventHandler(this.btnSaveAndExit_Click);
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
            this.simpleButton1.Location = new System.Drawing.Point(12, 30);
            this.simpleButton1.Margin = new System.Windows.Forms.Padding(1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(108, 26);
            this.simpleButton1.TabIndex = 178;
            this.simpleButton1.Text = "بارگزاری لیست ";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(12, 352);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(734, 59);
            this.label2.TabIndex = 179;
            this.label2.Text = resources.GetString("label2.Text");
            // 
            // Excelimport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(758, 445);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.btnSaveAndExit);
            this.Controls.Add(this.gridControlGoods);
            this.Controls.Add(this.loaddestination);
            this.Controls.Add(this.lblexcelfile);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Excelimport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.Excelimport_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Excelimport_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton loaddestination;
        private TextBoxtest.TxtProNet lblexcelfile;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn rowcode;
        private DevExpress.XtraGrid.Columns.GridColumn rowname;
        private DevExpress.XtraGrid.Columns.GridColumn bed;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn bes;
        private System.Windows.Forms.Label label2;
    }
}
