using System;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 个人DIP病种组入管理
    /// </summary>
    public class MI3605_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 结算年月
        /// </summary>
        public string setl_ym { get; set; }
        /// <summary>
        /// 起始页
        /// </summary>
        public int page_num { get; set; }
        /// <summary>
        /// 每页大小
        /// </summary>
        public int page_size { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
    }
    /// <summary>
    /// 个人DIP病种组入管理
    /// </summary>
    public class MI3605_opt_data : EntityViewBase
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// DRG组编码
        /// </summary>
        public string drg_code { get; set; }
        /// <summary>
        /// DRG组名称
        /// </summary>
        public string drg_name { get; set; }
        /// <summary>
        /// ADRG组编码
        /// </summary>
        public string adrg_code { get; set; }
        /// <summary>
        /// ADRG组名称
        /// </summary>
        public string adrg_name { get; set; }
        /// <summary>
        /// 主要诊断大类代码
        /// </summary>
        public string mdc_codg { get; set; }
        /// <summary>
        /// 主要诊断大类名称
        /// </summary>
        public string mdc_name { get; set; }
        /// <summary>
        /// CC合并并发症code
        /// </summary>
        public string ccmcc { get; set; }
        /// <summary>
        /// 分组结果
        /// </summary>
        public string grp_rslt { get; set; }
        /// <summary>
        /// 分组错误信息
        /// </summary>
        public string err_info { get; set; }
        /// <summary>
        /// 分组器名称
        /// </summary>
        public string grp_name { get; set; }
        /// <summary>
        /// 分组器目录版本
        /// </summary>
        public string grp_ver { get; set; }
        /// <summary>
        /// 分组器目录细分版本
        /// </summary>
        public string grp_spec_ver { get; set; }
        /// <summary>
        /// 分组标准支付标准
        /// </summary>
        public decimal? place_grp_pay_std { get; set; }
        /// <summary>
        /// 病种分组目录版本
        /// </summary>
        public string place_grp_ver { get; set; }
        /// <summary>
        /// 病种分组目录细分版本
        /// </summary>
        public string place_grp_spec_ver { get; set; }
        /// <summary>
        /// 简称
        /// </summary>
        public string abbr { get; set; }
        /// <summary>
        /// 国家病种编码
        /// </summary>
        public string place_drg_codg { get; set; }
        /// <summary>
        /// 国家病种名称
        /// </summary>
        public string place_drg_name { get; set; }
        /// <summary>
        /// 分组类型
        /// </summary>
        public string grp_type { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// DRG支付结算医保区划
        /// </summary>
        public string drg_admdvs { get; set; }
        /// <summary>
        /// 清单顺序号
        /// </summary>
        public string setl_list_sn { get; set; }
        /// <summary>
        /// 结算年月
        /// </summary>
        public string setl_ym { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 分组时间
        /// </summary>
        public DateTime? grp_time { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { get; set; }
    }
}
