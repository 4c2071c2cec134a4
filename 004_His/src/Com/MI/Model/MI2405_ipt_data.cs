/*
 * Carries three plain strings, mdtrt_id, psn_no and exp_content, on an EntityViewBase subclass
 * with no other logic.
 */
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    public class MI2405_ipt_data: EntityViewBase
    {
        /// <summary>
        /// 医疗业务ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        public string exp_content { get; set; }
    }
}
