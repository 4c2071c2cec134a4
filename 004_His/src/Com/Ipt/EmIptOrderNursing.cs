using EvtaVia;

namespace His.Com.Ipt
{
    /// <summary>
    /// 住院医嘱文书类型
    /// </summary>
    public class EmIptOrderNursing
    {
        /// <summary>
        /// 护理等级
        /// </summary>
        public const string 护理等级 = "010001";
        /// <summary>
        /// 饮食情况
        /// </summary>
        public const string 饮食情况 = "010002";
        /// <summary>
        /// 患者状态
        /// </summary>
        public const string 患者状态 = "010003";
        /// <summary>
        /// 护理嘱托
        /// </summary>
        public const string 护理嘱托="010099";
    }
}
