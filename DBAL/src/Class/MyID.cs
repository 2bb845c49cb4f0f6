/*
 * Holds a single 32-bit integer row identifier, settable after construction.
 */
using System;

namespace DBAL.Class
{
   public class MyID
    {
        public Int32 RowID { get; set; }

        public MyID()
        {
        }

    }
}
