/// <summary>
/// Holds user, password, name, shop, mobile, three key values and a code as plain strings, each
/// defaulting to null.
/// </summary>
public class userclass
{
    public string user { get; set; }
    public string password { get; set; }
    public string name { get; set; }
    public string shop { get; set; }
    public string mobile { get; set; }
    public string key1 { get; set; }
    public string key2 { get; set; }
    public string key3 { get; set; }
    public string code { get; set; }
}
