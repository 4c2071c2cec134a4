using System;
using System.Text;

namespace His.Com.Win.Ai {
	/// <summary>
	/// 轻量 Markdown → RTF 渲染器（无第三方富文本库，纯字符串拼接）。
	/// 用于把 AI 返回的 Markdown（标题 #、加粗 **、斜体 *、列表 - / 数字.、
	/// 围栏代码块 ```、行内代码 `）渲染为富文本，粘贴到气泡内部 RichTextBox.Rtf 即可。
	/// 非 ASCII 字符按 \uN? 输出，正文字体为微软雅黑。
	/// </summary>
	public static class ChatMarkdown {
		// 正文字号（0.5pt 单位，18 = 9pt）。
		private const int BodyFontSize = 18;

		// 字体表：f0 正文（微软雅黑），f1 等宽（Consolas）。
		private const string FontTable =
			"{\\fonttbl{\\f0\\fnil\\fcharset134 Microsoft YaHei;}" +
			"{\\f1\\fmodern\\fcharset0 Consolas;}}";

		// 颜色表：0 自动，1 深色正文，2 灰色，3 代码底，4 代码文字（暖色调）。
		private const string ColorTable =
			"{\\colortbl;\\red31\\green41\\blue55;\\red107\\green114\\blue128;\\red243\\green244\\blue246;\\red120\\green53\\blue15;}";

		// 正文基础样式。
		private const string BodyStyle = "\\f0\\fs18\\cf1\\highlight0 ";
		// 代码块基础样式。
		private const string CodeStyle = "\\f1\\fs16\\cf4\\highlight3 ";

		/// <summary>
		/// 将 Markdown 文本转换为 RTF 字符串。
		/// 渲染重点：标题按层级加大加粗、加粗/斜体/行内代码、
		/// 无序/有序列表、围栏代码块、空行分段，其余视为普通段落。
		/// </summary>
		public static string ToRtf(string markdown) {
			StringBuilder sb = new StringBuilder(1024);
			sb.Append("{\\rtf1\\ansi\\ansicpg936\\deff0\\uc1");
			sb.Append(FontTable);
			sb.Append(ColorTable);
			sb.Append(BodyStyle);
			WriteBody(sb, markdown ?? string.Empty);
			sb.Append('}');
			return sb.ToString();
		}

		/// <summary>逐行解析 Markdown，用 \par 换段。</summary>
		private static void WriteBody(StringBuilder sb, string md) {
			// CRLF, a lone CR and LF all split the same way.
			string[] lines = md.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n');
			bool inCode = false;
			bool wroteAny = false;
			bool blankPending = false;
			foreach (string raw in lines) {
				string trimmed = raw.TrimStart();
				// The fence test uses the trimmed line, so indented fences also toggle; the fence
				// line itself, including any language tag, is dropped.
				if (trimmed.StartsWith("```")) {
					if (!inCode) {
						StartBlock(sb, ref wroteAny, ref blankPending);
						inCode = true;
						// Code lines end with \line rather than \par, so a whole code block is one
						// paragraph. An unclosed fence leaves the rest of the text in code style.
						sb.Append(CodeStyle);
					} else {
						inCode = false;
						sb.Append(BodyStyle);
					}
					continue;
				}
				if (inCode) {
					// The raw line keeps its indentation, and there is no inline parsing, so * and
					// ` inside code stay literal.
					sb.Append(Escape(raw)).Append("\\line ");
					continue;
				}
				// Blank lines write nothing; paragraph breaks come only from StartBlock, so
				// several blank lines give no extra spacing.
				if (raw.Trim().Length == 0) {
					blankPending = true;
					continue;
				}
				int lvl = HeadingLevel(raw);
				if (lvl > 0) {
					StartBlock(sb, ref wroteAny, ref blankPending);
					// 标题按层级放大 + 加粗，0.5pt 单位：1 级 24(12pt)/2 级 22(11pt)/3 级 20(10pt)。
					int fs;
					switch (lvl) {
						case 1: fs = 24; break;
						case 2: fs = 22; break;
						default: fs = 20; break;
					}
					// All leading '#' are stripped: "## Title" becomes "Title".
					string body = trimmed.TrimStart('#').Trim();
					// \b0, \fs18 and \cf1 after the heading restore body weight, size and color
					// for the next block.
					sb.Append("\\b\\fs").Append(fs).Append(' ')
						.Append(InlineToRtf(body))
						.Append("\\b0\\fs").Append(BodyFontSize).Append("\\cf1 ");
					continue;
				}
				string mkStr, content;
				if (TryGetListMarker(raw, out mkStr, out content)) {
					StartBlock(sb, ref wroteAny, ref blankPending);
					// 列表项缩进一级再写标记。
					sb.Append(Escape("    " + mkStr)).Append(InlineToRtf(content));
					continue;
				}
				StartBlock(sb, ref wroteAny, ref blankPending);
				sb.Append(InlineToRtf(raw.Trim()));
			}
		}

