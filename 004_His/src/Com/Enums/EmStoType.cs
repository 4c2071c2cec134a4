using System.ComponentModel;

namespace His.Com.Enums
{
    /// <summary>
    /// 库存类型
    /// </summary>
    public enum EmStoType
    {
        /// <summary>
        /// 西药
        /// </summary>
        [Description("西药")]
        西药=1,

        /// <summary>
        /// 中药
        /// </summary>
        [Description("中药")]
        中药=2,

        /// <summary>
        /// 材料
        /// </summary>
        [Description("材料")]
        材料=3,

        /// <summary>
        /// 物资
        /// </summary>
        [Description("物资")]
        物资=4
    }
}
