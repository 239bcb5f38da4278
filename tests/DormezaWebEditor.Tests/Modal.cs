using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

// Modal.Run answers each form that opens, and Application.OpenForms is one for all threads: test classes run one at a time
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace DormezaWebEditor.Tests
{
    /// <summary>
    /// Runs code that opens modal dialogs or message boxes: each form that opens is handed to answer
    /// (it may set values and click), then closed if it is still open. Message box texts are collected.
    /// </summary>
    internal static class Modal
    {
        public static List<string> Run(Action action, Action<Form> answer = null)
        {
            List<string> messages = new List<string>();
            List<Form> handled = new List<Form>();
            List<Form> before = new List<Form>();
            foreach (Form f in Application.OpenForms) before.Add(f);

            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0 && i < Application.OpenForms.Count; i--)
                {
                    Form form = Application.OpenForms[i];
                    if (before.Contains(form) || handled.Contains(form) || !form.Visible) continue;
                    handled.Add(form);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null) messages.Add((string)text.GetValue(form));
                    else if (answer != null) answer(form);
                    if (!form.IsDisposed && form.Visible) form.Close();
                    break;  // one form a tick, the newest first: a form that opens a dialog as it loads is answered once loaded
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return messages;
        }

        /// <summary>A private control or field of a form, by its name.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new ArgumentException(name);
        }

        /// <summary>Calls a private handler or method of an object by its name.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
        }
    }
}
