namespace Melrefen.Forms.Operation.Produce_And_Store
{
    partial class ShiftRequetAccept
    {
        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.PanelControl panelHeader;
        private System.Windows.Forms.Label labelRequest;
        private System.Windows.Forms.Label labelDocNo;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.Label labelDate;
        private Atf.UI.DateTimeSelector dateTimeSelector1;
        private System.Windows.Forms.Label labelDriverName;
        private DevExpress.XtraEditors.TextEdit txtDriverName;
        private System.Windows.Forms.Label labelDriverTel;
        private DevExpress.XtraEditors.TextEdit txtDriverTel;
        private System.Windows.Forms.Label labelBarnameh;
        private DevExpress.XtraEditors.TextEdit txtBarnameh;
        private System.Windows.Forms.Label labelPlate;
        private DevExpress.XtraEditors.TextEdit txtP1;
        private DevExpress.XtraEditors.TextEdit txtP2;
        private DevExpress.XtraEditors.TextEdit txtP3;
        private DevExpress.XtraEditors.TextEdit txtP4;
        private System.Windows.Forms.Label labelDescription;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraGrid.GridControl gridControlGoods;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvGoods;
        private DevExpress.XtraGrid.Columns.GridColumn ProductBarcode;
        private DevExpress.XtraGrid.Columns.GridColumn ProductName;
        private DevExpress.XtraGrid.Columns.GridColumn DefaultUnit;
        private DevExpress.XtraGrid.Columns.GridColumn TransferValue;
        private DevExpress.XtraGrid.Columns.GridColumn Recive;
        private DevExpress.XtraGrid.Columns.GridColumn tindoc;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnReject;
        private DevExpress.XtraEditors.SimpleButton btnExit;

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
            this.highlighter1 = new DevComponents.DotNetBar.Validator.Highlighter();
            this.panelHeader = new DevExpress.XtraEditors.PanelControl();
            this.labelRequest = new System.Windows.Forms.Label();
            this.labelDocNo = new System.Windows.Forms.Label();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.labelDate = new System.Windows.Forms.Label();
            this.dateTimeSelector1 = new Atf.UI.DateTimeSelector();
            this.labelDriverName = new System.Windows.Forms.Label();
            this.txtDriverName = new DevExpress.XtraEditors.TextEdit();
            this.labelDriverTel = new System.Windows.Forms.Label();
            this.txtDriverTel = new DevExpress.XtraEditors.TextEdit();
            this.labelBarnameh = new System.Windows.Forms.Label();
            this.txtBarnameh = new DevExpress.XtraEditors.TextEdit();
            this.labelPlate = new System.Windows.Forms.Label();
            this.txtP1 = new DevExpress.XtraEditors.TextEdit();
            this.txtP2 = new DevExpress.XtraEditors.TextEdit();
            this.txtP3 = new DevExpress.XtraEditors.TextEdit();
            this.txtP4 = new DevExpress.XtraEditors.TextEdit();
            this.labelDescription = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.gridControlGoods = new DevExpress.XtraGrid.GridControl();
            this.dgvGoods = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ProductBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DefaultUnit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TransferValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Recive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tindoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnReject = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // panelHeader
            // 
            this.panelHeader.Controls.Add(this.labelRequest);
            this.panelHeader.Controls.Add(this.labelDocNo);
            this.panelHeader.Controls.Add(this.txtDocNo);
            this.panelHeader.Controls.Add(this.labelDate);
            this.panelHeader.Controls.Add(this.dateTimeSelector1);
            this.panelHeader.Controls.Add(this.labelDriverName);
            this.panelHeader.Controls.Add(this.txtDriverName);
            this.panelHeader.Controls.Add(this.labelDriverTel);
            this.panelHeader.Controls.Add(this.txtDriverTel);
            this.panelHeader.Controls.Add(this.labelBarnameh);
            this.panelHeader.Controls.Add(this.txtBarnameh);
            this.panelHeader.Controls.Add(this.labelPlate);
            this.panelHeader.Controls.Add(this.txtP1);
            this.panelHeader.Controls.Add(this.txtP2);
            this.panelHeader.Controls.Add(this.txtP3);
            this.panelHeader.Controls.Add(this.txtP4);
            this.panelHeader.Controls.Add(this.labelDescription);
            this.panelHeader.Controls.Add(this.txtDescription);
            this.panelHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelHeader.Name = "panelHeader";
            this.panelHeader.Size = new System.Drawing.Size(900, 186);
            // 
            // labelRequest
            // 
            this.labelRequest.AutoSize = true;
            this.labelRequest.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelRequest.Location = new System.Drawing.Point(500, 10);
            this.labelRequest.Name = "labelRequest";
            this.labelRequest.Text = "";
            // 
            // labelDocNo
            // 
            this.labelDocNo.AutoSize = true;
            this.labelDocNo.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDocNo.Location = new System.Drawing.Point(820, 44);
            this.labelDocNo.Name = "labelDocNo";
            this.labelDocNo.Text = "شماره حواله:";
            // 
            // txtDocNo
            // 
            this.txtDocNo.Location = new System.Drawing.Point(640, 41);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Size = new System.Drawing.Size(170, 22);
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDate.Location = new System.Drawing.Point(560, 44);
            this.labelDate.Name = "labelDate";
            this.labelDate.Text = "تاریخ:";
            // 
            // dateTimeSelector1
            // 
            this.dateTimeSelector1.Location = new System.Drawing.Point(380, 41);
            this.dateTimeSelector1.Name = "dateTimeSelector1";
            this.dateTimeSelector1.Size = new System.Drawing.Size(170, 22);
            this.dateTimeSelector1.UsePersianFormat = true;
            // 
            // labelDriverName
            // 
            this.labelDriverName.AutoSize = true;
            this.labelDriverName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDriverName.Location = new System.Drawing.Point(820, 80);
            this.labelDriverName.Name = "labelDriverName";
            this.labelDriverName.Text = "نام راننده:";
            // 
            // txtDriverName
            // 
            this.txtDriverName.Location = new System.Drawing.Point(640, 77);
            this.txtDriverName.Name = "txtDriverName";
            this.txtDriverName.Size = new System.Drawing.Size(170, 22);
            // 
            // labelDriverTel
            // 
            this.labelDriverTel.AutoSize = true;
            this.labelDriverTel.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDriverTel.Location = new System.Drawing.Point(560, 80);
            this.labelDriverTel.Name = "labelDriverTel";
            this.labelDriverTel.Text = "تلفن راننده:";
            // 
            // txtDriverTel
            // 
            this.txtDriverTel.Location = new System.Drawing.Point(380, 77);
            this.txtDriverTel.Name = "txtDriverTel";
            this.txtDriverTel.Size = new System.Drawing.Size(170, 22);
            // 
            // labelBarnameh
            // 
            this.labelBarnameh.AutoSize = true;
            this.labelBarnameh.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelBarnameh.Location = new System.Drawing.Point(300, 80);
            this.labelBarnameh.Name = "labelBarnameh";
            this.labelBarnameh.Text = "شماره بارنامه:";
            // 
            // txtBarnameh
            // 
            this.txtBarnameh.Location = new System.Drawing.Point(120, 77);
            this.txtBarnameh.Name = "txtBarnameh";
            this.txtBarnameh.Size = new System.Drawing.Size(170, 22);
            // 
            // labelPlate
            // 
            this.labelPlate.AutoSize = true;
            this.labelPlate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPlate.Location = new System.Drawing.Point(820, 116);
            this.labelPlate.Name = "labelPlate";
            this.labelPlate.Text = "پلاک خودرو:";
            // 
            // txtP1
            // 
            this.txtP1.Location = new System.Drawing.Point(770, 113);
            this.txtP1.Name = "txtP1";
            this.txtP1.Size = new System.Drawing.Size(40, 22);
            // 
            // txtP2
            // 
            this.txtP2.Location = new System.Drawing.Point(720, 113);
            this.txtP2.Name = "txtP2";
            this.txtP2.Size = new System.Drawing.Size(40, 22);
            // 
            // txtP3
            // 
            this.txtP3.Location = new System.Drawing.Point(650, 113);
            this.txtP3.Name = "txtP3";
            this.txtP3.Size = new System.Drawing.Size(60, 22);
            // 
            // txtP4
            // 
            this.txtP4.Location = new System.Drawing.Point(600, 113);
            this.txtP4.Name = "txtP4";
            this.txtP4.Size = new System.Drawing.Size(40, 22);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = true;
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDescription.Location = new System.Drawing.Point(820, 152);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Text = "توضیحات:";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(120, 149);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(690, 22);
            // 
            // gridControlGoods
            // 
            this.gridControlGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlGoods.MainView = this.dgvGoods;
            this.gridControlGoods.Name = "gridControlGoods";
            this.gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvGoods});
            // 
            // dgvGoods
            // 
            this.dgvGoods.GridControl = this.gridControlGoods;
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.OptionsView.ShowGroupPanel = false;
            this.dgvGoods.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ProductBarcode,
            this.ProductName,
            this.DefaultUnit,
            this.TransferValue,
            this.Recive,
            this.tindoc});
            // 
            // ProductBarcode
            // 
            this.ProductBarcode.Caption = "بارکد کالا";
            this.ProductBarcode.FieldName = "ProductBarcode";
            this.ProductBarcode.Name = "ProductBarcode";
            this.ProductBarcode.OptionsColumn.AllowEdit = false;
            this.ProductBarcode.Visible = true;
            this.ProductBarcode.VisibleIndex = 0;
            // 
            // ProductName
            // 
            this.ProductName.Caption = "نام کالا";
            this.ProductName.FieldName = "ProductName";
            this.ProductName.Name = "ProductName";
            this.ProductName.OptionsColumn.AllowEdit = false;
            this.ProductName.Visible = true;
            this.ProductName.VisibleIndex = 1;
            // 
            // DefaultUnit
            // 
            this.DefaultUnit.Caption = "واحد";
            this.DefaultUnit.FieldName = "DefaultUnit";
            this.DefaultUnit.Name = "DefaultUnit";
            this.DefaultUnit.OptionsColumn.AllowEdit = false;
            this.DefaultUnit.Visible = true;
            this.DefaultUnit.VisibleIndex = 2;
            // 
            // TransferValue
            // 
            this.TransferValue.Caption = "مقدار درخواست";
            this.TransferValue.FieldName = "TransferValue";
            this.TransferValue.Name = "TransferValue";
            this.TransferValue.OptionsColumn.AllowEdit = false;
            this.TransferValue.Visible = true;
            this.TransferValue.VisibleIndex = 3;
            // 
            // Recive
            // 
            this.Recive.Caption = "ارسال شده";
            this.Recive.FieldName = "Recive";
            this.Recive.Name = "Recive";
            this.Recive.OptionsColumn.AllowEdit = false;
            this.Recive.Visible = true;
            this.Recive.VisibleIndex = 4;
            // 
            // tindoc
            // 
            this.tindoc.Caption = "مقدار ارسال";
            this.tindoc.FieldName = "tindoc";
            this.tindoc.Name = "tindoc";
            this.tindoc.Visible = true;
            this.tindoc.VisibleIndex = 5;
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelButtons.Controls.Add(this.btnReject);
            this.panelButtons.Controls.Add(this.btnExit);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(900, 44);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(760, 9);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(120, 26);
            this.btnSave.Text = "صدور حواله";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnReject
            // 
            this.btnReject.Location = new System.Drawing.Point(630, 9);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(120, 26);
            this.btnReject.Text = "رد درخواست";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(500, 9);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(120, 26);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // ShiftRequetAccept
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 520);
            this.Controls.Add(this.gridControlGoods);
            this.Controls.Add(this.panelHeader);
            this.Controls.Add(this.panelButtons);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "ShiftRequetAccept";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "صدور حواله برای درخواست کالا";
            this.Load += new System.EventHandler(this.ShiftRequetAccept_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
