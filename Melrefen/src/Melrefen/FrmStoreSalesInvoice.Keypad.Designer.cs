using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace Melrefen
{
    public partial class FrmStoreSalesInvoice : XtraForm
    {
        private void InitializeComponentPart2()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmStoreSalesInvoice));
            this.UpDowTable.Controls.Add(this.btnUp, 0, 0);
            this.UpDowTable.Controls.Add(this.btnDown, 1, 0);
            this.UpDowTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.UpDowTable.Location = new System.Drawing.Point(0, 0);
            this.UpDowTable.Margin = new System.Windows.Forms.Padding(0);
            this.UpDowTable.Name = "UpDowTable";
            this.UpDowTable.RowCount = 1;
            this.UpDowTable.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.UpDowTable.Size = new System.Drawing.Size(270, 46);
            this.UpDowTable.TabIndex = 0;
            // 
            // btnUp
            // 
            this.btnUp.AllowFocus = false;
            this.btnUp.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnUp.Appearance.Options.UseFont = true;
            this.btnUp.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUp.AppearanceDisabled.Options.UseFont = true;
            this.btnUp.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnUp.AppearanceHovered.Options.UseFont = true;
            this.btnUp.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnUp.AppearancePressed.Options.UseFont = true;
            this.btnUp.AutoWidthInLayoutControl = true;
            this.btnUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUp.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUp.ImageOptions.SvgImage")));
            this.btnUp.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnUp.Location = new System.Drawing.Point(136, 1);
            this.btnUp.Margin = new System.Windows.Forms.Padding(4, 1, 1, 5);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(130, 40);
            this.btnUp.TabIndex = 90;
            this.btnUp.TabStop = false;
            this.btnUp.Text = "بالا ";
            this.btnUp.Click += new System.EventHandler(this.BtnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.AllowFocus = false;
            this.btnDown.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnDown.Appearance.Options.UseFont = true;
            this.btnDown.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDown.AppearanceDisabled.Options.UseFont = true;
            this.btnDown.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnDown.AppearanceHovered.Options.UseFont = true;
            this.btnDown.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnDown.AppearancePressed.Options.UseFont = true;
            this.btnDown.AutoWidthInLayoutControl = true;
            this.btnDown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDown.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnDown.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDown.ImageOptions.SvgImage")));
            this.btnDown.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnDown.Location = new System.Drawing.Point(2, 1);
            this.btnDown.Margin = new System.Windows.Forms.Padding(3, 1, 2, 5);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(130, 40);
            this.btnDown.TabIndex = 89;
            this.btnDown.TabStop = false;
            this.btnDown.Text = "پایین ";
            this.btnDown.Click += new System.EventHandler(this.BtnDown_Click);
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 3;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel14.Controls.Add(this.btnMemoryI, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnMemoryG, 2, 0);
            this.tableLayoutPanel14.Controls.Add(this.btnMemoryH, 1, 0);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(270, 0);
            this.tableLayoutPanel14.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 1;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(270, 46);
            this.tableLayoutPanel14.TabIndex = 1;
            // 
            // btnMemoryI
            // 
            this.btnMemoryI.AllowFocus = false;
            this.btnMemoryI.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnMemoryI.Appearance.Options.UseFont = true;
            this.btnMemoryI.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryI.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryI.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryI.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryI.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryI.AppearancePressed.Options.UseFont = true;
            this.btnMemoryI.AutoWidthInLayoutControl = true;
            this.btnMemoryI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryI.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryI.Location = new System.Drawing.Point(180, 0);
            this.btnMemoryI.Margin = new System.Windows.Forms.Padding(4, 0, 0, 5);
            this.btnMemoryI.Name = "btnMemoryI";
            this.btnMemoryI.Size = new System.Drawing.Size(86, 41);
            this.btnMemoryI.TabIndex = 88;
            this.btnMemoryI.TabStop = false;
            this.btnMemoryI.Text = "I";
            this.btnMemoryI.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // btnMemoryG
            // 
            this.btnMemoryG.AllowFocus = false;
            this.btnMemoryG.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnMemoryG.Appearance.Options.UseFont = true;
            this.btnMemoryG.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryG.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryG.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryG.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryG.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryG.AppearancePressed.Options.UseFont = true;
            this.btnMemoryG.AutoWidthInLayoutControl = true;
            this.btnMemoryG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryG.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryG.Location = new System.Drawing.Point(1, 0);
            this.btnMemoryG.Margin = new System.Windows.Forms.Padding(4, 0, 1, 5);
            this.btnMemoryG.Name = "btnMemoryG";
            this.btnMemoryG.Size = new System.Drawing.Size(85, 41);
            this.btnMemoryG.TabIndex = 86;
            this.btnMemoryG.TabStop = false;
            this.btnMemoryG.Text = "G";
            this.btnMemoryG.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // btnMemoryH
            // 
            this.btnMemoryH.AllowFocus = false;
            this.btnMemoryH.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnMemoryH.Appearance.Options.UseFont = true;
            this.btnMemoryH.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryH.AppearanceDisabled.Options.UseFont = true;
            this.btnMemoryH.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryH.AppearanceHovered.Options.UseFont = true;
            this.btnMemoryH.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 18F);
            this.btnMemoryH.AppearancePressed.Options.UseFont = true;
            this.btnMemoryH.AutoWidthInLayoutControl = true;
            this.btnMemoryH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMemoryH.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnMemoryH.Location = new System.Drawing.Point(91, 0);
            this.btnMemoryH.Margin = new System.Windows.Forms.Padding(4, 0, 1, 5);
            this.btnMemoryH.Name = "btnMemoryH";
            this.btnMemoryH.Size = new System.Drawing.Size(85, 41);
            this.btnMemoryH.TabIndex = 87;
            this.btnMemoryH.TabStop = false;
            this.btnMemoryH.Text = "H";
            this.btnMemoryH.Click += new System.EventHandler(this.InvoiceMemory);
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel15.Controls.Add(this.txtBarcode, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.btnUndo, 0, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(0, 162);
            this.tableLayoutPanel15.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(540, 36);
            this.tableLayoutPanel15.TabIndex = 91;
            // 
            // txtBarcode
            // 
            this.txtBarcode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.highlighter1.SetHighlightOnFocus(this.txtBarcode, true);
            this.txtBarcode.Location = new System.Drawing.Point(2, 3);
            this.txtBarcode.Margin = new System.Windows.Forms.Padding(3, 3, 2, 3);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtBarcode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 18F);
            this.txtBarcode.Properties.Appearance.Options.UseFont = true;
            this.txtBarcode.Properties.Appearance.Options.UseTextOptions = true;
            this.txtBarcode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBarcode.Properties.AppearanceFocused.Options.UseTextOptions = true;
            this.txtBarcode.Properties.AppearanceFocused.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtBarcode.Properties.AutoHeight = false;
            this.txtBarcode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.txtBarcode.Properties.DisplayFormat.FormatString = "F0";
            this.txtBarcode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtBarcode.Properties.Mask.ShowPlaceHolders = false;
            this.txtBarcode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBarcode.Size = new System.Drawing.Size(481, 30);
            this.txtBarcode.TabIndex = 120;
            this.txtBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtBarcode_KeyDown);
            this.txtBarcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtBarcode_KeyPress);
            // 
            // btnUndo
            // 
            this.btnUndo.AllowFocus = false;
            this.btnUndo.Appearance.BackColor = System.Drawing.Color.White;
            this.btnUndo.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnUndo.Appearance.Options.UseBackColor = true;
            this.btnUndo.Appearance.Options.UseFont = true;
            this.btnUndo.Appearance.Options.UseForeColor = true;
            this.btnUndo.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearanceDisabled.Options.UseFont = true;
            this.btnUndo.AppearanceHovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnUndo.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearanceHovered.Options.UseBackColor = true;
            this.btnUndo.AppearanceHovered.Options.UseFont = true;
            this.btnUndo.AppearancePressed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnUndo.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnUndo.AppearancePressed.Options.UseBackColor = true;
            this.btnUndo.AppearancePressed.Options.UseFont = true;
            this.btnUndo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnUndo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnUndo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUndo.ImageOptions.SvgImage")));
            this.btnUndo.ImageOptions.SvgImageSize = new System.Drawing.Size(22, 22);
            this.btnUndo.Location = new System.Drawing.Point(487, 3);
            this.btnUndo.Margin = new System.Windows.Forms.Padding(5, 3, 1, 3);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Size = new System.Drawing.Size(48, 30);
            this.btnUndo.TabIndex = 119;
            this.btnUndo.TabStop = false;
            this.btnUndo.Click += new System.EventHandler(this.BtnUndo_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label2.Font = new System.Drawing.Font("Tahoma", 13F);
            this.label2.Location = new System.Drawing.Point(3, 533);
            this.label2.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(534, 23);
            this.label2.TabIndex = 117;
            this.label2.Text = "قیمت کل (به حروف):";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.Controls.Add(this.tableLayoutPanel17, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.tableLayoutPanel23, 0, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(0, 198);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 274F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(540, 274);
            this.tableLayoutPanel16.TabIndex = 119;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel18, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel19, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel20, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel21, 0, 3);
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel22, 0, 4);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 5;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(270, 274);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 3;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel18.Controls.Add(this.btnIncreaseAmount, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.btnQuantity, 2, 0);
            this.tableLayoutPanel18.Controls.Add(this.btnDecreaseAmount, 1, 0);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 54F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(270, 54);
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // btnIncreaseAmount
            // 
            this.btnIncreaseAmount.AllowFocus = false;
            this.btnIncreaseAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnIncreaseAmount.Appearance.Options.UseFont = true;
            this.btnIncreaseAmount.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnIncreaseAmount.AppearanceDisabled.Options.UseFont = true;
            this.btnIncreaseAmount.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 19F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(11)));
            this.btnIncreaseAmount.AppearanceHovered.Options.UseFont = true;
            this.btnIncreaseAmount.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 19F);
            this.btnIncreaseAmount.AppearancePressed.Options.UseFont = true;
            this.btnIncreaseAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnIncreaseAmount.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnIncreaseAmount.Location = new System.Drawing.Point(181, 1);
            this.btnIncreaseAmount.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.btnIncreaseAmount.Name = "btnIncreaseAmount";
            this.btnIncreaseAmount.Size = new System.Drawing.Size(83, 49);
            this.btnIncreaseAmount.TabIndex = 94;
            this.btnIncreaseAmount.TabStop = false;
            this.btnIncreaseAmount.Text = "++";
            this.btnIncreaseAmount.Click += new System.EventHandler(this.BtnIncreaseAmount_Click);
            // 
            // btnQuantity
            // 
            this.btnQuantity.AllowFocus = false;
            this.btnQuantity.Appearance.Font = new System.Drawing.Font("Tahoma", 14F);
            this.btnQuantity.Appearance.Options.UseFont = true;
            this.btnQuantity.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnQuantity.AppearanceDisabled.Options.UseFont = true;
            this.btnQuantity.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 12.5F);
            this.btnQuantity.AppearanceHovered.Options.UseFont = true;
            this.btnQuantity.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 12.5F);
            this.btnQuantity.AppearancePressed.Options.UseFont = true;
            this.btnQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuantity.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnQuantity.Location = new System.Drawing.Point(1, 1);
            this.btnQuantity.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.btnQuantity.Name = "btnQuantity";
            this.btnQuantity.Size = new System.Drawing.Size(83, 49);
            this.btnQuantity.TabIndex = 92;
            this.btnQuantity.TabStop = false;
            this.btnQuantity.Text = "مقدار(F6)";
            this.btnQuantity.Click += new System.EventHandler(this.BtnQuantity_Click);
            // 
            // btnDecreaseAmount
            // 
            this.btnDecreaseAmount.AllowFocus = false;
            this.btnDecreaseAmount.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.btnDecreaseAmount.Appearance.Options.UseFont = true;
            this.btnDecreaseAmount.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnDecreaseAmount.AppearanceDisabled.Options.UseFont = true;
            this.btnDecreaseAmount.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(11)));
            this.btnDecreaseAmount.AppearanceHovered.Options.UseFont = true;
            this.btnDecreaseAmount.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 24F);
            this.btnDecreaseAmount.AppearancePressed.Options.UseFont = true;
            this.btnDecreaseAmount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDecreaseAmount.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.btnDecreaseAmount.Location = new System.Drawing.Point(91, 1);
            this.btnDecreaseAmount.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.btnDecreaseAmount.Name = "btnDecreaseAmount";
            this.btnDecreaseAmount.Size = new System.Drawing.Size(83, 49);
            this.btnDecreaseAmount.TabIndex = 93;
            this.btnDecreaseAmount.TabStop = false;
            this.btnDecreaseAmount.Text = "--";
            this.btnDecreaseAmount.Click += new System.EventHandler(this.BtnDecreaseAmount_Click);
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel19.Controls.Add(this.simpleButton20, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.simpleButton22, 2, 0);
            this.tableLayoutPanel19.Controls.Add(this.simpleButton21, 1, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(0, 54);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(270, 54);
            this.tableLayoutPanel19.TabIndex = 1;
            // 
            // simpleButton20
            // 
            this.simpleButton20.AllowFocus = false;
            this.simpleButton20.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.Appearance.Options.UseFont = true;
            this.simpleButton20.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton20.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton20.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.AppearanceHovered.Options.UseFont = true;
            this.simpleButton20.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton20.AppearancePressed.Options.UseFont = true;
            this.simpleButton20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton20.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton20.Location = new System.Drawing.Point(181, 1);
            this.simpleButton20.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton20.Name = "simpleButton20";
            this.simpleButton20.Size = new System.Drawing.Size(83, 49);
            this.simpleButton20.TabIndex = 99;
            this.simpleButton20.TabStop = false;
            this.simpleButton20.Text = "9";
            this.simpleButton20.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton22
            // 
            this.simpleButton22.AllowFocus = false;
            this.simpleButton22.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.Appearance.Options.UseFont = true;
            this.simpleButton22.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton22.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton22.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.AppearanceHovered.Options.UseFont = true;
            this.simpleButton22.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton22.AppearancePressed.Options.UseFont = true;
            this.simpleButton22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton22.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton22.Location = new System.Drawing.Point(1, 1);
            this.simpleButton22.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton22.Name = "simpleButton22";
            this.simpleButton22.Size = new System.Drawing.Size(83, 49);
            this.simpleButton22.TabIndex = 97;
            this.simpleButton22.TabStop = false;
            this.simpleButton22.Text = "7";
            this.simpleButton22.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton21
            // 
            this.simpleButton21.AllowFocus = false;
            this.simpleButton21.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.Appearance.Options.UseFont = true;
            this.simpleButton21.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton21.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton21.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.AppearanceHovered.Options.UseFont = true;
            this.simpleButton21.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton21.AppearancePressed.Options.UseFont = true;
            this.simpleButton21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton21.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton21.Location = new System.Drawing.Point(91, 1);
            this.simpleButton21.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton21.Name = "simpleButton21";
            this.simpleButton21.Size = new System.Drawing.Size(83, 49);
            this.simpleButton21.TabIndex = 98;
            this.simpleButton21.TabStop = false;
            this.simpleButton21.Text = "8";
            this.simpleButton21.Click += new System.EventHandler(this.Numbers);
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 3;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel20.Controls.Add(this.simpleButton25, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.simpleButton27, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.simpleButton26, 1, 0);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(0, 108);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(270, 54);
            this.tableLayoutPanel20.TabIndex = 2;
            // 
            // simpleButton25
            // 
            this.simpleButton25.AllowFocus = false;
            this.simpleButton25.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.Appearance.Options.UseFont = true;
            this.simpleButton25.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton25.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton25.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.AppearanceHovered.Options.UseFont = true;
            this.simpleButton25.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton25.AppearancePressed.Options.UseFont = true;
            this.simpleButton25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton25.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton25.Location = new System.Drawing.Point(181, 1);
            this.simpleButton25.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton25.Name = "simpleButton25";
            this.simpleButton25.Size = new System.Drawing.Size(83, 49);
            this.simpleButton25.TabIndex = 104;
            this.simpleButton25.TabStop = false;
            this.simpleButton25.Text = "6";
            this.simpleButton25.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton27
            // 
            this.simpleButton27.AllowFocus = false;
            this.simpleButton27.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.Appearance.Options.UseFont = true;
            this.simpleButton27.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton27.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton27.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.AppearanceHovered.Options.UseFont = true;
            this.simpleButton27.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton27.AppearancePressed.Options.UseFont = true;
            this.simpleButton27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton27.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton27.Location = new System.Drawing.Point(1, 1);
            this.simpleButton27.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton27.Name = "simpleButton27";
            this.simpleButton27.Size = new System.Drawing.Size(83, 49);
            this.simpleButton27.TabIndex = 102;
            this.simpleButton27.TabStop = false;
            this.simpleButton27.Text = "4";
            this.simpleButton27.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton26
            // 
            this.simpleButton26.AllowFocus = false;
            this.simpleButton26.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.Appearance.Options.UseFont = true;
            this.simpleButton26.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton26.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton26.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.AppearanceHovered.Options.UseFont = true;
            this.simpleButton26.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton26.AppearancePressed.Options.UseFont = true;
            this.simpleButton26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton26.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton26.Location = new System.Drawing.Point(91, 1);
            this.simpleButton26.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton26.Name = "simpleButton26";
            this.simpleButton26.Size = new System.Drawing.Size(83, 49);
            this.simpleButton26.TabIndex = 103;
            this.simpleButton26.TabStop = false;
            this.simpleButton26.Text = "5";
            this.simpleButton26.Click += new System.EventHandler(this.Numbers);
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 3;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel21.Controls.Add(this.simpleButton29, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.simpleButton31, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.simpleButton30, 1, 0);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(0, 162);
            this.tableLayoutPanel21.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 1;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(270, 54);
            this.tableLayoutPanel21.TabIndex = 3;
            // 
            // simpleButton29
            // 
            this.simpleButton29.AllowFocus = false;
            this.simpleButton29.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.Appearance.Options.UseFont = true;
            this.simpleButton29.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton29.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton29.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.AppearanceHovered.Options.UseFont = true;
            this.simpleButton29.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton29.AppearancePressed.Options.UseFont = true;
            this.simpleButton29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton29.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton29.Location = new System.Drawing.Point(181, 1);
            this.simpleButton29.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton29.Name = "simpleButton29";
            this.simpleButton29.Size = new System.Drawing.Size(83, 49);
            this.simpleButton29.TabIndex = 108;
            this.simpleButton29.TabStop = false;
            this.simpleButton29.Text = "3";
            this.simpleButton29.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton31
            // 
            this.simpleButton31.AllowFocus = false;
            this.simpleButton31.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.Appearance.Options.UseFont = true;
            this.simpleButton31.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton31.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton31.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.AppearanceHovered.Options.UseFont = true;
            this.simpleButton31.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton31.AppearancePressed.Options.UseFont = true;
            this.simpleButton31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton31.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton31.Location = new System.Drawing.Point(1, 1);
            this.simpleButton31.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton31.Name = "simpleButton31";
            this.simpleButton31.Size = new System.Drawing.Size(83, 49);
            this.simpleButton31.TabIndex = 106;
            this.simpleButton31.TabStop = false;
            this.simpleButton31.Text = "1";
            this.simpleButton31.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton30
            // 
            this.simpleButton30.AllowFocus = false;
            this.simpleButton30.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.Appearance.Options.UseFont = true;
            this.simpleButton30.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton30.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton30.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.AppearanceHovered.Options.UseFont = true;
            this.simpleButton30.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton30.AppearancePressed.Options.UseFont = true;
            this.simpleButton30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton30.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton30.Location = new System.Drawing.Point(91, 1);
            this.simpleButton30.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton30.Name = "simpleButton30";
            this.simpleButton30.Size = new System.Drawing.Size(83, 49);
            this.simpleButton30.TabIndex = 107;
            this.simpleButton30.TabStop = false;
            this.simpleButton30.Text = "2";
            this.simpleButton30.Click += new System.EventHandler(this.Numbers);
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 3;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel22.Controls.Add(this.btnConfirm, 0, 0);
            this.tableLayoutPanel22.Controls.Add(this.simpleButton34, 2, 0);
            this.tableLayoutPanel22.Controls.Add(this.simpleButton33, 1, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(0, 216);
            this.tableLayoutPanel22.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 1;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(270, 58);
            this.tableLayoutPanel22.TabIndex = 4;
            // 
            // btnConfirm
            // 
            this.btnConfirm.AllowFocus = false;
            this.btnConfirm.Appearance.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.Appearance.Options.UseFont = true;
            this.btnConfirm.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.btnConfirm.AppearanceDisabled.Options.UseFont = true;
            this.btnConfirm.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.AppearanceHovered.Options.UseFont = true;
            this.btnConfirm.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnConfirm.AppearancePressed.Options.UseFont = true;
            this.btnConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConfirm.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.btnConfirm.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConfirm.ImageOptions.SvgImage")));
            this.btnConfirm.ImageOptions.SvgImageSize = new System.Drawing.Size(25, 25);
            this.btnConfirm.Location = new System.Drawing.Point(181, 1);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(83, 53);
            this.btnConfirm.TabIndex = 111;
            this.btnConfirm.TabStop = false;
            this.btnConfirm.Text = "تایید";
            this.btnConfirm.Click += new System.EventHandler(this.BtnConfirm_Click);
            // 
            // simpleButton34
            // 
            this.simpleButton34.AllowFocus = false;
            this.simpleButton34.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.Appearance.Options.UseFont = true;
            this.simpleButton34.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton34.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton34.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.AppearanceHovered.Options.UseFont = true;
            this.simpleButton34.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton34.AppearancePressed.Options.UseFont = true;
            this.simpleButton34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton34.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton34.Location = new System.Drawing.Point(1, 1);
            this.simpleButton34.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton34.Name = "simpleButton34";
            this.simpleButton34.Size = new System.Drawing.Size(83, 53);
            this.simpleButton34.TabIndex = 109;
            this.simpleButton34.TabStop = false;
            this.simpleButton34.Text = ".";
            this.simpleButton34.Click += new System.EventHandler(this.Numbers);
            // 
            // simpleButton33
            // 
            this.simpleButton33.AllowFocus = false;
            this.simpleButton33.Appearance.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.Appearance.Options.UseFont = true;
            this.simpleButton33.AppearanceDisabled.Font = new System.Drawing.Font("Tahoma", 9F);
            this.simpleButton33.AppearanceDisabled.Options.UseFont = true;
            this.simpleButton33.AppearanceHovered.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.AppearanceHovered.Options.UseFont = true;
            this.simpleButton33.AppearancePressed.Font = new System.Drawing.Font("Tahoma", 20F);
            this.simpleButton33.AppearancePressed.Options.UseFont = true;
            this.simpleButton33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleButton33.ImageOptions.SvgImageSize = new System.Drawing.Size(17, 17);
            this.simpleButton33.Location = new System.Drawing.Point(91, 1);
            this.simpleButton33.Margin = new System.Windows.Forms.Padding(6, 1, 1, 4);
            this.simpleButton33.Name = "simpleButton33";
            this.simpleButton33.Size = new System.Drawing.Size(83, 53);
            this.simpleButton33.TabIndex = 110;
            this.simpleButton33.TabStop = false;
            this.simpleButton33.Text = "0";
            this.simpleButton33.Click += new System.EventHandler(this.Numbers);
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 1;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Controls.Add(this.btnReturnSale, 0, 3);
            this.tableLayoutPanel23.Controls.Add(this.btnShow10LatestFactor, 0, 2);
            this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel24, 0, 1);
            this.tableLayoutPanel23.Controls.Add(this.btnPrintAndBuy, 0, 0);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
        }
    }
}
