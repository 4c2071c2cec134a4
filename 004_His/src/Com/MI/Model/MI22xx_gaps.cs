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
    }
    /// <summary>
    /// 门诊就诊信息上传(2203)诊断信息
    /// </summary>
    public class MI2203_ipt_diseinfo : EntityViewBase
    {
    }
    /// <summary>
    /// 门诊费用明细上传(2204)输入
    /// </summary>
    public class MI2204_ipt_feedetail : EntityViewBase
    {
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
    public class MI2206_opt_setlinfo : I_exp_content
    {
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
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt { get; set; }
        /// <summary>
        /// 个人账户支出
        /// </summary>
        public decimal acct_pay { get; set; }
        /// <summary>
        /// 个人账户共济支付金额
        /// </summary>
        public decimal acct_mulaid_pay { get; set; }
        /// <summary>
        /// 字段扩展(JSON)
        /// </summary>
        public string exp_content { get; set; }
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
    public class MI2207_opt_setlinfo
    {
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 医药机构结算ID
        /// </summary>
        public string medins_setl_id { get; set; }
        /// <summary>
        /// 字段扩展(JSON)
        /// </summary>
        public string exp_content { get; set; }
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
    public class MI2208_opt_setlinfo
    {
        /// <summary>
        /// 医药机构结算ID
        /// </summary>
        public string medins_setl_id { get; set; }
    }
}
