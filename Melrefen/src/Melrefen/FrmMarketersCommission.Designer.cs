namespace Melrefen
{
    partial class FrmMarketersCommission
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton btnPerson;
        private DevExpress.XtraEditors.LabelControl labelPerson;
        private DevExpress.XtraEditors.ComboBoxEdit comboCriterion;
        private DevExpress.XtraEditors.TextEdit txtPercent;
        private DevExpress.XtraEditors.TextEdit txtDescription;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraGrid.GridControl gridControlMarketers;
        private DevExpress.XtraGrid.Views.Grid.GridView dgvMarketers;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colCriterion;
        private DevExpress.XtraGrid.Columns.GridColumn colPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraEditors.SimpleButton btnRemove;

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
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.btnPerson = new DevExpress.XtraEditors.SimpleButton();
            this.labelPerson = new DevExpress.XtraEditors.LabelControl();
            this.comboCriterion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPercent = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlMarketers = new DevExpress.XtraGrid.GridControl();
            this.dgvMarketers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCriterion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarketers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketers)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            this.panelTop.Name = "panelTop";
            // 
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(760, 44);
            // 
            // btnPerson
            this.btnPerson.Name = "btnPerson";
            // 
            this.btnPerson.Location = new System.Drawing.Point(700, 7);
            this.btnPerson.Size = new System.Drawing.Size(50, 30);
            this.btnPerson.Text = "...";
            this.btnPerson.Click += new System.EventHandler(this.BtnPerson_Click);
            // 
            // labelPerson
            this.labelPerson.Name = "labelPerson";
            // 
            this.labelPerson.Location = new System.Drawing.Point(560, 12);
            this.labelPerson.Size = new System.Drawing.Size(130, 22);
            // 
            // comboCriterion
            this.comboCriterion.Name = "comboCriterion";
            // 
            this.comboCriterion.Location = new System.Drawing.Point(360, 9);
            this.comboCriterion.Size = new System.Drawing.Size(190, 26);
            // 
            // txtPercent
            this.txtPercent.Name = "txtPercent";
            // 
            this.txtPercent.Location = new System.Drawing.Point(290, 9);
            this.txtPercent.Size = new System.Drawing.Size(60, 26);
            // 
            // txtDescription
            this.txtDescription.Name = "txtDescription";
            // 
            this.txtDescription.Location = new System.Drawing.Point(100, 9);
            this.txtDescription.Size = new System.Drawing.Size(180, 26);
            // 
            // btnAdd
            this.btnAdd.Name = "btnAdd";
            // 
            this.btnAdd.Location = new System.Drawing.Point(10, 7);
            this.btnAdd.Size = new System.Drawing.Size(80, 30);
            this.btnAdd.Text = "افزودن";
            this.btnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // btnRemove
            this.btnRemove.Name = "btnRemove";
            // 
            this.btnRemove.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnRemove.Size = new System.Drawing.Size(760, 34);
            this.btnRemove.Text = "حذف";
            this.btnRemove.Click += new System.EventHandler(this.BtnRemove_Click);
            // 
            // gridControlMarketers
            this.gridControlMarketers.Name = "gridControlMarketers";
            // 
            this.gridControlMarketers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMarketers.MainView = this.dgvMarketers;
            // 
            // dgvMarketers
            this.dgvMarketers.Name = "dgvMarketers";
            // 
            this.dgvMarketers.GridControl = this.gridControlMarketers;
            this.dgvMarketers.OptionsBehavior.Editable = false;
            this.dgvMarketers.OptionsView.ShowGroupPanel = false;
            // 
            // colPersonName
            this.colPersonName.Name = "colPersonName";
            // 
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Caption = "بازاریاب";
            this.colPersonName.Visible = true;
            this.colPersonName.VisibleIndex = 0;
            // 
            // colCriterion
            this.colCriterion.Name = "colCriterion";
            // 
            this.colCriterion.FieldName = "MarketerPercentCriterian";
            this.colCriterion.Caption = "مبنای محاسبه";
            this.colCriterion.Visible = true;
            this.colCriterion.VisibleIndex = 1;
            // 
            // colPercent
            this.colPercent.Name = "colPercent";
            // 
            this.colPercent.FieldName = "MarketerPercent";
            this.colPercent.Caption = "درصد";
            this.colPercent.Visible = true;
            this.colPercent.VisibleIndex = 2;
            // 
            // colPercentPrice
            this.colPercentPrice.Name = "colPercentPrice";
            // 
            this.colPercentPrice.FieldName = "PercentPrice";
            this.colPercentPrice.Caption = "مبلغ پورسانت";
            this.colPercentPrice.Visible = true;
            this.colPercentPrice.VisibleIndex = 3;
            this.colPercentPrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPercentPrice.DisplayFormat.FormatString = "N0";
            // 
            // colDescription
            this.colDescription.Name = "colDescription";
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Caption = "توضیحات";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 4;
            this.panelTop.Controls.Add(this.btnAdd);
            this.panelTop.Controls.Add(this.txtDescription);
            this.panelTop.Controls.Add(this.txtPercent);
            this.panelTop.Controls.Add(this.comboCriterion);
            this.panelTop.Controls.Add(this.labelPerson);
            this.panelTop.Controls.Add(this.btnPerson);
            this.dgvMarketers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersonName,
            this.colCriterion,
            this.colPercent,
            this.colPercentPrice,
            this.colDescription});
            // 
            // FrmMarketersCommission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlMarketers);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.panelTop);
            this.ClientSize = new System.Drawing.Size(760, 360);
            this.Name = "FrmMarketersCommission";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پورسانت بازاریاب‌ها";
            this.Load += new System.EventHandler(this.FrmMarketersCommission_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMarketersCommission_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMarketers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMarketers)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
