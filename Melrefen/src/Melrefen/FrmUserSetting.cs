/*
 * Declares the settings form as a DevExpress XtraForm. Its constructor first builds the designer
 * controls, then keeps the main window and the user id it was opened for. Alongside the many
 * designer controls, nullable and integer fields hold the chosen default ids and page choices, and
 * each form instance creates one unit of work of its own. Two public helpers turn an Image into a
 * byte array and back, so a picture can be kept as raw bytes and restored later. No control field
 * may be used before the constructor has run, because only InitializeComponent assigns them.
 */
namespace Melrefen
{
    using System.Drawing;
    using System.Windows.Forms;

    using BLL;

    using DBAL;
    using DevComponents.DotNetBar;

    using DevExpress.XtraEditors;


    public partial class FrmUserSetting : XtraForm
    {
        /// <summary>
        /// Created together with the form and readonly, so it is the same UnitOfWork object for the
        /// form's whole lifetime and all data access made through this field shares it.
        /// </summary>
        private readonly UnitOfWork UnitOfWork = new UnitOfWork();

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Main window passed to the constructor and stored as given, with no null check.
        /// </summary>
        private frmMain FrmMain;

        /// <summary>
        /// Nullable, so "no default person chosen" is a separate state from every real id,
        /// including 0.
        /// </summary>
        private int? DefaultPersonId;

        /// <summary>
        /// Nullable for the same reason as DefaultPersonId: null means no default cash box rather
        /// than an id.
        /// </summary>
        private int? DefaultCofferId;

        /// <summary>
        /// A plain int with no null state, so it reads 0 until something assigns it.
        /// </summary>
        private int PaymentPage;

        /// <summary>
        /// Like PaymentPage, a non-nullable int that starts at 0.
        /// </summary>
        private int DefultPage;

        /// <summary>
        /// Declared short? rather than int? like the other default ids, so any warehouse id
        /// assigned here must fit the 16-bit range -32768 to 32767.
        /// </summary>
        private short? DefaultWarehousId;

        /// <summary>
        /// Nullable so a missing default bank account is distinct from any account id.
        /// </summary>
        private int? DefaultBankAccountId;

        /// <summary>
        /// Copied from the constructor argument without validation, so a null user id stays null
        /// here.
        /// </summary>
        private short? UserID;

