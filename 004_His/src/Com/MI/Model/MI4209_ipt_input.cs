using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;

namespace His.Com.MI.Model
{
    /// <summary>
    /// Same shape as MI4207_ipt_input: a visit key plus optional paging. The two are separate
    /// types, so changing one does not change the other.
    /// </summary>
    public class MI4209_ipt_input : EntityViewBase
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
        /// <summary>
        /// 医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public decimal? page_num { get; set; }
        /// <summary>
        /// 页大小
        /// </summary>
        public decimal? page_size { get; set; }
    }
}
