// Stand-in for the HC.View editor library (not served): the editor control. It lays the sections'
// items out in flowing lines (one long page per section), paints them, takes the mouse and keys
// (caret, typing, Enter, Backspace, Delete, arrows) and saves/loads the document as a binary stream.
// No undo, pagination, selection by mouse, table cell split or merge (those calls answer false) or
// exact print layout.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using HC.Win32;

namespace HC.View
{
    /// <summary>
    /// Every edit works on the caret's top-level data from ActiveSectionTopLevelData and its
    /// SelectInfo, then goes through DoChange, which marks the document changed, repaints and
    /// raises OnCaretChange. Nothing keeps a separate layout: each OnPaint calls LayoutAndPaint,
    /// which rebuilds every data's DrawItems and refills FRegions, FFloatRects and FCellRects.
    /// Mouse hit testing and caret painting read those lists, so they reflect the most recent
    /// paint. Nested BeginUpdate/EndUpdate calls hold back Invalidate until the count returns to
    /// zero. Saving writes the style table, DocPropertys and sections in order, and ReadDocument
    /// reads them back in that same order.
    /// </summary>
    public delegate void SectionDrawItemMouseEventHandler(object sender, HCCustomData data, int itemNo, int offset, int drawItemNo, MouseEventArgs e);
    public delegate void SectionDataItemEventHandler(object sender, HCCustomData aData, HCCustomItem aItem);
    public delegate void SectionPaintEventHandler(object sender, int aPageIndex, RECT aRect, HCCanvas aCanvas, SectionPaintInfo aPaintInfo);
    public delegate bool DataItemNoTextFunEvent(HCCustomData aData, int aItemNo, int aOffset, string aText);
    public delegate bool HCPasteRequestEvent(int aFormat);

    /// <summary>A horizontal line across the data.</summary>
    public class HCLineItem : HCCustomRectItem
    {
        public HCLineItem(HCCustomData aOwnerData) : base(aOwnerData)
        {
            StyleNo = HCStyle.Line;
            Width = aOwnerData?.Width ?? 600;
            Height = 6;
        }

        protected override void DoPaint(HCStyle aStyle, RECT aDrawRect, int aDataDrawTop, int aDataDrawBottom, int aDataScreenTop, int aDataScreenBottom, HCCanvas aCanvas, PaintInfo aPaintInfo)
        {
            var y = (aDrawRect.Top + aDrawRect.Bottom) / 2;
            aCanvas.Graphics.DrawLine(Pens.Black, aDrawRect.Left, y, aDrawRect.Right, y);
        }
    }

    public class HCView : UserControl
    {
        const float MM = 96f / 25.4f;
        const int PageGap = 12;
        static readonly StringFormat Fmt = MakeFmt();
        bool FIsChanged;
        int FUpdateCount;
        int FCurStyleNo;
        readonly List<(HCSection Section, HCCustomData Data, RECT Rect)> FRegions = new List<(HCSection, HCCustomData, RECT)>();
        readonly Dictionary<HCCustomFloatItem, RECT> FFloatRects = new Dictionary<HCCustomFloatItem, RECT>();
        readonly Dictionary<HCTableCell, RECT> FCellRects = new Dictionary<HCTableCell, RECT>();

        static StringFormat MakeFmt()
        {
            var f = (StringFormat)StringFormat.GenericTypographic.Clone();
            f.FormatFlags |= StringFormatFlags.MeasureTrailingSpaces;
            return f;
        }

        public HCView()
        {
            DoubleBuffered = true;
            AutoScroll = true;
            BackColor = Color.FromArgb(82, 89, 107);
            Sections.Add(new HCSection(Style));
        }

        public HCStyle Style { get; private set; } = new HCStyle();
        public List<HCSection> Sections { get; } = new List<HCSection>();
        public int ActiveSectionIndex { get; set; }
        public HCSection ActiveSection => Sections[Math.Min(ActiveSectionIndex, Sections.Count - 1)];
        /// <summary>The document's own name=value pairs, saved with it.</summary>
        public Dictionary<string, string> DocPropertys { get; } = new Dictionary<string, string>();

        public bool ReadOnly { get; set; }
        public float Zoom { get; set; } = 1f;
        public HCViewModel ViewModel { get; set; } = HCViewModel.vmPage;
        public bool ShowLineNo { get; set; }
        public bool ShowLineActiveMark { get; set; }
        public bool ShowUnderLine { get; set; }
        public bool SymmetryMargin { get; set; }
        /// <summary>
        /// This counts sections, because each section is laid out as one long page here, so
        /// PageCount and ActivePageIndex are section numbers. In HC.View a section spans as many
        /// pages as its content fills, and both are real page numbers.
        /// </summary>
        public int PageCount => Sections.Count;
        public int ActivePageIndex => ActiveSectionIndex;

        public bool IsChanged
        {
            get { return FIsChanged; }
            set
            {
                if (FIsChanged == value) return;
                FIsChanged = value;
                OnChangedSwitch?.Invoke(this, EventArgs.Empty);
            }
        }

        public event SectionDrawItemMouseEventHandler OnSectionDrawItemMouseMove;
        public SectionDataItemEventHandler OnSectionInsertItem;
        public SectionDataItemEventHandler OnSectionRemoveItem;
        public EventHandler OnCaretChange;
        public EventHandler OnVerScroll;
        public EventHandler OnChangedSwitch;
        public EventHandler OnCanNotEdit;
        public SectionPaintEventHandler OnSectionPaintPaperBefor;
        public DataItemNoTextFunEvent OnSectionInsertTextBefor;
        public HCPasteRequestEvent OnPasteRequest;

        public int ZoomIn(int aValue) => (int)Math.Round(aValue * Zoom);

        #region data at the caret

        public HCRichData ActiveSectionTopLevelData() => (HCRichData)ActiveSection.ActiveData.GetTopLevelData();

        public HCCustomItem GetTopLevelItem() => ActiveSection.GetTopLevelItem();

        public HCCustomDrawItem GetTopLevelDrawItem()
        {
            var data = ActiveSectionTopLevelData();
            var n = data.CaretDrawItemNo;
            return n >= 0 ? data.DrawItems[n] : new HCCustomDrawItem();
        }

        /// <summary>Top left of the caret's draw item in control coordinates.</summary>
        public POINT GetTopLevelDrawItemViewCoord()
        {
            var r = GetTopLevelDrawItem().Rect;
            return new POINT(r.Left + AutoScrollPosition.X, r.Top + AutoScrollPosition.Y);
        }

        public int CurStyleNo
        {
            get
            {
                var item = GetTopLevelItem();
                return item != null && item.StyleNo >= 0 ? item.StyleNo : FCurStyleNo;
            }
        }

        public int CurParaNo => GetTopLevelItem()?.ParaNo ?? 0;

        public HCTableItem ActiveTable => ActiveSection.ActiveData.GetActiveItem() as HCTableItem;

