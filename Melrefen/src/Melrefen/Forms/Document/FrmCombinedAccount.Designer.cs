namespace Melrefen.Forms.Document
{
    partial class FrmCombinedAccount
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

        /// <summary>A grid whose rows are the accounts; only the amount is edited.</summary>
        static void Grid(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Views.Grid.GridView view, string name, params string[] fieldsAndCaptions)
        {
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.MainView = view;
            grid.Name = "gridControl" + name;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.Name = "gridView" + name;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowFooter = true;
            for (int i = 0; i < fieldsAndCaptions.Length; i += 2)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn { FieldName = fieldsAndCaptions[i], Caption = fieldsAndCaptions[i + 1], Name = "col" + name + fieldsAndCaptions[i], Visible = true, VisibleIndex = i / 2 };
                column.OptionsColumn.AllowEdit = fieldsAndCaptions[i] == "Price";
                if (fieldsAndCaptions[i].EndsWith("Price"))
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    column.DisplayFormat.FormatString = "N0";
                    column.Summary.Add(new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, fieldsAndCaptions[i], "{0:N0}"));
                }
                view.Columns.Add(column);
            }
        }

        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lookUpPerson = new DevExpress.XtraEditors.LookUpEdit();
            this.dtDate = new Atf.UI.DateTimeSelector();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.txtDiscount = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.splitGrids = new System.Windows.Forms.SplitContainer();
            this.gridControlCash = new DevExpress.XtraGrid.GridControl();
            this.gridViewCash = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlBank = new DevExpress.XtraGrid.GridControl();
            this.gridViewBank = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelCheque = new System.Windows.Forms.FlowLayoutPanel();
            this.labelCheque = new System.Windows.Forms.Label();
            this.lookUpChequeBook = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpChequeBookPage = new DevExpress.XtraEditors.LookUpEdit();
            this.txtChequeNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtBankName = new DevExpress.XtraEditors.TextEdit();
            this.dtDue = new Atf.UI.DateTimeSelector();
            this.txtChequePrice = new DevExpress.XtraEditors.TextEdit();
            this.btnAddCheque = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCheque = new DevExpress.XtraGrid.GridControl();
            this.gridViewCheque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelTop.SuspendLayout();
            this.panelCheque.SuspendLayout();
            this.splitGrids.Panel1.SuspendLayout();
            this.splitGrids.Panel2.SuspendLayout();
            this.splitGrids.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelTop: the person, the date, the number, the discount and the description
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 70;
            this.panelTop.Name = "panelTop";
            string[] captions = { "طرف حساب:", "تاریخ:", "شماره سند:", "تخفیف:", "شرح:", "" };
            System.Windows.Forms.Control[] boxes = { this.lookUpPerson, this.dtDate, this.txtDocNo, this.txtDiscount, this.txtDescription, this.btnSave };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (captions[i] != "")
                    this.panelTop.Controls.Add(new System.Windows.Forms.Label { Text = captions[i], AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 10, 3, 3) });
                boxes[i].Width = 130;
                this.panelTop.Controls.Add(boxes[i]);
            }
            this.lookUpPerson.Name = "lookUpPerson";
            this.lookUpPerson.Width = 200;
            this.dtDate.Name = "dtDate";
            this.txtDocNo.Name = "txtDocNo";
            this.txtDiscount.Name = "txtDiscount";
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Width = 250;
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "ثبت";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // splitGrids: the coffers and treasuries beside the bank accounts and card readers
            // 
            this.splitGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitGrids.Name = "splitGrids";
            this.splitGrids.SplitterDistance = 450;
            Grid(this.gridControlCash, this.gridViewCash, "Cash", "PaymentType", "نوع", "RowName", "صندوق / خزانه", "Price", "مبلغ");
            Grid(this.gridControlBank, this.gridViewBank, "Bank", "BankAccountName", "حساب بانکی / کارتخوان", "BankAccountNumber", "شماره", "Price", "مبلغ");
            this.splitGrids.Panel1.Controls.Add(this.gridControlCash);
            this.splitGrids.Panel2.Controls.Add(this.gridControlBank);
            // 
            // panelCheque and gridControlCheque: a cheque's page (paid) or number and bank (received),
            // its due date and amount, added to the document's cheques
            // 
            this.panelCheque.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelCheque.Height = 40;
            this.panelCheque.Name = "panelCheque";
            this.labelCheque.AutoSize = true;
            this.labelCheque.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.labelCheque.Name = "labelCheque";
            this.panelCheque.Controls.Add(this.labelCheque);
            System.Windows.Forms.Control[] chequeBoxes = { this.lookUpChequeBook, this.lookUpChequeBookPage, this.txtChequeNumber, this.txtBankName, this.dtDue, this.txtChequePrice, this.btnAddCheque };
            string[] chequeCaptions = { "", "", "", "", "سررسید:", "مبلغ چک:", "" };
            for (int i = 0; i < chequeBoxes.Length; i++)
            {
                if (chequeCaptions[i] != "")
                    this.panelCheque.Controls.Add(new System.Windows.Forms.Label { Text = chequeCaptions[i], AutoSize = true, Margin = new System.Windows.Forms.Padding(3, 10, 3, 3) });
                chequeBoxes[i].Width = 120;
                this.panelCheque.Controls.Add(chequeBoxes[i]);
            }
            this.lookUpChequeBook.Name = "lookUpChequeBook";
            this.lookUpChequeBook.Width = 180;
            this.lookUpChequeBook.EditValueChanged += new System.EventHandler(this.LookUpChequeBook_EditValueChanged);
            this.lookUpChequeBookPage.Name = "lookUpChequeBookPage";
            this.txtChequeNumber.Name = "txtChequeNumber";
            this.txtBankName.Name = "txtBankName";
            this.dtDue.Name = "dtDue";
            this.txtChequePrice.Name = "txtChequePrice";
            this.btnAddCheque.Name = "btnAddCheque";
            this.btnAddCheque.Text = "افزودن چک";
            this.btnAddCheque.Click += new System.EventHandler(this.BtnAddCheque_Click);
            Grid(this.gridControlCheque, this.gridViewCheque, "Cheque", "ChequeNumber", "شماره چک", "FDate2", "سررسید", "ChequePrice", "مبلغ");
            this.gridControlCheque.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridControlCheque.Height = 150;
            this.gridViewCheque.OptionsBehavior.Editable = false;
            // 
            // FrmCombinedAccount
            // 
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.splitGrids);
            this.Controls.Add(this.gridControlCheque);
            this.Controls.Add(this.panelCheque);
            this.Controls.Add(this.panelTop);
            this.Name = "FrmCombinedAccount";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.Load += new System.EventHandler(this.FrmCombinedAccount_Load);
            this.panelTop.ResumeLayout(false);
            this.panelCheque.ResumeLayout(false);
            this.splitGrids.Panel1.ResumeLayout(false);
            this.splitGrids.Panel2.ResumeLayout(false);
            this.splitGrids.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel panelTop;
        private DevExpress.XtraEditors.LookUpEdit lookUpPerson;
        private Atf.UI.DateTimeSelector dtDate;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private DevExpress.XtraEditors.TextEdit txtDiscount;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.SplitContainer splitGrids;
        private DevExpress.XtraGrid.GridControl gridControlCash;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCash;
        private DevExpress.XtraGrid.GridControl gridControlBank;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBank;
        private System.Windows.Forms.FlowLayoutPanel panelCheque;
        private System.Windows.Forms.Label labelCheque;
        private DevExpress.XtraEditors.LookUpEdit lookUpChequeBook;
        private DevExpress.XtraEditors.LookUpEdit lookUpChequeBookPage;
        private DevExpress.XtraEditors.TextEdit txtChequeNumber;
        private DevExpress.XtraEditors.TextEdit txtBankName;
        private Atf.UI.DateTimeSelector dtDue;
        private DevExpress.XtraEditors.TextEdit txtChequePrice;
        private DevExpress.XtraEditors.SimpleButton btnAddCheque;
        private DevExpress.XtraGrid.GridControl gridControlCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCheque;
    }
}
