namespace Melrefen.Forms.Report
{
    partial class FrmReportBase
    {
        private System.ComponentModel.IContainer components = null;
        protected UserControlTopMenu userControlTopMenu1;
        protected System.Windows.Forms.FlowLayoutPanel panelTop;
        protected System.Windows.Forms.Label labelFrom;
        protected Atf.UI.DateTimeSelector dateFrom;
        protected System.Windows.Forms.Label labelTo;
        protected Atf.UI.DateTimeSelector dateTo;
        protected System.Windows.Forms.Label labelOption1;
        protected DevExpress.XtraEditors.LookUpEdit lookUpOption1;
        protected System.Windows.Forms.Label labelOption2;
        protected DevExpress.XtraEditors.LookUpEdit lookUpOption2;
        protected DevExpress.XtraEditors.SimpleButton btnPick1;
        protected DevExpress.XtraEditors.LabelControl labelPick1;
        protected DevExpress.XtraEditors.SimpleButton btnClear1;
        protected DevExpress.XtraEditors.SimpleButton btnPick2;
        protected DevExpress.XtraEditors.LabelControl labelPick2;
        protected DevExpress.XtraEditors.SimpleButton btnClear2;
        protected System.Windows.Forms.Label labelText1;
        protected DevExpress.XtraEditors.TextEdit textEdit1;
        protected DevExpress.XtraEditors.CheckEdit checkOption1;
        protected DevExpress.XtraEditors.CheckEdit checkOption2;
        protected DevExpress.XtraEditors.CheckEdit checkOption3;
        protected DevExpress.XtraEditors.SimpleButton btnGo;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        protected DevExpress.XtraEditors.PanelControl panelDetail;
        protected DevExpress.XtraGrid.GridControl gridControlDetail;
        protected DevExpress.XtraGrid.Views.Grid.GridView gridViewDetail;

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
            this.userControlTopMenu1 = new UserControlTopMenu();
            this.panelTop = new System.Windows.Forms.FlowLayoutPanel();
            this.labelFrom = new System.Windows.Forms.Label();
            this.dateFrom = new Atf.UI.DateTimeSelector();
            this.labelTo = new System.Windows.Forms.Label();
            this.dateTo = new Atf.UI.DateTimeSelector();
            this.labelOption1 = new System.Windows.Forms.Label();
            this.lookUpOption1 = new DevExpress.XtraEditors.LookUpEdit();
            this.labelOption2 = new System.Windows.Forms.Label();
            this.lookUpOption2 = new DevExpress.XtraEditors.LookUpEdit();
            this.btnPick1 = new DevExpress.XtraEditors.SimpleButton();
            this.labelPick1 = new DevExpress.XtraEditors.LabelControl();
            this.btnClear1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnPick2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelPick2 = new DevExpress.XtraEditors.LabelControl();
            this.btnClear2 = new DevExpress.XtraEditors.SimpleButton();
            this.labelText1 = new System.Windows.Forms.Label();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.checkOption1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkOption2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkOption3 = new DevExpress.XtraEditors.CheckEdit();
            this.btnGo = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelDetail = new DevExpress.XtraEditors.PanelControl();
            this.gridControlDetail = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetail = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).BeginInit();
            this.SuspendLayout();
            // 
            // userControlTopMenu1
            // 
            this.userControlTopMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.userControlTopMenu1.Name = "userControlTopMenu1";
            this.userControlTopMenu1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.userControlTopMenu1.Size = new System.Drawing.Size(1000, 30);
            // 
            // panelTop
            // 
            this.panelTop.AutoSize = true;
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.panelTop.Name = "panelTop";
            this.panelTop.Padding = new System.Windows.Forms.Padding(4);
            this.panelTop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelTop.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.labelFrom, this.dateFrom, this.labelTo, this.dateTo,
            this.labelOption1, this.lookUpOption1, this.labelOption2, this.lookUpOption2,
            this.btnPick1, this.labelPick1, this.btnClear1, this.btnPick2, this.labelPick2, this.btnClear2,
            this.labelText1, this.textEdit1, this.checkOption1, this.checkOption2, this.checkOption3, this.btnGo});
            // 
            // labelFrom, dateFrom, labelTo, dateTo
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Text = "از تاریخ:";
            this.dateFrom.Name = "dateFrom";
            this.dateFrom.Size = new System.Drawing.Size(110, 22);
            this.labelTo.AutoSize = true;
            this.labelTo.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelTo.Name = "labelTo";
            this.labelTo.Text = "تا تاریخ:";
            this.dateTo.Name = "dateTo";
            this.dateTo.Size = new System.Drawing.Size(110, 22);
            // 
            // labelOption1, lookUpOption1, labelOption2, lookUpOption2
            // 
            this.labelOption1.AutoSize = true;
            this.labelOption1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelOption1.Name = "labelOption1";
            this.labelOption1.Visible = false;
            this.lookUpOption1.Name = "lookUpOption1";
            this.lookUpOption1.Size = new System.Drawing.Size(150, 22);
            this.lookUpOption1.Visible = false;
            this.labelOption2.AutoSize = true;
            this.labelOption2.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelOption2.Name = "labelOption2";
            this.labelOption2.Visible = false;
            this.lookUpOption2.Name = "lookUpOption2";
            this.lookUpOption2.Size = new System.Drawing.Size(150, 22);
            this.lookUpOption2.Visible = false;
            // 
            // btnPick1, labelPick1, btnClear1, btnPick2, labelPick2, btnClear2
            // 
            this.btnPick1.Name = "btnPick1";
            this.btnPick1.Size = new System.Drawing.Size(90, 24);
            this.btnPick1.Visible = false;
            this.btnPick1.Click += new System.EventHandler(this.BtnPick1_Click);
            this.labelPick1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPick1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelPick1.Name = "labelPick1";
            this.labelPick1.Size = new System.Drawing.Size(170, 22);
            this.labelPick1.Visible = false;
            this.btnClear1.Name = "btnClear1";
            this.btnClear1.Size = new System.Drawing.Size(24, 24);
            this.btnClear1.Text = "×";
            this.btnClear1.Visible = false;
            this.btnClear1.Click += new System.EventHandler(this.BtnClear1_Click);
            this.btnPick2.Name = "btnPick2";
            this.btnPick2.Size = new System.Drawing.Size(90, 24);
            this.btnPick2.Visible = false;
            this.btnPick2.Click += new System.EventHandler(this.BtnPick2_Click);
            this.labelPick2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelPick2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelPick2.Name = "labelPick2";
            this.labelPick2.Size = new System.Drawing.Size(170, 22);
            this.labelPick2.Visible = false;
            this.btnClear2.Name = "btnClear2";
            this.btnClear2.Size = new System.Drawing.Size(24, 24);
            this.btnClear2.Text = "×";
            this.btnClear2.Visible = false;
            this.btnClear2.Click += new System.EventHandler(this.BtnClear2_Click);
            // 
            // labelText1, textEdit1, checkOption1, checkOption2, checkOption3, btnGo
            // 
            this.labelText1.AutoSize = true;
            this.labelText1.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelText1.Name = "labelText1";
            this.labelText1.Visible = false;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(70, 22);
            this.textEdit1.Visible = false;
            this.checkOption1.AutoSize = true;
            this.checkOption1.Name = "checkOption1";
            this.checkOption1.Visible = false;
            this.checkOption2.AutoSize = true;
            this.checkOption2.Name = "checkOption2";
            this.checkOption2.Visible = false;
            this.checkOption3.AutoSize = true;
            this.checkOption3.Name = "checkOption3";
            this.checkOption3.Visible = false;
            this.btnGo.Name = "btnGo";
            this.btnGo.Size = new System.Drawing.Size(70, 24);
            this.btnGo.Text = "برو";
            this.btnGo.Click += new System.EventHandler(this.BtnGo_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView1 });
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsView.ShowFooter = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView1_FocusedRowChanged);
            // 
            // panelDetail
            // 
            this.panelDetail.Controls.Add(this.gridControlDetail);
            this.panelDetail.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelDetail.Name = "panelDetail";
            this.panelDetail.Size = new System.Drawing.Size(1000, 220);
            this.panelDetail.Visible = false;
            // 
            // gridControlDetail
            // 
            this.gridControlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlDetail.MainView = this.gridViewDetail;
            this.gridControlDetail.Name = "gridControlDetail";
            this.gridControlDetail.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridViewDetail });
            // 
            // gridViewDetail
            // 
            this.gridViewDetail.GridControl = this.gridControlDetail;
            this.gridViewDetail.Name = "gridViewDetail";
            this.gridViewDetail.OptionsBehavior.Editable = false;
            this.gridViewDetail.OptionsView.ShowGroupPanel = false;
            // 
            // FrmReportBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 520);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelDetail);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.userControlTopMenu1);
            this.KeyPreview = true;
            this.Name = "FrmReportBase";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Load += new System.EventHandler(this.FrmReportBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
