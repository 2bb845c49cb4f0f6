/*
 * Joins one user to one role; UserInfo_ID is a short to match the short key of UserInfo, while
 * Roles_ID is an int.
 */
namespace DBAL
{
	using System;
	
	public partial class UserInfoRoles
	{

	    public int RowID { get; set; }
	    public short UserInfo_ID { get; set; }
	    public int Roles_ID { get; set; }
	    public string RowDesc { get; set; }
	    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
	
	    public virtual Roles Roles { get; set; }
	    public virtual UserInfo UserInfo { get; set; }
	}
}
