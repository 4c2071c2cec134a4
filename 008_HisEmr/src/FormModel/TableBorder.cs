/*
 * Carries the options of one table-border edit: fill color, four edge flags, two diagonals, and
 * whether they apply to one cell or the whole table.
 */
using System.Drawing;

namespace His.Emr.FormModel
{
    /// <summary>
    /// 表格边框设置：FrmTableBorder 编辑，FrmEditor 按它设置单元格
    /// </summary>
    public class TableBorder
    {
        /// <summary>背景色</summary>
        public Color BgColor { get; set; }
        /// <summary>
        /// Each edge flag is independent, so any mix of the four can be set.
        /// </summary>
        public bool LeftBorder { get; set; }
        public bool RightBorder { get; set; }
        public bool TopBorder { get; set; }
        public bool BottomBorder { get; set; }
        /// <summary>左上到右下斜线</summary>
        public bool LTRB { get; set; }
        /// <summary>右上到左下斜线</summary>
        public bool RTLB { get; set; }
        /// <summary>只设置单元格（否则整个表格）</summary>
        public bool OnlyCell { get; set; }
    }
}
