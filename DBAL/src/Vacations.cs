/*
 * Holds a dated entry with a long key, a description and an optional GUID.
 */
namespace DBAL
{
	using System;
	
	public partial class Vacations
	{

	    public long RowID { get; set; }
	    public string FDate { get; set; }
	    public string RowDesc { get; set; }
	    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
	}
}
