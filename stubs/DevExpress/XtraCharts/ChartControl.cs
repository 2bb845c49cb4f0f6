// Stand-in for DevExpress WinForms (DevExpress.XtraCharts), which is not served here; see the README.
// A chart draws its series as side-by-side bars: one group of bars for each argument (ArgumentDataMember of the rows
// of DataSource), one bar for each series (its ValueDataMembers value), labelled with the label's TextPattern.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraCharts
{
    public enum BarSeriesLabelPosition
    {
        Top
    }

    public partial class AxisLabel
    {
        public string TextPattern { get; set; }
    }

    public partial class Axis
    {
        public AxisLabel Label { get; } = new AxisLabel();
        public string VisibleInPanesSerializable { get; set; }
    }

    public partial class XYDiagram : ISupportInitialize
    {
        /// <summary>
        /// Neither axis is drawn with labels here, so Label.TextPattern is never read. DevExpress
        /// formats its axis labels with it.
        /// </summary>
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public partial class Legend
    {
        public string Name { get; set; }
    }

    public partial class SeriesLabelBase : ISupportInitialize
    {
        public string TextPattern { get; set; }
        public bool ShowForZeroValues { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public partial class SideBySideBarSeriesLabel : SeriesLabelBase
    {
        public BarSeriesLabelPosition Position { get; set; }
    }

    public partial class ValueDataMemberCollection : Collection<string>
    {
        // The members stand for the value dimensions, so a new range replaces the old one.
        public void AddRange(string[] members)
        {
            Clear();
            foreach (string member in members)
            {
                Add(member);
            }
        }
    }

    public partial class Series : ISupportInitialize
    {
        private object dataSource;

        public string Name { get; set; }
        public string ArgumentDataMember { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public DefaultBoolean LabelsVisibility { get; set; }
        public SeriesLabelBase Label { get; set; } = new SideBySideBarSeriesLabel();
        public string LegendName { get; set; }
        /// <summary>
        /// This stub shows no crosshair, so CrosshairLabelPattern is stored only. DevExpress uses
        /// it for the label shown when the pointer hovers over the chart.
        /// </summary>
        public string CrosshairLabelPattern { get; set; }

        internal ChartControl Owner { get; set; }

        // A new data source shows on the chart at once.
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Owner?.Invalidate();
            }
        }

        // The (argument, value) points of the rows of the data source.
        public List<KeyValuePair<string, decimal>> GetPoints()
        {
            var points = new List<KeyValuePair<string, decimal>>();
            IList rows = ListHelper.GetList(DataSource);
            if (rows == null || ValueDataMembers.Count == 0)
            {
                return points;
            }
            foreach (object row in rows)
            {
                object value = ListHelper.GetValue(row, ValueDataMembers[0]);
                decimal number = value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
                points.Add(new KeyValuePair<string, decimal>(Convert.ToString(ListHelper.GetValue(row, ArgumentDataMember)), number));
            }
            return points;
        }

        public string FormatLabel(decimal value)
        {
            string pattern = Label == null || string.IsNullOrEmpty(Label.TextPattern) ? "{V}" : Label.TextPattern;
            // Only the {V} placeholder is filled in this stub. DevExpress patterns also take
            // placeholders such as {A} for the argument and {S} for the series name.
            return string.Format(pattern.Replace("{V", "{0"), value);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public partial class ChartControl : Control, ISupportInitialize
    {
        private static readonly Color[] Palette = { Color.SteelBlue, Color.IndianRed, Color.SeaGreen, Color.Goldenrod };

        public ChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public List<Series> Series { get; } = new List<Series>();
        public XYDiagram Diagram { get; set; }
        public Legend Legend { get; } = new Legend();
        /// <summary>
        /// PaletteName is stored only, and bars and legend always take the four fixed Palette
        /// colours. DevExpress instead colours each series from the named palette.
        /// </summary>
        public string PaletteName { get; set; }

        public Series[] SeriesSerializable
        {
            get { return Series.ToArray(); }
            set
            {
                Series.Clear();
                Series.AddRange(value);
                foreach (Series series in value)
                {
                    series.Owner = this;
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var points = Series.Select(series => series.GetPoints()).ToList();
            List<string> arguments = points.SelectMany(list => list.Select(point => point.Key)).Distinct().ToList();
            Rectangle area = new Rectangle(10, 30, Width - 20, Height - 60);
            DrawLegend(e.Graphics);
            if (arguments.Count == 0 || area.Width <= 0 || area.Height <= 0)
            {
                return;
            }
            decimal max = Math.Max(1, points.SelectMany(list => list.Select(point => point.Value)).DefaultIfEmpty(0).Max());
            float groupWidth = (float)area.Width / arguments.Count;
            float barWidth = groupWidth * 0.8f / Math.Max(1, Series.Count);
            e.Graphics.DrawLine(Pens.Gray, area.Left, area.Bottom, area.Right, area.Bottom);
            for (int a = 0; a < arguments.Count; a++)
            {
                float groupLeft = area.Left + a * groupWidth + groupWidth * 0.1f;
                for (int s = 0; s < Series.Count; s++)
                {
                    decimal value = points[s].Where(point => point.Key == arguments[a]).Select(point => point.Value).Sum();
                    float height = (float)(value / max) * (area.Height - 20);
                    var bar = new RectangleF(groupLeft + s * barWidth, area.Bottom - height, barWidth - 2, height);
                    using (var brush = new SolidBrush(Palette[s % Palette.Length]))
                    {
                        e.Graphics.FillRectangle(brush, bar);
                    }
                    if (Series[s].LabelsVisibility == DefaultBoolean.True && (value != 0 || Series[s].Label.ShowForZeroValues))
                    {
                        string label = Series[s].FormatLabel(value);
                        SizeF size = e.Graphics.MeasureString(label, Font);
                        e.Graphics.DrawString(label, Font, Brushes.Black, bar.Left + (bar.Width - size.Width) / 2, bar.Top - size.Height);
                    }
                }
                SizeF argumentSize = e.Graphics.MeasureString(arguments[a], Font);
                e.Graphics.DrawString(arguments[a], Font, Brushes.Black, area.Left + a * groupWidth + (groupWidth - argumentSize.Width) / 2, area.Bottom + 4);
            }
        }

        private void DrawLegend(Graphics graphics)
        {
            float x = 10;
            for (int s = 0; s < Series.Count; s++)
            {
                using (var brush = new SolidBrush(Palette[s % Palette.Length]))
                {
                    graphics.FillRectangle(brush, x, 10, 12, 12);
                }
                string name = Series[s].Name ?? "";
                graphics.DrawString(name, Font, Brushes.Black, x + 16, 8);
                x += 30 + graphics.MeasureString(name, Font).Width;
            }
        }
    }
}
