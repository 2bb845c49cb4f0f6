/*
 * Result row shape with an id, string date, document number, person code and name, and one decimal
 * in an unnamed Column1.
 */
namespace DBAL
{
    public partial class FactorProfit_Result
    {
        public int ID { get; set; }
        public string FDate { get; set; }
        public long DocNo { get; set; }
        public string PersonCode { get; set; }
        public string PersonName { get; set; }
        public decimal Column1 { get; set; }
    }
}
