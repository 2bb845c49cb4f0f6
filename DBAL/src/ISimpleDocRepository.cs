/*
 * Declares finalizing simple documents at a given time, generating a code per simple-doc type, and
 * listing details within a date range and financial period.
 */
using System;
using System.Collections.Generic;

namespace DBAL
{
    public interface ISimpleDocRepository
    {
        void DocumentFinalizing(DateTime time);

        long GenerateCodeForSimpleDoc(byte simpleDocId);

        IEnumerable<SimpleDocsDetails> GetSimpleDocsDetails(DateTime date1, DateTime date2, int financial);
    }
}
