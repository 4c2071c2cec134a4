using System;
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// 对账信息查询输入表
    /// </summary>
    public class MI4208_ipt_input : EntityViewBase
    {
        /// <summary>
        /// 人员证件类型
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime begntime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime endtime { get; set; }
        /// <summary>
        /// 就医类型
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 医疗费总金额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 电子票据号
        /// </summary>
        public string elec_billno_code { get; set; }
        /// <summary>
        /// 有效标识
        /// </summary>
        public string cplt_flag { get; set; }
        /// <summary>
        /// 页码
        /// </summary>
        public decimal? page_num { get; set; }
        /// <summary>
        /// 页大小
        /// </summary>
        public decimal? page_size { get; set; }
        /// <summary>
        /// 医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; }
    }
}