        #endregion

        #region update

        public void BeginUpdate() { FUpdateCount++; }

        public void EndUpdate()
        {
            if (FUpdateCount > 0) FUpdateCount--;
            if (FUpdateCount == 0) UpdateView();
        }

        public void UpdateView() { if (FUpdateCount == 0) Invalidate(); }
        public void FormatData() => UpdateView();
        public void ActiveItemReAdaptEnvironment() => UpdateView();
        public void ResetActiveSectionMargin() => UpdateView();

        /// <summary>No undo in this stand-in.</summary>
        public void ClearUndo() { }
        public void Undo() { }
        public void Redo() { }
        public void UndoGroupBegin() { }
        public void UndoGroupEnd() { }

        protected void DoChange()
        {
            IsChanged = true;
            UpdateView();
            OnCaretChange?.Invoke(this, EventArgs.Empty);
        }

        protected bool CheckCanEdit()
        {
            if (ReadOnly || ActiveSection.ReadOnly || !ActiveSectionTopLevelData().CanEdit())
            {
                OnCanNotEdit?.Invoke(this, EventArgs.Empty);
                return false;
            }
            return true;
        }

        #endregion

        #region editing

        /// <summary>The text item typed text goes into when there is none at the caret.</summary>
        public virtual HCCustomItem CreateDefaultTextItem() => new HCTextItem();

        /// <summary>Whether typed text may go into this item at this offset (else a new item is made).</summary>
        protected virtual bool CanInsertTextInItem(HCCustomItem aItem, int aOffset) => true;

        HCCustomItem NewText(HCCustomItem like, string text)
        {
            var item = CreateDefaultTextItem();
            item.StyleNo = like != null && like.StyleNo >= 0 ? like.StyleNo : FCurStyleNo;
            item.ParaNo = like?.ParaNo ?? 0;
            item.Text = text;
            return item;
        }

        protected void InsertItemAt(HCCustomData data, int index, HCCustomItem item)
        {
            data.Items.Insert(index, item);
            OnSectionInsertItem?.Invoke(this, data, item);
        }

        protected void RemoveItemAt(HCCustomData data, int index)
        {
            var item = data.Items[index];
            data.Items.RemoveAt(index);
            if (data.Items.Count == 0) data.Items.Add(new HCTextItem { ParaFirst = true });
            data.Items[0].ParaFirst = true;
            OnSectionRemoveItem?.Invoke(this, data, item);
        }

        /// <summary>
        /// Splits the text item at the caret so that an item can go in between; the index to insert at.
        /// </summary>
        protected int SplitAtCaret(HCCustomData data)
        {
            var s = data.SelectInfo;
            var no = Math.Min(s.StartItemNo, data.Items.Count - 1);
            var item = data.Items[no];
            var off = s.StartItemOffset;
            if (off <= 0) return no;
            if (off >= item.Length) return no + 1;
            var t = item.Text;
            var right = NewText(item, t.Substring(off));
            item.Text = t.Substring(0, off);
            data.Items.Insert(no + 1, right);
            return no + 1;
        }

        public bool InsertItem(HCCustomItem aItem)
        {
            if (!CheckCanEdit()) return false;
            var data = ActiveSectionTopLevelData();
            DeleteSelection(data);
            var index = SplitAtCaret(data);
            if (aItem is HCCustomRectItem r && r.OwnerData == null) r.OwnerData = data;
            var paraFirst = index < data.Items.Count && data.Items[index].ParaFirst && data.SelectInfo.StartItemOffset == 0;
            if (paraFirst) { aItem.ParaFirst = true; data.Items[index].ParaFirst = false; }
            InsertItemAt(data, index, aItem);
            data.SelectInfo.StartItemNo = index;
            data.SelectInfo.StartItemOffset = aItem.Length;
            DoChange();
            return true;
        }

        public bool InsertItem(int aIndex, HCCustomItem aItem)
        {
            if (!CheckCanEdit()) return false;
            var data = ActiveSectionTopLevelData();
            InsertItemAt(data, Math.Max(0, Math.Min(aIndex, data.Items.Count)), aItem);
            DoChange();
            return true;
        }

        public bool InsertFloatItem(HCCustomFloatItem aItem)
        {
            if (!CheckCanEdit()) return false;
            ActiveSection.ActiveData.FloatItems.Add(aItem);
            OnSectionInsertItem?.Invoke(this, ActiveSection.ActiveData, aItem);
            DoChange();
            return true;
        }

        public bool InsertText(string aText)
        {
            if (string.IsNullOrEmpty(aText) || !CheckCanEdit()) return false;
            var data = ActiveSectionTopLevelData();
            var s = data.SelectInfo;
            if (OnSectionInsertTextBefor != null && !OnSectionInsertTextBefor(data, s.StartItemNo, s.StartItemOffset, aText))
            {
                DoChange();
                return true;
            }
            DeleteSelection(data);
            var lines = aText.Replace("\r\n", "\n").Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                if (i > 0) BreakAtCaret(data);
                if (lines[i].Length > 0) InsertTextAtCaret(data, lines[i]);
            }
            DoChange();
            return true;
        }

        void InsertTextAtCaret(HCCustomData data, string text)
        {
            var s = data.SelectInfo;
            var item = data.Items[s.StartItemNo];
            if (item.StyleNo >= 0 && CanInsertTextInItem(item, s.StartItemOffset))
            {
                var t = item.Text ?? "";
                var off = Math.Min(s.StartItemOffset, t.Length);
                item.Text = t.Insert(off, text);
                s.StartItemOffset = off + text.Length;
                return;
            }
            var index = SplitAtCaret(data);
            var newItem = NewText(item, text);
            if (index < data.Items.Count && data.Items[index].ParaFirst && s.StartItemOffset == 0 && index == s.StartItemNo)
            {
                newItem.ParaFirst = true;
                data.Items[index].ParaFirst = false;
            }
            InsertItemAt(data, index, newItem);
            s.StartItemNo = index;
            s.StartItemOffset = text.Length;
        }

        void BreakAtCaret(HCCustomData data)
        {
            var s = data.SelectInfo;
            var no = s.StartItemNo;
            var item = data.Items[no];
            if (s.StartItemOffset <= 0)
            {
                var empty = NewText(item, "");
                empty.ParaFirst = item.ParaFirst;
                item.ParaFirst = true;
                data.Items.Insert(no, empty);
                s.StartItemNo = no + 1;
                s.StartItemOffset = 0;
            }
            else if (s.StartItemOffset >= item.Length)
            {
                if (no + 1 < data.Items.Count && !data.Items[no + 1].ParaFirst)
                    data.Items[no + 1].ParaFirst = true;
                else
                    data.Items.Insert(no + 1, NewText(item, "").Also(x => x.ParaFirst = true));
                s.StartItemNo = no + 1;
                s.StartItemOffset = 0;
            }
            else
            {
                var index = SplitAtCaret(data);
                data.Items[index].ParaFirst = true;
                s.StartItemNo = index;
                s.StartItemOffset = 0;
            }
        }

