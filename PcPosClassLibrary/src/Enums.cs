/*
 * Names the request kinds, transaction kinds and status codes shared by PCPOS, MessagePcPos,
 * NetworkManager and RecievedData. PCPOS puts a MessageTypes value into SendData for each command,
 * and MessagePcPos builds the packet from it. The answer carries a TransactionTypes number, which
 * printReceipt uses to choose a receipt layout, and a status number checked against errorTypes2.
 * NetworkManager also raises errorTypes2 records of its own when no usable answer arrives.
 */
namespace PcPosClassLibrary
{
    /// <summary>
    /// The request kinds that MessagePcPos.generatePacketHeader turns into a class and function code.
    /// </summary>
    public enum MessageTypes
    {
        /// <summary>
        /// PCPOS picks MultiPaymentSale whenever the accounts string it is given is non-empty, and
        /// Sale otherwise.
        /// </summary>
        Sale,
        MultiPaymentSale,
        Insurance,
        AmniatGhazai,
        Evoucher,
        BalanceEnquiry,
        BillPayment,
        GeneralReport,
        /// <summary>
        /// PCCancel and Finish are sent without subscribing the response handler; only
        /// SynccancelTrans and SyncFinish subscribe it afterwards.
        /// </summary>
        PCCancel,
        Finish,
        /// <summary>
        /// These five inquiry kinds and POSStatus are built by generatePacketInquiry, and their
        /// answers are parsed as inquiries with isFinancial false.
        /// </summary>
        InqUniqInvNum,
        InqFactor,
        InqLastTran,
        InqSeqNum,
        InqDate,
        POSStatus,
        PrintReceipt
    }

    /// <summary>
    /// RecievedData.TransactionType; printReceipt reads 1 sale, 2 voucher, 3 balance, 4 bill payment.
    /// </summary>
    public enum TransactionTypes
    {
        /// <summary>
        /// printReceipt prints the sale layout for every value other than 2, 3 and 4, including 0.
        /// </summary>
        unknown = 0,
        purchase = 1,
        eVoucher = 2,
        balance = 3,
        bill = 4,
        purchaseTotal = 5,
        inquiry = 6,
        report = 7,
        reRetrieval = 8,
        charge = 9
    }

    /// <summary>
    /// Errors the terminal reports by message class 0x0177, handled by RecievedData.setError.
    /// </summary>
    public enum errorTypes
    {
        Payload = 1,
        Mac = 2,
        Other = 3
    }

    /// <summary>
    /// Transaction status codes: each value is the terminal's three-digit status, which
    /// RecievedData.setErrorTransactionStatus turns into a message and an ErrorCode.
    /// </summary>
    public enum errorTypes2
    {
        Cancel = 1,
        AlreadyReversed = 2,
        InvalidMerchant = 3,
        Cancel2 = 5,
        InternalSystemError = 6,
        SystemBusy = 9,
        PartialDispense = 10,
        TransactionInvalid = 12,
        IncorrectAmount = 13,
        InvalidCardNumber = 14,
        InvalidAcquire = 15,
        UserCancel = 17,
        ReenterTransaction = 19,
        InvalidResponseCode = 20,
        NothingHappening = 21,
        IncorrectFunctioning = 22,
        RecordNotFound = 25,
        InvalidRequiredData = 30,
        InvalidAquirer = 31,
        PatialCompletion = 32,
        ExpiredCard33 = 33,
        NotApproval = 34,
        RestrictedCard36 = 36,
        ExceededPinRetry = 38,
        UnrecognizedAccountInfo = 39,
        UnknownTransaction = 40,
        LostCard = 41,
        StolenCard = 43,
        InsufficientFunds = 51,
        ExpiredCard54 = 54,
        IncorrectPIN = 55,
        NoCardRecord = 56,
        ServiceNotAllowedOnCard = 57,
        CardNotAllowedOnTerminal = 58,
        WithdrawalAmount = 61,
        RestrictedCard62 = 62,
        InvalidReversalAmount = 64,
        RestrictedWithdrawalNo = 65,
        InactiveAccount = 66,
        CaptureCard = 67,
        ReceivedTooLate = 68,
        ExceededPasswordRetry = 75,
        IncorrectInterchangeAmount = 76,
        InvalidWorkingDay = 77,
        InactiveCard = 78,
        UndefinedAccount = 79,
        InternalError = 80,
        NoResponse = 84,
        InvalidNumber = 85,
        CutoffInProgress = 90,
        /// <summary>
        /// NetworkManager raises this when the LAN timer fires before an answer; cancelTrans sets
        /// that timer to 0, so a pending LAN receive ends with this code.
        /// </summary>
        TimeOut = 91,
        InvalidCardIssuer = 92,
        IncompleteTransaction = 93,
        DuplicateMessage = 94,
        IncorrectOldPIN = 95,
        InternalSwitchError = 96,
        AllChargeSold = 97,
        ChargeNotAvailable = 98,
        IncorrectBillPaymentID = 99,
        MultistepSuccesful = 100,
        ShortageofFunds = 110,
        InvalidTransactionAmount = 111,
        ErrorInPayment = 112,
        NoPaper = 113,
        NoPaper114 = 114,
        Cancel115 = 115,
        BillPaymentConfirmation = 116,
        NoThirdParty = 117,
        FailureToWithdrawCard = 118,
        InvalidTransactionAmountTE = 120,
        InvalidTerminalPasswordTE = 121,
        InvalidBillIDTE = 122,
        InvalidPaymentIDTE = 123,
        InsufficientTransactionDataTE = 124,
        InvalideVoucherCodeTE = 125,
        TransactionNotFoundTE = 126,
        /// <summary>
        /// printReceipt prints nothing for 127, 128, 133 and 999.
        /// </summary>
        CardReaderOrGetPinTimeoutTE = 127,
        TransactionCancelByUserTE = 128,
        OtherErrorTE = 129,
        NoPrintPaperAvailable = 130,
        /// <summary>
        /// PCPOS sets ErrorCode 131 on every input it rejects locally, including bad IDs, account
        /// strings and port errors.
        /// </summary>
        InvalidPrice = 131,
        /// <summary>
        /// NetworkManager raises this when a LAN read fails or the link closes before a whole
        /// packet arrives.
        /// </summary>
        PosDisonnect = 133,
        InvalidMultipleAccount = 134,
        InvalidAccount = 135,
        InsufficientAmount = 161,
        MacFail = 501,
        ConfigError = 501,
        CancelByPos = 999,
        /// <summary>
        /// NetworkManager raises this when parsing a received packet throws.
        /// </summary>
        Other = 1000
    }
}
