/*
 * A generic class over type parameters T, U and V that declares no members.
 */
using Stimulsoft.Report;

namespace Melrefen
{
  public   class OtherReportPrint<T, U, V>
    {
    }
}