        public bool InsertBreak()
        {
            if (!CheckCanEdit()) return false;
            var data = ActiveSectionTopLevelData();
            DeleteSelection(data);
            BreakAtCaret(data);
            DoChange();
            return true;
        }

        /// <summary>A page break is a paragraph break in this stand-in.</summary>
        public bool InsertPageBreak() => InsertBreak();

        public bool InsertSectionBreak()
        {
            if (!CheckCanEdit()) return false;
            Sections.Insert(ActiveSectionIndex + 1, new HCSection(Style));
            ActiveSectionIndex++;
            DoChange();
            return true;
        }

        /// <summary>
        /// aLineHeight is ignored, and the line item always keeps its fixed height of 6. HC.View
        /// passes the argument on to the line item it creates.
        /// </summary>
        public bool InsertLine(int aLineHeight)
        {
            return InsertItem(new HCLineItem(ActiveSectionTopLevelData()));
        }

        protected void DeleteSelection(HCCustomData data)
        {
            if (!data.SelectExists()) return;
            var s = data.SelectInfo;
            int sNo = s.StartItemNo, sOff = s.StartItemOffset, eNo = s.EndItemNo, eOff = s.EndItemOffset;
            for (int i = Math.Min(eNo, data.Items.Count - 1); i >= sNo; i--)
            {
                var item = data.Items[i];
                int a = i == sNo ? sOff : 0, b = i == eNo ? eOff : item.Length;
                if (item.StyleNo >= 0)
                {
                    var t = item.Text ?? "";
                    a = Math.Min(a, t.Length); b = Math.Min(b, t.Length);
                    if (b > a) item.Text = t.Remove(a, b - a);
                }
                else if (!(item is HCDomainItem) && a == 0 && b >= 1) RemoveItemAt(data, i);
            }
            data.DisSelect();
            s.StartItemNo = Math.Min(sNo, data.Items.Count - 1);
            s.StartItemOffset = Math.Min(sOff, data.Items[s.StartItemNo].Length);
        }

        void DeleteBack()
        {
            if (!CheckCanEdit()) return;
            var data = ActiveSectionTopLevelData();
            if (data.SelectExists()) { DeleteSelection(data); DoChange(); return; }
            var s = data.SelectInfo;
            var no = s.StartItemNo;
            var item = data.Items[no];
            if (s.StartItemOffset > 0)
            {
                if (item.StyleNo >= 0)
                {
                    item.Text = item.Text.Remove(s.StartItemOffset - 1, 1);
                    s.StartItemOffset--;
                }
                else if (!(item is HCDomainItem))
                {
                    RemoveItemAt(data, no);
                    s.StartItemNo = Math.Max(0, no - 1);
                    s.StartItemOffset = no > 0 ? data.Items[s.StartItemNo].Length : 0;
                }
                else return;
            }
            else if (no == 0) return;
            else if (item.ParaFirst)
            {
                item.ParaFirst = false;
                s.StartItemNo = no - 1;
                s.StartItemOffset = data.Items[no - 1].Length;
            }
            else
            {
                s.StartItemNo = no - 1;
                s.StartItemOffset = data.Items[no - 1].Length;
                if (!(data.Items[no - 1] is HCDomainItem)) { DeleteBack(); return; }
            }
            DoChange();
        }

        void DeleteForward()
        {
            var data = ActiveSectionTopLevelData();
            var s = data.SelectInfo;
            if (data.SelectExists() || s.StartItemOffset < data.Items[s.StartItemNo].Length) { MoveCaret(data, 1); DeleteBack(); }
            else if (s.StartItemNo + 1 < data.Items.Count) { s.StartItemNo++; s.StartItemOffset = 0; MoveCaret(data, 1); DeleteBack(); }
        }

        void MoveCaret(HCCustomData data, int step)
        {
            var s = data.SelectInfo;
            data.DisSelect();
            var off = s.StartItemOffset + step;
            if (off >= 0 && off <= data.Items[s.StartItemNo].Length) s.StartItemOffset = off;
            else if (step < 0 && s.StartItemNo > 0) { s.StartItemNo--; s.StartItemOffset = Math.Max(0, data.Items[s.StartItemNo].Length - (data.Items[s.StartItemNo + 1].ParaFirst ? 0 : 1)); }
            else if (step > 0 && s.StartItemNo < data.Items.Count - 1) { s.StartItemNo++; s.StartItemOffset = data.Items[s.StartItemNo].ParaFirst ? 0 : Math.Min(1, data.Items[s.StartItemNo].Length); }
            SetActiveItem(data, s.StartItemNo);
            Invalidate();
            OnCaretChange?.Invoke(this, EventArgs.Empty);
        }

        void SetActiveItem(HCCustomData data, int itemNo)
        {
            for (int i = 0; i < data.Items.Count; i++) data.Items[i].Active = i == itemNo;
        }

        public void DeleteActiveDataItems(int aStartNo, int aEndNo = -1, bool aKeepPara = true)
        {
            if (!CheckCanEdit()) return;
            var data = ActiveSectionTopLevelData();
            if (aEndNo < 0) aEndNo = aStartNo;
            for (int i = Math.Min(aEndNo, data.Items.Count - 1); i >= aStartNo; i--) RemoveItemAt(data, i);
            data.SelectInfo.StartItemNo = Math.Min(aStartNo, data.Items.Count - 1);
            data.SelectInfo.StartItemOffset = 0;
            DoChange();
        }

        public void DeleteActiveDomain()
        {
            if (!CheckCanEdit()) return;
            var data = ActiveSectionTopLevelData() as HCViewData;
            var d = data?.ActiveDomain;
            if (d == null || d.BeginNo < 0) return;
            for (int i = d.EndNo; i >= d.BeginNo; i--) RemoveItemAt(data, i);
            data.SelectInfo.StartItemNo = Math.Min(d.BeginNo, data.Items.Count - 1);
            data.SelectInfo.StartItemOffset = 0;
            DoChange();
        }

        public void DeleteActiveSection()
        {
            if (Sections.Count <= 1) return;
            Sections.RemoveAt(ActiveSectionIndex);
            ActiveSectionIndex = Math.Max(0, ActiveSectionIndex - 1);
            DoChange();
        }

        public void Clear()
        {
            Style = new HCStyle();
            Sections.Clear();
            Sections.Add(new HCSection(Style));
            ActiveSectionIndex = 0;
            DocPropertys.Clear();
            UpdateView();
        }

        public void Cut()
        {
            Copy();
            if (CheckCanEdit()) { DeleteSelection(ActiveSectionTopLevelData()); DoChange(); }
        }

