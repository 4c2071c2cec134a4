using EvtaVia.Win.Controls;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// 列属性设置
    /// </summary>
    public class ComboxGridColumn
    {
        /// <summary>
        /// 是否可见
        /// </summary>
        public bool IsVisible { get; set; } = true;

        /// <summary>
        /// 列的显示宽度
        /// </summary>
        public int ColumnWidth { get; set; } = 0;

        /// <summary>
        /// Parameterless constructor for object initializers. IsVisible still defaults to true.
        /// </summary>
        public ComboxGridColumn() { }
        
        /// <summary>
        /// The fieldName parameter is stored in ColumnField.
        /// </summary>
        public ComboxGridColumn(string fieldName, string caption, bool isVisible = true)
        {
            ColumnField = fieldName;
            ColumnCaption = caption;
            IsVisible = isVisible;
        }
        /// <summary>
        /// 标题显示文本
        /// </summary>
        public string ColumnCaption { get; set; }
        /// <summary>
        /// 列字段
        /// </summary>
        public string ColumnField { get; set; }

        /// <summary>
        /// 格式化输出
        /// </summary>
        public string ColumnFormat { get; set; }

        /// <summary>
        /// 对齐方式
        /// </summary>
        public DataGridViewContentAlignment Alignment { get; set; }

        /// <summary>
        /// Per-column sizing mode. It sits alongside the grid-wide AutoSizeColumnsMode in
        /// ComboxGridArgs.
        /// </summary>
        public DataGridViewAutoSizeColumnMode AutoSizeMode { get; set; }

        public DgvColumnType ColumnType { get; set; }
    }
}
