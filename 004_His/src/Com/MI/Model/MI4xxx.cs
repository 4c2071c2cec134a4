using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 医疗保障基金结算清单(4101A)结算清单信息
    /// </summary>
    public class MI4101A_ipt_setlinfo : EntityViewBase
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string gend { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public System.DateTime? brdy { get; set; }
        /// <summary>
        /// 证件号码
        /// </summary>
        public string certno { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 人员类别
        /// </summary>
        public string psn_type { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 结算开始日期
        /// </summary>
        public System.DateTime? setl_begn_date { get; set; }
        /// <summary>
        /// 结算结束日期
        /// </summary>
        public System.DateTime? setl_end_date { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt { get; set; }
        /// <summary>
        /// 个人账户支出
        /// </summary>
        public decimal acct_pay { get; set; }
        /// <summary>
        /// 个人现金支出
        /// </summary>
        public decimal psn_cash_pay { get; set; }
    }
    /// <summary>
    /// 医疗保障基金结算清单(4101A)诊断信息
    /// </summary>
    public class MI4101A_ipt_diseinfo : EntityViewBase
    {
        /// <summary>
        /// 诊断类别
        /// </summary>
        public string diag_type { get; set; }
        /// <summary>
        /// 诊断代码
        /// </summary>
        public string diag_code { get; set; }
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string diag_name { get; set; }
        /// <summary>
        /// 主诊断标志
        /// </summary>
        public string maindiag_flag { get; set; }
    }
    /// <summary>
    /// 医疗保障基金结算清单(4101A)手术操作信息
    /// </summary>
    public class MI4101A_ipt_oprninfo : EntityViewBase
    {
    }
    /// <summary>
    /// 医疗结算清单信息(4103)
    /// </summary>
    public class MI4103_opt_setlinfo : EntityViewBase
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
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 结算时间
        /// </summary>
        public System.DateTime? setl_time { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt { get; set; }
        /// <summary>
        /// 个人账户支出
        /// </summary>
        public decimal acct_pay { get; set; }
        /// <summary>
        /// 个人现金支出
        /// </summary>
        public decimal psn_cash_pay { get; set; }
    }
    /// <summary>
    /// 医疗结算支付信息(4103)
    /// </summary>
    public class MI4103_opt_payinfo : EntityViewBase
    {
        /// <summary>
        /// 基金支付类型
        /// </summary>
        public string fund_pay_type { get; set; }
        /// <summary>
        /// 基金支付金额
        /// </summary>
        public decimal fund_payamt { get; set; }
    }
    /// <summary>
    /// 门特病种信息(4103)
    /// </summary>
    public class MI4103_opt_opspdiseinfo : EntityViewBase
    {
    }
    /// <summary>
    /// 诊断信息(4103)
    /// </summary>
    public class MI4103_opt_diseinfo : EntityViewBase
    {
        /// <summary>
        /// 诊断类别
        /// </summary>
        public string diag_type { get; set; }
        /// <summary>
        /// 诊断代码
        /// </summary>
        public string diag_code { get; set; }
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string diag_name { get; set; }
        /// <summary>
        /// 主诊断标志
        /// </summary>
        public string maindiag_flag { get; set; }
    }
    /// <summary>
    /// 手术操作信息(4103)
    /// </summary>
    public class MI4103_opt_oprninfo : EntityViewBase
    {
    }
    /// <summary>
    /// ICU信息(4103)
    /// </summary>
    public class MI4103_opt_icuinfo : EntityViewBase
    {
    }
    /// <summary>
    /// 血费明细(4103)
    /// </summary>
    public class MI4103_opt_bldinfo : EntityViewBase
    {
    }
    /// <summary>
    /// 自费病人住院费用明细(4201A)
    /// </summary>
    public class MI4201A_opt_fMIOwnpayPatnFeeListDDTO : EntityViewBase
    {
        /// <summary>
        /// 医药机构就诊ID
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public string feedetl_sn { get; set; }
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
    }
    /// <summary>
    /// 自费病人住院就诊信息(4202)
    /// </summary>
    public class MI4202_ipt_ownPayPatnMdtrtD : EntityViewBase
    {
        /// <summary>
        /// 医药机构就诊ID
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
        /// <summary>
        /// 医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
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
        /// 入院时间
        /// </summary>
        public System.DateTime? adm_time { get; set; }
        /// <summary>
        /// 出院时间
        /// </summary>
        public System.DateTime? dscg_time { get; set; }
        /// <summary>
        /// 入院科室编码
        /// </summary>
        public string adm_dept_codg { get; set; }
        /// <summary>
        /// 入院科室名称
        /// </summary>
        public string adm_dept_name { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
    }
    /// <summary>
    /// 自费病人住院诊断信息(4202)
    /// </summary>
    public class MI4202_ipt_ownPayPatnDiagListD : EntityViewBase
    {
        /// <summary>
        /// 医药机构就诊ID
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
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
        /// 诊断时间
        /// </summary>
        public System.DateTime? diag_time { get; set; }
    }
    /// <summary>
    /// 自费病人门诊就诊信息(4205)
    /// </summary>
    public class MI4205_ipt_mdtrtinfo_new : EntityViewBase
    {
        /// <summary>
        /// 医药机构就诊ID
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
        /// <summary>
        /// 医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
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
        public System.DateTime? begntime { get; set; }
        /// <summary>
        /// 科室编码
        /// </summary>
        public string dept_code { get; set; }
        /// <summary>
        /// 科室名称
        /// </summary>
        public string dept_name { get; set; }
        /// <summary>
        /// 病种编码
        /// </summary>
        public string dise_codg { get; set; }
        /// <summary>
        /// 病种名称
        /// </summary>
        public string dise_name { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
    }
    /// <summary>
    /// 自费病人门诊诊断信息(4205)
    /// </summary>
    public class MI4205_ipt_diseinfo_new : EntityViewBase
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
        /// 诊断医生姓名
        /// </summary>
        public string diag_dr_name { get; set; }
        /// <summary>
        /// 诊断时间
        /// </summary>
        public System.DateTime? diag_time { get; set; }
    }
    /// <summary>
    /// 自费病人门诊费用明细(4205)
    /// </summary>
    public class MI4205_ipt_feedetail_new : EntityViewBase
    {
        /// <summary>
        /// 医药机构就诊ID
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public string feedetl_sn { get; set; }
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
    }
    /// <summary>
    /// 自费病人费用明细查询(4207)输出
    /// </summary>
    public class MI4207_opt_data
    {
        /// <summary>
        /// 医药机构就诊ID
        /// </summary>
        public string fixmedins_mdtrt_id { get; set; }
        /// <summary>
        /// 费用明细流水号
        /// </summary>
        public string feedetl_sn { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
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
        /// 明细项目费用总额
        /// </summary>
        public decimal det_item_fee_sumamt { get; set; }
    }
    /// <summary>
    /// 自费病人就诊信息查询(4208)输出
    /// </summary>
    public class MI4208_opt_data
    {
        /// <summary>
        /// 医药机构就诊ID
        /// </summary>
        public string fixmedinsMdtrtId { get; set; }
    }
    /// <summary>
    /// 电子票据费用明细(9221)
    /// </summary>
    public class MI9221_opt_invo_basefee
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
        /// 符合范围金额
        /// </summary>
        public decimal inscp_amt { get; set; }
        /// <summary>
        /// 起付标准
        /// </summary>
        public decimal dedc_std { get; set; }
        /// <summary>
        /// 本次起付线
        /// </summary>
        public decimal crt_dedc { get; set; }
        /// <summary>
        /// 实际支付起付线
        /// </summary>
        public decimal act_pay_dedc { get; set; }
    }
}
