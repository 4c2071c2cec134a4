using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Helpers;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 门诊挂号(2201)输入
    /// </summary>
    public class MI2201_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public System.DateTime? begntime { get; set; }
        /// <summary>
        /// 住院/门诊号
        /// </summary>
        public string ipt_otp_no { get; set; }
        /// <summary>
        /// 医师编码
        /// </summary>
        public string atddr_no { get; set; }
        /// <summary>
        /// 医师姓名
        /// </summary>
        public string dr_name { get; set; }
        /// <summary>
        /// 科室编码
        /// </summary>
        public string dept_code { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string dept_name { get; set; }
        /// <summary>
        /// 科别
        /// </summary>
        public string caty { get; set; }
    }
    /// <summary>
    /// 门诊挂号(2201)输出
    /// </summary>
    public class MI2201_opt
    {
        /// <summary>
        /// 挂号信息
        /// </summary>
        public MI2201_opt_data data { get; set; }
    }
    /// <summary>
    /// 门诊挂号返回信息
    /// </summary>
    public class MI2201_opt_data
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 住院/门诊号
        /// </summary>
        public string ipt_otp_no { get; set; }
    }
    /// <summary>
    /// 门诊挂号撤销(2202)输入
    /// </summary>
    public class MI2202_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 住院/门诊号
        /// </summary>
        public string ipt_otp_no { get; set; }
    }
    /// <summary>
    /// 门诊就诊信息上传(2203)就诊信息
    /// </summary>
    public class MI2203_ipt_mdtrtinfo : EntityViewBase
    {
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
        /// 开始时间
        /// </summary>
        public System.DateTime? begntime { get; set; }
        /// <summary>
        /// 主要病情描述
        /// </summary>
        public string main_cond_dscr { get; set; }
        /// <summary>
        /// 病种编码
        /// </summary>
        public string dise_codg { get; set; }
        /// <summary>
        /// 病种名称
        /// </summary>
        public string dise_name { get; set; }
    }
    /// <summary>
    /// 门诊就诊信息上传(2203)诊断信息
    /// </summary>
    public class MI2203_ipt_diseinfo : EntityViewBase
    {
        /// <summary>
        /// 诊断类别
        /// </summary>
        public string diag_type { get; set; }
        /// <summary>
        /// 诊断排序号
        /// </summary>
        public int diag_srt_no { get; set; }
        /// <summary>
        /// 诊断代码
        /// </summary>
        public string diag_code { get; set; }
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string diag_name { get; set; }
        /// <summary>
        /// 诊断科室
        /// </summary>
        public string diag_dept { get; set; }
        /// <summary>
        /// 诊断医生编码
        /// </summary>
        public string dise_dor_no { get; set; }
        /// <summary>
        /// 诊断医生姓名
        /// </summary>
        public string dise_dor_name { get; set; }
        /// <summary>
        /// 诊断时间
        /// </summary>
        public System.DateTime? diag_time { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { get; set; }
    }
    /// <summary>
    /// 门诊费用明细上传(2204)输入
    /// </summary>
    public class MI2204_ipt_feedetail : EntityViewBase
    {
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
        /// 收费批次号
        /// </summary>
        public string chrg_bchno { get; set; }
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
    /// 门诊费用明细上传(2204)输出
    /// </summary>
    public class MI2204_opt
    {
        /// <summary>
        /// 上传结果
        /// </summary>
        public List<MI2204_opt_result> result { get; set; }
    }
    /// <summary>
    /// 门诊费用明细上传结果
    /// </summary>
    public class MI2204_opt_result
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
    /// 门诊费用明细上传撤销(2205)输入
    /// </summary>
    public class MI2205_ipt_data
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 收费批次号
        /// </summary>
        public string chrg_bchno { get; set; }
    }
    /// <summary>
    /// 门诊预结算(2206)输入
    /// </summary>
    public class MI2206_ipt_data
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
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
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
        /// 收费批次号
        /// </summary>
        public string chrg_bchno { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 公立医院改革标志
        /// </summary>
        public string pub_hosp_rfom_flag { get; set; }
        /// <summary>
        /// 个人账户使用标志
        /// </summary>
        public string acct_used_flag { get; set; }
        /// <summary>
        /// 字段扩展
        /// </summary>
        public string exp_content { get; set; }
    }
    /// <summary>
    /// 门诊预结算(2206)输出
    /// </summary>
    public class MI2206_opt
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public MI2206_opt_setlinfo setlinfo { get; set; }
    }
    /// <summary>
    /// 门诊预结算信息
    /// </summary>
    public class MI2206_opt_setlinfo : MI_setlinfo, I_exp_content
    {
    }
    /// <summary>
    /// 扩展内容取值
    /// </summary>
    public static class I_exp_contentExtend
    {
        /// <summary>
        /// 取 exp_content(JSON)中 key 的值；为空时返回默认值
        /// </summary>
        public static T exp_content_val<T>(this I_exp_content obj, string key)
        {
            if (string.IsNullOrEmpty(obj.exp_content)) return default(T);
            return JsonHelper.JsonToObject<DictExtend>(obj.exp_content).GetValue<T>(key);
        }
    }
    /// <summary>
    /// 门诊结算(2207A)输入
    /// </summary>
    public class MI2207A_ipt_data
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
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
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
        /// 收费批次号
        /// </summary>
        public string chrg_bchno { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 个人账户使用标志
        /// </summary>
        public string acct_used_flag { get; set; }
        /// <summary>
        /// 发票号
        /// </summary>
        public string invono { get; set; }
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
        /// 公立医院改革标志
        /// </summary>
        public string pub_hosp_rfom_flag { get; set; }
        /// <summary>
        /// 字段扩展
        /// </summary>
        public string exp_content { get; set; }
        /// <summary>
        /// 最小包装药品追溯码数量
        /// </summary>
        public int minpacunt_drug_trac_cnt { get; set; }
        /// <summary>
        /// 耗材追溯码数量
        /// </summary>
        public int mcs_trac_cnt { get; set; }
    }
    /// <summary>
    /// 门诊结算(2207)输出
    /// </summary>
    public class MI2207_opt
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public MI2207_opt_setlinfo setlinfo { get; set; }
    }
    /// <summary>
    /// 门诊结算信息
    /// </summary>
    public class MI2207_opt_setlinfo : MI_setlinfo
    {
    }
    /// <summary>
    /// 门诊结算撤销(2208)输入
    /// </summary>
    public class MI2208_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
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
    /// 门诊结算撤销(2208)输出
    /// </summary>
    public class MI2208_opt
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public MI2208_opt_setlinfo setlinfo { get; set; }
    }
    /// <summary>
    /// 门诊结算撤销信息
    /// </summary>
    public class MI2208_opt_setlinfo : MI_setlinfo
    {
    }
    /// <summary>
    /// 结算信息（结算、预结算、撤销结算的 setlinfo 共用）
    /// </summary>
    public class MI_setlinfo
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 人员证件类型
        /// </summary>
        public string psn_cert_type { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string gend { get; set; }
        /// <summary>
        /// 民族
        /// </summary>
        public string naty { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public System.DateTime? brdy { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public decimal age { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 人员类别
        /// </summary>
        public string psn_type { get; set; }
        /// <summary>
        /// 公务员标志
        /// </summary>
        public string cvlserv_flag { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        public System.DateTime? setl_time { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 全自费金额
        /// </summary>
        public decimal fulamt_ownpay_amt { get; set; }
        /// <summary>
        /// 超限价自费费用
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
        /// 实际支付起付线
        /// </summary>
        public decimal act_pay_dedc { get; set; }
        /// <summary>
        /// 基本医疗保险统筹基金支出
        /// </summary>
        public decimal hifp_pay { get; set; }
        /// <summary>
        /// 基本医疗保险统筹基金支付比例
        /// </summary>
        public decimal pool_prop_selfpay { get; set; }
        /// <summary>
        /// 公务员医疗补助资金支出
        /// </summary>
        public decimal cvlserv_pay { get; set; }
        /// <summary>
        /// 企业补充医疗保险基金支出
        /// </summary>
        public decimal hifes_pay { get; set; }
        /// <summary>
        /// 居民大病保险资金支出
        /// </summary>
        public decimal hifmi_pay { get; set; }
        /// <summary>
        /// 职工大额医疗费用补助基金支出
        /// </summary>
        public decimal hifob_pay { get; set; }
        /// <summary>
        /// 医疗救助基金支出
        /// </summary>
        public decimal maf_pay { get; set; }
        /// <summary>
        /// 其他支出
        /// </summary>
        public decimal oth_pay { get; set; }
        /// <summary>
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt { get; set; }
        /// <summary>
        /// 个人负担总金额
        /// </summary>
        public decimal psn_part_amt { get; set; }
        /// <summary>
        /// 个人账户支出
        /// </summary>
        public decimal acct_pay { get; set; }
        /// <summary>
        /// 个人现金支出
        /// </summary>
        public decimal psn_cash_pay { get; set; }
        /// <summary>
        /// 医院负担金额
        /// </summary>
        public decimal hosp_part_amt { get; set; }
        /// <summary>
        /// 余额
        /// </summary>
        public decimal balc { get; set; }
        /// <summary>
        /// 个人账户共济支付金额
        /// </summary>
        public decimal acct_mulaid_pay { get; set; }
        /// <summary>
        /// 医药机构结算ID
        /// </summary>
        public string medins_setl_id { get; set; }
        /// <summary>
        /// 清算经办机构
        /// </summary>
        public string clr_optins { get; set; }
        /// <summary>
        /// 清算方式
        /// </summary>
        public string clr_way { get; set; }
        /// <summary>
        /// 清算类别
        /// </summary>
        public string clr_type { get; set; }
        /// <summary>
        /// 伤残人员医疗保障基金支出
        /// </summary>
        public decimal hifdm_pay { get; set; }
        /// <summary>
        /// 扩展内容
        /// </summary>
        public string exp_content { get; set; }
    }
}
