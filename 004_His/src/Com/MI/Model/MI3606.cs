using System;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// DIP病审病例信息上传
    /// </summary>
    public class MI3606_ipt_data : EntityViewBase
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
    /// DIP病审病例信息上传
    /// </summary>
    public class MI3606_opt_data : EntityViewBase
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 结算日期
        /// </summary>
        public DateTime? setl_time { get; set; }
        /// <summary>
        /// 结算经办机构
        /// </summary>
        public string clr_optins { get; set; }
        /// <summary>
        /// 参保统筹区
        /// </summary>
        public string insu_admdvs { get; set; }
        /// <summary>
        /// 定点医药机构编码
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 医疗机构等级
        /// </summary>
        public string fixmedins_lv { get; set; }
        /// <summary>
        /// 是否传染病标志
        /// </summary>
        public string nuld_flag { get; set; }
        /// <summary>
        /// 分组/组合状态代码
        /// </summary>
        public string grp_stas { get; set; }
        /// <summary>
        /// 精细病种编码
        /// </summary>
        public string dip_dise_grp_code { get; set; }
        /// <summary>
        /// 精细病种名称
        /// </summary>
        public string dip_dise_grp_name { get; set; }
        /// <summary>
        /// 主诊断组合编码
        /// </summary>
        public string grp_diag_code { get; set; }
        /// <summary>
        /// 主诊断组合名称
        /// </summary>
        public string grp_diag_name { get; set; }
        /// <summary>
        /// 主手术组合编码
        /// </summary>
        public string oprn_grp_code { get; set; }
        /// <summary>
        /// 主手术组合名称
        /// </summary>
        public string oprn_grp_name { get; set; }
        /// <summary>
        /// 病种清单类别
        /// </summary>
        public string dise_list_type { get; set; }
        /// <summary>
        /// 辅助目录标志
        /// </summary>
        public string asst_list_flag { get; set; }
        /// <summary>
        /// 辅助目录说明
        /// </summary>
        public string asst_list_detl { get; set; }
        /// <summary>
        /// 分组难易度分数
        /// </summary>
        public int? grp_dise_sco { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string remarks { get; set; }
    }
}
