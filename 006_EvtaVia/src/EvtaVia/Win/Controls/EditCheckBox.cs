/*
 * A check box that carries an arbitrary ValueItem beside its checked state. ValueItem is stored
 * separately and sets IsValueChanged on each write. DisplayItem reads and writes Checked.
 * SetDefault clears the value and the flag but leaves Checked as it is.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 可设置值的复选框
    /// </summary>
    public class EditCheckBox : CheckBox,IEditDCM
    {
        /// <summary>
        /// 自定义值
        /// </summary>
        private object _ValueItem;
        /// <summary>
        /// 自定义值
        /// </summary>
        [Browsable(false)]
        public object ValueItem
        {
            get { return _ValueItem; }
            set { _ValueItem = value; IsValueChanged = true; }
        }

        [Browsable(false)]
        public object DisplayItem
        {
            get { return this.Checked; }
            // Convert.ToBoolean turns null into false.
            set { this.Checked = System.Convert.ToBoolean(value); }
        }
        [Browsable(false)]
        public bool IsValueChanged { get; private set; }

        public void SetDefault()
        {
            this.ValueItem = null;
            this.IsValueChanged = false;
        }

        [Browsable(false)]
        public bool IsDisplayChanged { get; } = true;
    }
}
