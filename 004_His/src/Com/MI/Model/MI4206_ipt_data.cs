/*
 * Carries the two keys that pick out one visit at a medical institution: the visit ID and the
 * institution code.
 */
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    public class MI4206_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
        /// <summary>
        /// 医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; }
    }
}
