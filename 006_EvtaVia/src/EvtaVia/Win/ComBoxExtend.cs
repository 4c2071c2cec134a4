/*
 * Extension methods that bind WinForms combo boxes to lists or enum members and read the selection
 * back. Each ToolStripComboBox overload forwards to its inner ComboBox, so both kinds of box share
 * one code path. BindEnum fills the box with EnumModel rows whose Value and Text members feed
 * ValueMember and DisplayMember, and ToEnum reads the selected row's Text back into an enum.
 */
using EvtaVia.Helpers;
using EvtaVia.Win.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    public static class ComBoxExtend
    {
        /// <summary>
        /// DisplayMember and ValueMember are set after DataSource. A non-null default is applied as
        /// the box's text; otherwise a DropDownList box that has items starts on its first item.
        /// </summary>
        public static ComboBox SetDataSource(this ComboBox coBox, System.Collections.IList dataSource, string displayMember, string valueMember, string defaultValue = null)
        {
            coBox.DataSource = dataSource;
            coBox.DisplayMember = displayMember;
            coBox.ValueMember = valueMember;
            if (defaultValue != null)
            {
                coBox.Text = defaultValue;
            }
            else
            {
                if (coBox.DropDownStyle == ComboBoxStyle.DropDownList && coBox.Items.Count > 0)
                    coBox.SelectedIndex = 0;
            }
            return coBox;
        }

        public static ComboBox SetDataSource(this ToolStripComboBox tsBox, System.Collections.IList dataSource, string displayMember, string valueMember, string defaultText = null)
        {
            return tsBox.ComboBox.SetDataSource(dataSource, displayMember, valueMember, defaultText);
        }

        public static void BindEnum<TEnum>(this ToolStripComboBox coBox, bool isQuery = false) where TEnum : Enum
        {
            coBox.ComboBox.BindEnum<TEnum>(null, isQuery);
        }

        public static void BindEnum<TEnum>(this ComboBox cBox, bool isQuery = false) where TEnum : Enum
        {
            cBox.BindEnum<TEnum>(null, isQuery);
        }

        /// <summary>
        /// Members for which filterHanle returns true are left out, and a null filter keeps every
        /// member. With isQuery, an extra row with value 0 and text "全部" is added before the
        /// members.
        /// </summary>
        public static void BindEnum<TEnum>(this ComboBox cBox, Func<TEnum, bool> filterHanle, bool isQuery = false) where TEnum : Enum
        {
            var values = Enum.GetValues(typeof(TEnum));
            var list = new List<EnumModel>();
            if (isQuery)
            {
                list.Add(new EnumModel { Value = (int)0, Text = "全部" });
            }
            foreach (TEnum item in values)
            {
                if (filterHanle?.Invoke(item) == true)
                    continue;
                list.Add(new EnumModel { Value = Convert.ToInt32(item), Text = item.ToString() });
            }
            // The sort is by absolute value and is stable, so the query row stays ahead of a
            // member that is also 0; members -2, 1 and 0 come out as 0, 1, -2.
            list = list.OrderBy(s => Math.Abs(s.Value)).ToList();
            cBox.ValueMember = "Value";
            cBox.DisplayMember = "Text";
            cBox.DataSource = list;

            if (cBox.Items.Count > 0)
            {
                cBox.SelectedIndex = 0;
            }
        }

        public class EnumModel
        {
            public int Value { get; set; }
            public string Text { get; set; }

            public override string ToString()
            {
                return Text;
            }
        }

        public static TEnum ToEnum<TEnum>(this ComboBox coBox) where TEnum : Enum
        {
            // Parsing uses the display text, which is the enum member name, not Value; with
            // nothing selected, or an item that is not an EnumModel, null is passed on.
            var model = coBox.SelectedItem as EnumModel;
            EnumHelper.StringToEnum(model?.Text, out TEnum result);
            return result;
        }

        public static TEnum ToEnum<TEnum>(this ToolStripComboBox coBox) where TEnum : Enum
        {
            return coBox.ComboBox.ToEnum<TEnum>();
        }

        public static T GetSelectedItem<T>(this ComboBox coBox) where T : class
        {
            return coBox.SelectedItem as T;
        }
        public static T GetSelectedItem<T>(this ToolStripComboBox coBox) where T : class
        {
            return coBox.SelectedItem as T;
        }

        public static string GetSelectedValue(this ComboBox coBox)
        {
            // Interpolation turns a null SelectedValue into an empty string.
            return $"{coBox.SelectedValue}";

        }

        public static string GetSelectedValue(this ToolStripComboBox coBox)
        {
            return $"{coBox.ComboBox.SelectedValue}";

        }
    }
}
