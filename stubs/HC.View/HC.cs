// Stand-in for the HC.View editor library (not served): helpers, enums, styles and canvas the EMR client uses.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HC.Win32;

namespace HC.View
{
    /// <summary>
    /// Gives the client the editor's enums, style tables, size and property helpers, and a canvas
    /// that draws through System.Drawing. Some members here do less than the library's: applying a
    /// style drops its font styles, and a repaint request is ignored.
    /// </summary>
    public enum HCFontStyle : byte { Bold, Italic, Underline, StrikeOut, Superscript, Subscript }
    public enum ParaAlignHorz : byte { pahLeft, pahRight, pahCenter, pahJustify, pahScatter }
    public enum ParaLineSpaceMode : byte { pls100, pls115, pls150, pls200, plsAtLeast, plsFix, plsMult }
    public enum HCContentAlign : byte { caUpLeft, caUpCenter, caUpRight, caCenterLeft, caCenterCenter, caCenterRight, caBottomLeft, caBottomCenter, caBottomRight }
    public enum HCViewModel : byte { vmFilm, vmPage, vmText }
    public enum SectionArea : byte { saHeader, saPage, saFooter }
    public enum PaperOrientation : byte { Vertical, Horizontal }
    public enum HCRadioStyle : byte { Radio, CheckBox, rdsStar }
    public enum MarkType : byte { cmtBeg, cmtEnd }

    /// <summary>
    /// A set of small numbers (bits of Value).
    /// </summary>
    public class HCSet
    {
        public int Value { get; set; }
        public bool Contains(byte n) => (Value & (1 << n)) != 0;
        public void InClude(byte n) { Value |= 1 << n; }
        public void ExClude(byte n) { Value &= ~(1 << n); }
    }

    /// <summary>
    /// Helpers of the library: font sizes, geometry, property strings and text in streams.
    /// </summary>
    public static class HC
    {
        public static Cursor GCursor { get; set; } = Cursors.IBeam;

        static readonly string[] SizeNames = { "初号", "小初", "一号", "小一", "二号", "小二", "三号", "小三", "四号", "小四", "五号", "小五", "六号", "小六", "七号", "八号" };
        static readonly float[] SizeValues = { 42, 36, 26, 24, 22, 18, 16, 15, 14, 12, 10.5f, 9, 7.5f, 6.5f, 5.5f, 5 };

        public static float GetFontSize(string size)
        {
            var i = Array.IndexOf(SizeNames, size);
            if (i >= 0) return SizeValues[i];
            return float.TryParse(size, out var v) ? v : 10.5f;
        }

        public static string GetFontSizeStr(float size)
        {
            var i = Array.IndexOf(SizeValues, size);
            return i >= 0 ? SizeNames[i] : size.ToString();
        }

        public static RECT Bounds(int left, int top, int width, int height) => new RECT(left, top, left + width, top + height);

        public static bool PtInRect(RECT r, POINT p) => p.X >= r.Left && p.X < r.Right && p.Y >= r.Top && p.Y < r.Bottom;

        public static void HCSetProperty(Dictionary<string, string> propertys, string key, string value)
        {
            if (string.IsNullOrEmpty(value)) propertys.Remove(key);
            else propertys[key] = value;
        }

        public static string GetPropertyString(Dictionary<string, string> propertys, string nameValueSep = "=", string lineSep = "\r\n")
        {
            return string.Join(lineSep, propertys.Select(s => s.Key + nameValueSep + s.Value));
        }

