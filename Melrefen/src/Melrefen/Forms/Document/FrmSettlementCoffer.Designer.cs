namespace Melrefen.Forms.Document
{
    partial class FrmSettlementCoffer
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

        /// <summary>A grid column of a model's field; only the given ones are edited.</summary>
        static DevExpress.XtraGrid.Columns.GridColumn Column(string fieldName, string caption, int index, bool edit)
        {
            DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = fieldName, Caption = caption, Name = "col" + fieldName, Visible = true, VisibleIndex = index };
            column.OptionsColumn.AllowEdit = edit;
            if (fieldName.EndsWith("Price") || fieldName.EndsWith("Sale") || fieldName.EndsWith("Received"))
            {
                column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                column.DisplayFormat.FormatString = "N0";
            }
            return column;
        }

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.dtClosing = new Atf.UI.DateTimeSelector();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpTreasury = new DevExpress.XtraEditors.LookUpEdit();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPos = new DevExpress.XtraGrid.GridControl();
            this.gridViewPos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop: the day of the closings, the treasury, the document's number and description
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 70;
            this.panelTop.Name = "panelTop";
            string[] captions = { "تاریخ بستن صندوق:", "", "خزانه:", "شماره سند:", "شرح:", "" };
            System.Windows.Forms.Control[] boxes = { this.dtClosing, this.btnGo, this.lookUpTreasury, this.txtDocNo, this.txtDescription, this.btnSave };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (captions[i] != "")
                    this.panelTop.Controls.Add(new System.Windows.Forms.Label { Text = captions[i], AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 10, 3, 3) });
                boxes[i].Width = 130;
                this.panelTop.Controls.Add(boxes[i]);
            }
            this.dtClosing.Name = "dtClosing";
            this.btnGo.Name = "btnGo";
            this.btnGo.Text = "نمایش";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            this.lookUpTreasury.Name = "lookUpTreasury";
            this.txtDocNo.Name = "txtDocNo";
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Width = 250;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ثبت تسویه";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // gridControl1: the closings of the day, what is received from each cashier entered
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Column("UserRowName", "صندوقدار", 0, false), Column("ClosingCofferFDate", "تاریخ بستن", 1, false), Column("Time", "ساعت", 2, false),
                Column("CashSale", "فروش نقدی", 3, false), Column("CashReturnSale", "برگشت از فروش نقدی", 4, false), Column("TotalCashSale", "خالص فروش نقدی", 5, false),
                Column("CardReaderSale", "فروش کارتخوان", 6, false), Column("DocumentPrice", "اسناد", 7, false),
                Column("CashReceived", "نقد دریافتی", 8, true), Column("DiscountPrice", "تخفیف دستی", 9, true), Column("RowDesc", "شرح", 10, true) });
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView1_FocusedRowChanged);
            // 
            // gridControlPos: the focused cashier's card readers, the amount printed by each entered
            // 
            this.gridControlPos.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlPos.Height = 200;
            this.gridControlPos.MainView = this.gridViewPos;
            this.gridControlPos.Name = "gridControlPos";
            this.gridControlPos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewPos });
            this.gridViewPos.GridControl = this.gridControlPos;
            this.gridViewPos.Name = "gridViewPos";
            this.gridViewPos.OptionsView.ShowGroupPanel = false;
            this.gridViewPos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                Column("PosName", "کارتخوان", 0, false), Column("SystemPrice", "مبلغ سیستم", 1, false), Column("Price", "مبلغ پرینت کارتخوان", 2, true) });
            // 
            // FrmSettlementCoffer
            // 
            this.ClientSize = new System.Drawing.Size(1100, 600);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gridControlPos);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmSettlementCoffer";
            this.Text = "تسویه صندوق";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Load += new System.EventHandler(this.FrmSettlementCoffer_Load);
            this.panelTop.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panelTop;
        private Atf.UI.DateTimeSelector dtClosing;
        private DevExpress.XtraEditors.SimpleButton btnGo;
        private DevExpress.XtraEditors.LookUpEdit lookUpTreasury;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControlPos;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPos;
    }
}
