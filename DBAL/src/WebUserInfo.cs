/*
 * Holds a web user's id, names, mobile and login fields, linked to no other class.
 */
namespace DBAL
{
	public partial class WebUserInfo
	{

	    public int id { get; set; }
	    public string Uname { get; set; }
	    public string Ufamily { get; set; }
	    public string Umobile { get; set; }
	    public string Username { get; set; }
	    public string Password { get; set; }
	}
}
