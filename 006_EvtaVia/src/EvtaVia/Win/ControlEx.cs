/*
 * Control helpers: a depth-first search over a control tree that hands matches to a callback, and
 * wrappers that run actions on a control's UI thread, either directly or from a thread-pool task.
 */
using System;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    public static class ControlEx
    {

        /// <summary>
        /// 查找符合的项 FindMatch 查找匹配 FindAfter 查找后 验证， 如果返回true 就停止查找 false 继续查找
        /// </summary>
        /// <param name="ctr"></param>
        /// <param name="FindAfter"></param>
        /// <param name="FindMatch"></param>
        public static void FindControl(this Control ctr, Func<Control, bool> FindAfter, Func<Control, bool> FindMatch)
        {
            if (ctr == null) return;
            foreach (Control crl in ctr.Controls)
            {
                // A matched control's own children are not searched. FindAfter returning true ends
                // the loop at this level only; outer recursive levels keep iterating.
                if (FindMatch(crl))
                {
                   if ( FindAfter (crl)) return;
                }
                else
                {
                    FindControl(crl, FindAfter, FindMatch);
                }
            }
        }

        public static void FindToolStrip(this Control ctr, Func<Control, bool> FindAfter)
        {
            // The match function calls FindAfter for each ToolStrip itself and always returns
            // false, so every control is searched and FindAfter's result never stops the walk.
            ctr.FindControl(FindAfter, c =>
            {
                if (c is ToolStrip ts)
                {
                    FindAfter(ts);
                }
                return false;
            });
        }

        public static void InvokeTask(this Control ctr, Action Act)
        {
            // Invoke blocks until Act has run on the control's thread; an exception from it is
            // shown in a message box instead of propagating.
            try
            {
                ctr.Invoke(Act);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        public static void InvokeTask(this Control ctr, Action<object> Act, object state)
        {
            // No catch here, so exceptions reach the caller.
            ctr.Invoke(Act, state);
        }

        public static void InvokeTaskAsyn(this Control ctr, Action Act)
        {
            Action b = () =>
            {
                ctr.InvokeTask(Act);
            };
            // The caller returns at once, and the one-argument InvokeTask shows any error in its
            // message box.
            System.Threading.Tasks.Task.Factory.StartNew(b);
        }
        public static void InvokeTaskAsyn(this Control ctr, Action<object> Act, object state)
        {
            Action<object> b = (state1 =>
            {
                ctr.InvokeTask(Act, state1);
            });
            // This path goes through the two-argument InvokeTask, which has no catch.
            System.Threading.Tasks.Task.Factory.StartNew(b, state);
        }

    }
}
