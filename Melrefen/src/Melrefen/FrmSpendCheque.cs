/*
 * Lists received cheques in a grid and, on save, marks each checked cheque as spent, posts its
 * accounting entries and links it to a WhDocH record. Load fills the grid through ChequeRecHBLL.
 * Save loops over the checked rows and, for each cheque, updates its header, adds a status row,
 * writes a DocH with two DocD lines and inserts a WhDocHChequeRecH link. It then refreshes the
 * cheque grids of whichever caller forms were passed in and closes. The cheque, status and
 * document writes go through a per-click unit of work, while the WhDocH read and the link rows go
 * through the form-level UnitOfWork field.
 */
using BLL.Models.Converting;
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;

namespace Melrefen
{
  public class FrmSpendCheque : XtraForm
  {
    /// <summary>
    /// Lives as long as the form and is disposed in Dispose. It reads the WhDocH and inserts and
    /// saves the link rows.
    /// </summary>
    DBAL.UnitOfWork UnitOfWork = new DBAL.UnitOfWork();
    /// <summary>
    /// The four caller forms may each be null. Only the non-null ones are refreshed after saving.
    /// </summary>
    private FrmHybridPayment_New FrmHybridPayment_New;
    private FrmHybridPayment FrmHybridPayment;
    private FrmChequePayment FrmChequePayment;
    private FrmEstateHybridPayment FrmEstateHybridPayment;
    /// <summary>
    /// Key of the WhDocH that spent cheques are linked to. Its Person_ID becomes the person on the
    /// status row and on the first DocD line.
    /// </summary>
    private int WhDocHID;
    /// <summary>
    /// Used only when refreshing FrmEstateHybridPayment after saving.
    /// </summary>
    private int EhDocHID;

    private Panel panel1;
    private Label label2;
    private Panel panel2;
    private Panel panel3;
    private SimpleButton btnExit;
    private SimpleButton btnSaveAndExit;
    private DevExpress.XtraGrid.GridControl gridControlSpendCheque;
    private DevExpress.XtraGrid.Views.Grid.GridView dgvSpendCheque;
    private GridColumn ID;
    private GridColumn FDate1;
    private GridColumn FDate2;
    private GridColumn ChequeNumber;
    private GridColumn BankName;
    private GridColumn BranchName;
    private GridColumn BankAccountNumber;
    private GridColumn ChequePrice;
    private GridColumn PayerCode;
    private GridColumn PayerName;
    private GridColumn Status;
    private GridColumn Regard;
    private GridColumn Description;
    private Atf.UI.DateTimeSelector DateTimePickerX1;
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Stores FrmHybridPayment_New, which is refreshed after saving only when FrmHybridPayment is
    /// null.
    /// </summary>
    public FrmSpendCheque(FrmHybridPayment_New frmHybridPayment, FrmChequePayment frmChequePayment, int whDocHId, FrmEstateHybridPayment frmEstateHybridPayment, int ehDocHId, int? set1)
    {
      InitializeComponent();
      FrmHybridPayment_New = frmHybridPayment;
      FrmChequePayment = frmChequePayment;
      WhDocHID = whDocHId;
      FrmEstateHybridPayment = frmEstateHybridPayment;
      EhDocHID = ehDocHId;
    }
    /// <summary>
    /// Stores the FrmHybridPayment form, which takes precedence over FrmHybridPayment_New when
    /// refreshing.
    /// </summary>
    public FrmSpendCheque(FrmHybridPayment frmHybridPayment, FrmChequePayment frmChequePayment, int whDocHId, FrmEstateHybridPayment frmEstateHybridPayment, int ehDocHId)
    {
      InitializeComponent();
      FrmHybridPayment = frmHybridPayment;
      FrmChequePayment = frmChequePayment;
      WhDocHID = whDocHId;
      FrmEstateHybridPayment = frmEstateHybridPayment;
      EhDocHID = ehDocHId;
    }
    /// <summary>
    /// With this constructor neither hybrid payment form is set, so only the cheque and estate
    /// forms can be refreshed.
    /// </summary>
    public FrmSpendCheque(FrmChequePayment frmChequePayment, int whDocHId, FrmEstateHybridPayment frmEstateHybridPayment, int ehDocHId)
    {
      InitializeComponent();
      FrmChequePayment = frmChequePayment;
      WhDocHID = whDocHId;
      FrmEstateHybridPayment = frmEstateHybridPayment;
      EhDocHID = ehDocHId;
    }
    private void BtnExit_Click(object sender, EventArgs e) => Close();

