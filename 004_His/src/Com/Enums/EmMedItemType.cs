/*
 * Item type codes held as read-only static strings: 01 to 06 for the named types and 99 for the
 * rest. They are strings, so "1" does not equal "01".
 */
namespace His.Com.Enums
{
    public class EmMedItemType
    {
        public static string 检验 { get; } = "01";
        public static string 检查 { get; } = "02";
        public static string 治疗 { get; } = "03";

        public static string 挂号 { get; } = "04";

        /// <summary>
        /// 严格上来说是【手麻】登记
        /// </summary>
        public static string 手术 { get; } = "05";

        public static string 护理 { get; } = "06";

        public static string 其它 { get; } = "99";
    }
}
