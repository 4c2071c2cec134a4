// Stand-in for the HC.View editor library (not served): the document items. Each item saves its own
// fields after its base class's (SaveToStreamRange / LoadFromStream), as the EMR items expect.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Xml;
using HC.Win32;

namespace HC.View
{
    public class HCCustomItem
    {
        public int StyleNo { get; set; }
        public int ParaNo { get; set; }
        /// <summary>The item starts a paragraph.</summary>
        public bool ParaFirst { get; set; }
        public bool Visible { get; set; } = true;
        public bool Active { get; set; }
        public bool IsSelectComplate { get; set; }
        public bool IsSelectPart { get; set; }

        public string Text
        {
            get { return GetText(); }
            set { SetText(value); }
        }

        protected virtual string GetText() => "";
        protected virtual void SetText(string value) { }

        /// <summary>Caret positions in the item: its text length, 1 for an item that is not text.</summary>
        public virtual int Length => StyleNo < HCStyle.Null ? 1 : (Text ?? "").Length;

        public virtual void Assign(HCCustomItem source)
        {
            StyleNo = source.StyleNo;
            ParaNo = source.ParaNo;
            ParaFirst = source.ParaFirst;
            Visible = source.Visible;
        }

        /// <summary>
        /// The base item writes nothing here, so a saved item holds only the fields its subclasses
        /// add. In HCView the base item writes its style number, paragraph number and flags before
        /// those fields. Items saved by this class therefore can't be read by HCView's loader, nor
        /// HCView's files by this one.
        /// </summary>
        public virtual void SaveToStreamRange(Stream aStream, int aStart, int aEnd) { }

        public void SaveToStream(Stream aStream) => SaveToStreamRange(aStream, 0, Length);

        /// <summary>
        /// The base item reads nothing here, to match the base save above. HCView's base item first
        /// reads the style number, paragraph number and flags that its own save wrote.
        /// </summary>
        public virtual void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion) { }

        public virtual void ToXml(XmlElement aNode)
        {
            aNode.SetAttribute("sno", StyleNo.ToString());
            aNode.SetAttribute("pno", ParaNo.ToString());
        }

        public virtual void ParseXml(XmlElement aNode) { }

        /// <summary>
        /// Paints the item in aDrawRect (what the view calls); items paint themselves in DoPaint.
        /// </summary>
        public void PaintTo(HCStyle aStyle, RECT aDrawRect, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            DoPaint(aStyle, aDrawRect, aDrawRect.Top, aDrawRect.Bottom, aDrawRect.Top, aDrawRect.Bottom, aCanvas, aPaintInfo);
        }

