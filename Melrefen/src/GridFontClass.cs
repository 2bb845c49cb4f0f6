/// <summary>
/// Holds a named grid font setting: family, integer size and style, raw style bytes and an optional
/// user id.
/// </summary>
public class GridFontClass
{
    public int RowID { get; set; }
    public string RowName { get; set; }
    public string FontFamily { get; set; }
    public int Fontsize { get; set; }
    public int Fontstyle { get; set; }
    public byte[] GridStyle { get; set; }
    public int? Userid { get; set; }
}
