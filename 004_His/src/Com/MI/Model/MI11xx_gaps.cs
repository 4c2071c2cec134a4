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
