/*
 * Shows a borderless waiting dialog while a card reader handles one payment and records the
 * outcome in the database. On Load it looks up the POS row by PosID, builds a PosClass with this
 * form in its first slot, gives it the price and protocol, and starts the exchange through
 * PosCompany. PosResult takes a device reply. If the reply carries the success code for the
 * configured company, it saves bank-account rows linked to the WhDocH and/or EhDocH documents. It
 * then always saves a POS_Result row. Both methods share one UnitOfWork and the fields set in the
 * constructor.
 */
using BLL;
using BLL.Models.Converting;
using DBAL;
using System;
using System.Windows.Forms;

namespace Melrefen
{
	public partial class FrmPosWaiting : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Amount sent to the device at Load. PosResult overwrites it with the value returned by
		/// ConvertMonetaryUnitFromPOS.
		/// </summary>
		decimal Price = 0;
		string CompanyName;
		string IP;
		string Port;
		int PosID;
		int WhDocHID;
		int EhDocHID;
		/// <summary>
		/// AfterInitialization shows the form only once initialization has finished.
		/// </summary>
		protected override DevExpress.XtraEditors.FormShowMode ShowMode => DevExpress.XtraEditors.FormShowMode.AfterInitialization;
		/// <summary>
		/// Created in FrmPosWaiting_Load. The cancel handler reads it, so it is only usable once
		/// Load has run.
		/// </summary>
		public PosClass posClass = default;
		/// <summary>
		/// One unit of work per form instance. The POS lookups and all inserts and saves in this
		/// form go through it.
		/// </summary>
		UnitOfWork UnitOfWork = new UnitOfWork();
		private TAPPCPOS TAPPCPOS;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.PictureBox pictureBox1;

