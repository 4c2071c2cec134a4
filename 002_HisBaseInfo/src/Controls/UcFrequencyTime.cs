/*
 * WinForms control that edits one time of day as "HH:mm" with a caption beside an up-down picker.
 * SetValues parses text into the picker, and GetValues writes it back in the same form.
 */
using System;
using System.Windows.Forms;

namespace HIs.BaseInfo.Controls
{
    /// <summary>
    /// 频次的一次执行时间（HH:mm，Dict_Frequency.GetTimes 读的格式）
    /// </summary>
    public class UcFrequencyTime : UserControl
    {
        private readonly Label lbCaption = new Label { Text = "时间", Left = 0, Top = 4, Width = 40 };
        /// <summary>
        /// Starts at 08:00 today; only the time part is ever read back.
        /// </summary>
        private readonly DateTimePicker dtTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true, Left = 42, Width = 70, Value = DateTime.Today.AddHours(8) };

        public UcFrequencyTime()
        {
            Width = 118;
            Height = 26;
            Controls.Add(lbCaption);
            Controls.Add(dtTime);
        }

        /// <summary>
        /// 按周的频次：时间为周内的时间
        /// </summary>
        public void SetWeekState(bool isWeek)
        {
            lbCaption.Text = isWeek ? "周内" : "时间";
        }

        public string GetValues()
        {
            return dtTime.Value.ToString("HH:mm");
        }

        public void SetValues(string value)
        {
            // Text that TimeSpan cannot parse leaves the picker unchanged.
            if (TimeSpan.TryParse(value, out var time))
            {
                dtTime.Value = DateTime.Today.Add(time);
            }
        }
    }
}
