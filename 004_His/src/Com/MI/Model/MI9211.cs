using System;
using System.Collections.Generic;
using EvtaVia.ORM.Entitys;
using System.ComponentModel.DataAnnotations;
using His.Com;
namespace His.Com.MI.Model
{
    /// <summary>
    /// Electronic prescription upload. end_time is a non-nullable DateTime, so if it is never set
    /// it holds DateTime.MinValue (0001-01-01) rather than null. tcmdrug_cnt is a string here,
    /// while the matching field in MI9212_opt_epcinfo is decimal?.
    /// </summary>
    public class MI9211_ipt_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 人员证件类型
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 待遇类别
        /// </summary>
        public string org_med_type { get; set; }
        /// <summary>
        /// 原医疗就诊流水号
        /// </summary>
        public string org_mdtrt_id { get; set; }
        /// <summary>
        /// 出院主诊断编码
        /// </summary>
        public string dscg_main_dise_codg { get; set; }
        /// <summary>
        /// 出院主诊断名称
        /// </summary>
        public string dscg_main_dise_name { get; set; }
        /// <summary>
        /// 疾病诊断代码
        /// </summary>
        public string dise_codg { get; set; }
        /// <summary>
        /// 疾病诊断名称
        /// </summary>
        public string dise_name { get; set; }
        /// <summary>
        /// 出院科室编码
        /// </summary>
        public string dept_codg { get; set; }
        /// <summary>
        /// 出院科室名称
        /// </summary>
        public string dept_name { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime end_time { get; set; }
        /// <summary>
        /// 主诊医生姓名
        /// </summary>
        public string chfpdr_name { get; set; }
        /// <summary>
        /// 主诊医生编码
        /// </summary>
        public string chfpdr_code { get; set; }
        /// <summary>
        /// 处方分类
        /// </summary>
        public string epc_sort { get; set; }
        /// <summary>
        /// 处方类型
        /// </summary>
        public string epc_type { get; set; }
        /// <summary>
        /// 病案号
        /// </summary>
        public string medrcdno { get; set; }
        /// <summary>
        /// 中医辨证描述
        /// </summary>
        public string diag_dscr { get; set; }
        /// <summary>
        /// 证候描述
        /// </summary>
        public string main_cond_dscr { get; set; }
        /// <summary>
        /// 中药用法
        /// </summary>
        public string tcmdrug_used_way { get; set; }
        /// <summary>
        /// 中药付数
        /// </summary>
        public string tcmdrug_cnt { get; set; }
        /// <summary>
        /// 审方医师
        /// </summary>
        public string review_name { get; set; }
        /// <summary>
        /// 主药师
        /// </summary>
        public string adjust_name { get; set; }
        /// <summary>
        /// 置入扩展内容
        /// </summary>
        public string expContent { get; set; }
        /// <summary>
        /// 处方药品明细表
        /// </summary>
        public List<MI9211_ipt_data_epclist> epclist { get; set; }
    }
    /// <summary>
    /// 处方药品明细表
    /// </summary>
    public class MI9211_ipt_data_epclist
    {
        /// <summary>
        /// 注册名称
        /// </summary>
        public string reg_name { get; set; }
        /// <summary>
        /// 商品名
        /// </summary>
        public string prodname { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string spec { get; set; }
        /// <summary>
        /// 单次剂量描述
        /// </summary>
        public string sin_dos_dscr { get; set; }
        /// <summary>
        /// 使用频次描述
        /// </summary>
        public string used_frqu_dscr { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public string cnt { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string dosform_name { get; set; }
        /// <summary>
        /// 置入扩展内容
        /// </summary>
        public string expContent { get; set; }
    }
    /// <summary>
    /// Response wrapper. data is a single object, not a list.
    /// </summary>
    public class MI9211_opt
    {
        /// <summary>
        /// 有问题数据
        /// </summary>
        public MI9211_opt_data data { get; set; }
    }
    /// <summary>
    /// Returns the external prescription number epc_id. MI9212_ipt_data and MI9213_ipt_data take
    /// the same three fields, so this object can be used to build those requests.
    /// </summary>
    public class MI9211_opt_data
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