		/// <summary>块开始前插入换行（首块不需要），并清空"待换行"标记。</summary>
		private static void StartBlock(StringBuilder sb, ref bool wroteAny, ref bool blankPending) {
			// The first block gets no leading \par, so the output never starts with an empty
			// paragraph.
			if (wroteAny) sb.Append("\\par ");
			wroteAny = true;
			blankPending = false;
		}

		/// <summary>判断标题层级；# 起始且紧跟空格时返回 1-6，否则 0。</summary>
		private static int HeadingLevel(string line) {
			string t = line.TrimStart();
			int lvl = 0;
			while (lvl < t.Length && t[lvl] == '#') lvl++;
			if (lvl == 0 || lvl > 6) return 0;
			if (lvl >= t.Length || t[lvl] != ' ') return 0;
			return lvl;
		}

		/// <summary>判断无序/有序列表标记；返回标记 + 后续内容。</summary>
		private static bool TryGetListMarker(string line, out string marker, out string content) {
			marker = null;
			content = null;
			string t = line.TrimStart();
			if (t.Length < 2) return false;
			// "* " is taken as a bullet here, before InlineToRtf could read it as italic.
			if ((t[0] == '-' || t[0] == '*' || t[0] == '+') && t[1] == ' ') {
				marker = "· ";
				content = t.Substring(2);
				return true;
			}
			int d = 0;
			while (d < t.Length && char.IsDigit(t[d])) d++;
			// Digits must be followed by ". " with that space inside the string, so "3." alone or
			// "3.x" is a paragraph.
			if (d > 0 && d + 1 < t.Length && t[d] == '.' && t[d + 1] == ' ') {
				marker = t.Substring(0, d + 1) + " ";
				content = t.Substring(d + 2);
				return true;
			}
			return false;
		}

		/// <summary>行内 Markdown → RTF：`` `code` `` / `**bold**` / `*it*`。</summary>
		private static string InlineToRtf(string text) {
			StringBuilder sb = new StringBuilder(text.Length + 16);
			int i = 0;
			while (i < text.Length) {
				char ch = text[i];
				if (ch == '`') {
					// An unmatched backtick falls through and is written as a literal character.
					int end = text.IndexOf('`', i + 1);
					if (end > i) {
						sb.Append("\\f1\\cf4\\highlight3 ")
							.Append(Escape(text.Substring(i + 1, end - i - 1)))
							.Append("\\highlight0\\f0\\cf1 ");
						i = end + 1;
						continue;
					}
				}
				// "**" is tested before a single '*' so that bold is not read as two italics. The
				// span content goes through Escape, so markers nested inside it stay literal.
				if (ch == '*' && i + 1 < text.Length && text[i + 1] == '*') {
					int end = text.IndexOf("**", i + 2, StringComparison.Ordinal);
					if (end > i) {
						sb.Append("\\b ").Append(Escape(text.Substring(i + 2, end - i - 2))).Append("\\b0 ");
						i = end + 2;
						continue;
					}
				}
				if (ch == '*') {
					int end = text.IndexOf('*', i + 1);
					// end > i+1 needs at least one character between the stars; for example
					// "a*b*c" makes b italic, while "**" with no closing pair is written
					// literally.
					if (end > i + 1) {
						sb.Append("\\i ").Append(Escape(text.Substring(i + 1, end - i - 1))).Append("\\i0 ");
						i = end + 1;
						continue;
					}
				}
				AppendChar(sb, ch);
				i++;
			}
			return sb.ToString();
		}

		/// <summary>转义 s 串（\\ { } tab）。</summary>
		private static string Escape(string s) {
			if (string.IsNullOrEmpty(s)) return string.Empty;
			StringBuilder sb = new StringBuilder(s.Length + 16);
			foreach (char ch in s) {
				if (ch == '\t') { sb.Append("\\tab "); continue; }
				AppendChar(sb, ch);
			}
			return sb.ToString();
		}

		/// <summary>转义单字符，非 ASCII 字符输出 \uN? 转义。</summary>
		private static void AppendChar(StringBuilder sb, char ch) {
			switch (ch) {
				case '\\': sb.Append("\\\\"); break;
				case '{': sb.Append("\\{"); break;
				case '}': sb.Append("\\}"); break;
				case '\t': sb.Append("\\tab "); break;
				default:
					// ASCII characters other than backslash and braces are written as they are.
					if (ch < 128) {
						sb.Append(ch);
					} else {
						// \uN? 转义（N 为带符号 16 位，大于 32767 记为负数，故用 short 强转）。
						sb.Append("\\u").Append((short)ch).Append('?');
					}
					break;
			}
		}
	}
}
