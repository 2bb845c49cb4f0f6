/*
 * Describes one field of a Fix_DataEntryH group: caption, sort position, data type, visibility per
 * mode, maximum length and optional pre-validation and validation flags, all tied to the parent
 * through Fix_DataEntryH_ID.
 */
using System;

namespace DBAL
{
    public class Fix_DataEntryD
    {
        public long RowID { get; set; }
        /// <summary>
        /// Non-nullable long, so it always carries a value (0 if never set); it pairs with the
        /// Fix_DataEntryH navigation at the end of the class.
        /// </summary>
        public long Fix_DataEntryH_ID { get; set; }
        public string RowName { get; set; }
        public string FieldCaption { get; set; }

        public Nullable<long> FieldRowID { get; set; }
        public string FieldRowCode { get; set; }
        public string FieldRowName { get; set; }
        public Nullable<int> SortIndex { get; set; }
        public Nullable<int> FieldDataType { get; set; }
        /// <summary>
        /// These flags and the ones below are Nullable&lt;bool&gt;, so null is a third state
        /// distinct from false, and any code reading them must decide how null counts.
        /// </summary>
        public Nullable<bool> IsMandatory { get; set; }
        public Nullable<bool> IsVisibleNewMode { get; set; }
        public Nullable<bool> IsVisibleEditMode { get; set; }
        public Nullable<bool> IsVisibleViewMode { get; set; }
        public Nullable<short> MaxLength { get; set; }
        public Nullable<bool> PreValidation_FieldRowName_RemoveExtraBlank { get; set; }
        public Nullable<bool> PreValidation_FieldRowName_GetFarsi { get; set; }
        public Nullable<bool> Validation_FieldRowName_NotEmpty_Trim { get; set; }
        public Nullable<bool> Validation_FieldRowCode_NotEmpty_Trim { get; set; }
        public Nullable<bool> Validation_FieldRowID_MustSelected { get; set; }
        public Nullable<bool> Validation_FieldRowName_IsNumeric { get; set; }
        public Nullable<bool> Validation_FieldRowName_NotNegative { get; set; }

        public string RowDesc { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }

        /// <summary>
        /// Points to the owning header, whose Fix_DataEntryD collection holds the other side of
        /// this link.
        /// </summary>
        public virtual Fix_DataEntryH Fix_DataEntryH { get; set; }
    }
}
