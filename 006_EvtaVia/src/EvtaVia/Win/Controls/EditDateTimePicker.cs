/*
 * A DateTimePicker adapted to the editing interface: ValueItem is the picker's Checked state and
 * DisplayItem is its date.
 */
using System;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 可设置值的日期时间编辑控件
    /// </summary>
    public class EditDateTimePicker : DateTimePicker,IEditDCM
    {
        /// <summary>
        /// 自定义值
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public object ValueItem
        {
            get { return Checked; }
            // Convert.ToBoolean takes null as false and throws on strings other than true or
            // false. Each write sets IsValueChanged.
            set { this.Checked = System.Convert.ToBoolean(value); ; IsValueChanged = true; }
        }

        [System.ComponentModel.Browsable(false)]
        public object DisplayItem
        {
            get { return this.Value; }
            set
            {
                DateTime date; 
                // Unparseable input and DateTime.MinValue leave the date unchanged.
                if (DateTime.TryParse(value?.ToString(), out date))
                {
                    if(date > DateTime.MinValue)Value = date;
                }
            }
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsValueChanged { get; private set; }

        public void SetDefault()
        {
            // Resets the date to now and clears the flag; Checked is not touched.
            Value = DateTime.Now;
            IsValueChanged = false;
        }

        [System.ComponentModel.Browsable(false)]
        public bool IsDisplayChanged { get; } = true;
    }
}
