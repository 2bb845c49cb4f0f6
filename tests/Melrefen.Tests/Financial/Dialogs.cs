using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Melrefen.Tests.Financial
{
    /// <summary>
    /// Drives the cheque, loan, document and asset screens as a user does: their handlers by name,
    /// their fields, and the dialogs they open answered as they come.
    /// </summary>
    public static class Dialogs
    {
        public static void Call(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        public static void Enter(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Invoke(owner, new object[] { null, new KeyEventArgs(Keys.Return) });
        }

        public static T Field<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (field != null)
                    return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        /// <summary>
        /// Runs the action while every form it opens is handed to answer once; a message box is
        /// answered Yes (or OK) and its text kept in messages.
        /// </summary>
        public static void Answering(Action action, Action<Form> answer, List<string> messages)
        {
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    seen.Add(form);
                    if (form is MelvarelMessageBox)
                    {
                        messages.Add(Field<Label>(form, "labelMessage").Text);
                        Button yes = Field<Button>(form, "ButtonYes");
                        (yes.Visible ? yes : Field<Button>(form, "ButtonOk")).PerformClick();
                    }
                    else
                    {
                        answer(form);
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
