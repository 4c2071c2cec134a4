/*
 * Shows a short message centred on a host control, in a bordered label that a WinForms timer hides
 * after ShowInterval milliseconds (3000 by default). SetControlHost must be called first, because
 * it adds the single label to the host; until then ShowTips does nothing. Each ShowTips call
 * resizes and places the label and then restarts the timer.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 窗体上的消息提示：ShowTips 在宿主控件上显示一段文字，几秒后自动隐藏
    /// </summary>
    public class LabelMessage
    {
        readonly Label _Label = new Label
        {
            AutoSize = false,
            TextAlign = ContentAlignment.MiddleCenter,
            Visible = false,
            BackColor = Color.FromArgb(255, 255, 225),
            ForeColor = Color.DarkRed,
            BorderStyle = BorderStyle.FixedSingle,
            Padding = new Padding(6),
        };
        readonly Timer _Timer = new Timer { Interval = 3000 };
        Control _Host;

        public LabelMessage()
        {
            // The tick stops the timer before hiding the label, so it fires once per ShowTips call
            // instead of repeating.
            _Timer.Tick += (s, e) => { _Timer.Stop(); _Label.Visible = false; };
        }

        /// <summary>
        /// 提示显示位置
        /// </summary>
        public MessageTipsPotion ShowPotion { get; set; } = MessageTipsPotion.Bottom;

        /// <summary>
        /// 显示时长（毫秒）
        /// </summary>
        public int ShowInterval
        {
            get { return _Timer.Interval; }
            set { _Timer.Interval = value; }
        }

        public void SetControlHost(Control host)
        {
            _Host = host;
            host.Controls.Add(_Label);
        }

        public void ShowTips(string msg)
        {
            if (_Host == null || string.IsNullOrEmpty(msg)) return;
            _Label.Text = msg;
            // Mono 下 CJK 回退字体比计算的行高高，留出余量，否则文字画不出来
            var size = _Label.PreferredSize + new Size(0, 8);
            _Label.Size = size;
            int x = (_Host.ClientSize.Width - size.Width) / 2;
            // Example for Bottom on a host 300 high with a label 40 high: y = 300 - 40 - 30 = 230.
            // Any value other than Top or Middle falls through to this bottom position.
            int y = ShowPotion == MessageTipsPotion.Top ? 10
                : ShowPotion == MessageTipsPotion.Middle ? (_Host.ClientSize.Height - size.Height) / 2
                : _Host.ClientSize.Height - size.Height - 30;
            // When the label is larger than the host, negative coordinates are clamped to 0.
            _Label.Location = new Point(x < 0 ? 0 : x, y < 0 ? 0 : y);
            _Label.Visible = true;
            _Label.BringToFront();
            // Stopping before starting resets the countdown, so a new message gets a full interval
            // even if an old one is still showing.
            _Timer.Stop();
            _Timer.Start();
        }
    }
}
