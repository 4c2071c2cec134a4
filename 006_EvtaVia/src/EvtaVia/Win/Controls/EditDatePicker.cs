/*
 * A text box that edits a date in fixed yyyy-MM-dd form by overwriting one digit at a time. The
 * caret sits on a single selected character. Key-up and mouse handlers move it off the separators
 * at positions 4 and 7. Delete and Backspace write '0' instead of removing a character. Each typed
 * digit is checked by InputCheck against month and day limits before SetTextChar writes it. Year,
 * Month, Day and Value parse the text, falling back to the date eighteen years before now when it
 * does not parse.
 */
using System;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 日期选择控件
    /// </summary>
    public class EditDatePicker : EditText
    {
        /// <summary>
        /// 刚获得焦点：进入控件的那次点击不移动光标
        /// </summary>
        private bool _IsEnter = false;

        /// <summary>
        /// 日期格式化格式串
        /// </summary>
        private string _FormatStr = "yyyy-MM-dd";

        /// <summary>
        /// 构造器
        /// </summary>
        public EditDatePicker()
        {
            // Ten characters is the length of yyyy-MM-dd. Keyboard clipboard shortcuts are
            // switched off, so edits come through the key handlers below.
            this.MaxLength = 10;
            this.ShortcutsEnabled = false;
            base.Text = DateTime.Now.ToString(_FormatStr);
        }

        /// <summary>
        /// 获取或设置日期格式化字符
        /// </summary>
        public string FormatStr
        {
            get { return _FormatStr; }
            set { _FormatStr = value; }
        }


        #region 格式化显示字符串操作


        public override string Text
        {
            get
            {
                return base.Text;
            }

            set
            {
                // In the designer, assignments are dropped, so the text stays as the constructor
                // set it.
                if (!this.DesignMode)
                {
                    base.Text = value;
                }
            }
        }
        #endregion


        /// <summary>
        /// 输入时验证
        /// </summary>
        /// <param name="keyChar"></param>
        /// <returns></returns>
        private bool InputCheck(char keyChar)
        {
            // Positions are fixed: 0-3 year, 5-6 month, 8-9 day. The first test refuses month tens
            // above 1, month units above 2 after a nonzero tens digit, day tens above 3, and day
            // units above 1 after a 3.
            if (keyChar >= '0' && keyChar <= '9')
            {
                bool isCheckDay = !((this.SelectionStart == 5 && keyChar > '1')
                    || (this.SelectionStart == 6 && this.Text[5] > '0' && keyChar > '2')
                    || (this.SelectionStart == 8 && keyChar > '3')
                    || (this.SelectionStart == 9 && this.Text[8] == '3' && keyChar > '1'));

                // Day digits get calendar checks against the month and year already in the text.
                // In February, the day tens digit stops at 2.
                if (isCheckDay && this.SelectionStart >= 8)
                {
                    int year = this.Year, month = this.Month;
                    if (this.SelectionStart == 8 && month == 2 && keyChar > '2') return false;
                    if (this.SelectionStart == 9)
                    {
                        // A year is leap when divisible by 4 but not by 100, or divisible by 400.
                        // Outside a leap year, February 29 is refused.
                        bool isLeapYear = (((year % 4) == 0) && ((year % 100) != 0)) || ((year % 400) == 0);
                        if (!isLeapYear && month == 2 && this.Text[8] == '2' && keyChar == '9') return false;
                        if (this.Text[8] == '3')
                        {
                            // With day tens 3, the units digit may not exceed the last digit of
                            // the month length: 30 allows 0, 31 allows 1.
                            // A month not typed yet (00) has no length to check against.
                            char lastDay = month < 1 || month > 12 ? '9' : DateTime.DaysInMonth(year, month).ToString("00")[1];
                            if (keyChar > lastDay) return false;
                        }
                    }
                }
                // Non-digits, including the Backspace character, return false and are swallowed by
                // OnKeyPress. OnKeyDown has already zeroed the digit for Backspace and Delete.
                return isCheckDay;
            }
            else return false;
        }

        /// <summary>
        /// 设置文本控件与光标处字符
        /// </summary>
        /// <param name="keyData"></param>
        private void SetTextChar(char keyData)
        {
            // Each position is read, so an empty box first gets the full layout (Value's default
            // date), its first digit selected.
            if (this.Text.Length != 10)
            {
                this.Value = this.Value;
                this.Select(0, 1);
            }
            // A copy of the ten characters is built with the character at the caret replaced by
            // keyData.
            char[] tempValue = new char[10];
            for (int i = 0; i < tempValue.Length; i++)
            {
                tempValue[i] = this.Text[i];
                if (this.SelectionStart == i)
                {
                    tempValue[i] = keyData;
                }
            }
            if (this.SelectionStart == 5 && this.Text[5] > '1')
            {
                tempValue[5] = '0'; //月份最大可输入数
            }

            // Assigning Text moves the caret, so its position is saved and the same character
            // reselected. When KeyPress then reaches the base text box, the typed key replaces
            // that one-character selection with the same digit, and the caret ends one place to
            // the right.
            int index = this.SelectionStart;
            this.Text = new string(tempValue);
            this.Select(index, 1);
        }

        /// <summary>
        /// 获得焦点时全选当前文本
        /// </summary>
        /// <param name="e"></param>
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Selecting one character starts entry in overwrite style. The flag lets the click
            // that brought focus keep this position.
            this.Select(0, 1);
            _IsEnter = true;
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            // The click that enters the box, or one past the last digit, puts entry at the first
            // year digit, so a whole date typed after it lands as typed; a later click picks the
            // digit clicked.
            int index = _IsEnter || this.SelectionStart >= 10 ? 0 : this.SelectionStart;
            _IsEnter = false;
            // A click on a separator moves to the following digit.
            if (index == 4) { index = 5; }
            if (index == 7) { index = 8; }
            this.Select(index, 1);
            base.OnMouseClick(e);
        }

        /// <summary>
        /// 删除时置为0
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // Delete is marked handled so the box doesn't remove the character. Instead the
                // selected digit becomes '0' and stays selected.
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.SetTextChar('0');
            }
            if (e.KeyCode == Keys.Back && this.SelectionStart > 0)
            {
                // Backspace steps left over a separator and then one more place, and zeroes that
                // digit. From the first day digit (8), it zeroes the month units (6).
                if (this.SelectionStart == 5) this.SelectionStart = 4;
                if (this.SelectionStart == 8) this.SelectionStart = 7;
                this.SelectionStart--;
                this.SetTextChar('0');
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// 输入合法性验证
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!this.InputCheck(e.KeyChar))
            {
                e.Handled = true;
            }
            else
            {
                this.SetTextChar(e.KeyChar);
            }
            base.OnKeyPress(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Left steps one position further, skipping the separator at 4. Any caret left on a
            // separator moves to the next digit, so after the fourth year digit the caret jumps
            // from 4 to 5. The character at the caret is then selected, so the next key overwrites
            // exactly one digit.
            if (e.KeyCode == Keys.Left && this.SelectionStart > 0)
            {
                if (this.SelectionStart == 5) this.SelectionStart = 4;
                this.SelectionStart--;
            }
            else if (this.SelectionStart == 4)
            {
                this.SelectionStart = 5;
            }
            else if (this.SelectionStart == 7)
            {
                this.SelectionStart = 8;
            }

            this.Select(this.SelectionStart, 1);
            base.OnKeyUp(e);
        }

        /// <summary>
        /// 年
        /// </summary>
        public int Year
        {
            get
            {
                int year;
                // The fixed year columns are read only when the trimmed text is ten characters
                // long. Otherwise the result is the year of the date eighteen years before now.
                if (this.Text.Trim().Length == 10 && int.TryParse(this.Text.Substring(0, 4), out year))
                {
                    return year;
                }
                else
                {
                    var nowYear = DateTime.Now;
                    nowYear = nowYear.AddYears(-18);
                    return nowYear.Year;
                }
            }
        }

        /// <summary>
        /// 月
        /// </summary>
        public int Month
        {
            get
            {
                int mouth;
                // Same rule as Year, reading columns 5-6.
                if (this.Text.Trim().Length == 10 && int.TryParse(this.Text.Substring(5, 2), out mouth))
                {
                    return mouth;
                }
                else
                {
                    var nowYear = DateTime.Now;
                    nowYear = nowYear.AddYears(-18);
                    return nowYear.Month;
                }
            }
        }

        /// <summary>
        /// 日
        /// </summary>
        public int Day
        {
            get
            {
                int mouth;
                // Same rule as Year, reading columns 8-9.
                if (this.Text.Trim().Length == 10 && int.TryParse(this.Text.Substring(8, 2), out mouth))
                {
                    return mouth;
                }
                else
                {
                    var nowYear = DateTime.Now;
                    nowYear = nowYear.AddYears(-18);
                    return nowYear.Day;
                }
            }
        }
        /// <summary>
        /// 获取值
        /// </summary>
        public DateTime Value
        {
            get
            {
                DateTime date;
                // The whole text goes through DateTime.TryParse, so any parseable form counts. On
                // failure it returns the moment eighteen years before now, time of day included.
                if (DateTime.TryParse(this.Text.Trim(), out date))
                {
                    return date;
                }
                else return DateTime.Now.AddYears(-18);
            }
            set
            {
                // This goes through the Text override, so in the designer nothing changes.
                this.Text = value.ToString("yyyy-MM-dd");
            }
        }

        public override object RealValue
        {
            get { return this.Value; }
            set
            {
                DateTime date;
                // Null or unparseable input leaves the text unchanged.
                if (DateTime.TryParse(value?.ToString(), out date))
                {
                    this.Value = date;
                }
            }
        }
    }

}