        /// <summary>
        /// Designer-declared controls. Each one is null until InitializeComponent creates it and
        /// places it on the form.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraBars.Navigation.TabPane tabPane1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage1;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage3;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage4;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage5;
        private DevExpress.XtraEditors.CheckEdit cbPreviewPrint;
        private System.Windows.Forms.Label labelModelDigitalScale;
        private DevExpress.XtraEditors.TextEdit txtPrintCount;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.CheckEdit cbShowSettlementAfterReturnSaleInvoice;
        private DevExpress.XtraEditors.CheckEdit cbShowSettlementAfterReturnBuyInvoice;
        private DevExpress.XtraEditors.CheckEdit cbShowSettlementAfterSaleInvoice;
        private DevExpress.XtraEditors.CheckEdit cbShowSettlementAfterBuyInvoice;
        private DevExpress.XtraEditors.CheckEdit cbAutoCashSettleInReturnSaleInvoice;
        private DevExpress.XtraEditors.CheckEdit cbAutoCashSettleInSaleInvoice;
        private DevExpress.XtraEditors.CheckEdit cbAutomaticSummurizeWhDocD;
        private DevExpress.XtraEditors.CheckEdit cbMsgboxAlarmIfNotFoundGood;
        private DevExpress.XtraEditors.CheckEdit cbVocalAlarmIfNotFoundGood;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBoxSeePerson;
        private System.Windows.Forms.ComboBox comboBoxEditPerson;
        private System.Windows.Forms.ComboBox comboBoxAddPerson;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelUserStore;
        private DevExpress.XtraEditors.CheckEdit cbRememberDate;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage6;
        private DevExpress.XtraEditors.CheckEdit cbFrmTypeOfCosts;
        private DevExpress.XtraEditors.CheckEdit cbFrmCashDesk;
        private DevExpress.XtraEditors.CheckEdit cbFrmProducts_ProductionFormulation;
        private DevExpress.XtraEditors.CheckEdit cbFrmDemandNotePack;
        private DevExpress.XtraEditors.CheckEdit cbFrmAccountBank;
        private DevExpress.XtraEditors.CheckEdit cbFrmTreeCategoryGood;
        private DevExpress.XtraEditors.CheckEdit cbFrmCategoryGoods;
        private DevExpress.XtraEditors.CheckEdit cbFrmCategoryPersons;
        private DevExpress.XtraEditors.CheckEdit cbFrmService;
        private DevExpress.XtraEditors.CheckEdit cbFrmGood;
        private DevExpress.XtraEditors.CheckEdit cbFrmAccountSide;
        private DevExpress.XtraEditors.CheckEdit cbFrmAddOrderCustomer;
        private DevExpress.XtraEditors.CheckEdit checkEdit30;
        private DevExpress.XtraEditors.CheckEdit cbFrmAddDocumentTransferGoodsBetweenStore;
        private DevExpress.XtraEditors.CheckEdit cbFrmAddLosses;
        private DevExpress.XtraEditors.CheckEdit cbFrmAddDocumentProduce;
        private DevExpress.XtraEditors.CheckEdit cbFrmPreSalesFactor;
        private DevExpress.XtraEditors.CheckEdit cbFrmReturneSellyFactor;
        private DevExpress.XtraEditors.CheckEdit cbFrmReturneBuyFactor;
        private DevExpress.XtraEditors.CheckEdit cbFrmSellFactor;
        private DevExpress.XtraEditors.CheckEdit cbFrmBuyFactor;
        private DevExpress.XtraEditors.GroupControl groupControlDefination;
        private DevExpress.XtraEditors.GroupControl groupControlOperation;
        private DevExpress.XtraEditors.CheckEdit cbShowQuickAccessMenu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage7;
        private DevExpress.XtraEditors.CheckEdit cbMemoryUsing;
        private DevExpress.XtraEditors.CheckEdit cbSelectiveDiscount;
        private DevExpress.XtraEditors.CheckEdit cbSendAndReceiveFactor;
        private DevExpress.XtraEditors.CheckEdit cbAddPerson;
        private DevExpress.XtraEditors.GroupControl groupControlReports;
        private DevExpress.XtraEditors.CheckEdit cbFrmAccountingBookReport;
        private DevExpress.XtraEditors.CheckEdit cbFrmDayBook;
        private DevExpress.XtraEditors.CheckEdit cbFrmWhatsUpToday;
        private DevExpress.XtraEditors.CheckEdit cbFrmGotPaidDemand;
        private DevExpress.XtraEditors.CheckEdit cbFrmUnpaidDemand;
        private DevExpress.XtraEditors.CheckEdit cbFrmEditFactors;
        private DevExpress.XtraEditors.CheckEdit cbManualDiscount;
        private DevExpress.XtraEditors.CheckEdit cbMergeItems;
        private DevExpress.XtraEditors.CheckEdit cbCardReaderAutoSettlement;
        private DevExpress.XtraEditors.CheckEdit cbPosDirectSending;
        private DevExpress.XtraEditors.CheckEdit cbReturnSale;
        private DevExpress.XtraEditors.CheckEdit cbSalesWithoutReceipts;
        private DevExpress.XtraEditors.CheckEdit cbMergeItemsWeight;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.TextEdit txtCofferPrintCount;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.CheckEdit cbAllowPersonSeaech;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private System.Windows.Forms.Label label3;
        private DevComponents.DotNetBar.Validator.Highlighter highlighter1;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.LookUpEdit lookUpPrintSize;
        private DevExpress.XtraEditors.LookUpEdit lookUpCofferSizePrintFactor;
        private DevExpress.XtraEditors.LabelControl labelUserName;
        private DevExpress.XtraEditors.LabelControl labelPersonName;
        private DevExpress.XtraEditors.SimpleButton btnClearPerson;
        private DevExpress.XtraEditors.SimpleButton btnAddPerson;
        private DevExpress.XtraEditors.TextEdit txtPersonCode;
        private DevExpress.XtraEditors.ComboBoxEdit cboTypeOfAddingGood;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSearchType;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton btnSaveAndExit;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelWarehousName;
        private DevExpress.XtraEditors.SimpleButton simpleButton3;
        private DevExpress.XtraEditors.SimpleButton simpleButton4;
        private DevExpress.XtraEditors.LabelControl labelCofferName;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.LabelControl labelBankAccountName;
        private DevExpress.XtraEditors.SimpleButton simpleButton5;
        private DevExpress.XtraEditors.SimpleButton simpleButton6;
        private DevExpress.XtraBars.Navigation.TabPane tabPane2;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage8;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage9;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage10;
        private DevExpress.XtraBars.Navigation.TabNavigationPage tabNavigationPage11;
        private DevExpress.XtraEditors.GroupControl groupControfinancial;
        private DevExpress.XtraEditors.CheckEdit cbBankToCoffer;
        private DevExpress.XtraEditors.CheckEdit cbCofferToBank;
        private DevExpress.XtraEditors.CheckEdit cbPaymentTheBank;
        private DevExpress.XtraEditors.CheckEdit cbPaymentCombinedAccount;
        private DevExpress.XtraEditors.CheckEdit cbReceivedCombinedAccount;
        private DevExpress.XtraEditors.CheckEdit cbPaymentTheCoffer;
        private DevExpress.XtraEditors.CheckEdit cbPaymentThetreasury;
        private DevExpress.XtraEditors.CheckEdit cbPaymentTheCheq;
        private DevExpress.XtraEditors.CheckEdit cbSettlementCoffer;
        private DevExpress.XtraEditors.CheckEdit cbFinancialDocument;
        private DevExpress.XtraEditors.CheckEdit cbManualDocument;
        private DevExpress.XtraEditors.CheckEdit cbsale;
        private DevExpress.XtraEditors.CheckEdit CbSaleAlways;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label lbldefultpage;
        private DevExpress.XtraEditors.ComboBoxEdit cbDefultPage;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton BtnPicLoad;
        private System.Windows.Forms.PictureBox PicBackGround;
        private DevExpress.XtraEditors.SimpleButton simpleButton7;
        private DevExpress.XtraEditors.CheckEdit editfactor;

