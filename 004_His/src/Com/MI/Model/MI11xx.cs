using System;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 人员信息获取(1101)输出
    /// </summary>
    public class MI1101_opt
    {
        /// <summary>
        /// 基本信息
        /// </summary>
        public MI1101_opt_baseinfo baseinfo { get; set; }
        /// <summary>
        /// 参保信息
        /// </summary>
        public System.Collections.Generic.List<MI1101_opt_insuinfo> insuinfo { get; set; }
    }
    /// <summary>
    /// 人员参保信息
    /// </summary>
    public class MI1101_opt_insuinfo
    {
        /// <summary>
        /// 余额
        /// </summary>
        public decimal balc { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 人员类别
        /// </summary>
        public string psn_type { get; set; }
        /// <summary>
        /// 人员参保状态
        /// </summary>
        public string psn_insu_stas { get; set; }
        /// <summary>
        /// 个人参保日期
        /// </summary>
        public DateTime? psn_insu_date { get; set; }
        /// <summary>
        /// 公务员标志
        /// </summary>
        public string cvlserv_flag { get; set; }
        /// <summary>
        /// 参保地医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string emp_name { get; set; }
    }
    /// <summary>
    /// 人员基本信息
    /// </summary>
    public class MI1101_opt_baseinfo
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
        /// 人员姓名
        /// </summary>
        public string psn_name { get; set; }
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
        public DateTime? brdy { get; set; }
        /// <summary>
        /// 年龄
        /// </summary>
        public decimal age { get; set; }
    }
    /// <summary>
    /// 医保目录信息查询(1312)输入
    /// </summary>
    public class MI1312_ipt_data
    {
        /// <summary>
        /// 查询类型
        /// </summary>
        public string list_type { get; set; }
        /// <summary>
        /// 医保目录编码
        /// </summary>
        public string hilist_code { get; set; }
        /// <summary>
        /// 医保目录名称
        /// </summary>
        public string hilist_name { get; set; }
        /// <summary>
        /// 参保机构医保区划
        /// </summary>
        public string insu_admdvs { get; set; }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int page_num { get; set; }
        /// <summary>
        /// 本页数据量
        /// </summary>
        public int page_size { get; set; }
    }
    /// <summary>
    /// 医保目录信息查询(1312)输出
    /// </summary>
    public class MI1312_opt
    {
        /// <summary>
        /// 医保目录编码
        /// </summary>
        public string hilist_code { get; set; }
        /// <summary>
        /// 医保目录名称
        /// </summary>
        public string hilist_name { get; set; }
        /// <summary>
        /// 收费项目等级
        /// </summary>
        public string chrgitm_lv { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime? updt_time { get; set; }
    }
    /// <summary>
    /// 医疗目录与医保目录匹配信息查询(1316)输入
    /// </summary>
    public class MI1316_ipt_data
    {
        /// <summary>
        /// 查询时间点
        /// </summary>
        public DateTime? query_date { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 医保目录编码
        /// </summary>
        public string hilist_code { get; set; }
        /// <summary>
        /// 目录类别
        /// </summary>
        public string list_type { get; set; }
        /// <summary>
        /// 参保机构医保区划
        /// </summary>
        public string insu_admdvs { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? begndate { get; set; }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int page_num { get; set; }
        /// <summary>
        /// 本页数据量
        /// </summary>
        public int page_size { get; set; }
    }
    /// <summary>
    /// 医药机构目录匹配信息查询(1317)输入
    /// </summary>
    public class MI1317_ipt_data
    {
        /// <summary>
        /// 查询时间点
        /// </summary>
        public DateTime? query_date { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构目录编号
        /// </summary>
        public string medins_list_codg { get; set; }
        /// <summary>
        /// 定点医药机构目录名称
        /// </summary>
        public string medins_list_name { get; set; }
        /// <summary>
        /// 参保机构医保区划
        /// </summary>
        public string insu_admdvs { get; set; }
        /// <summary>
        /// 目录类别
        /// </summary>
        public string list_type { get; set; }
        /// <summary>
        /// 医疗目录编码
        /// </summary>
        public string med_list_codg { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? begndate { get; set; }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int page_num { get; set; }
        /// <summary>
        /// 本页数据量
        /// </summary>
        public int page_size { get; set; }
    }
    /// <summary>
    /// 医保目录限价信息查询(1318)输入
    /// </summary>
    public class MI1318_ipt_data
    {
        /// <summary>
        /// 医保目录编码
        /// </summary>
        public string hilist_code { get; set; }
        /// <summary>
        /// 医保目录限价类型
        /// </summary>
        public string hilist_lmtpric_type { get; set; }
        /// <summary>
        /// 当前页数
        /// </summary>
        public int page_num { get; set; }
        /// <summary>
        /// 本页数据量
        /// </summary>
        public int page_size { get; set; }
    }
    /// <summary>
    /// 医保目录限价信息查询(1318)输出
    /// </summary>
    public class MI1318_opt
    {
        /// <summary>
        /// 医保目录定价上限金额
        /// </summary>
        public decimal hilist_pric_uplmt_amt { get; set; }
    }
}

namespace His.Com.MI.Model
{
    /// <summary>
    /// A transaction's input wrapped under "data": {"data": ...}.
    /// </summary>
    public class BaseInput<T>
    {
        public BaseInput(T data) { this.data = data; }
        public T data { get; set; }
    }

    /// <summary>
    /// A transaction's input wrapped under "data": {"data": ...}.
    /// </summary>
    public class BaseData<T>
    {
        public BaseData(T data) { this.data = data; }
        public T data { get; set; }
    }

    /// <summary>
    /// A transaction's input wrapped under "data": {"data": ...}.
    /// </summary>
    public class MIInputData<T>
    {
        public MIInputData(T data) { this.data = data; }
        public T data { get; set; }
    }

    /// <summary>
    /// Fee lines wrapped under "feedetail": {"feedetail": [...]}.
    /// </summary>
    public class FeeDetailData<T>
    {
        public FeeDetailData(T feedetail) { this.feedetail = feedetail; }
        public T feedetail { get; set; }
    }
}

namespace His.DBModel
{
    /// <summary>
    /// 门诊医保退费记录（MI_Settle 中金额为负的退费行）
    /// </summary>
    public class VMI_SettleBack : EvtaVia.ORM.Entitys.EntityViewBase
    {
        public string Id { get; set; }
        public string HosId { get; set; }
        public string RegId { get; set; }
        public string ChargerNo { get; set; }
        public string FeeMainId { get; set; }
        public bool IsCancel { get; set; }
        public bool IsHisOK { get; set; }
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public string insutype { get; set; }
        public string med_type { get; set; }
        public decimal medfee_sumamt { get; set; }
        public decimal fund_pay_sumamt { get; set; }
        public decimal acct_pay { get; set; }
        public decimal psn_cash_pay { get; set; }
        public DateTime? setl_time { get; set; }
        public DateTime? AddTime { get; set; }
    }

    /// <summary>
    /// 住院医保退费记录（MI_Ipt_SettleBack 与原结算的人员信息）
    /// </summary>
    public class VMI_Ipt_SettleBack : EvtaVia.ORM.Entitys.EntityViewBase
    {
        public string Id { get; set; }
        public string HosId { get; set; }
        public string SrcSettleId { get; set; }
        public string IptMainId { get; set; }
        public bool IsCancel { get; set; }
        public bool HisOK { get; set; }
        public string mdtrt_id { get; set; }
        public string setl_id { get; set; }
        public string psn_no { get; set; }
        public string psn_name { get; set; }
        public decimal medfee_sumamt { get; set; }
        public decimal fund_pay_sumamt { get; set; }
        public decimal acct_pay { get; set; }
        public decimal psn_cash_pay { get; set; }
        public DateTime? setl_time { get; set; }
        public DateTime? AddTime { get; set; }
    }
}
