using System.ComponentModel;

namespace His.Com.Enums
{
    /// <summary>
    /// 生成流水号类型
    /// 规则：
    /// 100-199：库存
    /// 200-299：收费
    /// 300-399：医嘱
    /// 400-499：护理
    /// 1000-之后：可以自定义编码规则
    /// </summary>
    public enum EmBNoType
    {
        /// <summary>
        /// 采购入库
        /// </summary>
        [Description("采购入库")]
        采购入库 = 101,

        /// <summary>
        /// 供货商退货
        /// </summary>
        [Description("供货商退货")]
        供货商退货 = 102,

        /// <summary>
        /// 库存盘点
        /// </summary>
        [Description("盘点")]
        盘点 = 103,

        /// <summary>
        /// 特殊出入库
        /// </summary>
        [Description("特殊出入库")]
        特殊出入库 = 104,

        /// <summary>
        /// 药库向药房出库
        /// </summary>
        [Description("出库")]
        出库 = 105,

        /// <summary>
        /// 药房接收出库
        /// </summary>
        [Description("出库接收")]
        出库接收 = 106,

        /// <summary>
        /// 药房退药
        /// </summary>
        [Description("退药")]
        退药 = 107,

        /// <summary>
        /// 药库接收退药
        /// </summary>
        [Description("退药接收")]
        退药接收 = 108,

        /// <summary>
        /// 药品调价
        /// </summary>
        [Description("调价")]
        调价 = 109,

        /// <summary>
        /// 门诊发药
        /// </summary>
        [Description("门诊发药")]
        门诊发药=110,

        /// <summary>
        /// 住院发药
        /// </summary>
        [Description("住院发药")]
        住院发药 = 111,

        /// <summary>
        /// 门诊病历号
        /// </summary>
        [Description("病历号")]
        病历号 = 201,

        /// <summary>
        /// 门诊/住院 就诊号
        /// </summary>
        [Description("就诊号")]
        就诊号 = 202,

        /// <summary>
        /// 门诊结算号
        /// </summary>
        [Description("门诊结算")]
        门诊结算 = 203,

        /// <summary>
        /// 住院结算号
        /// </summary>
        [Description("住院结算")]
        住院结算 = 204,

        /// <summary>
        /// 住院押金
        /// </summary>
        [Description("住院押金")]
        住院押金 = 205,

        /// <summary>
        /// 一卡通号
        /// </summary>
        [Description("一卡通")]
        一卡通 = 206,

        /// <summary>
        /// 门诊医嘱号
        /// </summary>
        [Description("门诊医嘱号")]
        门诊医嘱号 = 301,

        /// <summary>
        /// 住院号
        /// </summary>
        [Description("住院号")]
        住院号 = 401
    }
}