    private void FrmSpendCheque_Load(object sender, EventArgs e)
    {
      DateTimePickerX1.Value = DateTime.Now;
      // The unit of work is disposed once the result is assigned, so the grid keeps only the
      // returned data.
      using (DBAL.UnitOfWork unitOfWork = new DBAL.UnitOfWork())
      {
        BLL.ChequeRecHBLL chequeRecHBll = new BLL.ChequeRecHBLL(unitOfWork);
        gridControlSpendCheque.DataSource = chequeRecHBll.GetChequeRecHForFactors();
        // Focuses the last row, which DgvSpendCheque_RowStyle then highlights.
        dgvSpendCheque.MoveLast();
      }
    }
    private void BtnSaveAndExit_Click(object sender, EventArgs e)
    {
      using (DBAL.UnitOfWork unitOfWork = new DBAL.UnitOfWork())
      {
        // The WhDocH is read once before the loop. Every selected cheque uses its Person_ID, so
        // WhDocHID must match an existing record.
        DBAL.WhDocH whDocH = UnitOfWork.WhDocHRepository.GetById(WhDocHID);
        var chequeRecHBll = new BLL.ChequeRecHBLL(unitOfWork);
        var chequeRecDBll = new BLL.ChequeRecDBLL(unitOfWork);
        var docHBll = new BLL.DocHBLL(unitOfWork);
        var docDBll = new BLL.DocDBLL(unitOfWork);
        // Returns the handles of the rows checked in the checkbox selector column. If no row is
        // checked, nothing is written, but the callers are still refreshed and the form closes.
        foreach (int index in dgvSpendCheque.GetSelectedRows())
        {
          // The hidden ID column carries the ChequeRecH key.
          int iD = Convert.ToInt32(dgvSpendCheque.GetRowCellValue(index, "ID"));
          DBAL.ChequeRecH chequeRecH = unitOfWork.ChequeRecHRepository.GetById(iD);
          chequeRecH.Fix_ChequeRecStatus_ID = 4;//کنسل شده / خرج شده
          chequeRecH.UpdatedBy = Variable.UserId;
          // The update stamp is a Shamsi date plus a 24-hour time string, for example 14:05.
          chequeRecH.FDateUpdate = Converting.ToShamsi(DateTime.Now);
          chequeRecH.FTimeUpdate = DateTime.Now.ToString("HH:mm");
          chequeRecH.UpdateServerDateTime = DateTime.Now;
          // Lifted arithmetic on a nullable short: 3 becomes 4, and null stays null.
          chequeRecH.RowUpdateVersion = (short?)(chequeRecH.RowUpdateVersion + 1);
          chequeRecHBll.UpdateChequeRecH(chequeRecH);

          // Adds a status-history row for the cheque with the same status 4.
          DBAL.ChequeRecD chequeRecD = new DBAL.ChequeRecD()
          {
            ChequeRecH_ID = iD,
            Fix_ChequeRecStatus_ID = 4,//کنسل شده / خرج شده
            Person_ID = whDocH.Person_ID,
            FDate = Converting.ToShamsi(DateTime.Now),
            MDate = DateTime.Now,
            Branch_ID = Variable.BranchID
          };
          chequeRecDBll.InsertChequeRecD(chequeRecD);

          // RelateRowID takes chequeRecD.RowID as read after InsertChequeRecD, which ties the
          // document header to the history row.
          DBAL.DocH docH = new DBAL.DocH()
          {
            Fix_DocHType_ID = 10,// خرج
            FinancialYear_ID = Variable.FinancialYearID,
            RelateRowID = chequeRecD.RowID,
            FDate = Converting.ToShamsi(DateTime.Now),
            MDate = DateTime.Now,
            RowDesc = $"خرج کردن چک دریافتی شماره {chequeRecH.PageSerial} از {chequeRecH.BankName} {chequeRecH.BranchName} {chequeRecH.AccountNumber}",
            Branch_ID = Variable.BranchID
          };
          docHBll.InsertDocH(docH);

          // This line puts ChequePrice in BedPrice under account 3 for the WhDocH person. The
          // second line puts the same amount in BesPrice under account 6, so a 5,000,000 cheque
          // gives two lines of 5,000,000 each.
          DBAL.DocD docD1 = new DBAL.DocD()
          {
            DocH_ID = docH.RowID,
            Fix_Acc1_ID = 3,//چک ها
            Fix_Acc2Type_ID = 1,// حساب اشخاص
            Acc2RowID = whDocH.Person_ID,
            BedPrice = chequeRecH.ChequePrice,
            BesPrice = 0,
            RowDesc = $"خرج کردن چک دریافتی شماره {chequeRecH.PageSerial} از {chequeRecH.BankName} {chequeRecH.BranchName} {chequeRecH.AccountNumber}",
            Branch_ID = Variable.BranchID
          };
          docDBll.InsertDocD(docD1);

          DBAL.DocD docD2 = new DBAL.DocD()
          {
            DocH_ID = docH.RowID,
            Fix_Acc1_ID = 6,//اسناد لازم الوصول
            Fix_Acc2Type_ID = 0,
            BedPrice = 0,
            BesPrice = chequeRecH.ChequePrice,
            RowDesc = $"خرج کردن چک دریافتی شماره {chequeRecH.PageSerial} از {chequeRecH.BankName} {chequeRecH.BranchName} {chequeRecH.AccountNumber}",
            Branch_ID = Variable.BranchID
          };
          docDBll.InsertDocD(docD2);

          // The link row joins the WhDocH, the cheque header and its new history row, and gets a
          // fresh Guid.
          DBAL.WhDocHChequeRecH whDocHChequeRecH = new DBAL.WhDocHChequeRecH()
          {
            WhDocH_ID = WhDocHID,
            ChequeRecH_ID = chequeRecH.RowID,
            ChequeRecD_ID = chequeRecD.RowID,
            Branch_ID = Variable.BranchID,
            UniqueIdentifierValue = Guid.NewGuid()
          };
          UnitOfWork.WhDocHChequeRecHRepository.Insert(whDocHChequeRecH);
          // Saving happens inside the loop, so each cheque's link is committed before the next
          // cheque is processed.
          UnitOfWork.Save();
        }
        // FrmHybridPayment wins over FrmHybridPayment_New. The estate and cheque-payment forms are
        // refreshed independently of both.
        if (FrmHybridPayment != null) FrmHybridPayment.DgvChequeBindGrid(WhDocHID);
        else FrmHybridPayment_New?.DgvChequeBindGrid(WhDocHID);
        FrmEstateHybridPayment?.DgvChequeBindGrid(EhDocHID);
        FrmChequePayment?.DgvChequeBindGrid();
        Close();
      }
    }
    /// <summary>
    /// Paints only the focused row with the view's focused-row colours. HighPriority lets this
    /// style override other row appearances.
    /// </summary>
    private void DgvSpendCheque_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
    {
      if (e.RowHandle != dgvSpendCheque.FocusedRowHandle) return;
      e.Appearance.BackColor = dgvSpendCheque.Appearance.FocusedRow.BackColor;
      e.Appearance.ForeColor = dgvSpendCheque.Appearance.FocusedRow.ForeColor;
      e.HighPriority = true;
    }

