/*
 * Touch-screen counterpart of the POS waiting dialog. It does not save payment rows itself but
 * hands them to a payment form. Load starts the device exchange through a PosClass that gets this
 * form in its second slot. PosResult handles only the first reply per instance, guarded by a lock
 * and SentResult. On a company-specific success code it builds an unsaved WhDocHBankAccount and a
 * SettlementModel tied together by a new Guid. It appends both to the lists of FrmPayment and/or
 * FrmRestaurantPayment. Every first reply, successful or not, is saved as a POS_Result row.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using Models;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Melrefen
{
    public partial class FrmPosWaitingForTouch : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Holds the device amount until the first PosResult replaces it with the converted value.
		/// Later calls return before converting again.
		/// </summary>
		decimal Price = 0;
		string CompanyName;
		string IP;
		string Port;
		int PosID;
		/// <summary>
		/// Created in Load, and used by the cancel handler to reach the device object.
		/// </summary>
		PosClass posClass = default;
		/// <summary>
		/// Either payment form may be null. Successful results are added only to the forms that
		/// were given.
		/// </summary>
		FrmPayment FrmPayment;
		FrmRestaurantPayment FrmRestaurantPayment;
		UnitOfWork UnitOfWork = new UnitOfWork();
		protected override DevExpress.XtraEditors.FormShowMode ShowMode => DevExpress.XtraEditors.FormShowMode.AfterInitialization;
		private TAPPCPOS TAPPCPOS;
		/// <summary>
		/// Set on the first PosResult call so that later replies are ignored.
		/// </summary>
		bool SentResult = false;
		public FrmPosWaitingForTouch(decimal price, string companyName, string ip, string port, int posId, FrmPayment frmPayment
			, TAPPCPOS tapPcPos, FrmRestaurantPayment frmRestaurantPayment)
		{
			InitializeComponent();
			Price = price;
			CompanyName = companyName;
			IP = ip;
			Port = port;
			PosID = posId;
			FrmPayment = frmPayment;
			FrmRestaurantPayment = frmRestaurantPayment;
			TAPPCPOS = tapPcPos;
		}

		private void FrmPosWaitingForTouch_Load(object sender, EventArgs e)
		{
			var pos = UnitOfWork.PosRepository.GetById(PosID);
			// This form goes in the second slot and null in the first, the reverse of
			// FrmPosWaiting.
			posClass = new PosClass(null, this, TAPPCPOS, pos.Terminal, pos.AcceptorCode, pos.Serial);
			posClass.Price = Price;
			posClass.Protocol = pos.Protocol;
			posClass.PosCompany(CompanyName, IP, Port);
		}

		private void BtnCancel_Click(object sender, EventArgs e)
		{
			// For PEPCO, confirming first tries to initialize the device object if needed and
			// cancel on it. Exceptions there are swallowed so the form still closes.
			if (LantaNexForTouch.Show("لطفا جهت لغو عملیات از دستگاه استفاده کنید\n آیا می‌خواهید از این صفحه خارج شوید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
			{
				if (CompanyName == "PEPCO")
				{
					try
					{
                        if (posClass.POSPEPCO == null)
                            posClass.InitPCPOS();

                        if (posClass.POSPEPCO != null)
                            posClass.POSPEPCO.cancelTrans();
                    }
					catch  { }
				}
				this.Close();
			}
		}

		/// <summary>
		/// Static, so a single lock is shared by every instance of this form. SentResult is still
		/// per instance.
		/// </summary>
		private static readonly object syncLock = new object();
		public void PosResult(string code, string status, string bankName, string cardNumber, string traceNo,
			string date, string time, string terminal, string serial, string trxnPrn)
		{
			// Holding the lock while SentResult is tested and set stops two replies arriving
			// together from both being processed.
			lock (syncLock)
			{
				if(!SentResult)
				{
					SentResult = true;
					var pos = UnitOfWork.PosRepository.GetById(PosID);
					int? whDocHBankAccountId = default;
					// For TAP the first five characters are removed, e.g. "RS = 00" gives "00". A
					// shorter TAP code makes Substring throw.
					string shortCode = CompanyName == "TAP" ? code.Substring(5) : code;
					Price = Converting.ConvertMonetaryUnitFromPOS(Price);
					// Success codes differ by company: "RS = 00", "0", "00" or "100". Any other
					// code or company skips straight to the result row.
					switch (CompanyName)
					{
						case "TAP":
							if (code == "RS = 00")
							{
								// The same Guid is put on both new objects so each bank-account
								// entry can be matched with its grid settlement.
								Guid uniqueIdentifierValue = Guid.NewGuid();
								// No document ID is set and nothing is inserted here. The row only
								// goes into the payment form's WhDocHBankAccounts list.
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								SettlementModel settlementModel = new SettlementModel
								{
									TransactionPrice = Price,
									CardReader = pos.RowName,
									PosID = pos.RowID,
									PaymentMethod = "کارتخوان",
									CashPayment = false,
									BankAccountID = pos.BankAccountID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								if (FrmPayment != null)
								{
									// The next grid ID is one above the current maximum, or 1 for
									// an empty grid, e.g. existing IDs 1, 2 and 5 give 6.
									settlementModel.ID = FrmPayment.SettlementForGrids.Count > 0 ? FrmPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmPayment.SettlementForGrids.Add(settlementModel);
									FrmPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
								if (FrmRestaurantPayment != null)
								{
									// When both payment forms are given, the same settlementModel
									// object goes into both lists, and its ID ends up as this
									// second computed value.
									settlementModel.ID = FrmRestaurantPayment.SettlementForGrids.Count > 0 ? FrmRestaurantPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmRestaurantPayment.SettlementForGrids.Add(settlementModel);
									FrmRestaurantPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
							}
							break;
						case "PEPCO":
							if (code == "0")
							{
								Guid uniqueIdentifierValue = Guid.NewGuid();
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								SettlementModel settlementModel = new SettlementModel
								{
									TransactionPrice = Price,
									CardReader = pos.RowName,
									PosID = pos.RowID,
									PaymentMethod = "کارتخوان",
									CashPayment = false,
									BankAccountID = pos.BankAccountID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								if (FrmPayment != null)
								{
									settlementModel.ID = FrmPayment.SettlementForGrids.Count > 0 ? FrmPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmPayment.SettlementForGrids.Add(settlementModel);
									FrmPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
								if (FrmRestaurantPayment != null)
								{
									settlementModel.ID = FrmRestaurantPayment.SettlementForGrids.Count > 0 ? FrmRestaurantPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmRestaurantPayment.SettlementForGrids.Add(settlementModel);
									FrmRestaurantPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
							}
							break;
						case "SamanKish":
							if (code == "00")
							{
								Guid uniqueIdentifierValue = Guid.NewGuid();
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								SettlementModel settlementModel = new SettlementModel
								{
									TransactionPrice = Price,
									CardReader = pos.RowName,
									PosID = pos.RowID,
									PaymentMethod = "کارتخوان",
									CashPayment = false,
									BankAccountID = pos.BankAccountID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								if (FrmPayment != null)
								{
									settlementModel.ID = FrmPayment.SettlementForGrids.Count > 0 ? FrmPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmPayment.SettlementForGrids.Add(settlementModel);
									FrmPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
								if (FrmRestaurantPayment != null)
								{
									settlementModel.ID = FrmRestaurantPayment.SettlementForGrids.Count > 0 ? FrmRestaurantPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmRestaurantPayment.SettlementForGrids.Add(settlementModel);
									FrmRestaurantPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
							}
							break;
						case "BehPardakht":
							if (code == "100")
							{
								Guid uniqueIdentifierValue = Guid.NewGuid();
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								SettlementModel settlementModel = new SettlementModel
								{
									TransactionPrice = Price,
									CardReader = pos.RowName,
									PosID = pos.RowID,
									PaymentMethod = "کارتخوان",
									CashPayment = false,
									BankAccountID = pos.BankAccountID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								if (FrmPayment != null)
								{
									settlementModel.ID = FrmPayment.SettlementForGrids.Count > 0 ? FrmPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmPayment.SettlementForGrids.Add(settlementModel);
									FrmPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
								if (FrmRestaurantPayment != null)
								{
									settlementModel.ID = FrmRestaurantPayment.SettlementForGrids.Count > 0 ? FrmRestaurantPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmRestaurantPayment.SettlementForGrids.Add(settlementModel);
									FrmRestaurantPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
							}
							break;
						case "IranKish":
							if (code == "00")
							{
								Guid uniqueIdentifierValue = Guid.NewGuid();
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								SettlementModel settlementModel = new SettlementModel
								{
									TransactionPrice = Price,
									CardReader = pos.RowName,
									PosID = pos.RowID,
									PaymentMethod = "کارتخوان",
									CashPayment = false,
									BankAccountID = pos.BankAccountID,
									UniqueIdentifierValue = uniqueIdentifierValue
								};
								if (FrmPayment != null)
								{
									settlementModel.ID = FrmPayment.SettlementForGrids.Count > 0 ? FrmPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmPayment.SettlementForGrids.Add(settlementModel);
									FrmPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
								if (FrmRestaurantPayment != null)
								{
									settlementModel.ID = FrmRestaurantPayment.SettlementForGrids.Count > 0 ? FrmRestaurantPayment.SettlementForGrids.Max(x => x.ID) + 1 : 1;
									FrmRestaurantPayment.SettlementForGrids.Add(settlementModel);
									FrmRestaurantPayment.WhDocHBankAccounts.Add(clsWhDocHBankAccount);
								}
							}
							break;
						default:
							break;
					}
					// Saved for the first reply whatever its code. This is the only database write
					// PosResult makes.
					var clsResult = new POS_Result();
					clsResult.POS_ID = PosID;
					clsResult.MDate = DateTime.Now;
					clsResult.FDate = Converting.ToShamsi(DateTime.Now);
					clsResult.Status = status;
					clsResult.StatusCode = shortCode;
					// No branch assigns whDocHBankAccountId, so this always stores 0.
					clsResult.WhDocHBankAccount_ID = whDocHBankAccountId ?? 0;
					clsResult.BankName = bankName;
					clsResult.CardNumber = cardNumber;
					clsResult.TrackingNumber = traceNo;
					clsResult.DeviceFDate = date;
					clsResult.DeviceTime = time;
					clsResult.TerminalNumber = terminal;
					clsResult.Serial = serial;
					clsResult.TrxnRRN = trxnPrn;
					clsResult.InsertedBy = Variable.UserId;
					clsResult.Branch_ID = Variable.BranchID;
					clsResult.Price = Price;
					UnitOfWork.PosResultRepository.Insert(clsResult);
					// Saving here, inside the lock, finishes the single allowed result before
					// another reply can enter.
					UnitOfWork.Save();
				}
			}
		}
	}
}
