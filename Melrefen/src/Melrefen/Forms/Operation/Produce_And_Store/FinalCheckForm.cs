/*
 * Shows a shift document's goods and transport details read-only, then confirms or rejects it.
 * Load reads the ShiftDocH by shiftid, binds the goods from RemittanceBll and fills the warehouse,
 * plate and driver boxes. Confirm stamps the acceptor, sets Steps to 4 and calls InsertDetails,
 * which adds an input document at the destination warehouse and an output document at the source
 * warehouse, before one Save. Reject takes the shift quantities back off the request's Recive
 * values and sets Steps to 3. Each handler uses its own unit of work, saves, refreshes rqf through
 * Search and closes.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Models;
using DbModel = DBAL;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Security;
using System.Windows.Forms;
using BLL.Goods;
using BLL.Models.Converting;

namespace Melrefen.Forms.Operation.Produce_And_Store
{
    public class FinalCheckForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// RowID of the ShiftDocH that Load, confirm and reject each read again.
        /// </summary>
        private int shiftid;
        /// <summary>
        /// Calling form; its Search runs after a confirm or reject is saved so its list shows the
        /// new step.
        /// </summary>
        RequestGoodFinal rqf;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.TextEdit tow;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private GridColumn PurchasePrice;
        private GridColumn MainUnitID;
        private GridColumn TransformRatio;
        private GridColumn Index;
        private GridColumn DefaultUnitID;
        private RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private GridColumn DefaultUnit;
        private GridColumn TransferValue;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private GridColumn gridColumn1;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private GridColumn ProductName1;
        private GridColumn ProductBarcode;
        private GridColumn gridColumn2;
        private GridView dgvGoods;
        private GridControl gridControlGoods;
        private DevExpress.XtraEditors.TextEdit fromw;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private Atf.UI.DateTimeSelector fromdate;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit p2;
        private DevExpress.XtraEditors.TextEdit p4;
        private DevExpress.XtraEditors.TextEdit p3;
        private DevExpress.XtraEditors.TextEdit p1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.TextEdit barnameh;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit dname;
        private DevExpress.XtraEditors.TextEdit dtel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Grid source, filled once at Load; the grid is then made read-only.
        /// </summary>
        List<GoodModel> mainlist = new List<GoodModel>();
        public FinalCheckForm(int shid, RequestGoodFinal requestGood)
        {
            InitializeComponent();
            shiftid = shid;
            this.StartPosition = FormStartPosition.CenterScreen;
            rqf = requestGood;
        }

        private void FinalCheckForm_Load(object sender, EventArgs e)
        {
            fromdate.Value = DateTime.Now;
            using (var db = new DbModel.UnitOfWork())
            {
                var doc = db.ShiftDocHRepository.GetById(shiftid);

                var rreq = new RemittanceBll(db);
                // A caller that sets Name to FinalCheckSee before showing the form gets a
                // view-only form with both buttons disabled. InitializeComponent sets Name to
                // FinalCheckForm.
                if (Name=="FinalCheckSee")
                {
                    simpleButton1.Enabled = false;
                    simpleButton2.Enabled = false;
                }
                mainlist = rreq.GetGoodsForEditRequest2(shiftid);
                gridControlGoods.DataSource = mainlist;
                dgvGoods.OptionsBehavior.Editable = false;
                fromw.Text = doc.Warehouse.RowName;
                tow.Text = doc.Warehouse1.RowName;
                // p1, p3 and p4 pass through Convert.ToInt16, so a non-numeric or out-of-range
                // value makes Load throw; p2 is shown as stored.
                p1.Text = Convert.ToInt16(doc.p1).ToString();
                p2.Text = doc.p2;
                p3.Text = Convert.ToInt16(doc.p3).ToString();
                p4.Text = Convert.ToInt16(doc.p4).ToString();
                dname.Text = doc.DriverName;
                dtel.Text = doc.DriverTel;
                barnameh.Text = doc.Barnameh;
            }
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            if (lantanex.Show("آیا از تایید این سند مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo,
                    MessageBoxIconYesNo.Question)==DialogResult.Yes)
            {
                using (var db = new DbModel.UnitOfWork())
                {
                    var rreq1 = new global::BLL.ShiftDocHBLL(db);
                    var doc = db.ShiftDocHRepository.GetById(shiftid);     
                    doc.AcceptorID = Variable.UserId;
                    // Confirm writes 4 and reject writes 3; both record the user and the receive
                    // date.
                    doc.Steps = 4;
                    doc.ReciveDate = fromdate.Value;
                    // fromdate is disabled and set to the time of Load, so it always holds a value
                    // here, and that time becomes the receive date.
                    doc.REciveFdate = Converting.ToShamsi(fromdate.Value.Value);
                    // The warehouse documents are added through the same unit of work before
                    // db.Save, so one Save call writes them together with the header changes.
                    InsertDetails(doc.RowID, db, doc);
                    db.Save();
                    rqf.Search();
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Builds two warehouse headers that share the shift document's DocNo, MDate, branch and
        /// year, then copies every shift line into each. The first header sits at Warehouse_ID_To
        /// and takes quantities as input; the second sits at Warehouse_ID_From and takes them as
        /// output. A line of Quantity 10 and CalculatedQuantity 20 gives input 10/20 in the first
        /// document and output 10/20 in the second. Header TotalPrice is 0 while the lines carry
        /// prices.
        /// </summary>
        public void InsertDetails(int shiftDocHId, DbModel.UnitOfWork unitOfWork, DbModel.ShiftDocH shiftDoc)
        {
            var shiftDocBll = new global::BLL.ShiftDocDBLL(unitOfWork);
            var whDocHBll = new global::BLL.WhDocHBLL(unitOfWork);
            var whDocDBll = new global::BLL.WhDocDBLL(unitOfWork);

            var whdocH = new DBAL.WhDocH
            {
                FinancialYear_ID = shiftDoc.FinancialYear_ID,
                Fix_RecordStatusType_ID = 1,
                Fix_WhDocType1_ID = 1,
                Fix_WhDocType2_ID = 4,
                Warehouse_ID = shiftDoc.Warehouse_ID_To,
                ShiftDocH_ID = shiftDocHId,
                DocNo =Convert.ToInt64(shiftDoc.DocNo),
                FDate = Converting.ToShamsi(shiftDoc.MDate.Value) ?? "",
                MDate = shiftDoc.MDate.Value,
                TotalPrice = 0,
                FDateInsert = Converting.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 1,
                Branch_ID = shiftDoc.Branch_ID,
                SystemID = Variable.SystemID
            };
            whDocHBll.InsertWhDocH(whdocH);
            // One WhDocD per shift line, linked through whdocH.RowID after InsertWhDocH. UnitPrice
            // and TotalPrice must have values here.
            foreach (var t in shiftDoc.ShiftDocD)
            {
                var whdocD = new global::DBAL.WhDocD()
                {
                    FinancialYear_ID = t.FinancialYear_ID,
                    WhDocH_ID = whdocH.RowID,
                    Good_ID = t.Good_ID,
                    MeasureUnit_ID = t.MeasureUnit_ID,
                    Main_MeasureUnit_ID = t.Main_MeasureUnit_ID,
                    InputValue = t.Quantity,
                    CalculatedInputValue = t.CalculatedQuantity,
                    OutputValue = 0,
                    CalculatedOutputValue = 0,
                    UnitPrice = t.UnitPrice.Value,
                    TotalPrice = t.TotalPrice.Value,
                    Branch_ID = t.Branch_ID
                };
                whDocDBll.InsertWhDocD(whdocD);
            }


            // Same header fields as above but for the source warehouse; the lines below put the
            // quantities on the output side.
            var whdocH2 = new DBAL.WhDocH
            {
                FinancialYear_ID = shiftDoc.FinancialYear_ID,
                Fix_RecordStatusType_ID = 1,
                Fix_WhDocType1_ID = 2,
                Fix_WhDocType2_ID = 25,
                Warehouse_ID = shiftDoc.Warehouse_ID_From,
                ShiftDocH_ID = shiftDocHId,
                DocNo = Convert.ToInt64(shiftDoc.DocNo),
                FDate = Converting.ToShamsi(shiftDoc.MDate.Value) ?? "",
                MDate = shiftDoc.MDate.Value,
                TotalPrice = 0,
                FDateInsert = Converting.ToShamsi(DateTime.Now),
                FTimeInsert = DateTime.Now.ToString("HH:mm"),
                RowUpdateVersion = 1,
                Branch_ID = shiftDoc.Branch_ID,
                SystemID = Variable.SystemID
            };
            whDocHBll.InsertWhDocH(whdocH2);
            foreach (var t in shiftDoc.ShiftDocD)
            {
                var whdocD = new global::DBAL.WhDocD()
                {
                    FinancialYear_ID = t.FinancialYear_ID,
                    WhDocH_ID = whdocH2.RowID,
                    Good_ID = t.Good_ID,
                    MeasureUnit_ID = t.MeasureUnit_ID,
                    Main_MeasureUnit_ID = t.Main_MeasureUnit_ID,
                    InputValue = 0,
                    CalculatedInputValue = 0,   
                    OutputValue = t.Quantity,
                    CalculatedOutputValue = t.CalculatedQuantity,
                    UnitPrice = Convert.ToDecimal(t.UnitPrice),
                    TotalPrice = Convert.ToDecimal(t.TotalPrice),
                    Branch_ID = t.Branch_ID
                };
                whDocDBll.InsertWhDocD(whdocD);
            }

        }

        /// <summary>
        /// Reject rolls back the request's received amounts and posts no warehouse documents.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            if (lantanex.Show("آیا از برگشت زدن این سند مطمئن هستید؟", "", MessageBoxButtonYesNo.YesNo,
                    MessageBoxIconYesNo.Question) == DialogResult.Yes)
            {
                using (var db = new DbModel.UnitOfWork())
                {
                    var doc = db.ShiftDocHRepository.GetById(shiftid);
                    var tReq = db.RemittanceHRepository.GetById(doc.RequestID);
                    foreach (var t in tReq.RemittanceD)
                    {
                        // Only the first shift line with the same good and measurement unit is
                        // matched. Request lines with no match are skipped.
                        var bsd = doc.ShiftDocD.Where(x => x.Good_ID == t.GoodID && x.MeasureUnit_ID == t.MeasurmentID)
                            .FirstOrDefault();
                        if (bsd == null)
                            continue;

                        // e.g. Recive 50 with a shift quantity of 20 becomes 30.
                        t.Recive = t.Recive - bsd.Quantity;
                    }
                    
                    doc.AcceptorID = Variable.UserId;
                    doc.Steps = 3;
                    doc.ReciveDate = fromdate.Value;
                    doc.REciveFdate = Converting.ToShamsi(fromdate.Value.Value);
                    db.Save();
                    rqf.Search();
                    Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Hidden columns such as ID, PurchasePrice and TransformRatio are created without Visible
        /// and only carry fields. fromdate and the text boxes are disabled, so nothing on the form
        /// can be edited.
        /// </summary>
        private void InitializeComponent()
        {
            tow = new DevExpress.XtraEditors.TextEdit();
            label13 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            PurchasePrice = new GridColumn();
            MainUnitID = new GridColumn();
            TransformRatio = new GridColumn();
            Index = new GridColumn();
            DefaultUnitID = new GridColumn();
            repositoryItemButtonEdit1 = new RepositoryItemButtonEdit();
            DefaultUnit = new GridColumn();
            TransferValue = new GridColumn();
            repositoryItemTextEdit1 = new RepositoryItemTextEdit();
            gridColumn1 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            ProductName1 = new GridColumn();
            ProductBarcode = new GridColumn();
            gridColumn2 = new GridColumn();
            dgvGoods = new GridView();
            gridControlGoods = new GridControl();
            fromw = new DevExpress.XtraEditors.TextEdit();
            simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            fromdate = new Atf.UI.DateTimeSelector();
            label1 = new System.Windows.Forms.Label();
            p2 = new DevExpress.XtraEditors.TextEdit();
            p4 = new DevExpress.XtraEditors.TextEdit();
            p3 = new DevExpress.XtraEditors.TextEdit();
            p1 = new DevExpress.XtraEditors.TextEdit();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            barnameh = new DevExpress.XtraEditors.TextEdit();
            label7 = new System.Windows.Forms.Label();
            dname = new DevExpress.XtraEditors.TextEdit();
            dtel = new DevExpress.XtraEditors.TextEdit();
            label2 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(tow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dgvGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlGoods)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(fromw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(p2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(p4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(p3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(p1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(barnameh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtel.Properties)).BeginInit();
            SuspendLayout();
            // 
            // tow
            // 
            tow.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tow.Enabled = false;
            tow.EnterMoveNextControl = true;
            tow.Location = new System.Drawing.Point(627, 518);
            tow.Name = "tow";
            tow.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            tow.Properties.Appearance.Options.UseFont = true;
            tow.Properties.BorderStyle = BorderStyles.Simple;
            tow.Size = new System.Drawing.Size(179, 20);
            tow.TabIndex = 125;
            // 
            // label13
            // 
            label13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label13.AutoSize = true;
            label13.BackColor = System.Drawing.Color.Transparent;
            label13.Font = new System.Drawing.Font("Tahoma", 9F);
            label13.Location = new System.Drawing.Point(812, 521);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(61, 14);
            label13.TabIndex = 122;
            label13.Text = "انبار مقصد:";
            // 
            // label12
            // 
            label12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label12.AutoSize = true;
            label12.BackColor = System.Drawing.Color.Transparent;
            label12.Font = new System.Drawing.Font("Tahoma", 9F);
            label12.Location = new System.Drawing.Point(1065, 521);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(53, 14);
            label12.TabIndex = 123;
            label12.Text = "انبار مبدا:";
            // 
            // PurchasePrice
            // 
            PurchasePrice.Caption = "gridColumn2";
            PurchasePrice.FieldName = "PurchasePrice";
            PurchasePrice.Name = "PurchasePrice";
            // 
            // MainUnitID
            // 
            MainUnitID.Caption = "gridColumn2";
            MainUnitID.FieldName = "MainUnitID";
            MainUnitID.Name = "MainUnitID";
            // 
            // TransformRatio
            // 
            TransformRatio.Caption = "gridColumn2";
            TransformRatio.FieldName = "TransformRatio";
            TransformRatio.Name = "TransformRatio";
            // 
            // Index
            // 
            Index.Caption = "gridColumn2";
            Index.FieldName = "Index";
            Index.Name = "Index";
            // 
            // DefaultUnitID
            // 
            DefaultUnitID.Caption = "gridColumn2";
            DefaultUnitID.FieldName = "DefaultUnitID";
            DefaultUnitID.Name = "DefaultUnitID";
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Redo)});
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            repositoryItemButtonEdit1.TextEditStyle = TextEditStyles.HideTextEditor;
            // 
            // DefaultUnit
            // 
            DefaultUnit.AppearanceCell.Options.UseTextOptions = true;
            DefaultUnit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DefaultUnit.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            DefaultUnit.AppearanceHeader.Options.UseFont = true;
            DefaultUnit.AppearanceHeader.Options.UseTextOptions = true;
            DefaultUnit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            DefaultUnit.Caption = "واحد";
            DefaultUnit.ColumnEdit = repositoryItemButtonEdit1;
            DefaultUnit.FieldName = "DefaultUnit";
            DefaultUnit.Name = "DefaultUnit";
            DefaultUnit.Visible = true;
            DefaultUnit.VisibleIndex = 7;
            DefaultUnit.Width = 100;
            // 
            // TransferValue
            // 
            TransferValue.AppearanceCell.Options.UseTextOptions = true;
            TransferValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TransferValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            TransferValue.AppearanceHeader.Options.UseFont = true;
            TransferValue.AppearanceHeader.Options.UseTextOptions = true;
            TransferValue.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            TransferValue.Caption = "مقدار درخواستی";
            TransferValue.FieldName = "TransferValue";
            TransferValue.Name = "TransferValue";
            TransferValue.Visible = true;
            TransferValue.VisibleIndex = 2;
            TransferValue.Width = 150;
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // gridColumn1
            // 
            gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn1.AppearanceHeader.Options.UseFont = true;
            gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn1.Caption = "مقدار انتقالی در این سند";
            gridColumn1.ColumnEdit = repositoryItemTextEdit1;
            gridColumn1.FieldName = "tindoc";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 6;
            gridColumn1.Width = 150;
            // 
            // gridColumn3
            // 
            gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn3.AppearanceHeader.Options.UseFont = true;
            gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn3.Caption = "باقیمانده";
            gridColumn3.FieldName = "remind";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 5;
            gridColumn3.Width = 120;
            // 
            // gridColumn4
            // 
            gridColumn4.AppearanceCell.Options.UseTextOptions = true;
            gridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn4.AppearanceHeader.Options.UseFont = true;
            gridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn4.Caption = "مقدار تاییدی قبلی";
            gridColumn4.FieldName = "Recive";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            gridColumn4.Width = 130;
            // 
            // gridColumn5
            // 
            gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn5.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            gridColumn5.AppearanceHeader.Options.UseFont = true;
            gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            gridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            gridColumn5.Caption = "باقیمانده از درخواست";
            gridColumn5.FieldName = "bad";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            gridColumn5.Width = 130;
            // 
            // ProductName1
            // 
            ProductName1.AppearanceCell.Options.UseTextOptions = true;
            ProductName1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductName1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ProductName1.AppearanceHeader.Options.UseFont = true;
            ProductName1.AppearanceHeader.Options.UseTextOptions = true;
            ProductName1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductName1.Caption = "نام کالا";
            ProductName1.FieldName = "ProductName";
            ProductName1.Name = "ProductName1";
            ProductName1.OptionsColumn.AllowEdit = false;
            ProductName1.Visible = true;
            ProductName1.VisibleIndex = 1;
            ProductName1.Width = 160;
            // 
            // ProductBarcode
            // 
            ProductBarcode.AppearanceCell.Options.UseTextOptions = true;
            ProductBarcode.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductBarcode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            ProductBarcode.AppearanceHeader.Options.UseFont = true;
            ProductBarcode.AppearanceHeader.Options.UseTextOptions = true;
            ProductBarcode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            ProductBarcode.Caption = "بارکد کالا";
            ProductBarcode.FieldName = "ProductBarcode";
            ProductBarcode.Name = "ProductBarcode";
            ProductBarcode.OptionsColumn.AllowEdit = false;
            ProductBarcode.Visible = true;
            ProductBarcode.VisibleIndex = 0;
            ProductBarcode.Width = 120;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "gridColumn1";
            gridColumn2.FieldName = "ID";
            gridColumn2.Name = "gridColumn2";
            // 
            // dgvGoods
            // 
            dgvGoods.Appearance.Empty.BackColor = System.Drawing.Color.Gray;
            dgvGoods.Appearance.Empty.Options.UseBackColor = true;
            dgvGoods.Columns.AddRange(new GridColumn[] {
            gridColumn2,
            ProductBarcode,
            ProductName1,
            gridColumn5,
            gridColumn4,
            gridColumn3,
            gridColumn1,
            TransferValue,
            DefaultUnit,
            DefaultUnitID,
            Index,
            TransformRatio,
            MainUnitID,
            PurchasePrice});
            dgvGoods.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            dgvGoods.GridControl = gridControlGoods;
            dgvGoods.Name = "dgvGoods";
            dgvGoods.OptionsSelection.EnableAppearanceHideSelection = false;
            dgvGoods.OptionsSelection.MultiSelect = true;
            dgvGoods.OptionsView.ColumnAutoWidth = false;
            dgvGoods.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            dgvGoods.OptionsView.ShowGroupPanel = false;
            // 
            // gridControlGoods
            // 
            gridControlGoods.Dock = System.Windows.Forms.DockStyle.Top;
            gridControlGoods.Location = new System.Drawing.Point(0, 0);
            gridControlGoods.MainView = dgvGoods;
            gridControlGoods.Name = "gridControlGoods";
            gridControlGoods.RepositoryItems.AddRange(new RepositoryItem[] {
            repositoryItemButtonEdit1,
            repositoryItemTextEdit1});
            gridControlGoods.Size = new System.Drawing.Size(1129, 498);
            gridControlGoods.TabIndex = 118;
            gridControlGoods.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            dgvGoods});
            // 
            // fromw
            // 
            fromw.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            fromw.Enabled = false;
            fromw.EnterMoveNextControl = true;
            fromw.Location = new System.Drawing.Point(880, 518);
            fromw.Name = "fromw";
            fromw.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            fromw.Properties.Appearance.Options.UseFont = true;
            fromw.Properties.BorderStyle = BorderStyles.Simple;
            fromw.Size = new System.Drawing.Size(179, 20);
            fromw.TabIndex = 124;
            // 
            // simpleButton1
            // 
            simpleButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            simpleButton1.Appearance.Options.UseFont = true;
            simpleButton1.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            simpleButton1.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            simpleButton1.Location = new System.Drawing.Point(182, 608);
            simpleButton1.Name = "simpleButton1";
            simpleButton1.Size = new System.Drawing.Size(164, 35);
            simpleButton1.TabIndex = 117;
            simpleButton1.Text = "تایید نهایی";
            simpleButton1.Click += new System.EventHandler(simpleButton1_Click);
            // 
            // simpleButton2
            // 
            simpleButton2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.5F);
            simpleButton2.Appearance.Options.UseFont = true;
            simpleButton2.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            simpleButton2.ImageOptions.SvgImageSize = new System.Drawing.Size(30, 30);
            simpleButton2.Location = new System.Drawing.Point(12, 608);
            simpleButton2.Name = "simpleButton2";
            simpleButton2.Size = new System.Drawing.Size(164, 35);
            simpleButton2.TabIndex = 126;
            simpleButton2.Text = "رد کردن";
            simpleButton2.Click += new System.EventHandler(simpleButton2_Click);
            // 
            // fromdate
            // 
            fromdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            fromdate.CalendarRightToLeft = System.Windows.Forms.RightToLeft.Yes;
            fromdate.CalendarTrailingForeColor = System.Drawing.SystemColors.InactiveCaption;
            fromdate.Enabled = false;
            fromdate.Location = new System.Drawing.Point(368, 516);
            fromdate.Name = "fromdate";
            fromdate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fromdate.Size = new System.Drawing.Size(180, 22);
            fromdate.TabIndex = 131;
            fromdate.UsePersianFormat = true;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 9F);
            label1.Location = new System.Drawing.Point(554, 521);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(66, 14);
            label1.TabIndex = 132;
            label1.Text = "تاریخ دریافت";
            // 
            // p2
            // 
            p2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            p2.Enabled = false;
            p2.EnterMoveNextControl = true;
            p2.Location = new System.Drawing.Point(722, 590);
            p2.Name = "p2";
            p2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            p2.Properties.Appearance.Options.UseFont = true;
            p2.Properties.Appearance.Options.UseTextOptions = true;
            p2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            p2.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            p2.Properties.AutoHeight = false;
            p2.Properties.BorderStyle = BorderStyles.Simple;
            p2.Size = new System.Drawing.Size(50, 46);
            p2.TabIndex = 190;
            // 
            // p4
            // 
            p4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            p4.Enabled = false;
            p4.EnterMoveNextControl = true;
            p4.Location = new System.Drawing.Point(894, 598);
            p4.Name = "p4";
            p4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            p4.Properties.Appearance.Options.UseFont = true;
            p4.Properties.Appearance.Options.UseTextOptions = true;
            p4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            p4.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            p4.Properties.AutoHeight = false;
            p4.Properties.BorderStyle = BorderStyles.Simple;
            p4.Size = new System.Drawing.Size(62, 42);
            p4.TabIndex = 189;
            // 
            // p3
            // 
            p3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            p3.Enabled = false;
            p3.EnterMoveNextControl = true;
            p3.Location = new System.Drawing.Point(775, 590);
            p3.Name = "p3";
            p3.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            p3.Properties.Appearance.Options.UseFont = true;
            p3.Properties.Appearance.Options.UseTextOptions = true;
            p3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            p3.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            p3.Properties.AutoHeight = false;
            p3.Properties.BorderStyle = BorderStyles.Simple;
            p3.Size = new System.Drawing.Size(109, 46);
            p3.TabIndex = 188;
            // 
            // p1
            // 
            p1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            p1.Enabled = false;
            p1.EnterMoveNextControl = true;
            p1.Location = new System.Drawing.Point(654, 590);
            p1.Name = "p1";
            p1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            p1.Properties.Appearance.Options.UseFont = true;
            p1.Properties.Appearance.Options.UseTextOptions = true;
            p1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            p1.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            p1.Properties.AutoHeight = false;
            p1.Properties.BorderStyle = BorderStyles.Simple;
            p1.Size = new System.Drawing.Size(65, 46);
            p1.TabIndex = 187;
            // 
            // pictureBox1
            // 
            pictureBox1.Enabled = false;
            pictureBox1.Image = Melrefen.Properties.Resources.دانلود_فایل_لایه_باز_پلاک_خودرو;
            pictureBox1.Location = new System.Drawing.Point(617, 585);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(342, 58);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 186;
            pictureBox1.TabStop = false;
            // 
            // barnameh
            // 
            barnameh.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            barnameh.Enabled = false;
            barnameh.EnterMoveNextControl = true;
            barnameh.Location = new System.Drawing.Point(345, 556);
            barnameh.Name = "barnameh";
            barnameh.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            barnameh.Properties.Appearance.Options.UseFont = true;
            barnameh.Properties.BorderStyle = BorderStyles.Simple;
            barnameh.Size = new System.Drawing.Size(170, 20);
            barnameh.TabIndex = 185;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Enabled = false;
            label7.Font = new System.Drawing.Font("Tahoma", 9F);
            label7.Location = new System.Drawing.Point(521, 559);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(38, 14);
            label7.TabIndex = 184;
            label7.Text = "بارنامه";
            // 
            // dname
            // 
            dname.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dname.Enabled = false;
            dname.EnterMoveNextControl = true;
            dname.Location = new System.Drawing.Point(892, 556);
            dname.Name = "dname";
            dname.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            dname.Properties.Appearance.Options.UseFont = true;
            dname.Properties.BorderStyle = BorderStyles.Simple;
            dname.Size = new System.Drawing.Size(166, 20);
            dname.TabIndex = 182;
            // 
            // dtel
            // 
            dtel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dtel.Enabled = false;
            dtel.EnterMoveNextControl = true;
            dtel.Location = new System.Drawing.Point(613, 556);
            dtel.Name = "dtel";
            dtel.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            dtel.Properties.Appearance.Options.UseFont = true;
            dtel.Properties.BorderStyle = BorderStyles.Simple;
            dtel.Size = new System.Drawing.Size(159, 20);
            dtel.TabIndex = 183;
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label2.AutoSize = true;
            label2.Enabled = false;
            label2.Font = new System.Drawing.Font("Tahoma", 9F);
            label2.Location = new System.Drawing.Point(1064, 559);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(52, 14);
            label2.TabIndex = 180;
            label2.Text = "نام راننده";
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label8.AutoSize = true;
            label8.Enabled = false;
            label8.Font = new System.Drawing.Font("Tahoma", 9F);
            label8.Location = new System.Drawing.Point(778, 559);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(71, 14);
            label8.TabIndex = 181;
            label8.Text = "شماره راننده";
            // 
            // FinalCheckForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1129, 652);
            Controls.Add(p2);
            Controls.Add(p4);
            Controls.Add(p3);
            Controls.Add(p1);
            Controls.Add(pictureBox1);
            Controls.Add(barnameh);
            Controls.Add(label7);
            Controls.Add(dname);
            Controls.Add(dtel);
            Controls.Add(label2);
            Controls.Add(label8);
            Controls.Add(label1);
            Controls.Add(fromdate);
            Controls.Add(simpleButton2);
            Controls.Add(tow);
            Controls.Add(label13);
            Controls.Add(label12);
            Controls.Add(fromw);
            Controls.Add(gridControlGoods);
            Controls.Add(simpleButton1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FinalCheckForm";
            RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            Text = "تایید نهایی و دریافت کالاها";
            Load += new System.EventHandler(FinalCheckForm_Load);
            ((System.ComponentModel.ISupportInitialize)(tow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dgvGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridControlGoods)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(fromw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(p2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(p4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(p3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(p1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(barnameh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtel.Properties)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
