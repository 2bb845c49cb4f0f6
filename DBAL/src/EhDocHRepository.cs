/*
 * Reads EhDocH rows through the shared context: GenerateDocNo returns the next document number for
 * a document type and year, and GetEhDocTypeID returns a header's type.
 */
using System.Data.Entity;
using System.Linq;

namespace DBAL
{
    public class EhDocHRepository : GenericRepository<EhDocH>, IEhDocHRepository
    {
        private MelreFenDBEntities _mydb;
        public EhDocHRepository(MelreFenDBEntities mydb) : base(mydb)
        {
            _mydb = mydb;
        }

        public long GenerateDocNo(int ehDocHTypeId, int financial)
        {
            var docNo = _mydb.Database.SqlQuery<long?>("SELECT MAX(CAST(DocNo AS bigint)) FROM EhDocH WHERE Fix_EhDocType_ID = {0} and FinancialYear_ID = {1}", ehDocHTypeId, financial).AsEnumerable().FirstOrDefault();
            // MAX is NULL when no row matches, so the first number is 1; a highest DocNo of 41
            // gives 42.
            return docNo.GetValueOrDefault() + 1;
        }
        public short GetEhDocTypeID(int ehDocHId)
        {
            // An ID with no matching row gives 0.
            return _mydb.EhDocH.Find(ehDocHId)?.Fix_EhDocType_ID ?? 0;
        }

    }
}
