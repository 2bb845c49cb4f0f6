using System;
using System.Collections.Generic;

namespace DBAL.Repositories.Factor
{
    /// <summary>
    /// Saved (held) invoices of a user: marking them deleted and listing them by date.
    /// </summary>
    public interface IGenericMemory
    {
        void deletememory(long uid, string mid);

        void deletememoryewrite(long uid, string mid);

        List<MemoryView> getmemorybyuser(long uid, DateTime dt1, DateTime dt2);

        void deletememoryall(long uid);
    }
}