        public static void SetPropertyString(string str, Dictionary<string, string> propertys, string nameValueSep = "=", string lineSep = "\r\n")
        {
            propertys.Clear();
            if (string.IsNullOrEmpty(str)) return;
            foreach (var line in str.Split(new[] { lineSep }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = line.IndexOf(nameValueSep, StringComparison.Ordinal);
                if (i > 0) propertys[line.Substring(0, i)] = line.Substring(i + nameValueSep.Length);
            }
        }

        public static string GetXmlRN(string text) => text?.Replace("\n", "\r\n").Replace("\r\r\n", "\r\n");

        /// <summary>
        /// Text as its UTF-8 byte count (int) and bytes.
        /// </summary>
        public static void HCSaveTextToStream(Stream stream, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text ?? "");
            stream.Write(BitConverter.GetBytes(bytes.Length), 0, 4);
            stream.Write(bytes, 0, bytes.Length);
        }

        public static void HCLoadTextFromStream(Stream stream, ref string text, ushort fileVersion)
        {
            var len = new byte[4];
            stream.Read(len, 0, 4);
            var bytes = new byte[BitConverter.ToInt32(len, 0)];
            stream.Read(bytes, 0, bytes.Length);
            text = Encoding.UTF8.GetString(bytes);
        }
    }

    public class HCTextStyle
    {
        public string Family { get; set; } = "宋体";
        public float Size { get; set; } = 10.5f;
        public HCSet FontStyles { get; } = new HCSet();
        public Color Color { get; set; } = Color.Black;
        public Color BackColor { get; set; } = Color.Transparent;

        public Font ToFont(float scale = 1f)
        {
            var fs = FontStyle.Regular;
            if (FontStyles.Contains((byte)HCFontStyle.Bold)) fs |= FontStyle.Bold;
            if (FontStyles.Contains((byte)HCFontStyle.Italic)) fs |= FontStyle.Italic;
            if (FontStyles.Contains((byte)HCFontStyle.Underline)) fs |= FontStyle.Underline;
            if (FontStyles.Contains((byte)HCFontStyle.StrikeOut)) fs |= FontStyle.Strikeout;
            return new Font(Family, Size * scale, fs);
        }

        /// <summary>
        /// Only family, size and colour reach the canvas; bold, italic, underline and strike-out
        /// are dropped, and HCFont has nowhere to hold them. The library's ApplyStyle sets the font
        /// styles as well, so text drawn through TextOut here is always regular.
        /// </summary>
        public void ApplyStyle(HCCanvas canvas, float scale = 1f)
        {
            canvas.Font.Family = Family;
            canvas.Font.Size = Size * scale;
            canvas.Font.Color = Color;
        }

        public bool SameAs(HCTextStyle s) => s.Family == Family && s.Size == Size && s.FontStyles.Value == FontStyles.Value && s.Color == Color && s.BackColor == BackColor;

        public HCTextStyle Clone()
        {
            var s = new HCTextStyle { Family = Family, Size = Size, Color = Color, BackColor = BackColor };
            s.FontStyles.Value = FontStyles.Value;
            return s;
        }
    }

    public class HCParaStyle
    {
        public ParaAlignHorz AlignHorz { get; set; }
        public ParaLineSpaceMode LineSpaceMode { get; set; }
        public float LeftIndent { get; set; }
    }

    /// <summary>
    /// The document's text and paragraph styles: an item's StyleNo (0 and up) and ParaNo index them.
    /// </summary>
    public class HCStyle
    {
        public const int Null = -1, Image = -2, Table = -3, Line = -5, Domain = -8, CheckBox = -12, Combobox = -14,
            QRCode = -15, BarCode = -16, RadioGroup = -17, Edit = -18, FloatLine = -101, FloatItem = -102;

        public List<HCTextStyle> TextStyles { get; } = new List<HCTextStyle> { new HCTextStyle() };
        public List<HCParaStyle> ParaStyles { get; } = new List<HCParaStyle> { new HCParaStyle() };
        public HCTextStyle DefaultTextStyle => TextStyles[0];
        public HCCanvas TempCanvas { get; } = new HCCanvas();
        public bool ShowParaLastMark { get; set; }

        /// <summary>
        /// The number of a text style like s, added when there is none.
        /// </summary>
        public int GetStyleNo(HCTextStyle s)
        {
            var i = TextStyles.FindIndex(t => t.SameAs(s));
            if (i >= 0) return i;
            TextStyles.Add(s);
            return TextStyles.Count - 1;
        }

