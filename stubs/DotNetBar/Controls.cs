// Stand-in for DevComponents.DotNetBar.Controls.DataGridViewX and Line (DevComponents DotNetBar, a commercial WinForms
// library that is not served here): the grid is the WinForms DataGridView, the line a control that draws a line.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
    }

    public class Line : Control
    {
        private int thickness = 1;

        public int Thickness
        {
            get { return thickness; }
            set { thickness = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(ForeColor, thickness))
            {
                if (Width >= Height)
                {
                    e.Graphics.DrawLine(pen, 0, Height / 2, Width, Height / 2);
                }
                else
                {
                    e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height);
                }
            }
        }
    }
}
