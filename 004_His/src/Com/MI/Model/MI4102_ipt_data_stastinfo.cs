using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 医疗统计信息上传
    /// </summary>
    public class MI4102_ipt_data_stastinfo : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 结算统计类型
        /// </summary>
        public string stas_type { get; set; }
    }
}
