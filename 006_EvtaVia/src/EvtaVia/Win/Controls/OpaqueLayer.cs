/*
 * Covers an owner control with a semi-transparent gray layer, with an optional centred progress
 * bar. ShowLayer docks the layer into the owner, and HideOpaqueLayer removes it again, so the
 * layer can be reused. SetProgressAdd may be called from any thread.
 */
using System.Drawing;
using System.Windows.Forms;

namespace EvtaVia.Win.Controls
{
    /// <summary>
    /// 半透明遮罩层：后台处理时盖住窗体，可显示进度
    /// </summary>
    public class OpaqueLayer : Control, IOpaqueLayer
    {
        readonly ProgressBar _Progress = new ProgressBar { Width = 240, Height = 16, Visible = false };
        readonly byte _Alpha;

        public OpaqueLayer(byte alpha)
        {
            _Alpha = alpha;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.FromArgb(alpha, Color.Gray);
            Controls.Add(_Progress);
        }

        public void ShowLayer(Control owner, int progressMax)
        {
            owner.Controls.Add(this);
            Dock = DockStyle.Fill;
            // A progressMax of zero or less hides the bar; the maximum is still set to 100 so the
            // bar keeps a valid range.
            _Progress.Maximum = progressMax > 0 ? progressMax : 100;
            _Progress.Visible = progressMax > 0;
            _Progress.Location = new Point((owner.ClientSize.Width - _Progress.Width) / 2, (owner.ClientSize.Height - _Progress.Height) / 2);
            BringToFront();
            Visible = true;
            // Update repaints at once, so the layer appears even if the UI thread is about to
            // block on work.
            owner.Update();
        }

        public void HideOpaqueLayer()
        {
            Visible = false;
            Parent?.Controls.Remove(this);
        }

        /// <summary>
        /// 进度加一
        /// </summary>
        public void SetProgressAdd()
        {
            // From another thread, the call is marshalled to the UI thread with Invoke, which
            // waits until it has run.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(SetProgressAdd));
                return;
            }
            // The value stops at Maximum, so calls beyond the total are ignored.
            if (_Progress.Value < _Progress.Maximum) _Progress.Value++;
            _Progress.Update();
        }
    }
}