        public void Copy()
        {
            var t = ActiveSectionTopLevelData().GetSelectText();
            if (!string.IsNullOrEmpty(t)) Clipboard.SetText(t);
        }

        public void Paste()
        {
            if (OnPasteRequest != null && !OnPasteRequest(1)) return;
            if (Clipboard.ContainsText()) InsertText(Clipboard.GetText());
        }

        #endregion

        #region styles

        IEnumerable<HCCustomItem> TextTargets()
        {
            var data = ActiveSectionTopLevelData();
            var s = data.SelectInfo;
            if (data.SelectExists())
                return data.Items.Skip(s.StartItemNo).Take(s.EndItemNo - s.StartItemNo + 1).Where(i => i.StyleNo >= 0);
            var item = data.GetActiveItem();
            return item != null && item.StyleNo >= 0 ? new[] { item } : new HCCustomItem[0];
        }

        void ApplyText(Action<HCTextStyle> change)
        {
            var any = false;
            foreach (var item in TextTargets())
            {
                var st = Style.TextStyles[item.StyleNo].Clone();
                change(st);
                item.StyleNo = Style.GetStyleNo(st);
                any = true;
            }
            var cur = Style.TextStyles[Math.Min(FCurStyleNo, Style.TextStyles.Count - 1)].Clone();
            change(cur);
            FCurStyleNo = Style.GetStyleNo(cur);
            if (any) DoChange();
        }

        public void ApplyTextStyle(HCFontStyle aFontStyle)
        {
            var on = !Style.TextStyles[CurStyleNo].FontStyles.Contains((byte)aFontStyle);
            ApplyText(s => { if (on) s.FontStyles.InClude((byte)aFontStyle); else s.FontStyles.ExClude((byte)aFontStyle); });
        }

        public void ApplyTextFontName(string aFontName) => ApplyText(s => s.Family = aFontName);
        public void ApplyTextFontSize(float aSize) => ApplyText(s => s.Size = aSize);
        public void ApplyTextColor(Color aColor) => ApplyText(s => s.Color = aColor);
        public void ApplyTextBackColor(Color aColor) => ApplyText(s => s.BackColor = aColor);

        void ApplyPara(Action<HCParaStyle> change)
        {
            var data = ActiveSectionTopLevelData();
            var no = data.SelectInfo.StartItemNo;
            var first = no;
            while (first > 0 && !data.Items[first].ParaFirst) first--;
            var p = Style.ParaStyles[Math.Min(data.Items[first].ParaNo, Style.ParaStyles.Count - 1)];
            var np = new HCParaStyle { AlignHorz = p.AlignHorz, LineSpaceMode = p.LineSpaceMode, LeftIndent = p.LeftIndent };
            change(np);
            var paraNo = Style.GetParaNo(np);
            for (int i = first; i < data.Items.Count && (i == first || !data.Items[i].ParaFirst); i++) data.Items[i].ParaNo = paraNo;
            DoChange();
        }

        public void ApplyParaAlignHorz(ParaAlignHorz aAlign) => ApplyPara(p => p.AlignHorz = aAlign);
        /// <summary>
        /// aSpace is ignored, so only the mode changes. HC.View also applies aSpace as the spacing
        /// value for modes that take one.
        /// </summary>
        public void ApplyParaLineSpace(ParaLineSpaceMode aMode, float aSpace = 1) => ApplyPara(p => p.LineSpaceMode = aMode);
        public void ApplyParaLeftIndent(bool aAdd = true) => ApplyPara(p => p.LeftIndent = Math.Max(0, p.LeftIndent + (aAdd ? 20 : -20)));

        public void TableApplyContentAlign(HCContentAlign aAlign)
        {
            var cell = ActiveTable?.GetEditCell();
            if (cell == null) return;
            cell.AlignVert = aAlign;
            DoChange();
        }

        #endregion

        #region tables

        bool TableDo(Action<HCTableItem, int, int> act)
        {
            var t = ActiveTable;
            if (t == null || !CheckCanEdit()) return false;
            act(t, Math.Max(0, t.SelectCellRang.StartRow), Math.Max(0, t.SelectCellRang.StartCol));
            DoChange();
            return true;
        }

        public bool ActiveTableInsertRowBefor(int aCount) => TableDo((t, r, c) => { t.InsertRow(r, aCount); if (t.SelectCellRang.StartRow >= 0) t.SelectCellRang.StartRow += aCount; });
        public bool ActiveTableInsertRowAfter(int aCount) => TableDo((t, r, c) => t.InsertRow(r + 1, aCount));
        public bool ActiveTableInsertColBefor(int aCount) => TableDo((t, r, c) => { t.InsertCol(c, aCount); if (t.SelectCellRang.StartCol >= 0) t.SelectCellRang.StartCol += aCount; });
        public bool ActiveTableInsertColAfter(int aCount) => TableDo((t, r, c) => t.InsertCol(c + 1, aCount));
        public bool ActiveTableDeleteCurRow() => TableDo((t, r, c) => t.DeleteRow(r));
        public bool ActiveTableDeleteCurCol() => TableDo((t, r, c) => t.DeleteCol(c));
        /// <summary>Cells are not split or merged in this stand-in.</summary>
        public bool ActiveTableSplitCurRow() => false;
        public bool ActiveTableSplitCurCol() => false;
        public bool MergeTableSelectCells() => false;

        #endregion

        #region persistence

        const string Magic = "HCF";

        public virtual void SaveToStream(Stream aStream, bool aQuick = false, HashSet<SectionArea> aAreas = null)
        {
            var w = new BinaryWriter(aStream, Encoding.UTF8);
            w.Write(Encoding.ASCII.GetBytes(Magic));
            w.Write(HCCustomData.FileVersion);
            Style.Save(w);
            w.Write(DocPropertys.Count);
            foreach (var p in DocPropertys) { w.Write(p.Key); w.Write(p.Value ?? ""); }
            w.Write(Sections.Count);
            foreach (var s in Sections) s.Save(w);
            w.Flush();
        }

        (HCStyle, Dictionary<string, string>, List<HCSection>) ReadDocument(Stream aStream)
        {
            aStream.Position = 0;
            var r = new BinaryReader(aStream, Encoding.UTF8);
            if (Encoding.ASCII.GetString(r.ReadBytes(3)) != Magic) throw new InvalidDataException("不是 HCView 文档");
            var version = r.ReadUInt16();
            var style = new HCStyle();
            style.Load(r);
            var props = new Dictionary<string, string>();
            for (int n = r.ReadInt32(); n > 0; n--) props[r.ReadString()] = r.ReadString();
            var sections = new List<HCSection>();
            for (int n = r.ReadInt32(); n > 0; n--)
            {
                var s = new HCSection(style);
                s.Load(r, style, version);
                sections.Add(s);
            }
            return (style, props, sections);
        }

