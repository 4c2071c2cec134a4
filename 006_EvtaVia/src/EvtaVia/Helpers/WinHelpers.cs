using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvtaVia.Helpers
{
    /// <summary>
    /// Key presses sent to the focused control (as if typed).
    /// </summary>
    public static class SysApiHelper
    {
        /// <summary>
        /// Sends one key (a virtual key code, e.g. 9 for Tab); shift sends it with Shift.
        /// </summary>
        public static void PressKey(byte key, bool shift = false)
        {
            var k = (Keys)key;
            string code = k == Keys.Tab ? "{TAB}" : k == Keys.Enter ? "{ENTER}" : k == Keys.Escape ? "{ESC}" : "{" + k.ToString().ToUpperInvariant() + "}";
            SendKeys.Send((shift ? "+" : "") + code);
        }
    }

    public static class ImageHelper
    {
        /// <summary>
        /// The image scaled to fit a width x height canvas (kept in proportion, centred).
        /// </summary>
        public static Image SmallBitByCanva(Image img, int width, int height)
        {
            if (img == null) return null;
            var bmp = new Bitmap(width, height);
            float scale = System.Math.Min((float)width / img.Width, (float)height / img.Height);
            int w = (int)(img.Width * scale), h = (int)(img.Height * scale);
            using (var g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(img, (width - w) / 2, (height - h) / 2, w, h);
            }
            return bmp;
        }
    }
}
