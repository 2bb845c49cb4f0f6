// Stand-in for DevExpress WinForms (DevExpress.Utils.Svg.SvgImage), which is not served here; see the README.
// The forms' .resx files hold their vector icons as SVG bytes; the resource reader turns those bytes into an
// SvgImage through this converter, so that resources.GetObject("….SvgImage") finds one.
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Utils.Svg
{
    [TypeConverter(typeof(SvgImageBytesConverter))]
    public partial class SvgImage
    {
    }

    public class SvgImageBytesConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return value is byte[] ? new SvgImage() : base.ConvertFrom(context, culture, value);
        }
    }
}
