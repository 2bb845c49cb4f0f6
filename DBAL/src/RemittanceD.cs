/*
 * Holds a GoodID, double Quantity and Recive values, an RHID and a MeasurmentID, with overridable
 * Good, MeasureUnit and RemittanceH references.
 */
using System;

namespace DBAL
{
    public class RemittanceD
    {
        public long RowID { get; set; }
        public Nullable<int> GoodID { get; set; }
        public Nullable<double> Quantity { get; set; }
        public Nullable<double> Recive { get; set; }
        public Nullable<long> RHID { get; set; }
        public Nullable<int> MeasurmentID { get; set; }
    
        public virtual Good Good { get; set; }
        public virtual MeasureUnit MeasureUnit { get; set; }
        /// <summary>
        /// An instance can sit in a RemittanceH's RemittanceD collection and point back through
        /// this reference.
        /// </summary>
        public virtual RemittanceH RemittanceH { get; set; }
    }
}
