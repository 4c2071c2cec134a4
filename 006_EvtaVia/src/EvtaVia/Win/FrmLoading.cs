/*
 * Two small forms. FrmLoading is a borderless, topmost box centred on screen that shows a message
 * and, once ProgressMaxVal is set above zero, a progress bar; IsShow turns true only after the
 * window has actually appeared, so callers can wait for it before updating text or progress.
 * FrmInput is a fixed dialog with one text box. Its OK button hands the text to the save function
 * given at construction, and the dialog closes with DialogResult.OK unless that function reports a
 * failure.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// 等待框：LoadingHelper.LoadingShow 在后台工作时显示，带可选的进度条
    /// </summary>
    public class FrmLoading : Form
    {
        readonly Label _Label = new Label { Text = "正在处理，请稍候...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        readonly ProgressBar _Progress = new ProgressBar { Dock = DockStyle.Bottom, Height = 16, Visible = false };

        public FrmLoading()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(300, 90);
            Controls.Add(_Label);
            Controls.Add(_Progress);
            // IsShow is set from the Shown event, not in the constructor, so it stays false until
            // the window is on screen.
            Shown += (s, e) => IsShow = true;
        }

        /// <summary>已显示</summary>
        public bool IsShow { get; private set; }

        /// <summary>进度最大值，0 时不显示进度条</summary>
        public int ProgressMaxVal
        {
            get { return _Progress.Maximum; }
            set
            {
                // A zero or negative value hides the bar and sets Maximum to 100 instead of the
                // value, so after setting 0 the getter reads 100.
                _Progress.Maximum = value > 0 ? value : 100;
                _Progress.Visible = value > 0;
            }
        }

        public void SetLoadingText(string text)
        {
            _Label.Text = text;
        }

        public void ProgressSet(int value)
        {
            // Only the upper bound is clamped: with Maximum 100, a value of 150 sets 100.
            _Progress.Value = value > _Progress.Maximum ? _Progress.Maximum : value;
        }
    }

    /// <summary>
    /// 输入框：确定时以输入的文字调用保存函数，成功才关闭
    /// </summary>
    public class FrmInput : Form
    {
        readonly TextBox _Text = new TextBox { Dock = DockStyle.Top };
        readonly Func<string, ApiResult> _SaveHandle;

        public FrmInput(Func<string, ApiResult> saveHandle, string defaultStr)
        {
            _SaveHandle = saveHandle;
            Text = "请输入";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(360, 70);
            _Text.Text = defaultStr;
            var btnOk = new Button { Text = "确定", Location = new Point(190, 36) };
            var btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(275, 36) };
            btnOk.Click += BtnOk_Click;
            Controls.AddRange(new Control[] { _Text, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // A null handler or a null result counts as success. Only a non-null result with IsOk
            // false shows its msg and keeps the dialog open.
            var ret = _SaveHandle?.Invoke(_Text.Text);
            if (ret != null && !ret.IsOk)
            {
                MessageBox.Show(ret.msg);
                return;
            }
            // Setting DialogResult closes the modal dialog. Cancel closes through the button's own
            // DialogResult.
            DialogResult = DialogResult.OK;
        }
    }
}