        /// <summary>
        /// InitializeComponent must run first so every control field exists before anything else
        /// touches the form. Only afterwards does it store frmMain and userId, and neither is
        /// checked for null.
        /// </summary>
        public FrmUserSetting(frmMain frmMain, short? userId)
        {
            this.InitializeComponent();
            this.FrmMain = frmMain;
            this.UserID = userId;
        }

        /// <summary>
        /// Overrides the XtraForm base property with a constant, so every instance of this form
        /// reports the same show mode regardless of its state.
        /// </summary>
        protected override FormShowMode ShowMode => FormShowMode.AfterInitialization;

        /// <summary>
        /// Encodes the image in its own RawFormat, so an image loaded from PNG data is saved as PNG
        /// bytes and one loaded from JPEG as JPEG bytes, with no conversion to a fixed format. A
        /// null imageIn throws NullReferenceException at the Save call. The returned array is a
        /// fresh copy owned by the caller, and byteArrayToImage reverses the process.
        /// </summary>
        public byte[] ImageToByteArray(Image imageIn)
        {
            // ToArray runs before the using block disposes the stream. It returns only the bytes
            // actually written, not the stream's whole internal buffer, so the array length
            // matches the encoded image exactly.
            using (var ms = new System.IO.MemoryStream())
            {
                imageIn.Save(ms, imageIn.RawFormat);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Decodes bytes produced by ImageToByteArray or any other encoded image data. A null array
        /// throws ArgumentNullException from the MemoryStream constructor, and an empty or
        /// unrecognised array makes Image.FromStream throw ArgumentException.
        /// </summary>
        public Image byteArrayToImage(byte[] bytesArr)
        {
            // This MemoryStream constructor wraps the caller's array as its buffer rather than
            // copying it.
            // The stream stays open because GDI+ reads from it for the whole lifetime of the image.
            var memstr = new System.IO.MemoryStream(bytesArr);

            // Image.FromStream detects the image format from the data itself, so no format has
            // to be passed in.
            return Image.FromStream(memstr);
        }
    }
}
