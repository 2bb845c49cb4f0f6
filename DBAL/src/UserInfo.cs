/*
 * Holds one user account: login name and password, permission strings, personal contact fields,
 * admin, active and cashier flags, and the collections of records tied to the user. The
 * constructor gives each of the five collections an empty HashSet, so code can add related rows to
 * a new instance straight away without a null check.
 */
namespace DBAL
{
	using System;
	using System.Collections.Generic;
	
	public partial class UserInfo
	{
	    public UserInfo()
	    {
	        this.DeletedInvoicesH = new HashSet<DeletedInvoicesH>();
	        // DeletedInvoicesH and DeletedInvoicesH1 are two separate sets of the same type, so
	        // adding to one leaves the other unchanged.
	        this.DeletedInvoicesH1 = new HashSet<DeletedInvoicesH>();
	        this.QuickAccess = new HashSet<QuickAccess>();
	        this.UserInfoRoles = new HashSet<UserInfoRoles>();
	        this.AppUserSettings = new HashSet<AppUserSettings>();
	    }
	
	    /// <summary>
	    /// A short key, so positive ids stop at 32767; UserInfoRoles.UserInfo_ID is declared short
	    /// to match it.
	    /// </summary>
	    public short RowID { get; set; }
	    public string RowName { get; set; }
	    public string UserLoginName { get; set; }
	    public string UserLoginPassword { get; set; }
	    public string UserPermits_Menues { get; set; }
	    public string UserPermits_INSERT { get; set; }
	    public string UserPermits_UPDATE { get; set; }
	    public string UserPermits_DELETE { get; set; }
	    public string UserPermits_Special { get; set; }
	    public string NationalCode { get; set; }
	    public string FatherName { get; set; }
	    public string Mobile { get; set; }
	    public string Phone { get; set; }
	    public string Address { get; set; }
	    public string FDate { get; set; }
	    public Nullable<System.DateTime> Mdate { get; set; }
	    /// <summary>
	    /// IsAdmin and IsActive are non-nullable, so a new instance starts with both false, while
	    /// IsCashier below is nullable and can also be left unset.
	    /// </summary>
	    public bool IsAdmin { get; set; }
	    public bool IsActive { get; set; }
	    public string RowDesc { get; set; }
	    public Nullable<System.Guid> UniqueIdentifierValue { get; set; }
	    public Nullable<int> Reversion { get; set; }
	    public Nullable<bool> IsCashier { get; set; }
	    public Nullable<short> ServerRowID { get; set; }
	    public Nullable<short> ClientRowID { get; set; }
	
	    public virtual ICollection<DeletedInvoicesH> DeletedInvoicesH { get; set; }
	    public virtual ICollection<DeletedInvoicesH> DeletedInvoicesH1 { get; set; }
	    public virtual ICollection<QuickAccess> QuickAccess { get; set; }
	    public virtual ICollection<UserInfoRoles> UserInfoRoles { get; set; }
	    public virtual ICollection<AppUserSettings> AppUserSettings { get; set; }
	}
}
