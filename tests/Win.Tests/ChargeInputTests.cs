using System;
using System.Windows.Forms;
using EvtaVia.Win.Controls;
using Xunit;

namespace Win.Tests
{
    // The classes that show forms run one after the other: side by side, on two threads, Mono's
    // X11 driver crashes now and then.
    [Collection("forms")]
    public class ChargeInputTests
    {
        class DateBox : EditDatePicker
        {
            /// <summary>
            /// The click that enters the box, its caret where the click put it.
            /// </summary>
            public void ClickAt(int caret)
            {
                OnEnter(EventArgs.Empty);
                SelectionStart = caret;
                OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }

            /// <summary>
            /// A click into the box that has the focus already.
            /// </summary>
            public void ClickAgainAt(int caret)
            {
                SelectionStart = caret;
                OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            }

            /// <summary>
            /// Each key as the text box gets it: key down, the character (typed over the selection,
            /// not beyond MaxLength, unless handled), key up.
            /// </summary>
            public void Type(string digits)
            {
                foreach (var c in digits)
                {
                    var key = Keys.D0 + (c - '0');
                    OnKeyDown(new KeyEventArgs(key));
                    var e = new KeyPressEventArgs(c);
                    OnKeyPress(e);
                    if (!e.Handled && (SelectionLength > 0 || TextLength < MaxLength)) SelectedText = c.ToString();
                    OnKeyUp(new KeyEventArgs(key));
                }
            }
        }

        class TimeBox : EditTime
        {
            public void Press(Keys key) => OnKeyDown(new KeyEventArgs(key));
        }

        /// <summary>
        /// 体温单录入's 清空 resets every bound box (SetDefault): a time box then reads 00:00 and
        /// takes Delete.
        /// </summary>
        [Fact]
        public void A_cleared_time_box_reads_midnight_and_takes_delete()
        {
            using (var frm = new Form())
            {
                var box = new TimeBox();
                frm.Controls.Add(box);
                frm.Show();
                box.Value = new TimeSpan(14, 30, 0);
                box.SetDefault();
                Assert.Equal(TimeSpan.Zero, box.Value);
                box.Press(Keys.Delete);
                Assert.Equal("00:00", box.Text);
            }
        }

        /// <summary>
        /// 建卡's 出生日期: a birth date typed into the empty box, or into one that shows a date
        /// (clicked anywhere in it, or clicked again past its end), lands as typed.
        /// </summary>
        [Fact]
        public void A_birth_date_typed_into_an_empty_or_a_filled_date_box_lands_as_typed()
        {
            using (var frm = new Form())
            {
                var box = new DateBox();
                frm.Controls.Add(box);
                frm.Show();
                box.Text = "";
                box.ClickAt(0);
                box.Type("19900310");
                Assert.Equal("1990-03-10", box.Text);

                box.Value = new DateTime(2026, 12, 15);
                box.ClickAt(2);
                box.Type("19800601");
                Assert.Equal(new DateTime(1980, 6, 1), box.Value);
                box.ClickAgainAt(10);
                box.Type("19700101");
                Assert.Equal(new DateTime(1970, 1, 1), box.Value);
            }
        }
    }
}
