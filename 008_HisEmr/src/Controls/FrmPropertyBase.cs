/*
 * Base for small property dialogs. Subclasses add caption-and-input rows in their constructor
 * through the Add helpers and override Apply to write values back. OK calls Apply and closes only
 * when it returns true; Cancel closes without calling it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace His.Emr.Controls
{
    /// <summary>
    /// 属性设置对话框的基类：一行一个“名称 + 录入框”，确定时调用 Apply
    /// </summary>
    public class FrmPropertyBase : EvtaVia.Win.FrmBaseModal
    {
        private readonly TableLayoutPanel pnlRows;

        public FrmPropertyBase()
        {
            Size = new Size(420, 300);
            StartPosition = FormStartPosition.CenterParent;
            pnlRows = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
            pnlRows.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110));
            pnlRows.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            var pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            var btnOK = new Button { Text = "确定" };
            // Setting DialogResult closes the modal form. When Apply refuses, the dialog stays
            // open and keeps the entered values.
            btnOK.Click += (s, e) =>
            {
                if (!Apply()) return;
                DialogResult = DialogResult.OK;
            };
            // With right-to-left flow, Cancel, added first, sits at the far right and OK sits to
            // its left.
            pnlButtons.Controls.Add(btnCancel);
            pnlButtons.Controls.Add(btnOK);
            Controls.Add(pnlRows);
            Controls.Add(pnlButtons);
            // Enter triggers OK, and therefore Apply; Escape cancels.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        protected T AddRow<T>(string caption, T control) where T : Control
        {
            control.Dock = DockStyle.Fill;
            pnlRows.Controls.Add(new Label { Text = caption, TextAlign = ContentAlignment.MiddleRight, Dock = DockStyle.Fill });
            pnlRows.Controls.Add(control);
            return control;
        }

        protected TextBox AddText(string caption, string value) => AddRow(caption, new TextBox { Text = value ?? "" });

        protected CheckBox AddCheck(string caption, bool value) => AddRow(caption, new CheckBox { Checked = value });

        protected NumericUpDown AddNumber(string caption, decimal value, decimal min = 0, decimal max = 10000)
        {
            // The value is clamped because NumericUpDown rejects values outside its range, so
            // 30000 with the default max shows 10000. A fractional value such as 12.5 gets one
            // decimal place, and a whole number gets none.
            return AddRow(caption, new NumericUpDown { Minimum = min, Maximum = max, Value = Math.Max(min, Math.Min(max, value)), DecimalPlaces = value % 1 == 0 ? 0 : 1 });
        }

        /// <summary>确定时把录入的值写回对象；返回 false 时不关闭</summary>
        protected virtual bool Apply() => true;
    }
}
