// Stand-in for DevComponents.DotNetBar.Validator.Highlighter (DevComponents DotNetBar, a commercial WinForms library
// that is not served here). It frames each control that the code gives a highlight colour, and a control set to
// highlight on focus while it has the focus, by painting a border around it on its parent.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor
    {
        None,
        Red,
        Blue,
        Green,
        Orange
    }

    public class Highlighter : Component
    {
        private readonly Dictionary<Control, eHighlightColor> colors = new Dictionary<Control, eHighlightColor>();
        private readonly HashSet<Control> onFocus = new HashSet<Control>();
        private readonly HashSet<Control> parents = new HashSet<Control>();

        public Control ContainerControl { get; set; }
        public string LicenseKey { get; set; }
        public eHighlightColor FocusHighlightColor { get; set; } = eHighlightColor.Blue;

        public void SetHighlightColor(Control control, eHighlightColor color)
        {
            colors[control] = color;
            Attach(control);
            Repaint(control);
        }

        public eHighlightColor GetHighlightColor(Control control)
        {
            return colors.TryGetValue(control, out var color) ? color : eHighlightColor.None;
        }

        public void SetHighlightOnFocus(Control control, bool highlight)
        {
            if (highlight)
            {
                onFocus.Add(control);
                Attach(control);
            }
            else
            {
                onFocus.Remove(control);
            }
        }

        public void UpdateHighlights()
        {
            foreach (var parent in parents)
            {
                parent.Invalidate();
            }
        }

        private void Attach(Control control)
        {
            control.Enter -= ControlChanged;
            control.Leave -= ControlChanged;
            control.ParentChanged -= ControlChanged;
            control.LocationChanged -= ControlChanged;
            control.SizeChanged -= ControlChanged;
            control.VisibleChanged -= ControlChanged;
            control.Enter += ControlChanged;
            control.Leave += ControlChanged;
            control.ParentChanged += ControlChanged;
            control.LocationChanged += ControlChanged;
            control.SizeChanged += ControlChanged;
            control.VisibleChanged += ControlChanged;
        }

        private void ControlChanged(object sender, System.EventArgs e)
        {
            Repaint((Control)sender);
        }

        private void Repaint(Control control)
        {
            var parent = control.Parent;
            if (parent == null)
            {
                return;
            }
            if (parents.Add(parent))
            {
                parent.Paint += ParentPaint;
            }
            parent.Invalidate();
        }

        private void ParentPaint(object sender, PaintEventArgs e)
        {
            var parent = (Control)sender;
            foreach (var control in Highlighted(parent))
            {
                var color = GetHighlightColor(control);
                if (onFocus.Contains(control) && control.ContainsFocus)
                {
                    color = FocusHighlightColor;
                }
                using (var pen = new Pen(ToColor(color), 2))
                {
                    var bounds = control.Bounds;
                    bounds.Inflate(2, 2);
                    e.Graphics.DrawRectangle(pen, bounds.X + 1, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);
                }
            }
        }

        private IEnumerable<Control> Highlighted(Control parent)
        {
            var controls = new HashSet<Control>(colors.Keys);
            controls.UnionWith(onFocus);
            foreach (var control in controls)
            {
                if (control.Parent == parent && control.Visible
                    && (GetHighlightColor(control) != eHighlightColor.None || (onFocus.Contains(control) && control.ContainsFocus)))
                {
                    yield return control;
                }
            }
        }

        private static Color ToColor(eHighlightColor color)
        {
            switch (color)
            {
                case eHighlightColor.Red:
                    return Color.Red;
                case eHighlightColor.Green:
                    return Color.Green;
                case eHighlightColor.Orange:
                    return Color.Orange;
                default:
                    return Color.DodgerBlue;
            }
        }
    }
}
