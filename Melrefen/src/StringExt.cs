/// <summary>
/// Returns whether text parses as a double under current culture settings; null gives false.
/// </summary>
public static class StringExt
{
    public static bool IsNumeric(this string text)
    {
        double test;
        return double.TryParse(text, out test);
    }
}
