/*
 * Event arguments that carry one RecievedData value and an array of RecievedData values, both
 * settable.
 */
using System;

namespace PcPosClassLibrary
{
    public class DataRecievedArgs:EventArgs
    {
        public RecievedData recievedData
        {
            get;
            set;
        }
        public RecievedData[] recievedDataInquiry
        {
            get;
            set;
        }
    }
}
