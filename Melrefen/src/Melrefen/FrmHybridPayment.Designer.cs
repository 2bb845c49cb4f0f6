namespace Melrefen
{
    partial class FrmHybridPayment
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelInfo;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl labelDocNo;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.LabelControl labelPayable;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.LabelControl labelCash;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.LabelControl labelCard;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraEditors.LabelControl labelCheque;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.LabelControl labelRemainder;
        private DevExpress.XtraEditors.PanelControl panelCash;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtCash;
        private DevExpress.XtraEditors.PanelControl panelCard;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.LookUpEdit lookUpPos;
        private DevExpress.XtraEditors.TextEdit txtPosPrice;
        private DevExpress.XtraEditors.SimpleButton btnPos;
        private DevExpress.XtraEditors.PanelControl panelCheque;
        private DevExpress.XtraEditors.SimpleButton btnCheque;
        private DevExpress.XtraGrid.GridControl gridControlCheque;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvCheque;
        private DevExpress.XtraGrid.Columns.GridColumn colSerial;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraEditors.PanelControl panelButtons;
        private DevExpress.XtraEditors.SimpleButton btnSave;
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
            this.panelInfo = new DevExpress.XtraEditors.PanelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.labelDocNo = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new System.Windows.Forms.Label();
            this.labelPayable = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new System.Windows.Forms.Label();
            this.labelCash = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new System.Windows.Forms.Label();
            this.labelCard = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new System.Windows.Forms.Label();
            this.labelCheque = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new System.Windows.Forms.Label();
            this.labelRemainder = new DevExpress.XtraEditors.LabelControl();
            this.panelCash = new DevExpress.XtraEditors.PanelControl();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCash = new DevExpress.XtraEditors.TextEdit();
            this.panelCard = new DevExpress.XtraEditors.PanelControl();
            this.label8 = new System.Windows.Forms.Label();
            this.lookUpPos = new DevExpress.XtraEditors.LookUpEdit();
            this.txtPosPrice = new DevExpress.XtraEditors.TextEdit();
            this.btnPos = new DevExpress.XtraEditors.SimpleButton();
            this.panelCheque = new DevExpress.XtraEditors.PanelControl();
            this.btnCheque = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCheque = new DevExpress.XtraGrid.GridControl();
            this.dgvCheque = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSerial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).BeginInit();
            this.SuspendLayout();
            // 
            // panelInfo
            this.panelInfo.Name = "panelInfo";
            // 
            this.panelInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelInfo.Size = new System.Drawing.Size(560, 110);
            // 
            // label1
            this.label1.Name = "label1";
            // 
            this.label1.Location = new System.Drawing.Point(420, 10);
            this.label1.Size = new System.Drawing.Size(130, 22);
            this.label1.Text = "شماره فاکتور";
            // 
            // labelDocNo
            this.labelDocNo.Name = "labelDocNo";
            // 
            this.labelDocNo.Location = new System.Drawing.Point(290, 10);
            this.labelDocNo.Size = new System.Drawing.Size(120, 22);
            this.labelDocNo.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label2
            this.label2.Name = "label2";
            // 
            this.label2.Location = new System.Drawing.Point(420, 42);
            this.label2.Size = new System.Drawing.Size(130, 22);
            this.label2.Text = "مبلغ قابل پرداخت";
            // 
            // labelPayable
            this.labelPayable.Name = "labelPayable";
            // 
            this.labelPayable.Location = new System.Drawing.Point(290, 42);
            this.labelPayable.Size = new System.Drawing.Size(120, 22);
            this.labelPayable.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label6
            this.label6.Name = "label6";
            // 
            this.label6.Location = new System.Drawing.Point(420, 74);
            this.label6.Size = new System.Drawing.Size(130, 22);
            this.label6.Text = "مانده";
            // 
            // labelRemainder
            this.labelRemainder.Name = "labelRemainder";
            // 
            this.labelRemainder.Location = new System.Drawing.Point(290, 74);
            this.labelRemainder.Size = new System.Drawing.Size(120, 22);
            this.labelRemainder.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            // 
            // label3
            this.label3.Name = "label3";
            // 
            this.label3.Location = new System.Drawing.Point(140, 10);
            this.label3.Size = new System.Drawing.Size(140, 22);
            this.label3.Text = "پرداخت نقدی";
            // 
            // labelCash
            this.labelCash.Name = "labelCash";
            // 
            this.labelCash.Location = new System.Drawing.Point(10, 10);
            this.labelCash.Size = new System.Drawing.Size(120, 22);
            // 
            // label4
            this.label4.Name = "label4";
            // 
            this.label4.Location = new System.Drawing.Point(140, 42);
            this.label4.Size = new System.Drawing.Size(140, 22);
            this.label4.Text = "پرداخت با کارتخوان";
            // 
            // labelCard
            this.labelCard.Name = "labelCard";
            // 
            this.labelCard.Location = new System.Drawing.Point(10, 42);
            this.labelCard.Size = new System.Drawing.Size(120, 22);
            // 
            // label5
            this.label5.Name = "label5";
            // 
            this.label5.Location = new System.Drawing.Point(140, 74);
            this.label5.Size = new System.Drawing.Size(140, 22);
            this.label5.Text = "پرداخت با چک";
            // 
            // labelCheque
            this.labelCheque.Name = "labelCheque";
            // 
            this.labelCheque.Location = new System.Drawing.Point(10, 74);
            this.labelCheque.Size = new System.Drawing.Size(120, 22);
            // 
            // panelCash
            this.panelCash.Name = "panelCash";
            // 
            this.panelCash.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCash.Size = new System.Drawing.Size(560, 44);
            // 
            // label7
            this.label7.Name = "label7";
            // 
            this.label7.Location = new System.Drawing.Point(420, 12);
            this.label7.Size = new System.Drawing.Size(130, 22);
            this.label7.Text = "مبلغ نقدی";
            // 
            // txtCash
            this.txtCash.Name = "txtCash";
            // 
            this.txtCash.Location = new System.Drawing.Point(250, 8);
            this.txtCash.Size = new System.Drawing.Size(160, 26);
            // 
            // panelCard
            this.panelCard.Name = "panelCard";
            // 
            this.panelCard.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelCard.Size = new System.Drawing.Size(560, 44);
            // 
            // label8
            this.label8.Name = "label8";
            // 
            this.label8.Location = new System.Drawing.Point(420, 12);
            this.label8.Size = new System.Drawing.Size(130, 22);
            this.label8.Text = "کارتخوان";
            // 
            // lookUpPos
            this.lookUpPos.Name = "lookUpPos";
            // 
            this.lookUpPos.Location = new System.Drawing.Point(290, 8);
            this.lookUpPos.Size = new System.Drawing.Size(120, 26);
            // 
            // txtPosPrice
            this.txtPosPrice.Name = "txtPosPrice";
            // 
            this.txtPosPrice.Location = new System.Drawing.Point(160, 8);
            this.txtPosPrice.Size = new System.Drawing.Size(120, 26);
            // 
            // btnPos
            this.btnPos.Name = "btnPos";
            // 
            this.btnPos.Location = new System.Drawing.Point(10, 6);
            this.btnPos.Size = new System.Drawing.Size(140, 30);
            this.btnPos.Text = "ارسال به کارتخوان";
            this.btnPos.Click += new System.EventHandler(this.BtnPos_Click);
            // 
            // panelButtons
            this.panelButtons.Name = "panelButtons";
            // 
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Size = new System.Drawing.Size(560, 48);
            // 
            // btnSave
            this.btnSave.Name = "btnSave";
            // 
            this.btnSave.Location = new System.Drawing.Point(430, 8);
            this.btnSave.Size = new System.Drawing.Size(120, 34);
            this.btnSave.Text = "ثبت تسویه";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnExit
            this.btnExit.Name = "btnExit";
            // 
            this.btnExit.Location = new System.Drawing.Point(10, 8);
            this.btnExit.Size = new System.Drawing.Size(120, 34);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // panelCheque
            this.panelCheque.Name = "panelCheque";
            // 
            this.panelCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // btnCheque
            this.btnCheque.Name = "btnCheque";
            // 
            this.btnCheque.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCheque.Size = new System.Drawing.Size(560, 32);
            this.btnCheque.Text = "پرداخت با چک";
            this.btnCheque.Click += new System.EventHandler(this.BtnCheque_Click);
            // 
            // gridControlCheque
            this.gridControlCheque.Name = "gridControlCheque";
            // 
            this.gridControlCheque.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlCheque.MainView = this.dgvCheque;
            // 
            // dgvCheque
            this.dgvCheque.Name = "dgvCheque";
            // 
            this.dgvCheque.GridControl = this.gridControlCheque;
            this.dgvCheque.OptionsBehavior.Editable = false;
            this.dgvCheque.OptionsView.ShowGroupPanel = false;
            // 
            // colSerial
            this.colSerial.Name = "colSerial";
            // 
            this.colSerial.FieldName = "Serial";
            this.colSerial.Caption = "شماره چک";
            this.colSerial.Visible = true;
            this.colSerial.VisibleIndex = 0;
            // 
            // colPrice
            this.colPrice.Name = "colPrice";
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Caption = "مبلغ";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 1;
            this.colPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice.DisplayFormat.FormatString = "N0";
            // 
            // colDueDate
            this.colDueDate.Name = "colDueDate";
            // 
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Caption = "تاریخ سررسید";
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 2;
            this.panelInfo.Controls.Add(this.labelCheque);
            this.panelInfo.Controls.Add(this.label5);
            this.panelInfo.Controls.Add(this.labelCard);
            this.panelInfo.Controls.Add(this.label4);
            this.panelInfo.Controls.Add(this.labelCash);
            this.panelInfo.Controls.Add(this.label3);
            this.panelInfo.Controls.Add(this.labelRemainder);
            this.panelInfo.Controls.Add(this.label6);
            this.panelInfo.Controls.Add(this.labelPayable);
            this.panelInfo.Controls.Add(this.label2);
            this.panelInfo.Controls.Add(this.labelDocNo);
            this.panelInfo.Controls.Add(this.label1);
            this.panelCash.Controls.Add(this.txtCash);
            this.panelCash.Controls.Add(this.label7);
            this.panelCard.Controls.Add(this.btnPos);
            this.panelCard.Controls.Add(this.txtPosPrice);
            this.panelCard.Controls.Add(this.lookUpPos);
            this.panelCard.Controls.Add(this.label8);
            this.panelButtons.Controls.Add(this.btnExit);
            this.panelButtons.Controls.Add(this.btnSave);
            this.panelCheque.Controls.Add(this.gridControlCheque);
            this.panelCheque.Controls.Add(this.btnCheque);
            this.dgvCheque.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSerial,
            this.colPrice,
            this.colDueDate});
            // 
            // FrmHybridPayment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelCheque);
            this.Controls.Add(this.panelButtons);
            this.Controls.Add(this.panelCard);
            this.Controls.Add(this.panelCash);
            this.Controls.Add(this.panelInfo);
            this.ClientSize = new System.Drawing.Size(560, 420);
            this.Name = "FrmHybridPayment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تسویه فاکتور ترکیبی(نقد، کارت‌خوان و چک)";
            this.Load += new System.EventHandler(this.FrmHybridPayment_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmHybridPayment_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCheque)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
