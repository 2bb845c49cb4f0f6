// Stand-in for DevExpress WinForms (DevExpress.Utils.WorkspaceManager and Utils.Animation), which is not served here; see the README.
// Layout workspaces and transition animations only decorate: plain settings.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils.Animation;

namespace DevExpress.Utils
{
    public partial class WorkspaceManager : Component
    {
        public WorkspaceManager()
        {
        }

        public WorkspaceManager(IContainer container)
        {
            container.Add(this);
        }

        public Control TargetControl { get; set; }
        public BaseTransition TransitionType { get; set; }
    }
}

namespace DevExpress.Utils.Animation
{
    public enum Transitions
    {
        Shape
    }

    public partial class BaseTransition
    {
    }

    public partial class PushTransition : BaseTransition
    {
    }
}
