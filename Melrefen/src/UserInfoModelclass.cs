using System;

/// <summary>
/// Describes a user with login values, permission strings, contact details, admin and cashier flags
/// and sync ids as plain settable properties.
/// </summary>
public class UserInfoModelclass
{
    public short RowID { get; set; }
    public string RowName { get; set; }
    public string UserLoginName { get; set; }
    public string UserLoginPassword { get; set; }
    /// <summary>
    /// These five permission values are plain strings; their contents are not checked or parsed
    /// here.
    /// </summary>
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
    public DateTime? Mdate { get; set; }
    public bool IsAdmin { get; set; }
    public bool IsActive { get; set; }
    public string RowDesc { get; set; }
    public Guid? UniqueIdentifierValue { get; set; }
    public int? Reversion { get; set; }
    public bool? IsCashier { get; set; }
    /// <summary>
    /// ServerRowID and ClientRowID are short?, matching RowID's short type, while BranchID is int?.
    /// </summary>
    public short? ServerRowID { get; set; }
    public short? ClientRowID { get; set; }
    public int? BranchID { get; set; }
}