    /// <summary>
    /// Also disposes the form-level UnitOfWork along with the designer components.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
        UnitOfWork?.Dispose();
      if (disposing && components != null)
        components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Gives a column centred cell and header text, a bold Tahoma header and read-only cells. The
    /// column name is set equal to its field name.
    /// </summary>
    private static void ConfigureColumn(GridColumn column, string fieldName, string caption, int visibleIndex, int width)
    {
      column.AppearanceCell.Options.UseTextOptions = true;
      column.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      column.AppearanceHeader.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
      column.AppearanceHeader.Options.UseFont = true;
      column.AppearanceHeader.Options.UseTextOptions = true;
      column.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      column.Caption = caption;
      column.FieldName = fieldName;
      column.Name = fieldName;
      column.OptionsColumn.AllowEdit = false;
      column.Visible = true;
      column.VisibleIndex = visibleIndex;
      column.Width = width;
    }

    /// <summary>
    /// Anchors the button bottom-right and loads its icon from the resource key built from its
    /// name, for example "btnSaveAndExit.ImageOptions.SvgImage".
    /// </summary>
    private static void ConfigureButton(SimpleButton button, System.ComponentModel.ComponentResourceManager resources, string name, string text, Point location, int tabIndex)
    {
      button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      button.Appearance.BackColor = Color.White;
      button.Appearance.Font = new Font("Tahoma", 9f);
      button.Appearance.ForeColor = Color.Black;
      button.Appearance.Options.UseBackColor = true;
      button.Appearance.Options.UseFont = true;
      button.Appearance.Options.UseForeColor = true;
      button.AppearanceDisabled.Font = new Font("Tahoma", 9f);
      button.AppearanceDisabled.Options.UseFont = true;
      button.AppearanceHovered.BackColor = Color.FromArgb(255, 255, 192);
      button.AppearanceHovered.Font = new Font("Tahoma", 9f);
      button.AppearanceHovered.Options.UseBackColor = true;
      button.AppearanceHovered.Options.UseFont = true;
      button.AppearancePressed.BackColor = Color.FromArgb(128, 255, 128);
      button.AppearancePressed.Font = new Font("Tahoma", 9f);
      button.AppearancePressed.Options.UseBackColor = true;
      button.AppearancePressed.Options.UseFont = true;
      button.ButtonStyle = BorderStyles.Office2003;
      button.ImageOptions.Location = ImageLocation.MiddleRight;
      button.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject(name + ".ImageOptions.SvgImage");
      button.ImageOptions.SvgImageSize = new Size(17, 17);
      button.Location = location;
      button.Margin = new Padding(1);
      button.Name = name;
      button.Size = new Size(97, 22);
      button.TabIndex = tabIndex;
      button.Text = text;
    }

