using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// Same fields as MI9212_ipt_data but a separate type.
    /// </summary>
    public class MI9213_ipt_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 外部处方号
        /// </summary>
        public string epc_id { get; set; }
        /// <summary>
        /// 置入扩展内容
        /// </summary>
        public string expContent { get; set; }
    }
}
