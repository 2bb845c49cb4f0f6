namespace Melrefen
{
    partial class FrmHelpWork
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlKeys;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvKeys;
        private DevExpress.XtraGrid.Columns.GridColumn colKey;
        private DevExpress.XtraGrid.Columns.GridColumn colWork;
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
            this.gridControlKeys = new DevExpress.XtraGrid.GridControl();
            this.dgvKeys = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWork = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKeys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeys)).BeginInit();
            this.SuspendLayout();
            // 
            // btnExit
            this.btnExit.Name = "btnExit";
            // 
            this.btnExit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnExit.Size = new System.Drawing.Size(400, 34);
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // gridControlKeys
            this.gridControlKeys.Name = "gridControlKeys";
            // 
            this.gridControlKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlKeys.MainView = this.dgvKeys;
            // 
            // dgvKeys
            this.dgvKeys.Name = "dgvKeys";
            // 
            this.dgvKeys.GridControl = this.gridControlKeys;
            this.dgvKeys.OptionsBehavior.Editable = false;
            this.dgvKeys.OptionsView.ShowGroupPanel = false;
            // 
            // colKey
            this.colKey.Name = "colKey";
            // 
            this.colKey.FieldName = "Key";
            this.colKey.Caption = "کلید";
            this.colKey.Visible = true;
            this.colKey.VisibleIndex = 0;
            // 
            // colWork
            this.colWork.Name = "colWork";
            // 
            this.colWork.FieldName = "Work";
            this.colWork.Caption = "کار";
            this.colWork.Visible = true;
            this.colWork.VisibleIndex = 1;
            this.dgvKeys.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey,
            this.colWork});
            // 
            // FrmHelpWork
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlKeys);
            this.Controls.Add(this.btnExit);
            this.ClientSize = new System.Drawing.Size(400, 380);
            this.Name = "FrmHelpWork";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "راهنمای کلیدهای میانبر";
            this.Load += new System.EventHandler(this.FrmHelpWork_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlKeys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvKeys)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