    /// <summary>
    /// Builds a top panel with the date, a grid that fills the middle and a bottom button bar. The
    /// grid uses checkbox multi-select, which feeds GetSelectedRows. The ID column has no visible
    /// index but is still read on save. The ChequePrice footer sums the column in N0 format, for
    /// example "1,250,000 = ∑ ".
    /// </summary>
    private void InitializeComponent()
    {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSpendCheque));
      panel1 = new Panel();
      DateTimePickerX1 = new Atf.UI.DateTimeSelector();
      label2 = new Label();
      panel2 = new Panel();
      gridControlSpendCheque = new DevExpress.XtraGrid.GridControl();
      dgvSpendCheque = new DevExpress.XtraGrid.Views.Grid.GridView();
      ID = new GridColumn();
      FDate1 = new GridColumn();
      FDate2 = new GridColumn();
      ChequeNumber = new GridColumn();
      BankName = new GridColumn();
      BranchName = new GridColumn();
      BankAccountNumber = new GridColumn();
      ChequePrice = new GridColumn();
      PayerCode = new GridColumn();
      PayerName = new GridColumn();
      Status = new GridColumn();
      Regard = new GridColumn();
      Description = new GridColumn();
      panel3 = new Panel();
      btnSaveAndExit = new SimpleButton();
      btnExit = new SimpleButton();
      panel1.SuspendLayout();
      panel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)gridControlSpendCheque).BeginInit();
      ((System.ComponentModel.ISupportInitialize)dgvSpendCheque).BeginInit();
      panel3.SuspendLayout();
      SuspendLayout();

      // panel1
      panel1.Controls.Add(DateTimePickerX1);
      panel1.Controls.Add(label2);
      panel1.Dock = DockStyle.Top;
      panel1.Location = new Point(0, 0);
      panel1.Name = "panel1";
      panel1.Size = new Size(836, 42);
      panel1.TabIndex = 0;

      // DateTimePickerX1
      DateTimePickerX1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
      DateTimePickerX1.CalendarRightToLeft = RightToLeft.Yes;
      DateTimePickerX1.CalendarTrailingForeColor = SystemColors.InactiveCaption;
      DateTimePickerX1.Location = new Point(12, 12);
      DateTimePickerX1.Name = "DateTimePickerX1";
      DateTimePickerX1.RightToLeft = RightToLeft.No;
      DateTimePickerX1.Size = new Size(102, 22);
      DateTimePickerX1.TabIndex = 102;
      DateTimePickerX1.UsePersianFormat = true;

      // label2
      label2.AutoSize = true;
      label2.Location = new Point(120, 17);
      label2.Name = "label2";
      label2.RightToLeft = RightToLeft.Yes;
      label2.Size = new Size(32, 13);
      label2.TabIndex = 23;
      label2.Text = "تاریخ:";

      // panel2
      panel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      panel2.Controls.Add(gridControlSpendCheque);
      panel2.Location = new Point(0, 42);
      panel2.Name = "panel2";
      panel2.Size = new Size(836, 408);
      panel2.TabIndex = 1;

      // gridControlSpendCheque
      gridControlSpendCheque.Dock = DockStyle.Fill;
      gridControlSpendCheque.Location = new Point(0, 0);
      gridControlSpendCheque.MainView = dgvSpendCheque;
      gridControlSpendCheque.Name = "gridControlSpendCheque";
      gridControlSpendCheque.Size = new Size(836, 408);
      gridControlSpendCheque.TabIndex = 74;
      gridControlSpendCheque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvSpendCheque });

      // dgvSpendCheque
      dgvSpendCheque.Appearance.Empty.BackColor = Color.Gray;
      dgvSpendCheque.Appearance.Empty.Options.UseBackColor = true;
      dgvSpendCheque.Appearance.FooterPanel.Options.UseTextOptions = true;
      dgvSpendCheque.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      dgvSpendCheque.Columns.AddRange(new GridColumn[] { ID, FDate1, FDate2, ChequeNumber, BankName, BranchName, BankAccountNumber, ChequePrice, PayerCode, PayerName, Status, Regard, Description });
      dgvSpendCheque.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      dgvSpendCheque.GridControl = gridControlSpendCheque;
      dgvSpendCheque.Name = "dgvSpendCheque";
      dgvSpendCheque.OptionsSelection.CheckBoxSelectorColumnWidth = 25;
      dgvSpendCheque.OptionsSelection.EnableAppearanceFocusedCell = false;
      dgvSpendCheque.OptionsSelection.EnableAppearanceHideSelection = false;
      dgvSpendCheque.OptionsSelection.MultiSelect = true;
      dgvSpendCheque.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
      dgvSpendCheque.OptionsView.ColumnAutoWidth = false;
      dgvSpendCheque.OptionsView.ShowFooter = true;
      dgvSpendCheque.OptionsView.ShowGroupPanel = false;
      dgvSpendCheque.RowStyle += DgvSpendCheque_RowStyle;

      // ID
      ID.Caption = "gridColumn1";
      ID.FieldName = "ID";
      ID.Name = "ID";
      ID.OptionsColumn.AllowShowHide = false;

      ConfigureColumn(FDate1, "FDate1", "تاریخ دریافت", 1, 114);
      ConfigureColumn(FDate2, "FDate2", "سررسید", 2, 112);
      ConfigureColumn(ChequeNumber, "ChequeNumber", "شماره چک", 3, 105);
      ConfigureColumn(BankName, "BankName", "نام بانک", 4, 100);
      ConfigureColumn(BranchName, "BranchName", "نام شعبه", 5, 84);
      ConfigureColumn(BankAccountNumber, "BankAccountNumber", "شماره حساب", 6, 127);
      ConfigureColumn(ChequePrice, "ChequePrice", "مبلغ چک", 7, 92);
      ChequePrice.DisplayFormat.FormatString = "N0";
      ChequePrice.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      ChequePrice.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ChequePrice", "{0:N0} = ∑ ") });
      ConfigureColumn(PayerCode, "PayerCode", "کد پرداخت کننده چک", 8, 151);
      ConfigureColumn(PayerName, "PayerName", "نام پرداخت کننده چک", 9, 160);
      ConfigureColumn(Status, "Status", "وضعیت", 10, 101);
      ConfigureColumn(Regard, "Regard", "بابت ", 11, 109);
      ConfigureColumn(Description, "Description", "توضیحات", 12, 137);

      // panel3
      panel3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
      panel3.BackColor = Color.Silver;
      panel3.Controls.Add(btnSaveAndExit);
      panel3.Controls.Add(btnExit);
      panel3.Location = new Point(0, 450);
      panel3.Name = "panel3";
      panel3.Size = new Size(836, 38);
      panel3.TabIndex = 10;

      ConfigureButton(btnSaveAndExit, resources, "btnSaveAndExit", "ثبت و خروج", new Point(738, 6), 45);
      btnSaveAndExit.Click += BtnSaveAndExit_Click;
      ConfigureButton(btnExit, resources, "btnExit", "خروج", new Point(628, 6), 44);
      btnExit.Click += BtnExit_Click;

      // FrmSpendCheque
      AutoScaleDimensions = new SizeF(6f, 13f);
      AutoScaleMode = AutoScaleMode.Font;
      ClientSize = new Size(836, 488);
      Controls.Add(panel3);
      Controls.Add(panel2);
      Controls.Add(panel1);
      IconOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("FrmSpendCheque.IconOptions.SvgImage");
      IconOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
      Name = "FrmSpendCheque";
      RightToLeft = RightToLeft.Yes;
      StartPosition = FormStartPosition.CenterScreen;
      Text = "خرج کردن چک\u200Cهای دریافتی";
      Load += FrmSpendCheque_Load;
      panel1.ResumeLayout(false);
      panel1.PerformLayout();
      panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)gridControlSpendCheque).EndInit();
      ((System.ComponentModel.ISupportInitialize)dgvSpendCheque).EndInit();
      panel3.ResumeLayout(false);
      ResumeLayout(false);
    }
  }
}
