using System.Collections.Generic;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 住院费用明细上传(2301)输入
    /// </summary>
    public class MI2301_ipt_feedetail : EntityViewBase
    {
        /// <summary>
        /// 明细项目费用总额
        /// </summary>
        public decimal det_item_fee_sumamt { get; set; }
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public string feedetl_sn { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 费用发生时间
        /// </summary>
        public System.DateTime? fee_ocur_time { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 医药机构目录编码
        /// </summary>
        public string medins_list_codg { get; set; }
        /// <summary>
        /// 医药机构目录名称
        /// </summary>
        public string medins_list_name { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal cnt { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal pric { get; set; }
        /// <summary>
        /// 开单科室编码
        /// </summary>
        public string bilg_dept_codg { get; set; }
        /// <summary>
        /// 开单科室名称
        /// </summary>
        public string bilg_dept_name { get; set; }
        /// <summary>
        /// 开单医生编码
        /// </summary>
        public string bilg_dr_codg { get; set; }
        /// <summary>
        /// 开单医师姓名
        /// </summary>
        public string bilg_dr_name { get; set; }
    }
    /// <summary>
    /// 住院费用明细上传(2301)输出
    /// </summary>
    public class MI2301_opt
    {
        /// <summary>
        /// 上传结果
        /// </summary>
        public List<MI2301_opt_result> result { get; set; }
    }
    /// <summary>
    /// 住院费用明细上传结果
    /// </summary>
    public class MI2301_opt_result
    {
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public string feedetl_sn { get; set; }
        /// <summary>
        /// 明细项目费用总额
        /// </summary>
        public decimal det_item_fee_sumamt { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal cnt { get; set; }
        /// <summary>
        /// 单价
        /// </summary>
        public decimal pric { get; set; }
        /// <summary>
        /// 定价上限金额
        /// </summary>
        public decimal pric_uplmt_amt { get; set; }
        /// <summary>
        /// 自付比例
        /// </summary>
        public decimal selfpay_prop { get; set; }
        /// <summary>
        /// 全自费金额
        /// </summary>
        public decimal fulamt_ownpay_amt { get; set; }
        /// <summary>
        /// 超限价金额
        /// </summary>
        public decimal overlmt_amt { get; set; }
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public decimal preselfpay_amt { get; set; }
        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        public decimal inscp_scp_amt { get; set; }
        /// <summary>
        /// 收费项目等级
        /// </summary>
        public string chrgitm_lv { get; set; }
        /// <summary>
        /// 医疗收费项目类别
        /// </summary>
        public string med_chrgitm_type { get; set; }
    }
    /// <summary>
    /// 住院费用明细撤销(2302)输入
    /// </summary>
    public class MI2302_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 费用明细流水号（0000 全部）
        /// </summary>
        public string feedetl_sn { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
    }
    /// <summary>
    /// 住院预结算(2303)输入
    /// </summary>
    public class MI2303_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 个人结算方式
        /// </summary>
        public string psn_setlway { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 参保地医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// 就医地医保区划
        /// </summary>
        public string mdtrtarea_admvs { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string invono { get; set; }
        /// <summary>
        /// 中途结算标志
        /// </summary>
        public string mid_setl_flag { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 个人账户使用标志
        /// </summary>
        public string acct_used_flag { get; set; }
    }
    /// <summary>
    /// 住院预结算(2303)输出
    /// </summary>
    public class MI2303_opt
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public MI2303_opt_setlinfo setlinfo { get; set; }
    }
    /// <summary>
    /// 住院预结算信息
    /// </summary>
    public class MI2303_opt_setlinfo : MI_setlinfo
    {
    }
    /// <summary>
    /// 住院结算(2304)输入
    /// </summary>
    public class MI2304_ipt_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 个人结算方式
        /// </summary>
        public string psn_setlway { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 参保地医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// 就医地医保区划
        /// </summary>
        public string mdtrtarea_admvs { get; set; }
        /// <summary>
        /// 个人账户使用标志
        /// </summary>
        public string acct_used_flag { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string invono { get; set; }
        /// <summary>
        /// 中途结算标志
        /// </summary>
        public string mid_setl_flag { get; set; }
        /// <summary>
        /// 全自费金额
        /// </summary>
        public decimal fulamt_ownpay_amt { get; set; }
        /// <summary>
        /// 超限价金额
        /// </summary>
        public decimal overlmt_selfpay { get; set; }
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public decimal preselfpay_amt { get; set; }
        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        public decimal inscp_scp_amt { get; set; }
        /// <summary>
        /// 字段扩展
        /// </summary>
        public string exp_content { get; set; }
    }
    /// <summary>
    /// 住院结算(2304)输出
    /// </summary>
    public class MI2304_opt
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public MI2304_opt_setlinfo setlinfo { get; set; }
    }
    /// <summary>
    /// 住院结算信息
    /// </summary>
    public class MI2304_opt_setlinfo : MI_setlinfo
    {
    }
    /// <summary>
    /// 住院结算撤销(2305)输入
    /// </summary>
    public class MI2305_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 字段扩展
        /// </summary>
        public string exp_content { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
    }
    /// <summary>
    /// 住院结算撤销(2305)结算信息
    /// </summary>
    public class MI2305_opt_setlinfo : MI_setlinfo
    {
    }
    /// <summary>
    /// 住院结算撤销(2305)基金分项
    /// </summary>
    public class MI2305_opt_setldetail
    {
    }
}
