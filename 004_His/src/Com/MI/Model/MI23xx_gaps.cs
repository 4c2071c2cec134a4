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
    }
    /// <summary>
    /// 住院费用明细撤销(2302)输入
    /// </summary>
    public class MI2302_ipt_data : EntityViewBase
    {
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
    public class MI2303_opt_setlinfo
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
    public class MI2304_opt_setlinfo
    {
        /// <summary>
        /// 医药机构结算ID
        /// </summary>
        public string medins_setl_id { get; set; }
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
    }
    /// <summary>
    /// 住院结算撤销(2305)结算信息
    /// </summary>
    public class MI2305_opt_setlinfo
    {
    }
    /// <summary>
    /// 住院结算撤销(2305)基金分项
    /// </summary>
    public class MI2305_opt_setldetail
    {
    }
}
