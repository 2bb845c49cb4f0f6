namespace Models
{
    /// <summary>
    /// Row ids of the Fix_* lookup tables under the Persian names the screens use (the same ids
    /// the sibling screens write as numbers: FrmPreSalesFactor writes 1, 21 and 2/1 where
    /// FrmPreBuyFactor names them).
    /// </summary>
    public static class Enums
    {
        /// <summary>Fix_GoodType.</summary>
        public enum GoodType : byte
        {
            کالا = 1,
            خدمات = 2
        }

        /// <summary>Fix_WhDocType2 of a pro-forma: the kind of invoice it becomes.</summary>
        public enum WhDocType : byte
        {
            پیش_فاکتور_خرید = 1,
            پیش_فاکتور_فروش = 21
        }

        /// <summary>Fix_DiscountType.</summary>
        public enum DiscountType : byte
        {
            درصد = 1,
            مبلغ = 2
        }

        /// <summary>Fix_DocHType.</summary>
        public enum DocHType : byte
        {
            AccRemainder = 15
        }

        /// <summary>Fix_RecordStatusType.</summary>
        public enum RecordStatusType : byte
        {
            ذخیره_موقت = 1
        }

        /// <summary>Fix_Acc1: 9 is the counter account of opening balances (مانده حسابها).</summary>
        public enum Account1 : byte
        {
            PreemptiveAccount = 9
        }

        /// <summary>Fix_Acc2Type: 0 no detail account, 1 a person.</summary>
        public enum Account2Type : byte
        {
            noac = 0,
            AccountOfPersonnelShareholdersCreditors = 1
        }

        /// <summary>Fix_AppObject ids checked in Variable.AccessClasses: the grids' Excel export (UserControlTopMenu).</summary>
        public enum AccessRole : short
        {
            AcceessPanelHeyaatModire = 4010
        }
    }
}
