/*
 * Edits a time of day as five-character HH:MM text in an overwrite style. The caret is kept on one
 * selected digit, keystrokes replace that digit in place, and the colon at index 2 is stepped
 * over. Key handlers check typed digits with InputCheck, write them through SetTextChar and use
 * SetNextValue for Up/Down wrapping. Hour, Minutes and Value parse the text back at fixed
 * positions, so they depend on the text keeping that shape.
 */
using EvtaVia.Extend;
using System;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    public class EditTime : EditText
    {
        public EditTime()
            : base()
        {
            // Five characters fit HH:MM exactly, and with shortcuts off, text of another shape
            // cannot be pasted in.
            this.MaxLength = 5;
            this.ShortcutsEnabled = false;
            this.TextAlign = HorizontalAlignment.Center;
            this.Text = "00:00";
        }

        public override string Text
        {
            get => base.Text; set
            {
                // Assignments made while the control is in design mode are ignored.
                if (this.DesignMode) return;
                base.Text = value;
            }
        }

        private bool InputCheck(char keyChar)
        {
            // Each position has its own range: index 0 takes 0-2, index 1 takes 0-3 only when the
            // hour starts with 2, index 3 takes 0-5, and index 4 takes any digit. This caps hours
            // at 23 and minutes at 59; for example, '4' typed at index 1 of "2x:xx" is rejected.
            if (keyChar < '0' || keyChar > '9') return false;
            return !(SelectionStart == 0 && keyChar > '2') &&
                   !(SelectionStart == 1 && Text[0] == '2' && keyChar > '3') &&
                   !(SelectionStart == 3 && keyChar > '5');
        }

        private void SetTextChar(char keyData)
        {
            char[] charTxt = new char[5];
            for (int i = 0; i < 5; i++)
            {
                charTxt[i] = Text[i];
                if (this.SelectionStart == i)
                {
                    charTxt[i] = keyData;
                }
            }

            // Writing the tens digit can leave an hour above 23. For example, typing '2' at index
            // 0 of "19:30" would give "29:30", so the ones digit is zeroed and the result is
            // "20:30".
            if (this.SelectionStart == 0 && Text[1] > '3')
            {
                charTxt[1] = '0';
            }

            // Assigning Text moves the caret, so the position is saved first and the same single
            // character is reselected afterwards.
            int selstart = this.SelectionStart;
            Text = new string(charTxt);
            this.Select(selstart, 1);
        }

        private void SetNextValue(int nextValue)
        {
            // Caret positions 0 and 1 adjust the hour and any other position adjusts the minutes,
            // with wrapping. For example, Up on the hour of "23:45" gives "00:45", and Down on the
            // minutes of "10:00" gives "10:59". The changed two-digit field is then selected.
            if (this.SelectionStart < 2)
            {
                int first = int.Parse(Text.Substring(0, 2));
                first += nextValue;
                if (first > 23) first = 0;
                if (first < 0) first = 23;
                Text = string.Format("{0:D2}{1}", first, Text.Substring(2, 3));
                this.Select(0, 2);
            }
            else
            {
                int second = int.Parse(Text.Substring(3, 2));
                second += nextValue;
                if (second > 59) second = 0;
                if (second < 0) second = 59;
                Text = string.Format("{0}{1:D2}", Text.Substring(0, 3), second);
                this.Select(3, 2);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            this.Select(0, 1);
            base.OnEnter(e);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            // A click that lands on the colon is moved to the first minute digit, and every click
            // ends with one character selected.
            var startTemp = this.SelectionStart;
            if (startTemp == 2)
            {
                startTemp = 3;
            }
            this.Select(startTemp, 1);

            base.OnMouseClick(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete zeroes the digit under the caret instead of removing it, so the text keeps
            // five characters.
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.SetTextChar('0');
            }

            if (e.KeyCode == Keys.Back && this.SelectionStart > 0)
            {
                // Backspace steps back over the colon (from index 3 to index 1) and zeroes that
                // digit, so the length stays five.
                if (this.SelectionStart == 3) this.SelectionStart = 2;
                this.SelectionStart--;
                this.SetTextChar('0');
            }

            if (e.KeyCode == Keys.Up)
            {
                // Up and Down are marked handled, so only the value changes and not the caret.
                e.Handled = true;
                this.SetNextValue(1);
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.SetNextValue(-1);
            }
            base.OnKeyDown(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Accepted keys are not marked handled, so the keystroke still reaches the base
            // handling after SetTextChar has reselected the digit at the caret.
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
            // Left moves back one digit and skips the colon. Any other key that leaves the caret
            // on the colon pushes it to index 3.
            if (e.KeyCode == Keys.Left && this.SelectionStart > 0)
            {
                if (this.SelectionStart == 3)
                    this.SelectionStart = 2;
                this.SelectionStart--;
            }
            else if (this.SelectionStart == 2)
            {
                this.SelectionStart = 3;
            }
            this.Select(this.SelectionStart, 1);
            base.OnKeyUp(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // The value at the moment focus leaves is kept in Tag, and SetTextByTag can write it
            // back later.
            this.Tag = this.Value;
            base.OnLeave(e);
        }

        public int Hour { get { return int.Parse(Text.Substring(0, 2)); } }

        public int Minutes { get { return int.Parse(Text.Substring(3, 2)); } }

        public TimeSpan Value
        {
            get { return new TimeSpan(Hour, Minutes, 0); }
            // The hh format gives only the hours component, so a span of a day or more loses its
            // days; for example, 1.02:30 shows as "02:30".
            set { this.Text = value.ToString(@"hh\:mm"); }
        }
        public override object RealValue
        {
            get => this.Value;
            set
            {
                TimeSpan tim;
                // Null or unparsable input leaves the current time unchanged.
                if (TimeSpan.TryParse(value?.ToString(), out tim))
                {
                    this.Value = tim;
                }
            }
        }

        /// <summary>
        /// Resets to 00:00, the constructor's value, so Text keeps its HH:MM form.
        /// </summary>
        public override void SetDefault()
        {
            base.SetDefault();
            this.Text = "00:00";
            IsDisplayChanged = false;
        }

        public void SetTextByTag()
        {
            // Only a TimeSpan held in Tag is restored; anything else leaves the text as it is.
            if (this.Tag is TimeSpan ts)
            {
                this.Text = ts.ToString(@"hh\:mm");
            }
        }
    }
}
