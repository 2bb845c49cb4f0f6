/*
 * Plain data classes describe discount groups and the rows that link them to branches, goods and
 * persons. Each class holds scalar columns plus virtual reference and collection properties that
 * point to related rows. Foreign-key id properties sit beside the matching navigation property,
 * for example DiscountGroupBranch_ID beside DiscountGroupBranch. The classes have no behavior
 * beyond constructors that start their collections empty.
 */
using System;
using System.Collections.Generic;
    
namespace DBAL
{
    /// <summary>
    /// Group tied to exactly one branch, since Branch_ID is a non-nullable int, and owning its
    /// per-good discount lines.
    /// </summary>
    public class DiscountGroupBranch
    {
        public int RowID { get; set; }
        public string RowName { get; set; }
        public int Branch_ID { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }

        public virtual Branch Branch { get; set; }

        public DiscountGroupBranch()
        {
            // Starting with an empty set means a newly built group can take lines at once, with no
            // null check first.
            this.DiscountGroupBranchGoods = new HashSet<DiscountGroupBranchGoods>();
        }

        public virtual ICollection<DiscountGroupBranchGoods> DiscountGroupBranchGoods { get; set; }
    }
    public class DiscountGroupBranchGoods
    {
        public int RowID { get; set; }
        public int GoodID { get; set; }
        /// <summary>
        /// Percent and price are both nullable here; nothing in this class says which one applies
        /// or whether both may be set.
        /// </summary>
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public int DiscountGroupBranch_ID { get; set; }

        public virtual DiscountGroupBranch DiscountGroupBranch { get; set; }
    }

    /// <summary>
    /// Unlike the branch group, the percent is a required double shared by every good in the Good
    /// collection, and Branch_ID may be null.
    /// </summary>
    public class DiscountGroupGood
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        public double DiscountPercent { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<bool> IsScheduled { get; set; }
        public string FDate1 { get; set; }
        public string FDate2 { get; set; }
        public Nullable<DateTime> MDate1 { get; set; }
        public Nullable<DateTime> MDate2 { get; set; }

        public virtual Branch Branch { get; set; }

        public DiscountGroupGood()
        {
            this.Good = new HashSet<Good>();
        }

        public virtual ICollection<Good> Good { get; set; }
    }

    /// <summary>
    /// Same columns as DiscountGroupGood, but it links persons and has per-good lines that carry
    /// their own percent or price.
    /// </summary>
    public class DiscountGroupPerson
    {
        public int RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public string RowName { get; set; }
        public double DiscountPercent { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }
        public Nullable<bool> IsScheduled { get; set; }
        public string FDate1 { get; set; }
        public string FDate2 { get; set; }
        public Nullable<DateTime> MDate1 { get; set; }
        public Nullable<DateTime> MDate2 { get; set; }

        public virtual Branch Branch { get; set; }

        public DiscountGroupPerson()
        {
            // Both collections start empty, so members and lines can be added to a new group
            // directly.
            this.DiscountGroupPersonGoods = new HashSet<DiscountGroupPersonGoods>();
            this.Person = new HashSet<Person>();
        }

        public virtual ICollection<DiscountGroupPersonGoods> DiscountGroupPersonGoods { get; set; }

        public virtual ICollection<Person> Person { get; set; }
    }

    public class DiscountGroupPersonGoods
    {
        /// <summary>
        /// The key is a long, while every other class here uses an int RowID.
        /// </summary>
        public long RowID { get; set; }
        public Nullable<int> Branch_ID { get; set; }
        public int DiscountGroupPerson_ID { get; set; }
        public int Good_ID { get; set; }
        public Nullable<double> DiscountPercent { get; set; }
        public Nullable<decimal> DiscountPrice { get; set; }
        public bool IsActive { get; set; }
        public string RowDesc { get; set; }
        public Nullable<Guid> UniqueIdentifierValue { get; set; }
        public Nullable<byte> IsSend { get; set; }

        public virtual Branch Branch { get; set; }
        public virtual DiscountGroupPerson DiscountGroupPerson { get; set; }
        public virtual Good Good { get; set; }
    }
}
