// Stand-in for DevExpress WinForms (the value side of its editors), which is not served here; see the README.
// Every editor control of the stand-in implements this, so a grid cell or a form reads and writes its value alike.
using System;

namespace DevExpress.XtraEditors
{
    public interface IEditValue
    {
        object EditValue { get; set; }

        event EventHandler EditValueChanged;

        // Called by the editor's Properties when a setting changes.
        void OnPropertiesChanged();
    }
}
