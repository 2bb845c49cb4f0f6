// Stand-in for DevExpress WinForms (DevExpress.XtraBars.Navigation accordion), which is not served here; see the README.
// The accordion shows its elements as a vertical list of buttons: a group is a header button that expands or
// collapses its elements, an item is a button; a click raises the element's Click. Elements hidden by the code
// (Visible = false) are left out, and a change shows at once.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    public partial class AccordionControl : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel list;
        private bool rebuildPending;
        private bool initializing;

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(this);
            Appearance = new AccordionControlAppearances();
            OptionsMinimizing = new AccordionOptionsMinimizing();
            list = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            Controls.Add(list);
        }

        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// The appearances are kept but never applied. Buttons always take the control's font in
        /// flat style, unlike DevExpress, which paints groups and items with these settings.
        /// </summary>
        public AccordionControlAppearances Appearance { get; }
        /// <summary>
        /// AllowMinimizeMode is never read here, so the accordion never collapses to a narrow strip
        /// as it can in DevExpress.
        /// </summary>
        public AccordionOptionsMinimizing OptionsMinimizing { get; }
        /// <summary>
        /// ViewType, ScrollBarMode and StyleController are stored but unread. The list always shows
        /// as a plain scrolling column of buttons, whereas DevExpress turns into a hamburger menu
        /// when ViewType is HamburgerMenu.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }
        public ScrollBarMode ScrollBarMode { get; set; }
        public StyleController StyleController { get; set; }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            LayoutChanged();
        }

        internal void LayoutChanged()
        {
            if (initializing || rebuildPending || !IsHandleCreated)
            {
                return;
            }
            rebuildPending = true;
            BeginInvoke(new Action(Rebuild));
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        private void Rebuild()
        {
            rebuildPending = false;
            list.SuspendLayout();
            foreach (Control old in list.Controls.Cast<Control>().ToList())
            {
                old.Dispose();
            }
            AddButtons(Elements, 0);
            list.ResumeLayout();
        }

        private void AddButtons(IEnumerable<AccordionControlElement> elements, int level)
        {
            int width = Math.Max(list.ClientSize.Width - SystemInformation.VerticalScrollBarWidth - 6, 60);
            foreach (var element in elements.Where(e => e.Visible))
            {
                bool group = element.Style == ElementStyle.Group;
                if (!group || element.HeaderVisible)
                {
                    var button = new Button
                    {
                        Text = group ? (element.Expanded ? "\u25BE " : "\u25B8 ") + element.Text : element.Text,
                        Width = width - level * 12,
                        Height = 30,
                        Margin = RightToLeft == RightToLeft.Yes ? new Padding(3, 1, 3 + level * 12, 1) : new Padding(3 + level * 12, 1, 3, 1),
                        FlatStyle = FlatStyle.Flat,
                        TextAlign = ContentAlignment.MiddleLeft,
                        RightToLeft = RightToLeft,
                        Font = group ? new Font(Font, FontStyle.Bold) : Font
                    };
                    var target = element;
                    button.Click += (s, e) => target.OnClick();
                    list.Controls.Add(button);
                }
                if (group && (element.Expanded || !element.HeaderVisible))
                {
                    AddButtons(element.Elements, element.HeaderVisible ? level + 1 : level);
                }
            }
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            LayoutChanged();
        }
    }

    public partial class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        private readonly AccordionControl owner;
        private readonly AccordionControlElement ownerElement;

        public AccordionControlElementCollection(AccordionControl owner)
        {
            this.owner = owner;
        }

        public AccordionControlElementCollection(AccordionControlElement ownerElement)
        {
            this.ownerElement = ownerElement;
        }

        internal AccordionControl Control
        {
            get { return owner ?? (ownerElement == null ? null : ownerElement.Control); }
        }

        public void AddRange(AccordionControlElement[] elements)
        {
            foreach (var element in elements)
            {
                Add(element);
            }
        }

        protected override void InsertItem(int index, AccordionControlElement item)
        {
            item.Parent = this;
            base.InsertItem(index, item);
            Control?.LayoutChanged();
        }
    }

    public partial class AccordionControlElement : Component
    {
        private bool visible = true;
        private bool expanded;
        private string text = "";

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(this);
            HeaderTemplate = new List<HeaderElementInfo>();
        }

        public AccordionControlElement(ElementStyle style)
            : this()
        {
            Style = style;
        }

        internal AccordionControlElementCollection Parent { get; set; }

        internal AccordionControl Control
        {
            get { return Parent == null ? null : Parent.Control; }
        }

        public string Name { get; set; }
        public ElementStyle Style { get; set; }
        public AccordionControlElementCollection Elements { get; }
        /// <summary>
        /// The header template is kept but unread. Each header shows only its text, unlike
        /// DevExpress, which lays out the listed header parts in this order.
        /// </summary>
        public List<HeaderElementInfo> HeaderTemplate { get; }
        public bool HeaderVisible { get; set; } = true;
        public object Tag { get; set; }

        public event EventHandler Click;

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                Control?.LayoutChanged();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Control?.LayoutChanged();
            }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                Control?.LayoutChanged();
            }
        }

        // A click on a group turns its expansion over; every element then raises Click.
        internal void OnClick()
        {
            if (Style == ElementStyle.Group)
            {
                Expanded = !Expanded;
            }
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
            }
        }
    }

    public partial class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType type)
        {
            Type = type;
        }

        public HeaderElementType Type { get; }
    }

    public partial class AccordionControlAppearances
    {
        public AppearanceObject AccordionControl { get; } = new AppearanceObject();
        public AccordionElementStateAppearances Group { get; } = new AccordionElementStateAppearances();
        public AccordionElementStateAppearances Item { get; } = new AccordionElementStateAppearances();
        public AppearanceObject Hint { get; } = new AppearanceObject();
    }

    public partial class AccordionElementStateAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    public partial class AccordionOptionsMinimizing
    {
        public DefaultBoolean AllowMinimizeMode { get; set; }
    }

    public enum ElementStyle
    {
        Group,
        Item
    }

    public enum AccordionControlViewType
    {
        Standard,
        HamburgerMenu
    }

    public enum ScrollBarMode
    {
        Default,
        Auto,
        Fluent,
        Touch,
        Hidden
    }

    public enum HeaderElementType
    {
        Image,
        Text,
        HeaderControl,
        ContextButtons
    }
}
