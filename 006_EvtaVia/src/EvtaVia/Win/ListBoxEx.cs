/*
 * Makes a ListBox owner-drawn so every item is measured at one fixed height and drawn as its
 * display text; both handlers are local functions that capture the list box and the height.
 */
using System;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>ListBox 扩展</summary>
    public static class ListBoxEx
    {
        /// <summary>设置 ListBox 的 item 高度</summary>
        public static void SetItemHight(this ListBox lb, int hight)
        {
            // OwnerDrawVariable is what makes MeasureItem fire for each item, so the fixed height
            // takes effect.
            lb.DrawMode = DrawMode.OwnerDrawVariable;

            lb.DrawItem -= DrawItemEvent;
            lb.DrawItem += DrawItemEvent;

            lb.MeasureItem -= SetItemHightEvent;
            lb.MeasureItem += SetItemHightEvent;

            void DrawItemEvent(object sender, DrawItemEventArgs e)
            {
                e.DrawBackground();
                // Index is -1 when there are no items; only the background and the focus rectangle
                // are drawn then.
                if (e.Index >= 0)
                {
                    object oi = lb.Items[e.Index];
                    string str = lb.GetItemText(oi);
                    e.Graphics.DrawString(str, e.Font, new System.Drawing.SolidBrush(e.ForeColor), e.Bounds, System.Drawing.StringFormat.GenericDefault);
                }
                e.DrawFocusRectangle();
            }

            void SetItemHightEvent(object sender, MeasureItemEventArgs e)
            {
                e.ItemHeight = hight;
            }
        }
    }
}
