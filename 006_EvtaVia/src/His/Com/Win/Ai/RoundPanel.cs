/*
 * A Panel clipped to a rounded window region, with an optional one-pixel rounded border. The
 * region is rebuilt when the handle is created, on resize, and when Radius changes; changing
 * BorderColor only repaints.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace His.Com.Win.Ai {
	/// <summary>
	/// 圆角面板：圆角区域 + 可选边框（用于输入栏、按钮等）。
	/// </summary>
	public class RoundPanel : Panel {
		private int _radius = 10;
		private Color _borderColor = Color.Empty;
		/// <summary>
		/// Stops UpdateRegion from running again while it is already assigning a Region.
		/// </summary>
		private bool _updatingRegion;

		public RoundPanel() {
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
				ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
		}

		/// <summary>圆角半径(px)。</summary>
		public int Radius {
			get { return _radius; }
			set {
				// Negative radii are clamped to 0, and an unchanged value returns early, without a
				// rebuild.
				int r = value < 0 ? 0 : value;
				if (r == _radius) return;
				_radius = r;
				UpdateRegion();
				this.Invalidate();
			}
		}

		/// <summary>边框颜色(空=无边框)。</summary>
		public Color BorderColor {
			get { return _borderColor; }
			set {
				if (_borderColor == value) return;
				_borderColor = value;
				this.Invalidate();
			}
		}

		protected override void OnHandleCreated(System.EventArgs e) {
			base.OnHandleCreated(e);
			UpdateRegion();
		}

		protected override void OnResize(System.EventArgs e) {
			base.OnResize(e);
			UpdateRegion();
		}

		/// <summary>按当前尺寸重设圆角区域，不影响 Paint。</summary>
		private void UpdateRegion() {
			if (_updatingRegion || this.IsDisposed) return;
			if (this.Width <= 0 || this.Height <= 0) return;
			_updatingRegion = true;
			try {
				Region oldRegion = this.Region;
				// The region covers the full Width×Height, while OnPaint shrinks the border
				// rectangle by one pixel so the outline stays inside the clip.
				using (GraphicsPath gp = AiTheme.RoundRect(new Rectangle(0, 0, this.Width, this.Height), _radius)) {
					this.Region = new Region(gp);
				}
				// The old region is disposed only after the new one is assigned, so the control is
				// never left holding a disposed region.
				if (oldRegion != null) oldRegion.Dispose();
			} catch {
				// 几何异常直接忽略，保持当前 Region
			} finally {
				_updatingRegion = false;
			}
		}

		protected override void OnPaint(PaintEventArgs e) {
			// The whole area is cleared with BackColor instead of calling base painting; with no
			// border color, nothing else is drawn.
			e.Graphics.Clear(this.BackColor);
			if (_borderColor.IsEmpty) return;
			Rectangle rect = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
			if (rect.Width <= 0 || rect.Height <= 0) return;
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
			using (GraphicsPath gp = AiTheme.RoundRect(rect, _radius))
			using (Pen pen = new Pen(_borderColor, 1F)) {
				e.Graphics.DrawPath(pen, gp);
			}
		}
	}
}
