namespace Melrefen
{
    /// <summary>
    /// Checks the last digit of a scale or retail barcode against the GS1 (EAN/UPC) check digit of
    /// the digits before it: from the right, the digits are weighted 3, 1, 3, ... and the check
    /// digit brings the sum up to a multiple of ten.
    /// </summary>
    public static class BarcodeCheckSum
    {
        public static bool IsValidBarcodeWithCheckDigit(string barcode)
        {
            if (string.IsNullOrEmpty(barcode) || barcode.Length < 2)
                return false;
            int sum = 0;
            for (int i = barcode.Length - 2, weight = 3; i >= 0; i--, weight = 4 - weight)
            {
                if (!char.IsDigit(barcode[i]))
                    return false;
                sum += (barcode[i] - '0') * weight;
            }
            char check = barcode[barcode.Length - 1];
            return char.IsDigit(check) && (10 - sum % 10) % 10 == check - '0';
        }
    }
}
