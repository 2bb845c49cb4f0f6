// Stand-in for DevExpress WinForms (DevExpress.Utils.VisualEffects), which is not served here; see the README.
// Badges painted over other elements only decorate: their settings, text included, are plain properties.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public enum BadgePaintStyle
    {
        Default,
        Critical
    }

    public enum TargetElementRegion
    {
        Default,
        All
    }

    public partial class BadgeProperties
    {
        public string Text { get; set; }
        public DefaultBoolean AllowHtmDrawText { get; set; }
        public ContentAlignment? Location { get; set; }
        public Point? Offset { get; set; }
        public BadgePaintStyle? PaintStyle { get; set; }
        public Padding? TextMargin { get; set; }
        public DefaultBoolean TrimByParent { get; set; }
    }

    public partial class BadgeDefaultProperties
    {
        public ContentAlignment Location { get; set; }
        public BadgePaintStyle PaintStyle { get; set; }
        public bool StretchImage { get; set; }
    }

    public partial class Badge
    {
        public BadgeProperties Properties { get; } = new BadgeProperties();
        public object TargetElement { get; set; }
        public TargetElementRegion TargetElementRegion { get; set; }
    }

    public partial class AdornerUIManager : Component, ISupportInitialize
    {
        public AdornerUIManager()
        {
        }

        public AdornerUIManager(IContainer container)
        {
            container.Add(this);
        }

        public BadgeDefaultProperties BadgeProperties { get; } = new BadgeDefaultProperties();
        public List<Badge> Elements { get; } = new List<Badge>();
        /// <summary>
        /// Owner and the badges in Elements are only stored here and nothing is painted. DevExpress
        /// draws each badge over its target element.
        /// </summary>
        public ContainerControl Owner { get; set; }
        public DefaultBoolean ShowGuides { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
