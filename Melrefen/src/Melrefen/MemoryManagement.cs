using System;

namespace Melrefen
{
    /// <summary>
    /// Frees the memory a closed screen leaves behind: a full collection after the finalizers
    /// have run.
    /// </summary>
    public static class MemoryManagement
    {
        public static void FlushMemory()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }
    }
}