        public virtual void LoadFromStream(Stream aStream)
        {
            var (style, props, sections) = ReadDocument(aStream);
            Style = style;
            DocPropertys.Clear();
            foreach (var p in props) DocPropertys[p.Key] = p.Value;
            Sections.Clear();
            Sections.AddRange(sections);
            ActiveSectionIndex = 0;
            FCurStyleNo = 0;
            DoLoaded();
            FIsChanged = false;
            UpdateView();
        }

        /// <summary>After a document was loaded.</summary>
        protected virtual void DoLoaded() { }

        /// <summary>
        /// Inserts the page content of a saved document at the caret.
        /// </summary>
        public virtual bool InsertStream(Stream aStream)
        {
            if (!CheckCanEdit()) return false;
            var (style, props, sections) = ReadDocument(aStream);
            var data = ActiveSectionTopLevelData();
            DeleteSelection(data);
            var index = SplitAtCaret(data);
            foreach (var sec in sections)
            {
                var tr = new HCItemTraverse();
                tr.Process = (HCCustomData d, int i, int tag, Stack<HCDomainNode> st, ref bool stop) =>
                {
                    var it = d.Items[i];
                    if (it.StyleNo >= 0) it.StyleNo = Style.GetStyleNo(style.TextStyles[Math.Min(it.StyleNo, style.TextStyles.Count - 1)].Clone());
                    var p = style.ParaStyles[Math.Min(it.ParaNo, style.ParaStyles.Count - 1)];
                    it.ParaNo = Style.GetParaNo(new HCParaStyle { AlignHorz = p.AlignHorz, LineSpaceMode = p.LineSpaceMode, LeftIndent = p.LeftIndent });
                };
                sec.Page.TraverseItem(tr);
                foreach (var it in sec.Page.Items)
                {
                    if (it is HCCustomRectItem r) r.OwnerData = data;
                    InsertItemAt(data, index++, it);
                }
                foreach (var f in sec.Page.FloatItems) ActiveSection.ActiveData.FloatItems.Add(f);
            }
            data.Items[0].ParaFirst = true;
            data.SelectInfo.StartItemNo = Math.Max(0, index - 1);
            data.SelectInfo.StartItemOffset = data.Items[data.SelectInfo.StartItemNo].Length;
            DoChange();
            return true;
        }

        public void SaveToFile(string aFileName)
        {
            using (var fs = File.Create(aFileName)) SaveToStream(fs);
        }

        public void LoadFromFile(string aFileName)
        {
            using (var ms = new MemoryStream(File.ReadAllBytes(aFileName))) LoadFromStream(ms);
        }

        /// <summary>The document's stream (base64) in an XML file.</summary>
        public void SaveToXml(string aFileName, Encoding aEncoding)
        {
            using (var ms = new MemoryStream())
            {
                SaveToStream(ms);
                File.WriteAllText(aFileName, "<?xml version=\"1.0\"?><HCView><data>" + Convert.ToBase64String(ms.ToArray()) + "</data></HCView>", aEncoding);
            }
        }

        public void LoadFromXml(string aFileName)
        {
            var doc = new System.Xml.XmlDocument();
            doc.Load(aFileName);
            using (var ms = new MemoryStream(Convert.FromBase64String(doc.DocumentElement["data"].InnerText))) LoadFromStream(ms);
        }

        public string ToText() => string.Join("\r\n", Sections.Select(s => s.Page.ToText()));

        public void SaveToTextFile(string aFileName, Encoding aEncoding) => File.WriteAllText(aFileName, ToText(), aEncoding);

        /// <summary>
        /// Only the plain text is written, one p element per line, with no text styles, images or
        /// tables. HC.View's HTML export carries the text styles along as CSS.
        /// </summary>
        public void SaveToHtml(string aFileName)
        {
            var body = string.Join("", ToText().Split(new[] { "\r\n" }, StringSplitOptions.None).Select(s => "<p>" + System.Net.WebUtility.HtmlEncode(s) + "</p>"));
            File.WriteAllText(aFileName, "<html><head><meta charset=\"utf-8\"></head><body>" + body + "</body></html>", Encoding.UTF8);
        }

