using EvtaVia.Win.Controls;
using System;
using System.Windows.Forms;

namespace EvtaVia.Win
{
    /// <summary>
    /// 输入控件的配置参数
    /// </summary>
    public class ComboxGridArgs
    {
        /// <summary>
        /// 输入框控件
        /// </summary>
        public EditText TxtBox { get; set; }
        /// <summary>
        /// 最大可显示的行数
        /// </summary>
        public int MaxRowCount { get; set; } = 10;

        /// <summary>
        /// 查询出第一条数据即显示在文本框中
        /// </summary>
        public bool IsAutoSelected { get; set; } = true;

        /// <summary>
        /// Internal state flag, not a user setting.
        /// </summary>
        internal bool LocationChanged { get; set; } = false;

        #region 文本框事件设置

        /// <summary>
        /// 任意键弹出数据列表
        /// </summary>
        public bool IsAnyKeyShow { get; set; } = false;

        /// <summary>
        /// 按键中按什么键开始触发查找事件
        /// </summary>
        public int KeyPressMinlength { get; set; } = 0;

        /// <summary>
        /// 回车事件时，是否触发查找事件
        /// </summary>
        public bool IsEnterShow { get; set; }
        #endregion

        #region DataGridView配置
        /// <summary>
        /// 列设置
        /// </summary>
        public ComboxGridColumn[] Columns { get; set; }
        /// <summary>
        /// 列宽自适应模式
        /// </summary>
        public DataGridViewAutoSizeColumnsMode AutoSizeColumnsMode { get; set; } = DataGridViewAutoSizeColumnsMode.DisplayedCells;

        #endregion
        #region 选中或双击后行为设置

        /// <summary>
        /// 将其中的某一列的值显示在返回的文本中
        /// </summary>
        public string ReturnTextField { get; set; }
        /// <summary>
        /// 将其中的某一列的值显示在返回的Tag中
        /// </summary>
        public string RetrunTagField { get; set; }

        /// <summary>
        /// 选中DataGridView中的一行时，发送Tab事件到TxtBox
        /// </summary>
        public bool IsSendTabKey { get; set; } = true;

        /// <summary>
        /// 选中后是否将文本框内容清空
        /// </summary>
        public bool IsAutoClearText { get; set; } = true;
        #endregion
        /// <summary>
        /// 设定数据源的方法处理：参数一：查询的字符串，返回控件DataGridView数据源：接受的控件DataSource定义为object类型
        /// </summary>
        public Func<string, object> GetDataSourceHandle { get; set; }

        /// <summary>
        /// Not used by any code in this file. Its meaning depends on the control that reads it.
        /// </summary>
        public bool CancelShow { get; set; } = false;
        /// <summary>
        /// 是否将查询到的数据发送到标签中
        /// </summary>
        public bool IsToTag { get; set; }
    }
}
