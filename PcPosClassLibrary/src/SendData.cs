namespace PcPosClassLibrary
{
    /// <summary>
    /// One request as MessagePcPos packs it. Text fields start empty, because the packer tests
    /// them against "" to decide which optional fields to send.
    /// </summary>
    class SendData
    {
        public MessageTypes MessageType { get; set; }
        public long Price { get; set; }
        public int TimeOut { get; set; }
        public string Accounts { get; set; } = "";
        public string InvoiceNumber { get; set; } = "";
        public string DaldevelID { get; set; } = "";
        public string CompanyID { get; set; } = "";
        public string AmniatGhazai { get; set; } = "";
        public long InsuranceId { get; set; }
        public int VoucherOperator { get; set; }
        public string BillId { get; set; } = "";
        public string BillPaymentId { get; set; } = "";
        public string SeqNumber { get; set; } = "";
        public string Time { get; set; } = "";
        public byte[] BitMapData { get; set; }
    }
}
