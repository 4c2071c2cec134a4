using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// Input for code 2601, naming the earlier transaction by its message ID and serial number.
    /// </summary>
    public class MI2601_ipt_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 经办业务报文 ID
        /// </summary>
        public string omsgid { get; set; }
        /// <summary>
        /// 经办业务流水号
        /// </summary>
        public string oinfno { get; set; }
    }
}
