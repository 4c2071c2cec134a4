/*
 * A combo box whose selection can be driven by a value or by display text. ValueItem returns the
 * selected value, or the index when there is none. On write it tries an integer index first, then
 * SelectedValue, then a scan of unbound items. DisplayItem matches item text. Both change flags
 * stay true.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using EvtaVia.Extend;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 可设置值的下拉框
    /// </summary>
    public class EditComboBox : ComboBox, IEditDCM
    {
        /// <summary>
        /// 自定义值
        /// </summary>
        [Browsable(false)]
        public object ValueItem
        {
            get
            {
                // With no selected value this yields the boxed SelectedIndex, which is -1 when
                // nothing is selected.
                if (SelectedValue != null) return SelectedValue;
                else return SelectedIndex;
            }
            set
            {
                if (value == null) return;
                // Without a ValueMember, an integer-like value is taken as an index: "2" with five
                // items selects the third. An index at or past Items.Count leaves the selection as
                // it was.
                if (this.ValueMember.IsEmpty())
                {
                    int index;
                    if (Int32.TryParse(value.ToString(), out index))
                    {
                        if (this.Items.Count > index) this.SelectedIndex = index;
                        return;
                    }
                }
                this.SelectedValue = value;

                // Unbound items are scanned, each selected in turn, for a ValueMember property
                // equal to value. The loop returns with the match selected; with no match the
                // first item is chosen.
                if (this.DataSource == null)
                {
                    for (int i = 0; i < this.Items.Count; i++)
                    {
                        this.SelectedIndex = i;
                        object obj = this.Items[i];
                        Type objType = obj.GetType();
                        PropertyInfo propInfo = objType.GetProperty(this.ValueMember);
                        if (propInfo != null)
                        {
                            object objValue = propInfo.GetValue(this.Items[i], null);
                            if (objValue != null && objValue.Equals(value
                                ))
                            {
                                return;
                            }
                        }
                    }
                    if (this.Items.Count > 0) this.SelectedIndex = 0;
                }
            }
        }

        [Browsable(false)]
        public object DisplayItem
        {
            get
            {
                return this.Text;
            }
            set
            {
                // Items are tried from last to first by selecting each and comparing the resulting
                // Text. If none matches, index 0 is left selected before Text is overwritten with
                // the value's string.
                for (int i = Items.Count - 1; i >= 0; i--)
                {
                    this.SelectedIndex = i;
                    if (this.Text.Equals(value))
                    {
                        return;
                    }
                }
                this.Text = value?.ToString();
            }
        }



        /// <summary>
        /// 设置默认值
        /// </summary>
        public void SetDefault()
        {
            if (this.Items.Count > 0)
            {
                this.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 值是否改变
        /// </summary>
        [Browsable(false)]
        public bool IsValueChanged { get; } = true;


        [Browsable(false)]
        public bool IsDisplayChanged { get; } = true;
    }

}
