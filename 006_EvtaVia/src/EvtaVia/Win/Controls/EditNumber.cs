/*
 * A text box for decimal amounts, shown through a .NET format string and an optional prefix sign.
 * Value parses the text back after stripping commas, carriage returns, spaces and the prefix.
 * SetFormatText rewrites the text from Value. Gaining focus shows the number without the prefix,
 * and losing focus adds it back. Key presses go through VerifyInput, which overwrites fractional
 * digits in place. Edits it lets through are reformatted in OnTextChanged, with the caret kept the
 * same distance from the end. _IsSetText marks the control's own text writes so they are not
 * reformatted again.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using EvtaVia.Extend;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 数值控件
    /// </summary>
    public class EditNumber : EditText
    {
        /// <summary>
        /// 小数点后的数字个数
        /// </summary>
        private int _NumScale = 2;

        /// <summary>
        /// 设置文本
        /// </summary>
        private bool _IsSetText = false;

        /// <summary>
        /// 格式化字符
        /// </summary>
        private string _FormatString = "#,##0.00";

        /// <summary>
        /// 前缀显示符号
        /// </summary>
        private string _PrefixSign = "￥";

        /// <summary>
        /// 构造函数
        /// </summary>
        public EditNumber()
        {
            // The empty initial text reads as 0, so the control starts as 0.00 with the prefix.
            this.TextAlign = HorizontalAlignment.Right;
            SetFormatText(true);
        }

        /// <summary>
        /// 值
        /// </summary>
        public decimal Value
        {
            get
            {
                // Example: "￥1,234.50" becomes "1234.50" and parses to 1234.50. Text that doesn't
                // parse gives 0.
                string str = this.Text.Replace(",", "").Replace("\r", "").Replace(" ", "");
                if (!this.PrefixSign.IsEmpty())
                {
                    str = str.Replace(this.PrefixSign, "");
                }
                decimal val;
                decimal.TryParse(str, out val);
                return val;
            }
            set
            {
                // The raw number is written first and then reformatted with the prefix.
                this.Text = value.ToString();
                SetFormatText(true);
            }
        }

        /// <summary>
        /// 是否有小数点
        /// </summary>
        private bool HasPoint
        {
            get { return (this._FormatString.Contains(".")); }
        }

        /// <summary>
        /// 数值的格式化字符串
        /// </summary>
        [Category("custom edit"), Description("格式化字符，#:占位符，0.00：格式及小数点")]
        public string FormatString
        {
            get { return this._FormatString; }
            set
            {
                this._FormatString = value;
                SetFormatText(true);
            }
        }

        /// <summary>
        /// 前缀显示符号
        /// </summary>
        [Category("custom edit"), Description("前缀显示符号")]
        public string PrefixSign
        {
            get { return this._PrefixSign; }
            set
            {
                this._PrefixSign = value;
                SetFormatText(true);
            }
        }

        /// <summary>
        /// 值
        /// </summary>
        public override object RealValue
        {
            get { return Value; }
            set
            {
                decimal val;
                if (decimal.TryParse(value?.ToString(), out val))
                {
                    Value = val;
                }
            }
        }
        /// <summary>
        /// 格式化为字符串
        /// </summary>
        /// <param name="isPrefix"></param>
        private void SetFormatText(bool isPrefix)
        {
            _IsSetText = true;
            // The text is rebuilt from Value, which already strips any old prefix, so repeated
            // calls don't stack prefixes.
            this.Text = this.Value.ToString(this._FormatString);
            if (isPrefix)
            {
                this.Text = this.PrefixSign + this.Text;
            }
            // For #,##0.00, length 8 minus the point index 5 minus 1 gives 2 fractional digits.
            // Without a point, IndexOf is -1 and this gives the whole length, but VerifyInput
            // reads the value only after HasPoint is true.
            _NumScale = this._FormatString.Length - this._FormatString.IndexOf(".") - 1;
            _IsSetText = false;
        }

        /// <summary>
        /// 设置需要光标需要的输入的数字
        /// </summary>
        /// <param name="data"></param>
        /// <param name="index"></param>
        /// <param name="newIndex"></param>
        private void SetTextChar(char data, int index, int newIndex = -1)
        {
            // Overwrites the character at index and puts the caret at newIndex, which defaults to
            // index itself. The guard keeps OnTextChanged from reformatting.
            if (newIndex < 0) newIndex = index;

            char[] tempValue = new char[this.TextLength];
            for (int i = 0; i < this.TextLength; i++)
            {
                if (index == i) { tempValue[i] = data; }
                else { tempValue[i] = this.Text[i]; }
            }
            _IsSetText = true;
            this.Text = new string(tempValue);
            this.SelectionStart = newIndex;
            _IsSetText = false;
        }

        /// <summary>
        /// 验证输入
        /// </summary>
        /// <param name="keyChar"></param>
        /// <returns></returns>
        private bool VerifyInput(char keyChar)
        {
            if (ReadOnly) return false;

            // At caret 0, only digits, '.', '-' and backspace pass this check. Elsewhere, only
            // digits, '.' and control keys pass.
            if ((this.SelectionStart == 0 && keyChar != '-') || (this.SelectionStart != 0 && !char.IsControl(keyChar)))
            {
                switch (keyChar)
                {
                    case '\b':
                        break;
                    case '.':
                        break;
                    default:
                        if ((keyChar < '0') || (keyChar > '9') && keyChar != '.')
                        {
                            return false;
                        }
                        break;
                }
            }
            // With no point in the format, '.' is refused and every other key that passed is left
            // to the text box.
            if (!HasPoint)
            {
                if (keyChar == '.') return false;
                else return true;
            }

            // '.' is never typed. Instead it moves the caret to the first fractional digit, e.g.
            // position 6 in 1,234.50.
            if (keyChar == '.')
            {
                this.SelectionStart = TextLength - _NumScale;
                return false;
            }

            int pointIndex = Text.IndexOf('.');

            // Backspace (8) right after the point steps the caret over it. In the integer part,
            // the native delete runs and OnTextChanged reformats. In the fraction, the digit to
            // the left becomes '0' and the caret moves onto it.
            if (keyChar == 8)
            {
                if ((this.SelectionStart - 1) == pointIndex)
                {
                    this.SelectionStart -= 1;
                    return false;
                }
                else if ((this.SelectionStart - 1) < pointIndex)
                {
                    return true;
                }
                else
                {
                    SetTextChar('0', this.SelectionStart - 1);
                    return false;
                }
            }

            // 光标大于等于小数点最大位数、或 等于0且小数点在第二位且第一位数为0
            if ((this.SelectionStart >= (TextLength - _NumScale) || this.SelectionStart == 0 && this.SelectionStart == (pointIndex - 1) && Text[this.SelectionStart] == '0'))
            {
                // The key overwrites the character under the caret and the caret advances. In
                // 12.30 with the caret at 3, key 7 gives 12.70 with the caret at 4. In 0.00 at
                // caret 0, key 5 gives 5.00.
                this.SetTextChar(keyChar, this.SelectionStart, this.SelectionStart + 1);
                return false;
            }
            // Other accepted keys are inserted by the text box itself.
            return true;

        }


        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Rejected keys return before base.OnKeyPress, so KeyPress subscribers never see them.
            if (!VerifyInput(e.KeyChar))
            {
                e.Handled = true;
                return;
            }
            base.OnKeyPress(e);
        }

        /// <summary>
        /// 文本改变
        /// </summary>
        /// <param name="e"></param>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_IsSetText) return;

            // The caret keeps its distance from the end across reformatting. In 1,234.00, typing 5
            // after "1,23" gives 1,2354.00 with four characters to the right. Reformatted as
            // 12,354.00, the caret goes to 5, just after the 5.
            int readLength = this.TextLength - this.SelectionStart;
            // This is true when the edited text has no point yet. If the format has one, the caret
            // then lands at 1: typing 7 over the whole selected text becomes 7.00 with the caret
            // after the 7.
            bool oldHasPoint = !this.Text.Contains(".");

            // The prefix is added only in the designer, so while editing the text is plain
            // formatted digits.
            this.SetFormatText(this.DesignMode);

            int newIndex = this.TextLength - readLength;
            if (newIndex < 0) newIndex = 0;

            this.SelectionStart = (oldHasPoint && HasPoint) ? 1 : newIndex;
        }




        /// <summary>
        /// 失去焦点时格式化显示
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Leaving the box shows the prefix again.
            this.SetFormatText(true);
        }


        /// <summary>
        /// 获取焦点时显示数字编辑格式
        /// </summary>
        /// <param name="e"></param>
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            // Entering the box drops the prefix, leaving only formatted digits to edit.
            SetFormatText(false);

        }
    }


}
