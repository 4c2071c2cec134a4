/*
 * Holds terminal transaction codes as string constants, grouped by the prefixes 011, 012 and 013.
 * Because they are const, their values are copied into any calling assembly when it compiles, so
 * changing one means rebuilding those callers.
 */
namespace His.MI.Terminal
{
    /// <summary>
    /// 终端接口tid
    /// </summary>
    public sealed class EmBusinessType
    {
        #region 挂号
        public const string 挂号 = "01101";
        #endregion
        #region 门诊医护
        public const string 住院建档 = "01102";
        public const string 入院登记 = "01103";
        public const string 缴纳预缴金 = "01104";
        public const string 问诊 = "01201";
        public const string 预约检查 = "01202";
        public const string 检查 = "01203";
        public const string 治疗 = "01204";
        #endregion
        #region 结算服务
        public const string 结算 = "01301";
        public const string 取药 = "01302";
        public const string 取报告 = "01303";
        public const string 打印票据和清单 = "01304";
        public const string 病历材料复印 = "01305";
        #endregion
    }
}
