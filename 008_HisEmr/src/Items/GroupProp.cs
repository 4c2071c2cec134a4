/*
 * Key names for group properties.
 */
namespace His.Emr.Items
{
    using System;
    using HC.View;
    using HC.Win32;

    public static class GroupProp
    {
        /// <summary>
        /// 业务类型：记录、交班等
        /// </summary>
        public const string Index = "Index";

        /// <summary>
        /// 显示名称
        /// </summary>
        public const string Name = "Name";

        /// <summary>
        /// Unlike the constants, this is a get-only static property, so it cannot be used where a
        /// compile-time constant is needed, such as switch cases.
        /// </summary>
        public static string SubType { get; } = "RT";

        /// <summary>
        /// 属性
        /// </summary>
        public const string Propertys = "Propertys";
    }
}