		/// <summary>
		/// Only stores its arguments. A whDocHId or ehDocHId of 0 makes PosResult skip that
		/// document's bank-account row.
		/// </summary>
		public FrmPosWaiting(decimal price, string companyName, string ip, string port, int posId, int whDocHId, TAPPCPOS tapPcPos, int ehDocHId)
		{
			InitializeComponent();
			Price = price;
			CompanyName = companyName;
			IP = ip;
			Port = port;
			PosID = posId;
			WhDocHID = whDocHId;
			EhDocHID = ehDocHId;
			TAPPCPOS = tapPcPos;
		}
		private void FrmPosWaiting_Load(object sender, EventArgs e)
		{
			// Terminal, acceptor code, serial and protocol all come from this POS row.
			var pos = UnitOfWork.PosRepository.GetById(PosID);
			// This form goes in the first slot and null in the second. The touch form does the
			// reverse.
			posClass = new PosClass(this, null, TAPPCPOS, pos.Terminal, pos.AcceptorCode, pos.Serial);
			posClass.Price = Price;
			posClass.Protocol = pos.Protocol;
			posClass.PosCompany(CompanyName, IP, Port);
		}
		/// <summary>
		/// Closing needs a Yes in the prompt. For PEPCO it first tries to cancel on the device.
		/// </summary>
		private void BtnCancel_Click(object sender, EventArgs e)
		{
			if (lantanex.Show("لطفا جهت لغو عملیات از دستگاه استفاده کنید\n آیا می‌خواهید از این صفحه خارج شوید؟", "هشدار", MessageBoxButtonYesNo.YesNo, MessageBoxIconYesNo.Question) == DialogResult.Yes)
			{
				if(CompanyName == "PEPCO")
				{
					try
					{
                        // Initializes the device object on demand, so a cancel still reaches it
                        // even if it was never created. Any exception here is swallowed, so the
                        // form still closes.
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
		/// Each step saves as soon as it runs. Bank-account rows are stored before the POS_Result
		/// row.
		/// </summary>
		public void PosResult(string code, string status, string bankName, string cardNumber, string traceNo,
			string date, string time, string terminal, string serial, string trxnPrn)
		{
			var pos = UnitOfWork.PosRepository.GetById(PosID);
			int? whDocHBankAccountId = default;
			int? ehDocHBankAccountId = default;
			// For TAP the first five characters are dropped, e.g. "RS = 00" becomes "00". A TAP
			// code shorter than five characters makes Substring throw.
			string shortCode = CompanyName == "TAP" ? code.Substring(5) : code;
			
			// Converted once, before the switch, so the bank-account rows and the result row store
			// the same amount.
			Price = Converting.ConvertMonetaryUnitFromPOS(Price);

				// Each company has its own success code ("RS = 00", "0", "00", "100"). An unknown
				// company or a non-success code adds no bank-account row, but the POS_Result row
				// below is still written.
				switch (CompanyName)
				{
					case "TAP":
						if (code == "RS = 00")
						{
							if (WhDocHID != 0)
							{
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									WhDocH_ID = WhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								// The WhDocH row is saved at once and also added to the global
								// Variable.whDocHBankAccounts list.
								UnitOfWork.WhDocHBankAccountRepository.Insert(clsWhDocHBankAccount);
								UnitOfWork.Save();
								Variable.whDocHBankAccounts.Add(clsWhDocHBankAccount);
								// The RowID is copied so the POS_Result row can refer to this
								// bank-account row.
								whDocHBankAccountId = clsWhDocHBankAccount.RowID;
							}
							if (EhDocHID != 0)
							{
								// The EhDocH row is inserted through EhDocHBLL, which shares this
								// form's UnitOfWork, so the Save below stores it.
								EhDocHBLL eHDocHBLL = new EhDocHBLL(UnitOfWork);
								var clsEhDocHBankAccount = new EhDocHBankAccount
								{
									EhDocH_ID = EhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								eHDocHBLL.InsertEhDocHBankAccount(clsEhDocHBankAccount);
								ehDocHBankAccountId = clsEhDocHBankAccount.RowID;
								UnitOfWork.Save();
							}
						}
						break;
					case "PEPCO":
						if (code == "0")
						{
							if (WhDocHID != 0)
							{
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									WhDocH_ID = WhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								UnitOfWork.WhDocHBankAccountRepository.Insert(clsWhDocHBankAccount);
								UnitOfWork.Save();
								Variable.whDocHBankAccounts.Add(clsWhDocHBankAccount);
								whDocHBankAccountId = clsWhDocHBankAccount.RowID;
							}
							if (EhDocHID != 0)
							{
								EhDocHBLL eHDocHBLL = new EhDocHBLL(UnitOfWork);
								var clsEhDocHBankAccount = new EhDocHBankAccount
								{
									EhDocH_ID = EhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								eHDocHBLL.InsertEhDocHBankAccount(clsEhDocHBankAccount);
								ehDocHBankAccountId = clsEhDocHBankAccount.RowID;
								UnitOfWork.Save();
							}
						}
						break;
					case "SamanKish":
						if (code == "00")
						{
							if (WhDocHID != 0)
							{
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									WhDocH_ID = WhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								UnitOfWork.WhDocHBankAccountRepository.Insert(clsWhDocHBankAccount);
								UnitOfWork.Save();
								Variable.whDocHBankAccounts.Add(clsWhDocHBankAccount);
								whDocHBankAccountId = clsWhDocHBankAccount.RowID;
							}
							if (EhDocHID != 0)
							{
								EhDocHBLL eHDocHBLL = new EhDocHBLL(UnitOfWork);
								var clsEhDocHBankAccount = new EhDocHBankAccount
								{
									EhDocH_ID = EhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								eHDocHBLL.InsertEhDocHBankAccount(clsEhDocHBankAccount);
								ehDocHBankAccountId = clsEhDocHBankAccount.RowID;
								UnitOfWork.Save();
							}
						}
						break;
					case "BehPardakht":
						if (code == "100")
						{
							if (WhDocHID != 0)
							{
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									WhDocH_ID = WhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								UnitOfWork.WhDocHBankAccountRepository.Insert(clsWhDocHBankAccount);
								UnitOfWork.Save();
								Variable.whDocHBankAccounts.Add(clsWhDocHBankAccount);
								whDocHBankAccountId = clsWhDocHBankAccount.RowID;
							}
							if (EhDocHID != 0)
							{
								EhDocHBLL eHDocHBLL = new EhDocHBLL(UnitOfWork);
								var clsEhDocHBankAccount = new EhDocHBankAccount
								{
									EhDocH_ID = EhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								eHDocHBLL.InsertEhDocHBankAccount(clsEhDocHBankAccount);
								ehDocHBankAccountId = clsEhDocHBankAccount.RowID;
								UnitOfWork.Save();
							}
						}
						break;
					case "IranKish":
						if (code == "00")
						{
							if (WhDocHID != 0)
							{
								var clsWhDocHBankAccount = new WhDocHBankAccount
								{
									WhDocH_ID = WhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								UnitOfWork.WhDocHBankAccountRepository.Insert(clsWhDocHBankAccount);
								UnitOfWork.Save();
								Variable.whDocHBankAccounts.Add(clsWhDocHBankAccount);
								whDocHBankAccountId = clsWhDocHBankAccount.RowID;
							}
							if (EhDocHID != 0)
							{
								EhDocHBLL eHDocHBLL = new EhDocHBLL(UnitOfWork);
								var clsEhDocHBankAccount = new EhDocHBankAccount
								{
									EhDocH_ID = EhDocHID,
									POS_ID = PosID,
									BankAccount_ID = pos.BankAccountID,
									SettlePrice = Price,
									Branch_ID = Variable.BranchID
								};
								eHDocHBLL.InsertEhDocHBankAccount(clsEhDocHBankAccount);
								ehDocHBankAccountId = clsEhDocHBankAccount.RowID;
								UnitOfWork.Save();
							}
						}
						break;
					default:
						break;
				}
				// Written for every reply, success or not. The bank-account IDs stay null when no
				// row was created.
				var clsResult = new POS_Result();
				clsResult.POS_ID = PosID;
				clsResult.MDate = DateTime.Now;
				// MDate keeps the Gregorian time and FDate the Shamsi date of the same moment.
				clsResult.FDate = Converting.ToShamsi(DateTime.Now);
				clsResult.Status = status;
				clsResult.StatusCode = shortCode;
				clsResult.WhDocHBankAccount_ID = whDocHBankAccountId;
				clsResult.EhDocHBankAccount_ID = ehDocHBankAccountId;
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
				UnitOfWork.Save();
		}
	}
}
