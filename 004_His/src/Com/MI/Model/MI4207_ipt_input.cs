using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// Paged form of the same visit key. page_num and page_size are nullable, so leaving either
    /// unset sends no value instead of 0.
    /// </summary>
    public class MI4207_ipt_input : EntityViewBase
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
