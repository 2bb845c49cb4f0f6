/*
 * Flat row of per-person figures: bed, bes and mandeh amounts, type and desc text, a good with
 * value, sale and total, docid and whid ids, radif and a date string.
 */
namespace Models.Person_Models
{
   public class BookPersonClass
   {
       public double bed { get; set; }
       public double bes { get; set; }
       public double mandeh { get; set; }
       public string type { get; set; }
       public string desc { get; set; }
       public string good { get; set; }
       public double value { get; set; }
       public double sale { get; set; }
       public double total { get; set; }
       public long docid { get; set; }
       public long whid { get; set; }
       public int radif { get; set; }
       public string date { get; set; }
   }
}
