/*
 * Defines the item types stored in a record document and how each one saves itself. Every element
 * type keeps a string property bag through the shared DePropertys helpers and writes it after the
 * base item's data, sometimes after a byte of flags. LoadFromStream must read the same fields in
 * the same order, so a field added on one side has to be added at the same position on the other.
 * Assign copies the bag and flags so that a copied item keeps its element identity. EmrCrossItem
 * draws four texts around a dividing line and is reused unchanged by three formula item types.
 */
namespace His.Emr.Items
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using HC.View;

    /// <summary>
    /// 痕迹、属性标记：DeItem.TraceStyles 中的位
    /// </summary>
    public enum DeProperty : byte { None = 0, Delete = 1, New = 2 }

    /// <summary>
    /// 数据域标记：只按起始标记处理的域（结束标记与起始标记带相同的属性）
    /// </summary>
    public static class DataMarkType
    {
        /// <summary>
        /// An alias of the begin marker type, so a test against Mirror is a test for begin markers.
        /// </summary>
        public const MarkType Mirror = MarkType.cmtBeg;
    }

    /// <summary>
    /// 遍历时的标记位
    /// </summary>
    public static class TTravTag
    {
        /// <summary>
        /// True only when every bit of aTag is set: with aTags 5, aTag 4 gives true and aTag 6
        /// gives false, since 5 &amp; 6 is 4.
        /// </summary>
        public static bool Contains(int aTags, int aTag) => (aTags & aTag) == aTag;
    }

    /// <summary>
    /// 语法检查发现的问题
    /// </summary>
    public class EmrSyntax
    {
        public EmrSyntaxProblem Problem { get; set; }
        public int Offset { get; set; }
        public int Length { get; set; }
    }

    /// <summary>
    /// 元素属性的读写和保存，各种病历元素共用
    /// </summary>
    internal static class DePropertys
    {
        public static string Get(Dictionary<string, string> propertys, string key)
        {
            // A missing key reads as an empty string, never null, so callers such as IsElement can
            // test with IsNullOrEmpty alone.
            return propertys.TryGetValue(key, out var v) ? v : string.Empty;
        }

        public static void Save(Stream stream, Dictionary<string, string> propertys)
        {
            // The whole bag is written as one text block of key=value lines joined by CRLF, so a
            // single string read in Load restores it.
            HC.HCSaveTextToStream(stream, HC.GetPropertyString(propertys, "=", "\r\n"));
        }

        public static void Load(Stream stream, Dictionary<string, string> propertys, ushort fileVersion)
        {
            string s = "";
            HC.HCLoadTextFromStream(stream, ref s, fileVersion);
            // Reads the block written by Save, passing the file version through, then parses its
            // key=value lines into the given dictionary.
            HC.SetPropertyString(s, propertys, "=", "\r\n");
        }
    }

    /// <summary>
    /// 病历文本元素（文档中的文本都是 DeItem，有 Index 属性的是元素）
    /// </summary>
    public class DeItem : HCTextItem, IDeItem
    {
        /// <summary>
        /// The editor creates default text runs with this parameterless constructor; both
        /// constructors allow deletion.
        /// </summary>
        public DeItem() : this("") { }

        public DeItem(string aText) : base(aText)
        {
            DeleteAllow = true;
        }

        /// <summary>
        /// Element attributes; a non-empty Index marks a run as an element, and the view matches
        /// elements by this value.
        /// </summary>
        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        /// <summary>是否元素（有 Index）</summary>
        public bool IsElement => !string.IsNullOrEmpty(this["Index"]);
        /// <summary>已赋过值</summary>
        public bool AllocValue { get; set; }
        /// <summary>只能选值不能录入</summary>
        public bool AllocOnly { get; set; }
        /// <summary>
        /// When set, the editor refuses typing into this element.
        /// </summary>
        public bool EditProtect { get; set; }
        public bool DeleteAllow { get; set; }
        public bool CopyProtect { get; set; }
        /// <summary>
        /// The trace state is saved as a single byte right after the flag byte.
        /// </summary>
        public DeTraceStyles TraceStyles { get; } = new DeTraceStyles();

        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            if (source is DeItem d)
            {
                // The bag is cleared and refilled entry by entry, so the copy never shares the
                // source's dictionary.
                Propertys.Clear();
                foreach (var p in d.Propertys) Propertys[p.Key] = p.Value;
                // All five flags are copied, so a copied element keeps its protection and assigned
                // state.
                AllocValue = d.AllocValue; AllocOnly = d.AllocOnly; EditProtect = d.EditProtect; DeleteAllow = d.DeleteAllow; CopyProtect = d.CopyProtect;
                TraceStyles.Value = d.TraceStyles.Value;
            }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            // Five flags are packed into one byte: AllocValue 1, AllocOnly 2, EditProtect 4,
            // DeleteAllow 8, CopyProtect 16. An assigned, deletable element therefore writes 9.
            byte vBt = 0;
            if (AllocValue) vBt |= 1;
            if (AllocOnly) vBt |= 2;
            if (EditProtect) vBt |= 4;
            if (DeleteAllow) vBt |= 8;
            if (CopyProtect) vBt |= 16;
            aStream.WriteByte(vBt);
            aStream.WriteByte((byte)TraceStyles.Value);
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            // Fields are read back in the order SaveToStreamRange wrote them: base data, flag
            // byte, trace byte, then the property text.
            var vBt = aStream.ReadByte();
            AllocValue = (vBt & 1) != 0; AllocOnly = (vBt & 2) != 0; EditProtect = (vBt & 4) != 0; DeleteAllow = (vBt & 8) != 0; CopyProtect = (vBt & 16) != 0;
            TraceStyles.Value = aStream.ReadByte();
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 数据域：起始和结束两个标记，中间是域的内容
    /// </summary>
    public class DeGroup : HCDomainItem, IDeItem
    {
        public DeGroup(HCCustomData aOwnerData) : base(aOwnerData) { }

        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        /// <summary>
        /// Shortcut the view uses to match domains by their Index property.
        /// </summary>
        public string Index => this["Index"];
        public bool ReadOnly { get; set; }

        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            if (source is DeGroup d)
            {
                Propertys.Clear();
                foreach (var p in d.Propertys) Propertys[p.Key] = p.Value;
                ReadOnly = d.ReadOnly;
            }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            // ReadOnly takes a whole byte, 1 or 0, written before the property text.
            aStream.WriteByte(ReadOnly ? (byte)1 : (byte)0);
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            // Any byte other than 1 loads as not read-only.
            ReadOnly = aStream.ReadByte() == 1;
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 勾选框元素
    /// </summary>
    public class DeCheckBox : HCCheckBoxItem, IDeItem
    {
        public DeCheckBox(HCCustomData aOwnerData, string aText, bool aChecked) : base(aOwnerData, aText, aChecked) { }

        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        /// <summary>勾选状态改变后</summary>
        public Action<DeCheckBox, bool> OnCheckdChanged { get; set; }

        public void SetChecked(bool value) => Checked = value;

        protected override void DoSetChecked(bool value)
        {
            // The old state is compared before the base call changes it, so the callback fires
            // only on a real change, not when the same value is set again.
            var changed = Checked != value;
            base.DoSetChecked(value);
            if (changed) OnCheckdChanged?.Invoke(this, value);
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            // The checkbox, combobox, radio group, edit and image elements add nothing but the
            // property text after the base data, and load it back in the same place.
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 下拉框元素
    /// </summary>
    public class DeCombobox : HCComboboxItem, IDeItem
    {
        public DeCombobox(HCCustomData aOwnerData, string aText) : base(aOwnerData, aText) { }

        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 单选（多选）组元素
    /// </summary>
    public class DeRadioGroup : HCRadioGroup, IDeItem
    {
        public DeRadioGroup(HCCustomData aOwnerData) : base(aOwnerData) { }

        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 文本框元素
    /// </summary>
    public class DeEdit : HCEditItem, IDeItem
    {
        public DeEdit(HCCustomData aOwnerData, string aText) : base(aOwnerData, aText) { }

        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 图片元素
    /// </summary>
    public class DeImageItem : HCImageItem, IDeItem
    {
        public DeImageItem(HCCustomData aOwnerData) : base(aOwnerData) { }

        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 病历表格
    /// </summary>
    public class DeTable : HCTableItem
    {
        /// <summary>
        /// Adds nothing to HCTableItem beyond its own type.
        /// </summary>
        public DeTable(HCCustomData aOwnerData, int aRowCount, int aColCount, int aWidth) : base(aOwnerData, aRowCount, aColCount, aWidth) { }
    }

    /// <summary>
    /// 二维码元素（在行内）
    /// </summary>
    public class DeQRCodeItem : HCQRCodeItem, IQRCodeItem
    {
        /// <summary>
        /// New QR code items allow deletion by default.
        /// </summary>
        public DeQRCodeItem(HCCustomData aOwnerData, string aText) : base(aOwnerData, aText)
        {
            DeleteAllow = true;
        }

        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        public bool EditProtect { get; set; }
        public bool DeleteAllow { get; set; }

        /// <summary>
        /// The IQRCodeItem members are explicit and forward to the base item's Text, Width and
        /// Height.
        /// </summary>
        string IQRCodeItem.Text { get { return Text; } set { Text = value; } }
        int IQRCodeItem.Width { get { return Width; } set { Width = value; } }
        int IQRCodeItem.Height { get { return Height; } set { Height = value; } }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            // The two flags use the top bits of one byte, EditProtect 0x80 and DeleteAllow 0x40,
            // so both set writes 0xC0 and neither writes 0.
            aStream.WriteByte((byte)((EditProtect ? 0x80 : 0) | (DeleteAllow ? 0x40 : 0)));
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            var vBt = aStream.ReadByte();
            // Each bit is tested on its own, and any other bits in the byte are ignored.
            EditProtect = (vBt & 0x80) != 0;
            DeleteAllow = (vBt & 0x40) != 0;
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 浮动条码元素
    /// </summary>
    public class DeFloatBarCodeItem : HCCustomFloatItem, IDeItem
    {
        /// <summary>
        /// The bar code content is held here rather than in the base item, through the GetText and
        /// SetText overrides.
        /// </summary>
        string FText = "";

        public DeFloatBarCodeItem(HCCustomData aOwnerData) : base(aOwnerData)
        {
            // A new bar code starts 200 wide and 60 high.
            Width = 200;
            Height = 60;
        }

        public Dictionary<string, string> Propertys { get; } = new Dictionary<string, string>();

        public string this[string aKey]
        {
            get { return DePropertys.Get(Propertys, aKey); }
            set { HC.HCSetProperty(Propertys, aKey, value); }
        }

        protected override string GetText() => FText;
        /// <summary>
        /// Null is stored as an empty string, so painting and saving always get a string.
        /// </summary>
        protected override void SetText(string value) { FText = value ?? ""; }

        protected override void DoPaint(HCStyle aStyle, global::HC.Win32.RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            // The bar code image is generated at the draw rectangle's size on every paint and
            // disposed afterwards; when no image comes back, nothing is stretched.
            using (var img = SharpZXingQRCode.CreateBarCode(FText, aDrawRect.Width, aDrawRect.Height))
                if (img != null) aCanvas.StretchDraw(aDrawRect, img);
            // The base painting runs after the bar code image, so anything it draws lies on top.
            base.DoPaint(aStyle, aDrawRect, aDataDrawTop, aDataDrawBottom, aDataScreenTop, aDataScreenBottom, aCanvas, aPaintInfo);
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            // The content text is written between the base data and the property text, the order
            // LoadFromStream reads them back.
            HC.HCSaveTextToStream(aStream, FText);
            DePropertys.Save(aStream, Propertys);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref FText, aFileVersion);
            DePropertys.Load(aStream, Propertys, aFileVersion);
        }
    }

    /// <summary>
    /// 四个文本围在一起的公式项（月经史、牙位、房角），用中间的十字分开
    /// </summary>
    public class EmrCrossItem : HCCustomRectItem
    {
        public EmrCrossItem(HCCustomData aOwnerData, string aLeftText, string aTopText, string aRightText, string aBottomText) : base(aOwnerData)
        {
            LeftText = aLeftText; TopText = aTopText; RightText = aRightText; BottomText = aBottomText;
            Width = 120;
            Height = 40;
        }

        public string LeftText { get; set; }
        public string TopText { get; set; }
        public string RightText { get; set; }
        public string BottomText { get; set; }

        protected override void DoPaint(HCStyle aStyle, global::HC.Win32.RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            // Positions are fixed offsets from the rectangle. With Left 0 and Right 120, the line
            // runs from x 30 to 90 at the vertical middle, the top and bottom texts start at x 50,
            // and the right text at x 92.
            int cx = (aDrawRect.Left + aDrawRect.Right) / 2, cy = (aDrawRect.Top + aDrawRect.Bottom) / 2;
            // Only the horizontal line is drawn; the four texts sit around its centre.
            aCanvas.Graphics.DrawLine(System.Drawing.Pens.Black, aDrawRect.Left + 30, cy, aDrawRect.Right - 30, cy);
            aCanvas.TextOut(aDrawRect.Left, cy - 8, LeftText);
            aCanvas.TextOut(cx - 10, aDrawRect.Top, TopText);
            aCanvas.TextOut(aDrawRect.Right - 28, cy - 8, RightText);
            aCanvas.TextOut(cx - 10, cy + 2, BottomText);
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            // The four texts are written left, top, right, bottom, the same order LoadFromStream
            // reads them.
            foreach (var t in new[] { LeftText, TopText, RightText, BottomText }) HC.HCSaveTextToStream(aStream, t);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            // Each text is read into a local first and assigned to the properties once all four
            // are read.
            string l = "", t = "", r = "", b = "";
            HC.HCLoadTextFromStream(aStream, ref l, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref t, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref r, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref b, aFileVersion);
            LeftText = l; TopText = t; RightText = r; BottomText = b;
        }
    }

    /// <summary>月经史公式</summary>
    public class EmrYueJingItem : EmrCrossItem
    {
        /// <summary>
        /// Adds nothing to EmrCrossItem; only the type differs.
        /// </summary>
        public EmrYueJingItem(HCCustomData aOwnerData, string aLeftText, string aTopText, string aRightText, string aBottomText)
            : base(aOwnerData, aLeftText, aTopText, aRightText, aBottomText) { }
    }

    /// <summary>牙位</summary>
    public class EmrToothItem : EmrCrossItem
    {
        public EmrToothItem(HCCustomData aOwnerData, string aLeftText, string aTopText, string aRightText, string aBottomText)
            : base(aOwnerData, aLeftText, aTopText, aRightText, aBottomText) { }
    }

    /// <summary>房角</summary>
    public class EmrFangJiaoItem : EmrCrossItem
    {
        public EmrFangJiaoItem(HCCustomData aOwnerData, string aLeftText, string aTopText, string aRightText, string aBottomText)
            : base(aOwnerData, aLeftText, aTopText, aRightText, aBottomText) { }
    }
}
