using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// Input for code 2404, which names the visit by mdtrt_id and the person by psn_no.
    /// </summary>
    public class MI2404_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 医疗业务ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        ///异地备案生效声明信息
        /// </summary>
        public string exp_content { get; set; }
    }
}