        public int GetParaNo(HCParaStyle p)
        {
            var i = ParaStyles.FindIndex(t => t.AlignHorz == p.AlignHorz && t.LineSpaceMode == p.LineSpaceMode && t.LeftIndent == p.LeftIndent);
            if (i >= 0) return i;
            ParaStyles.Add(p);
            return ParaStyles.Count - 1;
        }

        public void UpdateInfoRePaint() { }

        internal void Save(BinaryWriter w)
        {
            w.Write(TextStyles.Count);
            foreach (var s in TextStyles)
            {
                w.Write(s.Family ?? ""); w.Write(s.Size); w.Write(s.FontStyles.Value); w.Write(s.Color.ToArgb()); w.Write(s.BackColor.ToArgb());
            }
            w.Write(ParaStyles.Count);
            foreach (var p in ParaStyles)
            {
                w.Write((byte)p.AlignHorz); w.Write((byte)p.LineSpaceMode); w.Write(p.LeftIndent);
            }
        }

        internal void Load(BinaryReader r)
        {
            TextStyles.Clear();
            for (int i = r.ReadInt32(); i > 0; i--)
            {
                var s = new HCTextStyle { Family = r.ReadString(), Size = r.ReadSingle() };
                s.FontStyles.Value = r.ReadInt32(); s.Color = Color.FromArgb(r.ReadInt32()); s.BackColor = Color.FromArgb(r.ReadInt32());
                TextStyles.Add(s);
            }
            ParaStyles.Clear();
            for (int i = r.ReadInt32(); i > 0; i--)
            {
                ParaStyles.Add(new HCParaStyle { AlignHorz = (ParaAlignHorz)r.ReadByte(), LineSpaceMode = (ParaLineSpaceMode)r.ReadByte(), LeftIndent = r.ReadSingle() });
            }
        }
    }

    public class HCFont
    {
        public string Family { get; set; } = "宋体";
        public float Size { get; set; } = 10.5f;
        public Color Color { get; set; } = Color.Black;
        public void BeginUpdate() { }
        public void EndUpdate() { }
        internal Font ToFont() => new Font(Family, Size);
    }

    public class HCBrush
    {
        public Color Color { get; set; } = Color.White;
    }

    /// <summary>
    /// Drawing surface over a System.Drawing.Graphics (a bitmap's when none is given).
    /// </summary>
    public class HCCanvas
    {
        static readonly Bitmap Scratch = new Bitmap(1, 1);

        public HCCanvas() : this(null) { }

        public HCCanvas(Graphics g)
        {
            Graphics = g ?? Graphics.FromImage(Scratch);
        }

        public Graphics Graphics { get; }
        public HCFont Font { get; } = new HCFont();
        public HCBrush Brush { get; } = new HCBrush();

        public void TextOut(int x, int y, string text)
        {
            using (var f = Font.ToFont())
            using (var b = new SolidBrush(Font.Color))
                Graphics.DrawString(text, f, b, x, y);
        }

        public void FillRect(RECT r)
        {
            using (var b = new SolidBrush(Brush.Color)) Graphics.FillRectangle(b, r.ToRectangle());
        }

        public int TextWidth(string text)
        {
            using (var f = Font.ToFont()) return (int)Math.Ceiling(Graphics.MeasureString(text ?? "", f, PointF.Empty, StringFormat.GenericTypographic).Width);
        }

        public int TextWidth(char c) => TextWidth(c.ToString());

        public void StretchDraw(RECT r, Image img) => Graphics.DrawImage(img, r.ToRectangle());

        public void StretchPrintDrawImage(RECT r, Image img) => Graphics.DrawImage(img, r.ToRectangle());
    }

    public class PaintInfo
    {
        public bool Print { get; set; }
    }

    public class SectionPaintInfo : PaintInfo
    {
    }
}
