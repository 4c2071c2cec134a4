using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 事前分析(3101)就诊信息
    /// </summary>
    public class MI3101_ipt_fsi_encounter_dtos
    {
        /// <summary>
        /// 就诊标识
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 医疗机构编码
        /// </summary>
        public string medins_id { get; set; }
        /// <summary>
        /// 医疗机构名称
        /// </summary>
        public string medins_name { get; set; }
        /// <summary>
        /// 入院日期
        /// </summary>
        public System.DateTime? adm_date { get; set; }
        /// <summary>
        /// 出院日期
        /// </summary>
        public System.DateTime? dscg_date { get; set; }
        /// <summary>
        /// 就医类型
        /// </summary>
        public string med_mdtrt_type { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 总费用
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 诊断编码
        /// </summary>
        public string dise_no { get; set; }
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string dise_name { get; set; }
    }
    /// <summary>
    /// 事前分析(3101)违规信息
    /// </summary>
    public class MI3101_opt_result
    {
        /// <summary>
        /// 违规标识
        /// </summary>
        public string jr_id { get; set; }
        /// <summary>
        /// 规则名称
        /// </summary>
        public string rule_name { get; set; }
        /// <summary>
        /// 违规内容
        /// </summary>
        public string vola_cont { get; set; }
        /// <summary>
        /// 违规金额
        /// </summary>
        public decimal vola_amt { get; set; }
        /// <summary>
        /// 违规金额计算状态
        /// </summary>
        public string vola_amt_stas { get; set; }
        /// <summary>
        /// 严重程度
        /// </summary>
        public string sev_deg { get; set; }
        /// <summary>
        /// 违规行为分类
        /// </summary>
        public string vola_bhvr_type { get; set; }
    }
    /// <summary>
    /// 事中分析(3102)就诊信息
    /// </summary>
    public class MI3102_ipt_fsi_encounter_dtos : EntityViewBase
    {
        /// <summary>
        /// 就诊标识
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 医疗机构编码
        /// </summary>
        public string medins_id { get; set; }
        /// <summary>
        /// 医疗机构名称
        /// </summary>
        public string medins_name { get; set; }
        /// <summary>
        /// 入院日期
        /// </summary>
        public System.DateTime? adm_date { get; set; }
        /// <summary>
        /// 出院日期
        /// </summary>
        public System.DateTime? dscg_date { get; set; }
        /// <summary>
        /// 就医类型
        /// </summary>
        public string med_mdtrt_type { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 总费用
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 诊断编码
        /// </summary>
        public string dise_no { get; set; }
        /// <summary>
        /// 诊断名称
        /// </summary>
        public string dise_name { get; set; }
    }
    /// <summary>
    /// 事中分析(3102)违规信息
    /// </summary>
    public class MI3102_opt_result
    {
        /// <summary>
        /// 违规内容
        /// </summary>
        public string vola_cont { get; set; }
        /// <summary>
        /// 违规金额
        /// </summary>
        public decimal vola_amt { get; set; }
    }
    /// <summary>
    /// 对明细账(3202)输入
    /// </summary>
    public class MI3202_ipt_data
    {
        /// <summary>
        /// 结算经办机构
        /// </summary>
        public string setl_optins { get; set; }
        /// <summary>
        /// 文件查询号
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 对账开始日期
        /// </summary>
        public string stmt_begndate { get; set; }
        /// <summary>
        /// 对账结束日期
        /// </summary>
        public string stmt_enddate { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 基金申报总额
        /// </summary>
        public decimal cash_payamt { get; set; }
        /// <summary>
        /// 定点医药机构结算笔数
        /// </summary>
        public int fixmedins_setl_cnt { get; set; }
    }
    /// <summary>
    /// 对明细账(3202)文件明细
    /// </summary>
    public class MI3202_ipt_file : EntityViewBase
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
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt { get; set; }
        /// <summary>
        /// 个人账户支付金额
        /// </summary>
        public decimal acct_pay { get; set; }
        /// <summary>
        /// 退费结算标志
        /// </summary>
        public string refd_setl_flag { get; set; }
        /// <summary>
        /// 清算经办机构
        /// </summary>
        public string clr_optins { get; set; }
    }
    /// <summary>
    /// 医保结算文件解析(3211)文件明细
    /// </summary>
    public class MI3211_ipt_file : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string medinsSetlId { get; set; }
        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt { get; set; }
        /// <summary>
        /// 个人账户支付金额
        /// </summary>
        public decimal acct_pay { get; set; }
    }
    /// <summary>
    /// 异步获取结算文件解析(3212)输出
    /// </summary>
    public class MI3212_opt
    {
        /// <summary>
        /// 对账状态
        /// </summary>
        public string check_state { get; set; }
        /// <summary>
        /// 任务状态
        /// </summary>
        public string task_status { get; set; }
        /// <summary>
        /// 结果文件1查询号(中心与HIS金额不符)
        /// </summary>
        public string file_qury_no1 { get; set; }
        /// <summary>
        /// 结果文件2查询号(中心有HIS无)
        /// </summary>
        public string file_qury_no2 { get; set; }
        /// <summary>
        /// 结果文件3查询号(中心无HIS有)
        /// </summary>
        public string file_qury_no3 { get; set; }
    }
    /// <summary>
    /// 月结算对账(3274)文件明细
    /// </summary>
    public class MI3274_ipt_fileInDTOList
    {
    }
    /// <summary>
    /// 结算费用申报(3275)申报明细
    /// </summary>
    public class MI3275_ipt_setlDclaList
    {
    }
}
