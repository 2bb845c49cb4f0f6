// Stand-in for DevExpress WinForms (DevExpress.Xpo), which is not served here; see the README.
// The one persistent class of the code keeps its values in its own fields; a session only carries it.
using System;
using System.Collections.Generic;

namespace DevExpress.Xpo
{
    public partial class Session
    {
        public static Session DefaultSession { get; } = new Session();
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public partial class KeyAttribute : Attribute
    {
        public KeyAttribute(bool autoGenerate)
        {
            AutoGenerate = autoGenerate;
        }

        public bool AutoGenerate { get; }
    }

    public partial class XPBaseObject
    {
        public XPBaseObject(Session session)
        {
            Session = session;
            AfterConstruction();
        }

        public Session Session { get; }

        public virtual void AfterConstruction()
        {
        }

        protected bool SetPropertyValue<T>(string propertyName, ref T propertyValueHolder, T newValue)
        {
            if (EqualityComparer<T>.Default.Equals(propertyValueHolder, newValue))
            {
                return false;
            }
            propertyValueHolder = newValue;
            return true;
        }
    }
}
