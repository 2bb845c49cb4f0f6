// Stand-in for DevExpress WinForms (XtraEditors.Mask), which is not served here; see the README.
// Both ways the code gives a mask land here: Mask.MaskType/EditMask and MaskSettings.Set(name, value).
using System;
using System.Collections.Generic;
using DevExpress.Data.Mask;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        Numeric
    }

    public partial class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
    }

    public partial class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public void Set(string name, object value)
        {
            values[name] = value;
        }

        public object Get(string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? value : null;
        }

        public Type MaskManagerType
        {
            get { return Get("MaskManagerType") as Type; }
        }

        public string MaskExpression
        {
            get { return Get("mask") as string; }
        }
    }
}
