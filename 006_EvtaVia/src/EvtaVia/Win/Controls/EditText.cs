/*
 * A text box with the value interface's members and an empty-text hint. RealValue is the text by
 * default; derived controls override it to hold typed values, and DisplayItem forwards to it.
 * After each WM_PAINT, the hint is drawn over the empty, unfocused box. Text changes set
 * IsDisplayChanged, and ValueItem writes set IsValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 文本框控件
    /// </summary>
    public class EditText : TextBox,IEditDCM
    {
        /// <summary>
        /// Win32 paint message id.
        /// </summary>
        const int WM_PAINT = 0xF;

        #region 属性
        /// <summary>
        /// 自定义值
        /// </summary>
        private object _ValueItem;

        /// <summary>
        /// 空字符提示文本
        /// </summary>
        [Description("空字符提示文本")]
        public string EmptyTextTip { get; set; }

        /// <summary>
        /// 空字符文本的颜色
        /// </summary>
        [Description("空字符文本的颜色")]
        public Color EmptyTextTipColor { get; set; }
        #endregion
        public EditText()
        {
            // Default hint colour. EmptyTextTip starts null, so no hint is drawn until it is set.
            EmptyTextTipColor = Color.FromArgb(192, 192, 255);
        }

        /// <summary>
        /// 格式化后的值
        /// </summary>
        [Browsable(false)]
        public virtual object RealValue
        {
            // Uses base.Text, bypassing any Text override in derived classes.
            get { return base.Text; }
            set { base.Text = value?.ToString(); }
        }

        /// <summary>
        /// 自定义值
        /// </summary>
        [Browsable(false)]
        public object ValueItem
        {
            get { return _ValueItem; }
            set { _ValueItem = value; IsValueChanged = true; }
        }

        /// <summary>
        /// Forwards to RealValue, so a subclass overriding RealValue changes DisplayItem too.
        /// </summary>
        [Browsable(false)]
        public virtual object DisplayItem { get { return RealValue; } set { RealValue = value; } }
        [Browsable(false)]
        public bool IsValueChanged { get; protected set; }
        [Browsable(false)]
        public bool IsDisplayChanged { get; protected set; }

    

        #region 输入提示
        /// <summary>
        /// 窗口消息过滤
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            // The hint is drawn after the base has painted, so it sits on top of the empty box.
            if (m.Msg == WM_PAINT)
            {
                WmPaint(ref m);
            }
        }

        /// <summary>
        /// 输入框的绘画事件绘制
        /// </summary>
        /// <param name="m"></param>
        private void WmPaint(ref Message m)
        {
            // There is nothing to draw on without a live window handle. Exceptions while drawing
            // are swallowed, so painting never throws out of WndProc.
            if (!this.IsHandleCreated || this.IsDisposed) return;
            try
            {
                using (Graphics g = Graphics.FromHwnd(this.Handle))
                {
                    if (base.Text.Length == 0 && !string.IsNullOrEmpty(EmptyTextTip) && !this.Focused)
                    {
                        TextFormatFlags flag = TextFormatFlags.EndEllipsis | TextFormatFlags.VerticalCenter;
                        // Right-to-left layout right-aligns the hint.
                        if (this.RightToLeft == RightToLeft.Yes)
                        {
                            flag |= TextFormatFlags.Right | TextFormatFlags.RightToLeft;
                        }
                        TextRenderer.DrawText(g, this.EmptyTextTip, this.Font, this.ClientRectangle, this.EmptyTextTipColor, flag);
                    }
                }
            }
            catch { }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 文本改变
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Any change, from the user or from code, marks the display as changed.
            this.IsDisplayChanged = true;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
        }
        #endregion
        #region 方法

        /// <summary>
        /// 设置默认值
        /// </summary>
        public virtual void SetDefault()
        {
            // Clear and the ValueItem write both raise flags, so the flags must be reset after
            // them.
            this.Clear();
            ValueItem = null;
            IsValueChanged = false;
            IsDisplayChanged = false;
        }
        /// <summary>
        /// 设置值
        /// </summary>
        public void SetValue(object valueItem, string textItem)
        {
            // The ValueItem write sets IsValueChanged. The Text write goes through any override
            // and sets IsDisplayChanged through OnTextChanged when the text actually changes.
            ValueItem = valueItem;
            Text = textItem;
        }
        /// <summary>
        /// 获取焦点时全选文本
        /// </summary>
        public virtual void FocusSelectAll()
        {
            this.Focus();
            this.SelectAll();
        }
  
        #endregion
    }
}
