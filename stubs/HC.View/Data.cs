// Stand-in for the HC.View editor library (not served): a data is a list of items (the document's
// text and objects) with a caret (SelectInfo); it saves and loads its items as a plain binary stream.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using HC.Win32;

namespace HC.View
{
    /// <summary>
    /// Keeps a data's items, caret and selection in plain lists and saves them in a binary layout
    /// of its own, so files written by the library cannot be loaded here, nor these by the library.
    /// </summary>
    public class HCItems : List<HCCustomItem>
    {
    }

    public class SelectInfo
    {
        public int StartItemNo { get; set; }
        public int StartItemOffset { get; set; }
        public int EndItemNo { get; set; } = -1;
        public int EndItemOffset { get; set; } = -1;

        public void Initialize()
        {
            StartItemNo = 0; StartItemOffset = 0; EndItemNo = -1; EndItemOffset = -1;
        }
    }

    /// <summary>
    /// A piece of an item as laid out on the screen (a line's part of a text item).
    /// </summary>
    public class HCCustomDrawItem
    {
        public int ItemNo { get; set; }
        public int CharOffs { get; set; }
        public int CharLen { get; set; }
        public RECT Rect { get; set; }
        public int Width => Rect.Width;
        public int Height => Rect.Height;
    }

    public class HCDomainInfo
    {
        public int BeginNo { get; set; } = -1;
        public int EndNo { get; set; } = -1;

        public virtual void Clear()
        {
            BeginNo = -1;
            EndNo = -1;
        }

        public virtual void Assign(HCDomainInfo source)
        {
            BeginNo = source.BeginNo;
            EndNo = source.EndNo;
        }
    }

    public class HCDomainNode
    {
        public int BeginNo { get; set; }
        public HCDomainItem Item { get; set; }
    }

    public delegate void TraverseItemEventHandle(HCCustomData aData, int aItemNo, int aTag, Stack<HCDomainNode> aDomainStack, ref bool aStop);

    /// <summary>
    /// Visits every item of a data, the items in table cells too.
    /// </summary>
    public class HCItemTraverse
    {
        public TraverseItemEventHandle Process;
        public int Tag { get; set; }
        public bool Stop { get; set; }
        public Stack<HCDomainNode> DomainStack { get; } = new Stack<HCDomainNode>();
    }

    public class HCCustomData
    {
        public const ushort FileVersion = 40;

        public HCCustomData(HCStyle aStyle)
        {
            Style = aStyle;
            Items.Add(new HCTextItem { ParaFirst = true });
        }

        public HCStyle Style { get; set; }
        public HCItems Items { get; } = new HCItems();
        public List<HCCustomFloatItem> FloatItems { get; } = new List<HCCustomFloatItem>();
        public SelectInfo SelectInfo { get; } = new SelectInfo();
        public List<HCCustomDrawItem> DrawItems { get; } = new List<HCCustomDrawItem>();
        /// <summary>Width the data was last laid out in.</summary>
        public int Width { get; set; } = 600;
        public bool ReadOnly { get; set; }

        public virtual bool CanEdit() => !ReadOnly;

        public string GetDrawItemText(int aDrawItemNo)
        {
            var d = DrawItems[aDrawItemNo];
            var t = Items[d.ItemNo].StyleNo < HCStyle.Null ? "" : Items[d.ItemNo].Text ?? "";
            return t.Substring(Math.Min(d.CharOffs, t.Length), Math.Max(0, Math.Min(d.CharLen, t.Length - d.CharOffs)));
        }

        public int CaretDrawItemNo
        {
            get
            {
                for (int i = 0; i < DrawItems.Count; i++)
                {
                    var d = DrawItems[i];
                    if (d.ItemNo == SelectInfo.StartItemNo && SelectInfo.StartItemOffset >= d.CharOffs && SelectInfo.StartItemOffset <= d.CharOffs + d.CharLen) return i;
                }
                // Nothing in these classes ever adds to DrawItems, whereas the library builds them
                // when it formats the data. So with no draw items this gives -1, and
                // GetDrawItemText has nothing to index until a caller fills the list itself.
                return DrawItems.Count - 1;
            }
        }

        public int GetItemOffsetAfter(int aItemNo) => Items[aItemNo].Length;

        public HCCustomItem GetActiveItem()
        {
            var n = SelectInfo.StartItemNo;
            return n >= 0 && n < Items.Count ? Items[n] : null;
        }

        public HCCustomFloatItem GetActiveFloatItem() => FloatItems.FirstOrDefault(s => s.Active);