        protected virtual void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo) { }

        /// <summary>A click at x, y inside the item (item coordinates) while the document can be edited.</summary>
        public virtual void MouseClick(int x, int y) { }

        internal static void WriteInt(Stream s, int v) => s.Write(BitConverter.GetBytes(v), 0, 4);

        internal static int ReadInt(Stream s)
        {
            var b = new byte[4];
            s.Read(b, 0, 4);
            return BitConverter.ToInt32(b, 0);
        }
    }

    public class HCTextItem : HCCustomItem
    {
        string FText = "";

        public HCTextItem() { }

        public HCTextItem(string aText) { FText = aText ?? ""; }

        protected override string GetText() => FText;
        protected override void SetText(string value) { FText = value ?? ""; }

        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            FText = source.Text;
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            HC.HCSaveTextToStream(aStream, FText);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref FText, aFileVersion);
        }
    }

    /// <summary>
    /// An item with a size of its own (not text).
    /// </summary>
    public class HCCustomRectItem : HCCustomItem
    {
        public HCCustomRectItem(HCCustomData aOwnerData)
        {
            OwnerData = aOwnerData;
            StyleNo = HCStyle.Image;
            Width = 100;
            Height = 20;
        }

        public HCCustomData OwnerData { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }

        public virtual void RestrainSize(int aWidth, int aHeight)
        {
            if (Width > aWidth) Width = aWidth;
            if (Height > aHeight) Height = aHeight;
        }

        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            if (source is HCCustomRectItem r) { Width = r.Width; Height = r.Height; }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            WriteInt(aStream, Width);
            WriteInt(aStream, Height);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            Width = ReadInt(aStream);
            Height = ReadInt(aStream);
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            var t = Text;
            if (!string.IsNullOrEmpty(t)) aCanvas.TextOut(aDrawRect.Left + 2, aDrawRect.Top + 2, t);
        }
    }

    /// <summary>
    /// An item placed at Left, Top of its page, over the text.
    /// </summary>
    public class HCCustomFloatItem : HCCustomRectItem
    {
        public HCCustomFloatItem(HCCustomData aOwnerData) : base(aOwnerData)
        {
            StyleNo = HCStyle.FloatItem;
            Left = 20;
            Top = 20;
        }

        public int Left { get; set; }
        public int Top { get; set; }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            WriteInt(aStream, Left);
            WriteInt(aStream, Top);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            Left = ReadInt(aStream);
            Top = ReadInt(aStream);
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            if (Active && !aPaintInfo.Print)
                aCanvas.Graphics.DrawRectangle(Pens.Blue, aDrawRect.Left, aDrawRect.Top, aDrawRect.Width - 1, aDrawRect.Height - 1);
        }
    }

    public class HCFloatLineItem : HCCustomFloatItem
    {
        public HCFloatLineItem(HCCustomData aOwnerData) : base(aOwnerData)
        {
            StyleNo = HCStyle.FloatLine;
            Height = 1;
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            aCanvas.Graphics.DrawLine(Pens.Black, aDrawRect.Left, aDrawRect.Top, aDrawRect.Right, aDrawRect.Bottom);
            base.DoPaint(aStyle, aDrawRect, aDataDrawTop, aDataDrawBottom, aDataScreenTop, aDataScreenBottom, aCanvas, aPaintInfo);
        }
    }

    /// <summary>
    /// A mark that begins (cmtBeg) or ends (cmtEnd) a domain; the items between are its content.
    /// </summary>
    public class HCDomainItem : HCCustomRectItem
    {
        public HCDomainItem(HCCustomData aOwnerData) : base(aOwnerData)
        {
            StyleNo = HCStyle.Domain;
            Width = 6;
            Height = 16;
        }

        public MarkType MarkType { get; set; }
        public byte Level { get; set; }

        public override int Length => 1;

        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            if (source is HCDomainItem d) MarkType = d.MarkType;
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            aStream.WriteByte((byte)MarkType);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            MarkType = (MarkType)aStream.ReadByte();
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            if (aPaintInfo.Print) return;
            aCanvas.Font.Color = Color.Blue;
            aCanvas.TextOut(aDrawRect.Left - 2, aDrawRect.Top, MarkType == MarkType.cmtBeg ? "[" : "]");
        }
    }

    public class HCControlItem : HCCustomRectItem
    {
        public HCControlItem(HCCustomData aOwnerData) : base(aOwnerData) { }
        public bool AutoSize { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class HCCheckBoxItem : HCControlItem
    {
        string FText;
        bool FChecked;

        public HCCheckBoxItem(HCCustomData aOwnerData, string aText, bool aChecked) : base(aOwnerData)
        {
            StyleNo = HCStyle.CheckBox;
            FText = aText ?? "";
            FChecked = aChecked;
        }

        public bool Checked
        {
            get { return FChecked; }
            set { DoSetChecked(value); }
        }

        protected virtual void DoSetChecked(bool value) { FChecked = value; }

        protected override string GetText() => FText;
        protected override void SetText(string value) { FText = value ?? ""; }

        public override void MouseClick(int x, int y) => Checked = !Checked;

        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            if (source is HCCheckBoxItem c) { FText = c.FText; FChecked = c.FChecked; }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            aStream.WriteByte(FChecked ? (byte)1 : (byte)0);
            HC.HCSaveTextToStream(aStream, FText);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            FChecked = aStream.ReadByte() == 1;
            HC.HCLoadTextFromStream(aStream, ref FText, aFileVersion);
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            aCanvas.TextOut(aDrawRect.Left, aDrawRect.Top + 2, (FChecked ? "☑" : "☐") + FText);
        }
    }

    public class HCEditItem : HCControlItem
    {
        string FText;

        public HCEditItem(HCCustomData aOwnerData, string aText) : base(aOwnerData)
        {
            StyleNo = HCStyle.Edit;
            FText = aText ?? "";
        }

        public bool ReadOnly { get; set; }

        protected override string GetText() => FText;
        protected override void SetText(string value) { FText = value ?? ""; }

        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            FText = source.Text;
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            HC.HCSaveTextToStream(aStream, FText);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref FText, aFileVersion);
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            aCanvas.Graphics.DrawRectangle(Pens.Gray, aDrawRect.Left, aDrawRect.Top, aDrawRect.Width - 1, aDrawRect.Height - 1);
            aCanvas.TextOut(aDrawRect.Left + 2, aDrawRect.Top + 2, FText);
        }
    }

    public class HCCbbItem
    {
        public HCCbbItem() { }
        public HCCbbItem(string aText) { Text = aText; }
        public string Text { get; set; }
    }

    public class HCComboboxItem : HCEditItem
    {
        public HCComboboxItem(HCCustomData aOwnerData, string aText) : base(aOwnerData, aText)
        {
            StyleNo = HCStyle.Combobox;
        }

        public List<HCCbbItem> Items { get; } = new List<HCCbbItem>();
        public bool SaveItem { get; set; } = true;
        public int ItemIndex { get; set; } = -1;

        /// <summary>A click picks the next choice.</summary>
        public override void MouseClick(int x, int y)
        {
            if (Items.Count == 0) return;
            ItemIndex = (ItemIndex + 1) % Items.Count;
            Text = Items[ItemIndex].Text;
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            WriteInt(aStream, Items.Count);
            foreach (var i in Items) HC.HCSaveTextToStream(aStream, i.Text);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            Items.Clear();
            for (int n = ReadInt(aStream); n > 0; n--)
            {
                string t = "";
                HC.HCLoadTextFromStream(aStream, ref t, aFileVersion);
                Items.Add(new HCCbbItem(t));
            }
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            base.DoPaint(aStyle, aDrawRect, aDataDrawTop, aDataDrawBottom, aDataScreenTop, aDataScreenBottom, aCanvas, aPaintInfo);
            aCanvas.TextOut(aDrawRect.Right - 14, aDrawRect.Top + 2, "▼");
        }
    }

    public class HCRadioButton
    {
        public string Text { get; set; }
        public string TextValue { get; set; }
        public bool Checked { get; set; }
    }

    public class HCRadioGroup : HCControlItem
    {
        public HCRadioGroup(HCCustomData aOwnerData) : base(aOwnerData)
        {
            StyleNo = HCStyle.RadioGroup;
        }

        public List<HCRadioButton> Items { get; } = new List<HCRadioButton>();
        public byte Columns { get; set; }
        public bool MultSelect { get; set; }
        public HCRadioStyle RadioStyle { get; set; } = HCRadioStyle.Radio;

        public void AddItem(string aText, string aTextValue = "")
        {
            Items.Add(new HCRadioButton { Text = aText, TextValue = aTextValue });
            Width = Math.Max(Width, Items.Count * 60);
        }

        /// <summary>A click on an option checks it (the others too stay checked only with MultSelect).</summary>
        public override void MouseClick(int x, int y)
        {
            if (Items.Count == 0) return;
            var i = Math.Min(Items.Count - 1, Math.Max(0, x * Items.Count / Math.Max(1, Width)));
            if (MultSelect) Items[i].Checked = !Items[i].Checked;
            else for (int j = 0; j < Items.Count; j++) Items[j].Checked = j == i;
        }

        public override void Assign(HCCustomItem source)
        {
            base.Assign(source);
            if (source is HCRadioGroup g)
            {
                Items.Clear();
                foreach (var i in g.Items) Items.Add(new HCRadioButton { Text = i.Text, TextValue = i.TextValue, Checked = i.Checked });
                Columns = g.Columns; MultSelect = g.MultSelect; RadioStyle = g.RadioStyle;
            }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            aStream.WriteByte(Columns);
            aStream.WriteByte(MultSelect ? (byte)1 : (byte)0);
            aStream.WriteByte((byte)RadioStyle);
            WriteInt(aStream, Items.Count);
            foreach (var i in Items)
            {
                HC.HCSaveTextToStream(aStream, i.Text);
                HC.HCSaveTextToStream(aStream, i.TextValue);
                aStream.WriteByte(i.Checked ? (byte)1 : (byte)0);
            }
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            Columns = (byte)aStream.ReadByte();
            MultSelect = aStream.ReadByte() == 1;
            RadioStyle = (HCRadioStyle)aStream.ReadByte();
            Items.Clear();
            for (int n = ReadInt(aStream); n > 0; n--)
            {
                string t = "", v = "";
                HC.HCLoadTextFromStream(aStream, ref t, aFileVersion);
                HC.HCLoadTextFromStream(aStream, ref v, aFileVersion);
                Items.Add(new HCRadioButton { Text = t, TextValue = v, Checked = aStream.ReadByte() == 1 });
            }
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            if (Items.Count == 0) return;
            var w = aDrawRect.Width / Items.Count;
            for (int i = 0; i < Items.Count; i++)
            {
                var mark = RadioStyle == HCRadioStyle.Radio ? (Items[i].Checked ? "●" : "○") : (Items[i].Checked ? "☑" : "☐");
                aCanvas.TextOut(aDrawRect.Left + i * w, aDrawRect.Top + 2, mark + Items[i].Text);
            }
        }
    }

    public class HCImageItem : HCCustomRectItem
    {
        public HCImageItem(HCCustomData aOwnerData) : base(aOwnerData)
        {
            StyleNo = HCStyle.Image;
        }

        public Image Image { get; set; }

        public void LoadGraphicFile(string aFile, bool aResize = true)
        {
            using (var fs = File.OpenRead(aFile)) LoadGraphicStream(fs, aResize);
        }

        public void LoadGraphicStream(Stream aStream, bool aResize = true)
        {
            using (var img = Image.FromStream(aStream)) Image = new Bitmap(img);
            if (aResize) { Width = Image.Width; Height = Image.Height; }
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            using (var ms = new MemoryStream())
            {
                Image?.Save(ms, ImageFormat.Png);
                WriteInt(aStream, (int)ms.Length);
                ms.WriteTo(aStream);
            }
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            var n = ReadInt(aStream);
            if (n <= 0) return;
            var b = new byte[n];
            aStream.Read(b, 0, n);
            using (var img = Image.FromStream(new MemoryStream(b))) Image = new Bitmap(img);
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            if (Image != null) aCanvas.StretchDraw(aDrawRect, Image);
        }
    }

    public class HCGifItem : HCImageItem
    {
        public HCGifItem(HCCustomData aOwnerData) : base(aOwnerData) { }
        public void LoadFromFile(string aFile) => LoadGraphicFile(aFile, true);
    }

    public class HCBarCodeItem : HCCustomRectItem
    {
        string FText;

        public HCBarCodeItem(HCCustomData aOwnerData, string aText) : base(aOwnerData)
        {
            StyleNo = HCStyle.BarCode;
            FText = aText ?? "";
            Height = 60;
        }

        protected override string GetText() => FText;
        protected override void SetText(string value) { FText = value ?? ""; }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            HC.HCSaveTextToStream(aStream, FText);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref FText, aFileVersion);
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            using (var img = SharpZXingQRCode.CreateBarCode(FText, aDrawRect.Width, aDrawRect.Height))
                if (img != null) aCanvas.StretchDraw(aDrawRect, img);
        }
    }

    public class HCQRCodeItem : HCCustomRectItem
    {
        string FText;

        public HCQRCodeItem(HCCustomData aOwnerData, string aText) : base(aOwnerData)
        {
            StyleNo = HCStyle.QRCode;
            FText = aText ?? "";
            Width = 100;
            Height = 100;
        }

        protected override string GetText() => FText;
        protected override void SetText(string value) { FText = value ?? ""; }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            HC.HCSaveTextToStream(aStream, FText);
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            HC.HCLoadTextFromStream(aStream, ref FText, aFileVersion);
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            using (var img = SharpZXingQRCode.Create(FText, aDrawRect.Width, aDrawRect.Height))
                if (img != null) aCanvas.StretchDraw(aDrawRect, img);
        }
    }
}
