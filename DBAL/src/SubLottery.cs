/*
 * A row of a LotteryHeader draw.
 */
using System;

namespace DBAL
{
    public  class SubLottery
    {
        public long RowID { get; set; }
        public Nullable<long> LotteryHeaderID { get; set; }

        public virtual LotteryHeader LotteryHeader { get; set; }
    }
}
