using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BaseInfo.Client.Tests
{
    /// <summary>
    /// A form's own methods and fields, called and read as its buttons and handlers do, and the
    /// modal windows a form opens, answered as a user does (the client screen tests of BaseInfo,
    /// Emr, MI and Start).
    /// </summary>
    public static class FormReflection
    {
        public static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        public static T Member<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// Runs act while the modal windows it opens are answered: each one of a type named in
        /// answers is handed to its answer once (which may open more), message boxes get OK; an
        /// answer that fails closes its window and its error is thrown once act returns. Gives how
        /// many message boxes were answered.
        /// </summary>
        public static int Answering(Action act, params (Type Form, Action<Form> Answer)[] answers)
        {
            var seen = new HashSet<Form>();
            var boxes = 0;
            Exception err = null;
            var timer = new Timer { Interval = 300 };
            timer.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().Where(x => x.Visible && x.Modal && !seen.Contains(x)).ToList())
                {
                    var box = f.GetType().Name.Contains("MessageBox");
                    var answer = box ? (x => x.DialogResult = DialogResult.OK) : answers.FirstOrDefault(a => a.Form.IsInstanceOfType(f)).Answer;
                    if (answer == null) continue;
                    seen.Add(f);
                    if (box) boxes++;
                    // Answered from the window's queue, not in the tick: the timer does not tick
                    // again before its handler returns, and an answer may open the next window.
                    f.BeginInvoke(new Action(() =>
                    {
                        try { answer(f); }
                        catch (Exception ex) { err = err ?? ex; f.Close(); }
                    }));
                }
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); }
            if (err != null) throw err;
            return boxes;
        }
    }
}
