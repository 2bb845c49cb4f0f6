namespace PcPosClassLibrary
{
    /// <summary>
    /// Raised with the terminal's answer, or with a local error record (see PCPOS.ErrMsgResponse).
    /// </summary>
    public delegate void DataRecievedEventHandler(object sender, DataRecievedArgs e);

    /// <summary>
    /// Receives one log line; set through PCPOS.setLogger.
    /// </summary>
    public delegate void WriteLog(string str);
}
