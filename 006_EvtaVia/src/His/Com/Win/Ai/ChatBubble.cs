/*
 * A rounded message card that holds a read-only RichTextBox and sizes itself to fit its text at
 * whatever width its parent gives it. Text comes in through AppendStreamText (in pieces),
 * SetPlainText, or SetMarkdown (via ChatMarkdown.ToRtf), and each of these ends by calling
 * Relayout. Relayout works out the card width, measures the wrapped text height, places the inner
 * box and sets the control's own Height. OnSizeChanged reruns Relayout only when the width differs
 * from the last width it laid out, so the height change Relayout makes does not start a loop.
 * OnPaint fills the card from the _bubbleX and _bubbleW values that Relayout stores, so nothing is
 * drawn before the first layout.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace His.Com.Win.Ai {
	/// <summary>
	/// AI 问答单条气泡控件（带圆角卡片 + 内嵌富文本）。
	/// 用作 <see cref="FlowLayoutPanel"/> 的子项，宽度由父容器提供；
	/// 通过 <see cref="Relayout"/> 计算内部富文本高度并调整自身高度。
	/// 用户气泡右对齐、AI 气泡左对齐，卡片为主题蓝 / 浅灰。
	/// 助手消息的 Markdown 在此以富文本（RTF）渲染：标题/加粗/斜体/列表/代码等。
	/// </summary>
	public class ChatBubble : Control {
		/// <summary>聊天区底色（与父容器一致）。</summary>
		public static Color AreaBack = Color.White;
		/// <summary>
		/// The same back colors are used for the inner RichTextBox and for the painted card, so the
		/// text box blends into its card.
		/// </summary>
		private static readonly Color UserBack = AiTheme.Primary;
		private static readonly Color UserFore = Color.White;
		private static readonly Color AiBack = Color.FromArgb(243, 245, 250);
		private static readonly Color AiFore = AiTheme.TextMain;
		/// <summary>
		/// While this is Color.Empty, OnPaint skips the outline; giving it a color would outline
		/// both user and AI cards.
		/// </summary>
		private static readonly Color AiBorder = Color.Empty;
		private static readonly Color ErrorFore = Color.FromArgb(220, 38, 38);
		private static readonly Font BodyFont = new Font("Microsoft YaHei UI", 9F);

		/// <summary>气泡与卡片边缘的内边距。</summary>
		private const int Pad = 12;
		/// <summary>卡片圆角半径。</summary>
		private const int Radius = 10;
		/// <summary>气泡最大宽度占聊天区比例（%）。</summary>
		private const int WidthPercent = 78;
		/// <summary>气泡最大绝对宽度上限。</summary>
		private const int MaxBubbleWidth = 760;
		/// <summary>测量文本高度时临时放宽的高度，防止富文本框滚动。</summary>
		private const int MeasureHeightLimit = 4000;

		/// <summary>
		/// _layoutWidth starts at -1 so that the first real width always triggers a layout.
		/// </summary>
		private readonly RichTextBox _rtb;
		private readonly bool _isUser;
		private int _bubbleX;
		private int _bubbleW;
		/// <summary>
		/// Set by SetPlainText; SetMarkdown checks it so that a later final answer cannot overwrite
		/// an error text.
		/// </summary>
		private bool _isError;
		private int _layoutWidth = -1;

		/// <param name="isUser">true=用户消息（右对齐、主题蓝）；false=AI 消息（左对齐、浅灰）。</param>
		public ChatBubble(bool isUser) {
			_isUser = isUser;
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw |
				ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.BackColor = AreaBack;
			this.Margin = new Padding(0, 0, 0, 10);
			_rtb = new RichTextBox {
				BorderStyle = BorderStyle.None,
				ReadOnly = true,
				ScrollBars = RichTextBoxScrollBars.None,
				WordWrap = true,
				TabStop = false,
				DetectUrls = false,
				BackColor = isUser ? UserBack : AiBack,
				ForeColor = isUser ? UserFore : AiFore,
				Font = BodyFont,
				ShortcutsEnabled = true
			};
			this.Controls.Add(_rtb);
		}

		/// <summary>内嵌富文本控件（仅供拦截右键复制菜单读取选区或全文）。</summary>
		public RichTextBox Inner {
			get { return _rtb; }
		}

		/// <summary>气泡显示的纯文本（不含 Markdown 语法，用于复制）。</summary>
		public string PlainText {
			get { return _rtb.Text; }
		}

		/// <summary>流式追加 AI 文本（补充在末尾）。</summary>
		public void AppendStreamText(string text) {
			if (string.IsNullOrEmpty(text)) return;
			// Streamed text is added raw; Markdown formatting appears only when SetMarkdown later
			// replaces the whole content.
			_rtb.AppendText(text);
			Relayout();
		}

		/// <summary>整体设置为纯文本（用户消息 / 错误提示）。</summary>
		public void SetPlainText(string text, bool isError = false) {
			_isError = isError;
			// The red error color applies only to AI bubbles; a user bubble stays white even when
			// isError is true.
			_rtb.ForeColor = isError && !_isUser ? ErrorFore : (_isUser ? UserFore : AiFore);
			_rtb.Text = text ?? string.Empty;
			Relayout();
		}

		/// <summary>AI 完整回答以 Markdown → RTF 富文本呈现（不覆盖错误提示气泡）。</summary>
		public void SetMarkdown(string markdown) {
			if (_isError) return;
			try {
				_rtb.Rtf = ChatMarkdown.ToRtf(markdown);
			} catch {
				// RTF 失败兜底为原文纯文本（含语法，聊胜于无）。
				_rtb.Text = markdown ?? string.Empty;
			}
			Relayout();
		}

		protected override void OnSizeChanged(EventArgs e) {
			base.OnSizeChanged(e);
			// 宽度变化时重新计算内部富文本换行与气泡高度。
			if (this.Width != _layoutWidth) Relayout();
		}

		/// <summary>
		/// 按当前宽度重算：气泡宽度、内部富文本高度、自身高度。
		/// 必须先撑开富文本框宽度再 GetPositionFromCharIndex 才能拿到正确换行后的末端位置。
		/// </summary>
		public void Relayout() {
			int w = this.Width;
			// Widths of 8 or less leave _layoutWidth unchanged, so the next real width still
			// triggers a layout.
			if (w <= 8) return;
			_layoutWidth = w;
			// Examples: w=500 gives 390, so innerW=366; w=1200 gives 936, which is capped to 760;
			// w=140 gives 109, which is below 120, so Max(120, 132)=132; w=100 gives Max(120,
			// 92)=120, which is then clamped to 100.
			int bubbleW = Math.Min(MaxBubbleWidth, w * WidthPercent / 100);
			if (bubbleW < 120) bubbleW = Math.Max(120, w - 8);
			if (bubbleW > w) bubbleW = w;
			int innerW = Math.Max(40, bubbleW - Pad * 2);
			// MeasureInnerHeight sets the width and a very tall height on the box itself; the two
			// lines below then shrink the box to the measured height.
			int innerH = MeasureInnerHeight(innerW);
			_rtb.Width = innerW;
			_rtb.Height = innerH;
			_bubbleW = innerW + Pad * 2;
			// User cards sit against the right edge; a card wider than the control is pinned at 0.
			_bubbleX = _isUser ? Math.Max(0, w - _bubbleW) : 0;
			_rtb.Location = new Point(_bubbleX + Pad, Pad);
			int bubbleH = innerH + Pad * 2;
			// Only the height is changed here, so OnSizeChanged's width check does not call
			// Relayout again.
			if (this.Height != bubbleH) this.Height = bubbleH;
			this.Invalidate();
		}

		/// <summary>
		/// 在给定富文本框宽度下测量内部文本所需高度：
		/// 先设高度为足够大值，取最后一个字符位置 + 行高 + 少量冗余。
		/// </summary>
		private int MeasureInnerHeight(int width) {
			int lineH = _rtb.Font.Height;
			// Empty text still reserves one line, so an empty streaming bubble keeps a visible
			// height.
			if (_rtb.TextLength == 0) return lineH + 2;
			_rtb.Width = width;
			_rtb.Height = MeasureHeightLimit;
			Point last = _rtb.GetPositionFromCharIndex(_rtb.TextLength - 1);
			// The last character's top Y plus one line height gives the bottom of the wrapped
			// text; for example, Y=51 with a 17 px line gives 70. The Max keeps the result at
			// least one line tall.
			int h = last.Y + lineH + 2;
			return Math.Max(h, lineH + 2);
		}

		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			if (_bubbleW <= 0 || this.Height <= 2) return;
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// Height-1 keeps the anti-aliased bottom edge inside the control.
			Rectangle rect = new Rectangle(_bubbleX, 0, _bubbleW, this.Height - 1);
			if (rect.Width <= 0 || rect.Height <= 0) return;
			using (GraphicsPath path = AiTheme.RoundRect(rect, Radius)) {
				using (SolidBrush b = new SolidBrush(_isUser ? UserBack : AiBack)) {
					g.FillPath(b, path);
				}
				if (!AiBorder.IsEmpty) {
					using (Pen p = new Pen(AiBorder)) {
						g.DrawPath(p, path);
					}
				}
			}
		}
	}
}
