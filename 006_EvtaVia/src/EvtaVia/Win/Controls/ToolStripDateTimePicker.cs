/*
 * Wraps a DateTimePicker and a CheckBox as tool strip items. Each property reads or writes the
 * hosted control, so neither item holds state of its own. The date item filters two inherited
 * setters, so values that a designer assigns to every tool strip item do not reach the picker.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 工具栏中的日期选择框
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripDateTimePicker : ToolStripControlHost
    {
        public ToolStripDateTimePicker() : base(new DateTimePicker())
        {
        }

        public DateTimePicker DatePickerControl => (DateTimePicker)Control;

        /// <summary>
        /// A date box takes no transparent back colour (the designers set one): it is skipped.
        /// </summary>
        public override System.Drawing.Color BackColor
        {
            get { return base.BackColor; }
            // Only fully opaque colours (alpha 255) pass. Color.Transparent has alpha 0, so it is
            // dropped and the previous colour stays.
            set { if (value.A == 255) base.BackColor = value; }
        }

        /// <summary>
        /// Text that is no date (the designers set the item's name) is skipped.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            // TryParse uses the current culture, so a date string is accepted only in a form that
            // culture can read.
            set { if (DateTime.TryParse(value, out _)) base.Text = value; }
        }

        public DateTime Value
        {
            get { return DatePickerControl.Value; }
            // The DateTimePicker throws when Value is set outside MinDate..MaxDate, so set the
            // range before setting the value.
            set { DatePickerControl.Value = value; }
        }

        public bool Checked
        {
            get { return DatePickerControl.Checked; }
            // Checked has an effect only while ShowCheckBox is true.
            set { DatePickerControl.Checked = value; }
        }

        public bool ShowCheckBox
        {
            get { return DatePickerControl.ShowCheckBox; }
            set { DatePickerControl.ShowCheckBox = value; }
        }

        public DateTime MaxDate
        {
            get { return DatePickerControl.MaxDate; }
            set { DatePickerControl.MaxDate = value; }
        }

        public DateTime MinDate
        {
            get { return DatePickerControl.MinDate; }
            set { DatePickerControl.MinDate = value; }
        }

        public DateTimePickerFormat Format
        {
            get { return DatePickerControl.Format; }
            set { DatePickerControl.Format = value; }
        }

        public string CustomFormat
        {
            get { return DatePickerControl.CustomFormat; }
            set { DatePickerControl.CustomFormat = value; }
        }
    }

    /// <summary>
    /// 工具栏中的复选框
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip)]
    public class ToolStripCheckBox : ToolStripControlHost
    {
        /// <summary>
        /// The check box sizes itself to its text and uses a transparent back colour, so the strip
        /// background shows through.
        /// </summary>
        public ToolStripCheckBox() : base(new CheckBox { AutoSize = true, BackColor = System.Drawing.Color.Transparent })
        {
        }

        public CheckBox EditControl => (CheckBox)Control;

        public bool Checked
        {
            get { return EditControl.Checked; }
            set { EditControl.Checked = value; }
        }
    }
}
