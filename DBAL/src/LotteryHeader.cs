/*
 * Heads a draw with its date, Fdate and description; the constructor starts SubLottery empty so
 * child rows can be added before saving.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public  class LotteryHeader
    {
        public LotteryHeader()
        {
            this.SubLottery = new HashSet<SubLottery>();
        }

        public long RowID { get; set; }
        public Nullable<System.DateTime> LotteryDate { get; set; }
        public string Fdate { get; set; }
        public string RowDesc { get; set; }

        public virtual ICollection<SubLottery> SubLottery { get; set; }
    }
}
