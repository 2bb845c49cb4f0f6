namespace Melrefen
{
    partial class FrmRestaurantPayment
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
            this.panelTop = new System.Windows.Forms.TableLayoutPanel();
            this.panelButtons = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPersonName = new DevExpress.XtraEditors.TextEdit();
            this.txtAddress = new DevExpress.XtraEditors.TextEdit();
            this.txtPayablePrice = new DevExpress.XtraEditors.TextEdit();
            this.txtRemainder = new DevExpress.XtraEditors.TextEdit();
            this.gridControlPayment = new DevExpress.XtraGrid.GridControl();
            this.dgvPayment = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.PaymentMethod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CardReader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransactionPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Remove = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnPosPayment = new DevExpress.XtraEditors.SimpleButton();
            this.btnCashPayment = new DevExpress.XtraEditors.SimpleButton();
            this.btnReceiptPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSellWithoutReceipt = new DevExpress.XtraEditors.SimpleButton();
            this.btnBack = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.ColumnCount = 4;
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.panelTop.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.panelTop.Controls.Add(this.label1, 0, 0);
            this.panelTop.Controls.Add(this.txtPersonName, 1, 0);
            this.panelTop.Controls.Add(this.label2, 2, 0);
            this.panelTop.Controls.Add(this.txtAddress, 3, 0);
            this.panelTop.Controls.Add(this.label3, 0, 1);
            this.panelTop.Controls.Add(this.txtPayablePrice, 1, 1);
            this.panelTop.Controls.Add(this.label4, 2, 1);
            this.panelTop.Controls.Add(this.txtRemainder, 3, 1);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Height = 70;
            this.panelTop.Name = "panelTop";
            this.panelTop.RowCount = 2;
            this.label1.Text = "مشتری:";
            this.label2.Text = "آدرس:";
            this.label3.Text = "مبلغ قابل پرداخت:";
            this.label4.Text = "مبلغ باقی مانده:";
            this.txtPersonName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPersonName.Name = "txtPersonName";
            this.txtPersonName.Properties.ReadOnly = true;
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.ReadOnly = true;
            this.txtPayablePrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPayablePrice.Name = "txtPayablePrice";
            this.txtPayablePrice.Properties.ReadOnly = true;
            this.txtRemainder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRemainder.Name = "txtRemainder";
            this.txtRemainder.Properties.ReadOnly = true;
            // 
            // gridControlPayment
            // 
            this.gridControlPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlPayment.MainView = this.dgvPayment;
            this.gridControlPayment.Name = "gridControlPayment";
            this.gridControlPayment.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemButtonDelete });
            this.gridControlPayment.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.dgvPayment });
            this.dgvPayment.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn1, this.PaymentMethod, this.CardReader, this.TransactionPrice, this.Remove });
            this.dgvPayment.GridControl = this.gridControlPayment;
            this.dgvPayment.Name = "dgvPayment";
            this.dgvPayment.OptionsView.ShowGroupPanel = false;
            this.gridColumn1.FieldName = "ID";
            this.gridColumn1.Name = "gridColumn1";
            this.PaymentMethod.Caption = "روش پرداخت";
            this.PaymentMethod.FieldName = "PaymentMethod";
            this.PaymentMethod.Name = "PaymentMethod";
            this.PaymentMethod.OptionsColumn.AllowEdit = false;
            this.PaymentMethod.Visible = true;
            this.PaymentMethod.VisibleIndex = 0;
            this.CardReader.Caption = "کارتخوان";
            this.CardReader.FieldName = "CardReader";
            this.CardReader.Name = "CardReader";
            this.CardReader.OptionsColumn.AllowEdit = false;
            this.CardReader.Visible = true;
            this.CardReader.VisibleIndex = 1;
            this.TransactionPrice.Caption = "مبلغ تراکنش";
            this.TransactionPrice.DisplayFormat.FormatString = "N0";
            this.TransactionPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.TransactionPrice.FieldName = "TransactionPrice";
            this.TransactionPrice.Name = "TransactionPrice";
            this.TransactionPrice.OptionsColumn.AllowEdit = false;
            this.TransactionPrice.Visible = true;
            this.TransactionPrice.VisibleIndex = 2;
            this.Remove.Caption = "حذف";
            this.Remove.ColumnEdit = this.repositoryItemButtonDelete;
            this.Remove.Name = "Remove";
            this.Remove.Visible = true;
            this.Remove.VisibleIndex = 3;
            this.repositoryItemButtonDelete.Name = "repositoryItemButtonDelete";
            this.repositoryItemButtonDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            this.repositoryItemButtonDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonDelete.Click += new System.EventHandler(this.RepositoryItemButtonDelete_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.ColumnCount = 5;
            for (int i = 0; i < 5; i++)
                this.panelButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.panelButtons.Controls.Add(this.btnPosPayment, 0, 0);
            this.panelButtons.Controls.Add(this.btnCashPayment, 1, 0);
            this.panelButtons.Controls.Add(this.btnReceiptPrint, 2, 0);
            this.panelButtons.Controls.Add(this.btnSellWithoutReceipt, 3, 0);
            this.panelButtons.Controls.Add(this.btnBack, 4, 0);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Height = 60;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.RowCount = 1;
            this.btnPosPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnPosPayment.Name = "btnPosPayment";
            this.btnPosPayment.Text = "پرداخت کارتخوان (F5)";
            this.btnPosPayment.Click += new System.EventHandler(this.BtnPosPayment_Click);
            this.btnCashPayment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCashPayment.Name = "btnCashPayment";
            this.btnCashPayment.Text = "پرداخت نقدی (F6)";
            this.btnCashPayment.Click += new System.EventHandler(this.BtnCashPayment_Click);
            this.btnReceiptPrint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReceiptPrint.Name = "btnReceiptPrint";
            this.btnReceiptPrint.Text = "چاپ رسید (F3)";
            this.btnReceiptPrint.Click += new System.EventHandler(this.BtnReceiptPrint_Click);
            this.btnSellWithoutReceipt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSellWithoutReceipt.Name = "btnSellWithoutReceipt";
            this.btnSellWithoutReceipt.Text = "فروش بدون رسید (F2)";
            this.btnSellWithoutReceipt.Click += new System.EventHandler(this.BtnSellWithoutReceipt_Click);
            this.btnBack.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBack.Name = "btnBack";
            this.btnBack.Text = "بازگشت (Esc)";
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // FrmRestaurantPayment
            // 
            this.ClientSize = new System.Drawing.Size(900, 480);
            this.Controls.Add(this.gridControlPayment);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelTop);
            this.KeyPreview = true;
            this.Name = "FrmRestaurantPayment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسویه";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRestaurantPayment_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmRestaurantPayment_KeyDown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel panelTop;
        private System.Windows.Forms.TableLayoutPanel panelButtons;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtPersonName;
        private DevExpress.XtraEditors.TextEdit txtAddress;
        private DevExpress.XtraEditors.TextEdit txtPayablePrice;
        private DevExpress.XtraEditors.TextEdit txtRemainder;
        private DevExpress.XtraGrid.GridControl gridControlPayment;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvPayment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn PaymentMethod;
        private DevExpress.XtraGrid.Columns.GridColumn CardReader;
        private DevExpress.XtraGrid.Columns.GridColumn TransactionPrice;
        private DevExpress.XtraGrid.Columns.GridColumn Remove;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonDelete;
        private DevExpress.XtraEditors.SimpleButton btnPosPayment;
        private DevExpress.XtraEditors.SimpleButton btnCashPayment;
        private DevExpress.XtraEditors.SimpleButton btnReceiptPrint;
        private DevExpress.XtraEditors.SimpleButton btnSellWithoutReceipt;
        private DevExpress.XtraEditors.SimpleButton btnBack;
    }
}
