/*
 * Stores settings for one computer, keyed by a short row id and carrying the computer's name, with
 * five numbered POS slots that each pair a brand byte with a port string.
 */
namespace DBAL
{
    using System;
    
    public partial class AppPCSettings
    {
        public short RowID { get; set; }
        public string ComputerName { get; set; }
        public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
        /// <summary>
        /// A byte limits each brand value to 0–255; null leaves that slot unset.
        /// </summary>
        public Nullable<byte> POS_1_Brand { get; set; }
        public Nullable<byte> POS_2_Brand { get; set; }
        public Nullable<byte> POS_3_Brand { get; set; }
        public Nullable<byte> POS_4_Brand { get; set; }
        public Nullable<byte> POS_5_Brand { get; set; }
        public string POS_1_COM { get; set; }
        public string POS_2_COM { get; set; }
        public string POS_3_COM { get; set; }
        public string POS_4_COM { get; set; }
        public string POS_5_COM { get; set; }
    }
}