        /// <summary>
        /// The item at the caret, inside a table cell when the caret is in one.
        /// </summary>
        public HCCustomItem GetTopLevelItem()
        {
            var item = GetActiveItem();
            if (item is HCTableItem t && t.GetEditCell() != null) return t.GetEditCell().CellData.GetTopLevelItem();
            return item;
        }

        public HCCustomData GetTopLevelData()
        {
            if (GetActiveItem() is HCTableItem t && t.GetEditCell() != null) return t.GetEditCell().CellData.GetTopLevelData();
            return this;
        }

        public bool SelectExists(bool aIfRectItem = true)
        {
            return SelectInfo.EndItemNo >= 0 && (SelectInfo.EndItemNo != SelectInfo.StartItemNo || SelectInfo.EndItemOffset != SelectInfo.StartItemOffset);
        }

        public void SetSelectBound(int aStartNo, int aStartOffset, int aEndNo, int aEndOffset)
        {
            SelectInfo.StartItemNo = aStartNo; SelectInfo.StartItemOffset = aStartOffset;
            SelectInfo.EndItemNo = aEndNo; SelectInfo.EndItemOffset = aEndOffset;
            for (int i = 0; i < Items.Count; i++)
            {
                var whole = SelectExists() && i >= aStartNo && i <= aEndNo
                    && (i > aStartNo || aStartOffset == 0) && (i < aEndNo || aEndOffset >= Items[i].Length);
                Items[i].IsSelectComplate = whole;
                Items[i].IsSelectPart = !whole && SelectExists() && i >= aStartNo && i <= aEndNo;
            }
        }

        public void DisSelect()
        {
            SelectInfo.EndItemNo = -1;
            SelectInfo.EndItemOffset = -1;
            foreach (var i in Items) { i.IsSelectComplate = false; i.IsSelectPart = false; }
        }

        public string GetSelectText()
        {
            if (!SelectExists()) return "";
            var sb = new StringBuilder();
            for (int i = SelectInfo.StartItemNo; i <= SelectInfo.EndItemNo && i < Items.Count; i++)
            {
                var item = Items[i];
                if (item.StyleNo < HCStyle.Null) continue;
                var t = item.Text ?? "";
                var s = i == SelectInfo.StartItemNo ? Math.Min(SelectInfo.StartItemOffset, t.Length) : 0;
                var e = i == SelectInfo.EndItemNo ? Math.Min(SelectInfo.EndItemOffset, t.Length) : t.Length;
                if (item.ParaFirst && i > SelectInfo.StartItemNo) sb.Append("\r\n");
                if (e > s) sb.Append(t.Substring(s, e - s));
            }
            return sb.ToString();
        }

        public void SelectLastItemAfterWithCaret()
        {
            DisSelect();
            SelectInfo.StartItemNo = Items.Count - 1;
            SelectInfo.StartItemOffset = Items[Items.Count - 1].Length;
        }

