// Stand-in for the HC.View editor library (not served): tables, each cell holding a data of its own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using HC.Win32;

namespace HC.View
{
    /// <summary>
    /// Cells in this stub have no row or column span, so every row holds one cell per column and no
    /// cells can be merged, unlike HC.View, whose table cells carry RowSpan and ColSpan for merged
    /// cells.
    /// </summary>
    public class HCTableCell
    {
        public enum Border : byte { cbsLeft, cbsTop, cbsRight, cbsBottom, cbsSlantLeft, cbsSlantRight }

        public HCTableCell(HCStyle aStyle)
        {
            CellData = new HCTableCellData(aStyle);
            BorderSides.Value = 0x0F;
        }

        public HCTableCellData CellData { get; }
        public Color BackgroundColor { get; set; } = Color.Transparent;
        public HCSet BorderSides { get; } = new HCSet();
        public HCContentAlign AlignVert { get; set; }
        public int Height { get; set; } = 22;
    }

    public class SelectCellRang
    {
        public int StartRow { get; set; } = -1;
        public int StartCol { get; set; } = -1;
        public int EndRow { get; set; } = -1;
        public int EndCol { get; set; } = -1;

        /// <summary>One cell is being edited (no range).</summary>
        public bool EditCell() => StartRow >= 0 && EndRow < 0;

        public void Initialize() { StartRow = StartCol = EndRow = EndCol = -1; }
    }

    public class HCTableItem : HCCustomRectItem
    {
        HCStyle FStyle;

        public HCTableItem(HCCustomData aOwnerData, int aRowCount, int aColCount, int aWidth) : base(aOwnerData)
        {
            StyleNo = HCStyle.Table;
            FStyle = aOwnerData?.Style ?? new HCStyle();
            Width = aWidth;
            for (int r = 0; r < aRowCount; r++) Rows.Add(NewRow(aColCount));
        }

        public List<List<HCTableCell>> Rows { get; } = new List<List<HCTableCell>>();
        public int RowCount => Rows.Count;
        public int ColCount => Rows.Count == 0 ? 0 : Rows[0].Count;
        public HCTableCell this[int aRow, int aCol] => Rows[aRow][aCol];
        public IEnumerable<HCTableCell> Cells => Rows.SelectMany(s => s);
        public SelectCellRang SelectCellRang { get; } = new SelectCellRang();
        public bool BorderVisible { get; set; } = true;

        List<HCTableCell> NewRow(int cols) => Enumerable.Range(0, cols).Select(s => new HCTableCell(FStyle)).ToList();

        public HCTableCell GetEditCell() => SelectCellRang.StartRow >= 0 && SelectCellRang.StartRow < RowCount && SelectCellRang.StartCol < ColCount
            ? this[SelectCellRang.StartRow, SelectCellRang.StartCol] : null;

        /// <summary>The item at the caret of the cell being edited.</summary>
        public HCCustomItem GetActiveItem() => GetEditCell()?.CellData.GetActiveItem();

        public void InsertRow(int aIndex, int aCount)
        {
            for (int i = 0; i < aCount; i++) Rows.Insert(Math.Max(0, Math.Min(aIndex, RowCount)), NewRow(Math.Max(1, ColCount)));
        }

        public void InsertCol(int aIndex, int aCount)
        {
            foreach (var row in Rows)
                for (int i = 0; i < aCount; i++) row.Insert(Math.Max(0, Math.Min(aIndex, row.Count)), new HCTableCell(FStyle));
        }

        public void DeleteRow(int aIndex)
        {
            if (RowCount > 1 && aIndex >= 0 && aIndex < RowCount) Rows.RemoveAt(aIndex);
            SelectCellRang.Initialize();
        }

        public void DeleteCol(int aIndex)
        {
            if (ColCount > 1 && aIndex >= 0 && aIndex < ColCount) foreach (var row in Rows) row.RemoveAt(aIndex);
            SelectCellRang.Initialize();
        }

        public string ToText()
        {
            return string.Join("\r\n", Rows.Select(r => string.Join("\t", r.Select(c => c.CellData.ToText()))));
        }

        public override void SaveToStreamRange(Stream aStream, int aStart, int aEnd)
        {
            base.SaveToStreamRange(aStream, aStart, aEnd);
            WriteInt(aStream, RowCount);
            WriteInt(aStream, ColCount);
            aStream.WriteByte(BorderVisible ? (byte)1 : (byte)0);
            foreach (var cell in Cells)
            {
                WriteInt(aStream, cell.BackgroundColor.ToArgb());
                WriteInt(aStream, cell.BorderSides.Value);
                aStream.WriteByte((byte)cell.AlignVert);
                cell.CellData.SaveToStream(aStream);
            }
        }

        public override void LoadFromStream(Stream aStream, HCStyle aStyle, ushort aFileVersion)
        {
            base.LoadFromStream(aStream, aStyle, aFileVersion);
            FStyle = aStyle;
            var rows = ReadInt(aStream);
            var cols = ReadInt(aStream);
            BorderVisible = aStream.ReadByte() == 1;
            Rows.Clear();
            for (int r = 0; r < rows; r++) Rows.Add(NewRow(cols));
            foreach (var cell in Cells)
            {
                cell.BackgroundColor = Color.FromArgb(ReadInt(aStream));
                cell.BorderSides.Value = ReadInt(aStream);
                cell.AlignVert = (HCContentAlign)aStream.ReadByte();
                cell.CellData.LoadFromStream(aStream, aStyle, aFileVersion);
            }
        }
    }
}
