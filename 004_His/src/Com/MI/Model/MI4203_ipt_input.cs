using EvtaVia.ORM.Entitys;
using log4net;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 手工审核上传接口入参
    /// </summary>
    public class MI4203_ipt_input : EntityViewBase
    {
        /// <summary>
        /// 医疗机构就诊id
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
        /// <summary>
        /// 医疗机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 人工审核标志
        /// </summary>
        public string cplt_flag { get; set; }      
    }
}
