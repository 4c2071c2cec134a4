namespace His.Emr.Items
{
    using System;

    /// <summary>
    /// Keys for a data element's property dictionary. Stored documents hold these codes, so
    /// existing values must not change. Category uses an uppercase "K" and PropertyUnit is "k16",
    /// out of sequence after k15. DataUnit, UnitList and PropertyUnit are properties rather than
    /// consts, so they cannot appear in switch cases.
    /// </summary>
    internal class DeKeys
    {
        #region Key

        // 必须保存

        public const string Index = "Index";

        /// <summary>
        /// Index and Name are plain words. The keys after them are short codes.
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// 类型
        /// </summary>
        public const string Category = "K01";

        /// <summary>
        /// 项目代码
        /// </summary>
        public const string DataCode = "k02";

        /// <summary>
        /// 数据单位
        /// </summary>
        public static string DataUnit { get; } = "k03";

        /// <summary>
        /// 单位列表
        /// </summary>
        public static string UnitList { get; } = "k04";

        /// <summary>
        /// 数据格式
        /// </summary>
        public const string DataFormat = "k05";

        /// <summary>
        /// 不保存
        /// </summary>
        public const string NoSave = "k06";

        /// <summary>
        /// 允许改变
        /// </summary>
        public const string AllowChange = "k07";

        /// <summary>
        /// 性别限制
        /// </summary>
        public const string SexLimit = "k08";

        /// <summary>
        /// 年龄限制
        /// </summary>
        public const string AgeLimit = "k09";

        /// <summary>
        ///  数据源
        /// </summary>
        public const string DataSource = "k10";  // DeDefault~值、DeSaveDM~字典项代码表

        /// <summary>
        ///  属性代码
        /// </summary>
        public const string PropertyCode = "k11";

        /// <summary>
        ///  属性值
        /// </summary>
        public const string PropertyValue = "k12";

        /// <summary>
        /// 属性单位
        /// </summary>
        public static string PropertyUnit { get; } = "k16";

        /// <summary>
        /// 表格列数
        /// </summary>
        public const string GridColumns = "k13";

        /// <summary>
        /// 显示宽度
        /// </summary>
        public const string ShowWidth = "k14";

        /// <summary>
        /// 显示高度
        /// </summary>
        public const string ShowHeight = "k15";

        #endregion

        /// <summary>
        /// 多选一一组选项相互排斥，控件有此属性
        /// </summary>
        public const string CheckSingle = "CS";

        /// <summary>
        /// 联动的Index，现在先取一个
        /// </summary>
        public const string LinkIndex = "LI";

        /// <summary>
        /// 自定义数据
        /// </summary>
        public const string CustData = "CD";
    }
}