        public void SaveToImage(string aFileName, string aExt, string aFormat)
        {
            var size = AutoScrollMinSize.IsEmpty ? new Size(800, 1100) : AutoScrollMinSize;
            using (var bmp = new Bitmap(size.Width, size.Height))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                LayoutAndPaint(g, true, false);
                bmp.Save(aFileName, ImageFormat.Png);
            }
        }

        #endregion

        #region printing

        /// <summary>Prints each section on a page of its own (pages aStart..aEnd, all when -1).</summary>
        public void Print(string aPrinter, int aStartPage = -1, int aEndPage = -1)
        {
            int page = aStartPage < 0 ? 0 : aStartPage, last = aEndPage < 0 ? Sections.Count - 1 : Math.Min(aEndPage, Sections.Count - 1);
            using (var pd = new PrintDocument())
            {
                if (!string.IsNullOrEmpty(aPrinter)) pd.PrinterSettings.PrinterName = aPrinter;
                pd.PrintPage += (s, e) =>
                {
                    LayoutSection(e.Graphics, Sections[page], 0, 0, true, true);
                    page++;
                    e.HasMorePages = page <= last;
                };
                pd.Print();
            }
            UpdateView();
        }

        /// <summary>
        /// Both of these print every section here. HC.View prints only the odd or only the even
        /// pages.
        /// </summary>
        public void PrintOdd(string aPrinter) => Print(aPrinter);
        public void PrintEven(string aPrinter) => Print(aPrinter);
        /// <summary>
        /// Both of these ignore the header and footer flags and print the whole active section.
        /// HC.View prints only part of the current page, from the active line or the selection, and
        /// honours the flags.
        /// </summary>
        public void PrintCurPageByActiveLine(string aPrinter, bool aPrintHeader, bool aPrintFooter) => Print(aPrinter, ActiveSectionIndex, ActiveSectionIndex);
        public void PrintCurPageSelected(string aPrinter, bool aPrintHeader, bool aPrintFooter) => Print(aPrinter, ActiveSectionIndex, ActiveSectionIndex);

        #endregion

        #region layout and paint

        int Px(float mm) => (int)Math.Round(mm * MM * Zoom);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            var size = LayoutAndPaint(e.Graphics, true, false);
            if (AutoScrollMinSize != size) AutoScrollMinSize = size;
        }

        Size LayoutAndPaint(Graphics g, bool paint, bool print)
        {
            FRegions.Clear();
            FFloatRects.Clear();
            FCellRects.Clear();
            int y = PageGap, w = 0;
            for (int i = 0; i < Sections.Count; i++)
            {
                var h = LayoutSection(g, Sections[i], Math.Max(PageGap, (ClientSize.Width - Px(Sections[i].PaperWidth)) / 2), y, paint, print, i);
                w = Math.Max(w, Px(Sections[i].PaperWidth) + 2 * PageGap);
                y += h + PageGap;
            }
            return new Size(w, y);
        }

        int LayoutSection(Graphics g, HCSection sec, int left, int top, bool paint, bool print, int index = 0)
        {
            int pw = Px(sec.PaperWidth), ml = Px(sec.PaperMarginLeft), mr = Px(sec.PaperMarginRight);
            int mt = Px(sec.PaperMarginTop), mb = Px(sec.PaperMarginBottom), cw = pw - ml - mr, x = left + ml;
            var canvas = new HCCanvas(g);
            int hy = top + Math.Max(8, mt / 3);
            int hh = LayoutData(g, sec.Header, x, hy, cw);
            int py = Math.Max(top + mt, hy + hh + 4);
            int ph = LayoutData(g, sec.Page, x, py, cw);
            int fy = py + Math.Max(ph, Px(sec.PaperHeight) - mt - mb) + 4;
            int fh = LayoutData(g, sec.Footer, x, fy, cw);
            int height = Math.Max(Px(sec.PaperHeight), fy + fh + mb / 2 - top);
            var pageRect = new RECT(left, top, left + pw, top + height);
            FRegions.Add((sec, sec.Header, new RECT(left, top, left + pw, py - 2)));
            FRegions.Add((sec, sec.Page, new RECT(left, py - 2, left + pw, fy - 2)));
            FRegions.Add((sec, sec.Footer, new RECT(left, fy - 2, left + pw, top + height)));
            foreach (var f in sec.Page.FloatItems)
                FFloatRects[f] = new RECT(left + ZoomIn(f.Left), top + ZoomIn(f.Top), left + ZoomIn(f.Left + f.Width), top + ZoomIn(f.Top + f.Height));
            if (!paint) return height;
            var info = new SectionPaintInfo { Print = print };
            if (!print)
            {
                g.FillRectangle(Brushes.White, pageRect.ToRectangle());
                using (var pen = new Pen(Color.LightGray) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot })
                {
                    g.DrawLine(pen, left, py - 2, left + pw, py - 2);
                    g.DrawLine(pen, left, fy - 2, left + pw, fy - 2);
                }
            }
            OnSectionPaintPaperBefor?.Invoke(sec, index, pageRect, canvas, info);
            PaintData(g, sec.Header, info);
            PaintData(g, sec.Page, info);
            PaintData(g, sec.Footer, info);
            foreach (var f in sec.Page.FloatItems) f.PaintTo(Style, FFloatRects[f], canvas, info);
            if (!print && sec == ActiveSection && Focused) PaintCaret(g, ActiveSectionTopLevelData());
            return height;
        }

        Font ItemFont(HCCustomItem item) => Style.TextStyles[Math.Max(0, Math.Min(item.StyleNo, Style.TextStyles.Count - 1))].ToFont(Zoom);

        int TextWidth(Graphics g, string s, Font f) => s.Length == 0 ? 0 : (int)Math.Ceiling(g.MeasureString(s, f, PointF.Empty, Fmt).Width);

        /// <summary>
        /// Lays the data's items out from x0, y0 in lines of the width; its height.
        /// </summary>
        int LayoutData(Graphics g, HCCustomData data, int x0, int y0, int width)
        {
            data.DrawItems.Clear();
            data.Width = (int)(width / Zoom);
            int x = x0, y = y0, lineH = 0, lineStart = 0;
            var defH = (int)Style.DefaultTextStyle.ToFont(Zoom).GetHeight(g);
            void NewLine()
            {
                AlignLine(data, lineStart, x0, width);
                y += Math.Max(lineH, defH) + 2;
                x = x0;
                lineH = 0;
                lineStart = data.DrawItems.Count;
            }
            for (int i = 0; i < data.Items.Count; i++)
            {
                var item = data.Items[i];
                if (i > 0 && item.ParaFirst) NewLine();
                if (item.ParaFirst) x = x0 + ZoomIn((int)Style.ParaStyles[Math.Min(item.ParaNo, Style.ParaStyles.Count - 1)].LeftIndent);
                if (!item.Visible)
                {
                    data.DrawItems.Add(new HCCustomDrawItem { ItemNo = i, Rect = new RECT(x, y, x, y + defH) });
                    continue;
                }
                if (item is HCTableItem t)
                {
                    if (x > x0 || lineH > 0) NewLine();
                    var th = LayoutTable(g, t, x0, y, width);
                    data.DrawItems.Add(new HCCustomDrawItem { ItemNo = i, CharLen = 1, Rect = new RECT(x0, y, x0 + width, y + th) });
                    lineH = th;
                    NewLine();
                    continue;
                }
                if (item.StyleNo < HCStyle.Null)
                {
                    var r = (HCCustomRectItem)item;
                    int w = Math.Min(ZoomIn(r.Width), width), h = ZoomIn(r.Height);
                    if (x + w > x0 + width && x > x0) NewLine();
                    data.DrawItems.Add(new HCCustomDrawItem { ItemNo = i, CharLen = 1, Rect = new RECT(x, y, x + w, y + h) });
                    x += w;
                    lineH = Math.Max(lineH, h);
                    continue;
                }
                using (var f = ItemFont(item))
                {
                    var text = item.Text ?? "";
                    var h = (int)Math.Ceiling(f.GetHeight(g));
                    if (text.Length == 0)
                    {
                        data.DrawItems.Add(new HCCustomDrawItem { ItemNo = i, Rect = new RECT(x, y, x, y + h) });
                        lineH = Math.Max(lineH, h);
                        continue;
                    }
                    int off = 0;
                    while (off < text.Length)
                    {
                        int lo = 1, hi = text.Length - off;
                        while (lo < hi)
                        {
                            var mid = (lo + hi + 1) / 2;
                            if (x + TextWidth(g, text.Substring(off, mid), f) <= x0 + width) lo = mid; else hi = mid - 1;
                        }
                        int n = lo;
                        if (n == 1 && x > x0 && x + TextWidth(g, text.Substring(off, 1), f) > x0 + width) { NewLine(); continue; }
                        var w = TextWidth(g, text.Substring(off, n), f);
                        data.DrawItems.Add(new HCCustomDrawItem { ItemNo = i, CharOffs = off, CharLen = n, Rect = new RECT(x, y, x + w, y + h) });
                        lineH = Math.Max(lineH, h);
                        x += w;
                        off += n;
                        if (off < text.Length) NewLine();
                    }
                }
            }
            AlignLine(data, lineStart, x0, width);
            return y + Math.Max(lineH, defH) + 2 - y0;
        }

        void AlignLine(HCCustomData data, int start, int x0, int width)
        {
            if (start >= data.DrawItems.Count) return;
            var item = data.Items[data.DrawItems[start].ItemNo];
            var align = Style.ParaStyles[Math.Min(item.ParaNo, Style.ParaStyles.Count - 1)].AlignHorz;
            if (align != ParaAlignHorz.pahCenter && align != ParaAlignHorz.pahRight) return;
            var right = data.DrawItems[data.DrawItems.Count - 1].Rect.Right;
            var dx = x0 + width - right;
            if (align == ParaAlignHorz.pahCenter) dx /= 2;
            for (int i = start; i < data.DrawItems.Count; i++)
            {
                var r = data.DrawItems[i].Rect;
                r.Offset(dx, 0);
                data.DrawItems[i].Rect = r;
            }
        }

        int LayoutTable(Graphics g, HCTableItem t, int x0, int y0, int width)
        {
            var w = Math.Min(width, ZoomIn(t.Width));
            var cols = Math.Max(1, t.ColCount);
            var cw = w / cols;
            var y = y0;
            for (int r = 0; r < t.RowCount; r++)
            {
                var rowH = ZoomIn(22);
                for (int c = 0; c < cols; c++) rowH = Math.Max(rowH, LayoutData(g, t[r, c].CellData, x0 + c * cw + 3, y + 2, cw - 6) + 4);
                for (int c = 0; c < cols; c++) FCellRects[t[r, c]] = new RECT(x0 + c * cw, y, x0 + (c + 1) * cw, y + rowH);
                y += rowH;
            }
            return y - y0;
        }

        void PaintData(Graphics g, HCCustomData data, PaintInfo info)
        {
            var canvas = new HCCanvas(g);
            foreach (var d in data.DrawItems)
            {
                var item = data.Items[d.ItemNo];
                if (!item.Visible) continue;
                if (item is HCTableItem t) { PaintTable(g, t, info); continue; }
                if (item.StyleNo < HCStyle.Null)
                {
                    item.PaintTo(Style, d.Rect, canvas, info);
                    if (item.Active && !info.Print && !(item is HCDomainItem)) g.DrawRectangle(Pens.LightBlue, d.Rect.Left, d.Rect.Top, d.Rect.Width - 1, d.Rect.Height - 1);
                    continue;
                }
                var st = Style.TextStyles[Math.Max(0, Math.Min(item.StyleNo, Style.TextStyles.Count - 1))];
                var text = data.GetDrawItemText(data.DrawItems.IndexOf(d));
                if (st.BackColor.A > 0) using (var b = new SolidBrush(st.BackColor)) g.FillRectangle(b, d.Rect.ToRectangle());
                if (item.IsSelectComplate || item.IsSelectPart) g.FillRectangle(Brushes.LightSkyBlue, d.Rect.ToRectangle());
                PaintTextItem(g, item, text, d.Rect, st, info);
            }
        }

        /// <summary>Paints a piece of a text item (items may paint more, e.g. element marks).</summary>
        protected virtual void PaintTextItem(Graphics g, HCCustomItem item, string text, RECT rect, HCTextStyle style, PaintInfo info)
        {
            using (var f = style.ToFont(Zoom))
            using (var b = new SolidBrush(style.Color))
                g.DrawString(text, f, b, rect.Left, rect.Top, Fmt);
        }

        void PaintTable(Graphics g, HCTableItem t, PaintInfo info)
        {
            foreach (var cell in t.Cells)
            {
                if (!FCellRects.TryGetValue(cell, out var r)) continue;
                if (cell.BackgroundColor.A > 0) using (var b = new SolidBrush(cell.BackgroundColor)) g.FillRectangle(b, r.ToRectangle());
                if (t.BorderVisible || !info.Print)
                {
                    var pen = t.BorderVisible ? Pens.Black : Pens.LightGray;
                    if (cell.BorderSides.Contains((byte)HCTableCell.Border.cbsLeft)) g.DrawLine(pen, r.Left, r.Top, r.Left, r.Bottom);
                    if (cell.BorderSides.Contains((byte)HCTableCell.Border.cbsTop)) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Top);
                    if (cell.BorderSides.Contains((byte)HCTableCell.Border.cbsRight)) g.DrawLine(pen, r.Right, r.Top, r.Right, r.Bottom);
                    if (cell.BorderSides.Contains((byte)HCTableCell.Border.cbsBottom)) g.DrawLine(pen, r.Left, r.Bottom, r.Right, r.Bottom);
                    if (cell.BorderSides.Contains((byte)HCTableCell.Border.cbsSlantLeft)) g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                    if (cell.BorderSides.Contains((byte)HCTableCell.Border.cbsSlantRight)) g.DrawLine(pen, r.Right, r.Top, r.Left, r.Bottom);
                }
                PaintData(g, cell.CellData, info);
            }
        }

        void PaintCaret(Graphics g, HCCustomData data)
        {
            var n = data.CaretDrawItemNo;
            if (n < 0) return;
            var d = data.DrawItems[n];
            var item = data.Items[d.ItemNo];
            int x;
            if (item.StyleNo < HCStyle.Null) x = data.SelectInfo.StartItemOffset > 0 ? d.Rect.Right : d.Rect.Left;
            else using (var f = ItemFont(item))
                    x = d.Rect.Left + TextWidth(g, (item.Text ?? "").Substring(d.CharOffs, Math.Max(0, Math.Min(data.SelectInfo.StartItemOffset, (item.Text ?? "").Length) - d.CharOffs)), f);
            g.DrawLine(Pens.Black, x, d.Rect.Top, x, d.Rect.Bottom);
        }

        #endregion

        #region mouse and keys

        /// <summary>The data and draw item at a document point (inside table cells too).</summary>
        bool HitTest(Point p, out HCSection sec, out HCCustomData sectionData, out HCCustomData data, out int drawNo)
        {
            sec = null; sectionData = data = null; drawNo = -1;
            foreach (var (s, d, r) in FRegions)
            {
                if (p.Y < r.Top || p.Y >= r.Bottom || p.X < r.Left || p.X >= r.Right) continue;
                sec = s; sectionData = data = d;
                break;
            }
            if (data == null) return false;
            while (true)
            {
                drawNo = -1;
                for (int i = 0; i < data.DrawItems.Count; i++)
                {
                    var r = data.DrawItems[i].Rect;
                    if (p.Y >= r.Top && (drawNo < 0 || r.Top >= data.DrawItems[drawNo].Rect.Top))
                    {
                        if (p.Y < r.Bottom && p.X < r.Left && drawNo >= 0 && data.DrawItems[drawNo].Rect.Top == r.Top) break;
                        drawNo = i;
                    }
                }
                if (drawNo < 0) drawNo = 0;
                if (data.DrawItems.Count == 0) return true;
                foreach (var it in data.Items) if (it is HCTableItem tt) tt.SelectCellRang.Initialize();
                if (!(data.Items[data.DrawItems[drawNo].ItemNo] is HCTableItem t)) return true;
                var cell = t.Cells.FirstOrDefault(c => FCellRects.TryGetValue(c, out var cr) && p.X >= cr.Left && p.X < cr.Right && p.Y >= cr.Top && p.Y < cr.Bottom);
                if (cell == null) return true;
                var idx = t.Cells.ToList().IndexOf(cell);
                t.SelectCellRang.StartRow = idx / t.ColCount;
                t.SelectCellRang.StartCol = idx % t.ColCount;
                data.SelectInfo.StartItemNo = data.DrawItems[drawNo].ItemNo;
                data.SelectInfo.StartItemOffset = 0;
                data = cell.CellData;
            }
        }

        int OffsetAt(Graphics g, HCCustomData data, int drawNo, int x)
        {
            var d = data.DrawItems[drawNo];
            var item = data.Items[d.ItemNo];
            if (item.StyleNo < HCStyle.Null) return x > (d.Rect.Left + d.Rect.Right) / 2 ? 1 : 0;
            var text = item.Text ?? "";
            using (var f = ItemFont(item))
            {
                for (int n = 0; n < d.CharLen; n++)
                {
                    var w1 = TextWidth(g, text.Substring(d.CharOffs, n), f);
                    var w2 = TextWidth(g, text.Substring(d.CharOffs, n + 1), f);
                    if (x < d.Rect.Left + (w1 + w2) / 2) return d.CharOffs + n;
                }
            }
            return d.CharOffs + d.CharLen;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            foreach (var s in Sections) foreach (var f in s.Page.FloatItems) f.Active = false;
            var fl = FFloatRects.FirstOrDefault(s => HC.PtInRect(s.Value, new POINT(p.X, p.Y)));
            if (fl.Key != null)
            {
                fl.Key.Active = true;
                Invalidate();
                base.OnMouseDown(e);
                return;
            }
            if (HitTest(p, out var sec, out var sectionData, out var data, out var drawNo))
            {
                ActiveSectionIndex = Sections.IndexOf(sec);
                sec.ActiveData = (HCSectionData)sectionData;
                data.DisSelect();
                if (drawNo >= 0 && drawNo < data.DrawItems.Count)
                {
                    using (var g = CreateGraphics())
                    {
                        var d = data.DrawItems[drawNo];
                        data.SelectInfo.StartItemNo = d.ItemNo;
                        data.SelectInfo.StartItemOffset = OffsetAt(g, data, drawNo, p.X);
                        SetActiveItem(data, d.ItemNo);
                        var item = data.Items[d.ItemNo];
                        if (item.StyleNo < HCStyle.Null && !(item is HCDomainItem) && !(item is HCTableItem) && p.X >= d.Rect.Left && p.X < d.Rect.Right
                            && !ReadOnly && !sec.ReadOnly && data.CanEdit())
                        {
                            var before = SaveItemBytes(item);
                            item.MouseClick(p.X - d.Rect.Left, p.Y - d.Rect.Top);
                            if (!before.SequenceEqual(SaveItemBytes(item))) IsChanged = true;
                        }
                    }
                }
                Invalidate();
                OnCaretChange?.Invoke(this, EventArgs.Empty);
            }
            base.OnMouseDown(e);
        }

        static byte[] SaveItemBytes(HCCustomItem item)
        {
            using (var ms = new MemoryStream()) { item.SaveToStream(ms); return ms.ToArray(); }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            var p = new Point(e.X - AutoScrollPosition.X, e.Y - AutoScrollPosition.Y);
            HC.GCursor = Cursors.IBeam;
            if (OnSectionDrawItemMouseMove != null && FindDrawItem(p, out var data, out var drawNo))
            {
                var d = data.DrawItems[drawNo];
                using (var g = CreateGraphics())
                    OnSectionDrawItemMouseMove(this, data, d.ItemNo, OffsetAt(g, data, drawNo, p.X), drawNo,
                        new MouseEventArgs(e.Button, e.Clicks, p.X - d.Rect.Left, p.Y - d.Rect.Top, e.Delta));
            }
            Cursor = HC.GCursor;
            base.OnMouseMove(e);
        }

        /// <summary>The draw item right under a document point, without moving the caret.</summary>
        bool FindDrawItem(Point p, out HCCustomData data, out int drawNo)
        {
            foreach (var (s, d, r) in FRegions)
            {
                if (!HC.PtInRect(r, new POINT(p.X, p.Y))) continue;
                return FindIn(d, p, out data, out drawNo);
            }
            data = null; drawNo = -1;
            return false;
        }

        bool FindIn(HCCustomData d, Point p, out HCCustomData data, out int drawNo)
        {
            data = d; drawNo = -1;
            for (int i = 0; i < d.DrawItems.Count; i++)
            {
                if (!HC.PtInRect(d.DrawItems[i].Rect, new POINT(p.X, p.Y))) continue;
                if (d.Items[d.DrawItems[i].ItemNo] is HCTableItem t)
                {
                    foreach (var c in t.Cells)
                        if (FCellRects.TryGetValue(c, out var cr) && HC.PtInRect(cr, new POINT(p.X, p.Y))) return FindIn(c.CellData, p, out data, out drawNo);
                    return false;
                }
                drawNo = i;
                return true;
            }
            return false;
        }

        protected override void OnScroll(ScrollEventArgs se)
        {
            base.OnScroll(se);
            if (se.ScrollOrientation == ScrollOrientation.VerticalScroll) OnVerScroll?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            OnVerScroll?.Invoke(this, EventArgs.Empty);
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        /// <summary>Every typed character is text, never a menu or button mnemonic.</summary>
        protected override bool IsInputChar(char charCode) => true;

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Left: case Keys.Right: case Keys.Up: case Keys.Down: case Keys.Home: case Keys.End: case Keys.Tab: return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            var data = ActiveSectionTopLevelData();
            switch (e.KeyCode)
            {
                // Up and Down are accepted by IsInputKey but fall through to default here, so they
                // do nothing. HC.View moves the caret to the line above or below.
                case Keys.Left: MoveCaret(data, -1); break;
                case Keys.Right: MoveCaret(data, 1); break;
                case Keys.Home: data.DisSelect(); data.SelectInfo.StartItemOffset = 0; Invalidate(); break;
                case Keys.End: data.DisSelect(); data.SelectInfo.StartItemOffset = data.Items[data.SelectInfo.StartItemNo].Length; Invalidate(); break;
                case Keys.Delete: DeleteForward(); break;
                case Keys.C when e.Control: Copy(); break;
                case Keys.X when e.Control: Cut(); break;
                case Keys.V when e.Control: Paste(); break;
                default: return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled) return;
            if (e.KeyChar == '\r') InsertBreak();
            else if (e.KeyChar == '\b') DeleteBack();
            else if (e.KeyChar == '\t' || !char.IsControl(e.KeyChar)) InsertText(e.KeyChar.ToString());
            else return;
            e.Handled = true;
        }

        #endregion
    }

    static class ObjectExt
    {
        public static T Also<T>(this T obj, Action<T> act)
        {
            act(obj);
            return obj;
        }
    }
}
