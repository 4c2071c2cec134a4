/*
 * Builds a small modal dialog for choosing the time at which a standing order stops. StopTime is
 * filled only when OK is pressed, so callers read it only after an OK result.
 */
using System;
using System.Windows.Forms;
using EvtaVia.Win;

namespace His.Doc.Ipt
{
    /// <summary>
    /// 停止长期医嘱：选择停止时间（StopTime）
    /// </summary>
    public class FrmIptOrder_Stop : FrmBaseModal
    {
        readonly DateTimePicker dtpStopTime = new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "yyyy-MM-dd HH:mm", Location = new System.Drawing.Point(90, 20), Width = 160 };

        public FrmIptOrder_Stop()
        {
            Text = "停止医嘱";
            ClientSize = new System.Drawing.Size(300, 110);
            Controls.Add(new Label { Text = "停止时间", Location = new System.Drawing.Point(16, 24), AutoSize = true });
            Controls.Add(dtpStopTime);
            var btnOk = new Button { Text = "确定", Location = new System.Drawing.Point(90, 64), Height = 30 };
            // Its DialogResult makes Cancel close the modal dialog without touching StopTime.
            var btnCancel = new Button { Text = "取消", Location = new System.Drawing.Point(175, 64), Height = 30, DialogResult = DialogResult.Cancel };
            Controls.Add(btnOk);
            Controls.Add(btnCancel);
            btnOk.Click += (s, e) =>
            {
                // Copies the picker value before closing so the caller sees the chosen time.
                StopTime = dtpStopTime.Value;
                DialogResult = DialogResult.OK;
            };
            // Each load resets the picker to the current time.
            Load += (s, e) => dtpStopTime.Value = DateTime.Now;
        }

        public DateTime StopTime { get; private set; }
    }
}