        /// <summary>
        /// The whole text, paragraphs on lines of their own.
        /// </summary>
        public string ToText()
        {
            var sb = new StringBuilder();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].ParaFirst && i > 0) sb.Append("\r\n");
                if (Items[i] is HCTableItem t) sb.Append(t.ToText());
                else if (Items[i].StyleNo >= HCStyle.Null || Items[i] is HCEditItem || Items[i] is HCCheckBoxItem) sb.Append(Items[i].Text);
            }
            return sb.ToString();
        }

        public void TraverseItem(HCItemTraverse aTraverse)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                var stop = false;
                aTraverse.Process?.Invoke(this, i, aTraverse.Tag, aTraverse.DomainStack, ref stop);
                if (stop) { aTraverse.Stop = true; return; }
                if (Items[i] is HCTableItem t)
                {
                    foreach (var cell in t.Cells)
                    {
                        cell.CellData.TraverseItem(aTraverse);
                        if (aTraverse.Stop) return;
                    }
                }
            }
        }

        public virtual void Clear()
        {
            Items.Clear();
            FloatItems.Clear();
            Items.Add(new HCTextItem { ParaFirst = true });
            SelectInfo.Initialize();
        }

        /// <summary>
        /// Items (and floating items): each as its type name, StyleNo, ParaNo, ParaFirst and its own
        /// saved bytes.
        /// </summary>
        public void SaveToStream(Stream aStream)
        {
            var w = new BinaryWriter(aStream, Encoding.UTF8);
            w.Write(Items.Count);
            foreach (var item in Items) SaveItem(w, item);
            w.Write(FloatItems.Count);
            foreach (var item in FloatItems) SaveItem(w, item);
            w.Flush();
        }

        static void SaveItem(BinaryWriter w, HCCustomItem item)
        {
            var t = item.GetType();
            // Each item is written under its .NET type and assembly name and rebuilt by reflection
            // in LoadItem. The library instead writes the StyleNo and picks the item class from
            // it, which is why the two stream layouts differ.
            w.Write(t.FullName + ", " + t.Assembly.GetName().Name);
            w.Write(item.StyleNo);
            w.Write(item.ParaNo);
            w.Write(item.ParaFirst);
            w.Write(item.Visible);
            using (var ms = new MemoryStream())
            {
                item.SaveToStream(ms);
                w.Write((int)ms.Length);
                w.Flush();
                ms.WriteTo(w.BaseStream);
            }
        }

        public void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            var r = new BinaryReader(aStream, Encoding.UTF8);
            Items.Clear();
            FloatItems.Clear();
            for (int n = r.ReadInt32(); n > 0; n--) Items.Add(LoadItem(r, aStyle, aFileVersion));
            for (int n = r.ReadInt32(); n > 0; n--) FloatItems.Add((HCCustomFloatItem)LoadItem(r, aStyle, aFileVersion));
            if (Items.Count == 0) Items.Add(new HCTextItem());
            Items[0].ParaFirst = true;
            SelectInfo.Initialize();
        }

        HCCustomItem LoadItem(BinaryReader r, HCStyle aStyle, ushort aFileVersion)
        {
            var type = Type.GetType(r.ReadString(), true);
            var item = CreateItem(type);
            item.StyleNo = r.ReadInt32();
            item.ParaNo = r.ReadInt32();
            item.ParaFirst = r.ReadBoolean();
            item.Visible = r.ReadBoolean();
            var bytes = r.ReadBytes(r.ReadInt32());
            using (var ms = new MemoryStream(bytes)) item.LoadFromStream(ms, aStyle, aFileVersion);
            return item;
        }

        /// <summary>
        /// An item of the type: made with its (owner data) constructor, else its constructors
        /// of (owner data, text...) with empty values, else its parameterless one.
        /// </summary>
        HCCustomItem CreateItem(Type type)
        {
            foreach (var c in type.GetConstructors().OrderBy(s => s.GetParameters().Length))
            {
                var ps = c.GetParameters();
                if (ps.Length > 0 && !typeof(HCCustomData).IsAssignableFrom(ps[0].ParameterType)) continue;
                var args = ps.Select((p, i) => i == 0 ? (object)this
                    : p.ParameterType == typeof(string) ? "" : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                return (HCCustomItem)c.Invoke(args);
            }
            return (HCCustomItem)Activator.CreateInstance(type);
        }
    }

    public class HCRichData : HCCustomData
    {
        public HCRichData(HCStyle aStyle) : base(aStyle) { }

        /// <summary>No undo in this stand-in.</summary>
        public void UndoItemMirror(int aItemNo, int aOffset) { }
    }

    public class HCViewData : HCRichData
    {
        public HCViewData(HCStyle aStyle) : base(aStyle) { }

        /// <summary>
        /// The domain (begin and end marks) around the caret; BeginNo -1 when there is none.
        /// </summary>
        public HCDomainInfo ActiveDomain
        {
            get
            {
                var info = new HCDomainInfo();
                var depth = 0;
                for (int i = Math.Min(SelectInfo.StartItemNo, Items.Count - 1); i >= 0; i--)
                {
                    if (!(Items[i] is HCDomainItem d)) continue;
                    if (i == SelectInfo.StartItemNo && d.MarkType == MarkType.cmtEnd && SelectInfo.StartItemOffset == 0) { depth++; continue; }
                    if (i == SelectInfo.StartItemNo && d.MarkType == MarkType.cmtBeg && SelectInfo.StartItemOffset == 0) continue;
                    if (d.MarkType == MarkType.cmtEnd) depth++;
                    else if (depth > 0) depth--;
                    else { info.BeginNo = i; break; }
                }
                if (info.BeginNo >= 0) info.EndNo = GetDomainEnd(info.BeginNo);
                return info;
            }
        }

        /// <summary>
        /// The end mark of the domain that begins at aBeginNo.
        /// </summary>
        public int GetDomainEnd(int aBeginNo)
        {
            var depth = 0;
            for (int i = aBeginNo + 1; i < Items.Count; i++)
            {
                if (!(Items[i] is HCDomainItem d)) continue;
                if (d.MarkType == MarkType.cmtBeg) depth++;
                else if (depth > 0) depth--;
                else return i;
            }
            return Items.Count - 1;
        }
    }

    public class HCSectionData : HCViewData
    {
        public HCSectionData(HCStyle aStyle) : base(aStyle) { }
    }

    public class HCTableCellData : HCViewData
    {
        public HCTableCellData(HCStyle aStyle) : base(aStyle) { }
    }
}
