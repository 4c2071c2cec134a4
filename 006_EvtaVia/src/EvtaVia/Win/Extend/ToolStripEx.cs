/*
 * Extension helpers for tool strips and keyboard-driven list picking. They create and fill a
 * strip, visit its items, link a search text box with a grid, and focus a hosted control after a
 * short delay.
 */
using EvtaVia.Extend;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace EvtaVia.Win.Extend
{
    public static class ToolStripEx
    {
        /// <summary>
        /// Adds a tool strip of the items to parent. The strip gets its parent before its items:
        /// Mono shows no items given to a ToolStrip before it has a parent.
        /// </summary>
        public static void AddToolStrip(this Control parent, params ToolStripItem[] items)
        {
            var toolStrip = new ToolStrip();
            parent.Controls.Add(toolStrip);
            toolStrip.Items.AddRange(items);
        }

        /// <summary>
        /// 遍历工具箱控件
        /// </summary>
        public static void LoopItem(this ToolStrip ts, Action<ToolStripItem> ItemHandle)
        {
            // Visits only the strip's top-level items, not items inside drop-downs.
            foreach (System.Windows.Forms.ToolStripItem item in ts.Items)
            {
                ItemHandle(item);
            }
        }
        /// <summary>
        /// 遍历工具箱控件
        /// </summary>
        public static void LoopItem(Action<ToolStripItem> ItemHandle, params ToolStrip[] ts)
        {
            foreach (ToolStrip a in ts)
            {
                LoopItem(a, ItemHandle);
            }
        }

        /// <summary>
        /// 查询快捷添加,绑定数据添加
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="txtControl"></param>
        /// <param name="addHandle"></param>
        public static void SetEasyAdd(DataGridView dgv, TextBox txtControl, EventHandler addHandle)
        {
            // Handlers are added on every call, so calling this twice for the same pair runs each
            // action twice.
            txtControl.KeyDown += (s, e) =>
            {
                // Down arrow moves from the search box into the grid with the first row selected;
                // an empty grid keeps focus in the box.
                if (e.KeyCode == Keys.Down)
                {
                    if (dgv.RowCount == 0) return;
                    dgv.Rows[0].Selected = true;
                    dgv.Focus();
                }
            };

            dgv.KeyDown += (s, e) =>
            {
                // Grid keys act only while a row is selected.
                if (!(dgv.SelectedRows?.Count > 0)) return;
                if (e.KeyCode == Keys.Enter)
                {
                    addHandle(s, e);
                    // addHandle may change the grid's rows. If the grid is now empty, focus
                    // returns to the search box with its text selected; otherwise the grid keeps
                    // focus and row 0 is selected when nothing is.
                    if (dgv.RowCount == 0)
                    {
                        txtControl.SelectAll();
                        txtControl.Focus();
                    }
                    else
                    {
                        dgv.Focus();
                        if (dgv.SelectedRows.Count == 0)
                        {
                            dgv.Rows[0].Selected = true;
                        }
                    }
                }
                if (e.KeyCode == Keys.Escape)
                {
                    txtControl.SelectAll();
                    txtControl.Focus();
                }
            };
        }

        public static void FocusDelayed(this ToolStripControlHost control)
        {
            Task.Factory.StartNew(() =>
            {
                // The wait runs on a pool thread. Focus is then marshalled to the UI thread
                // through Invoke on the owning strip, since controls must be touched from their
                // own thread.
                Thread.Sleep(50);
                Action focusAction = control.Focus;
                control.GetCurrentParent().Invoke(focusAction);                    
            });
        }
    }
}
