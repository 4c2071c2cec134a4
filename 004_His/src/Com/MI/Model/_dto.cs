using EvtaVia.Extend;

using EvtaVia.ORM.Entitys;

using EvtaVia.Tools;


using System;

using System.Collections.Generic;







namespace His.Com.MI.Model
{
    #region MI3101入参
    /// <summary>
    /// Input for MI3101. brdy is nullable here, so a missing birth date can be sent as empty.
    /// </summary>
    public class MI3101_ipt_patient_dtos
    {
        /// <summary>
        /// 就诊编号――定点医药机构当前就诊编号
        /// </summary>
        public string patn_id { get; set; }
        /// <summary>
        /// 人员姓名
        /// </summary>
        public string patn_name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string gend { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime? brdy { get; set; }
        /// <summary>
        /// 病区编号
        /// </summary>
        public string poolarea { get; set; }
        /// <summary>
        /// 当前就诊ID
        /// </summary>
        public string curr_mdtrt_id { get; set; }
        /// <summary>
        /// 基金相关详情
        /// </summary>
        public MI3101_ipt_fsi_encounter_dtos fsi_encounter_dtos { get; set; }
        /// <summary>
        /// HIS提供的费用
        /// </summary>
        public string fsi_his_data_dto { get; set; }
    }
    #endregion

    #region MI3101出参
    /// <summary>
    /// Output of MI3101. result is an array, so it may be null or empty when nothing was returned;
    /// check it before indexing.
    /// </summary>
    public class MI3101_opt
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public MI3101_opt_result[] result { get; set; }
    }
    #endregion

    #region MI3102入参
    /// <summary>
    /// Input for MI3102. The three members together make up the request body, and the class derives
    /// from EntityViewBase like the patient type it carries.
    /// </summary>
    public class MI3102_ipt_data : EntityViewBase
    {
        public MI3102_ipt_patient_dtos patient_dtos { get; set; }
        /// <summary>
        /// The IDs of the rules to check. A null array and an empty array are different values when
        /// sent.
        /// </summary>
        public string[] rule_ids { get; set; }
        /// <summary>
        /// The trigger scene is passed through as a plain code string.
        /// </summary>
        public string trig_scen { get; set; }
    }
    #region 医嘱
    /// <summary>
    /// Unlike the MI3101 patient, brdy here is a non-nullable DateTime. An unset birth date
    /// therefore goes out as DateTime.MinValue, not as empty.
    /// </summary>
    public class MI3102_ipt_patient_dtos : EntityViewBase
    {
        /// <summary>
        /// 就诊编号
        /// </summary>
        public string patn_id { get; set; }
        /// <summary>
        /// 姓名
        /// </summary>
        public string patn_name { get; set; }
        /// <summary>
        /// 性别
        /// </summary>
        public string gend { get; set; }
        /// <summary>
        /// 出生日期
        /// </summary>
        public DateTime brdy { get; set; }
        /// <summary>
        /// 病区编号
        /// </summary>
        public string poolarea { get; set; }
        /// <summary>
        /// 当前就诊ID
        /// </summary>
        public string curr_mdtrt_id { get; set; }
        /// <summary>
        /// fsi_encounter_dtos holds the fund-related details for this visit. It can be null when no
        /// encounter details are attached.
        /// </summary>
        public MI3102_ipt_fsi_encounter_dtos fsi_encounter_dtos { get; set; }
        /// <summary>
        /// Fees supplied by the HIS, carried as a single string rather than as structured objects.
        /// </summary>
        public string fsi_his_data_dto { get; set; }
    }

    #endregion
    #endregion

    #region MI3102出参
    /// <summary>
    /// 事前分析意见
    /// </summary>
    public class MI3102_opt
    {
        /// <summary>
        /// 返回结果
        /// </summary>
        public MI3102_opt_result[] result { get; set; }
    }

    #endregion

    #region MI3103入参
    /// <summary>
    /// Feedback on warnings for MI3103. One warn_type applies to every entry in warns.
    /// </summary>
    public class MI3103_ipt_data
    {
        public string warn_type { get; set; }
        /// <summary>
        /// Each entry answers one warning by its warn_rslt_id, giving how it was handled and why.
        /// </summary>
        public List<MI3103_ipt_warns> warns { get; set; }
    }

    /// <summary>
    /// One warning's handling record. warn_rslt_id must match an ID taken from an earlier analysis
    /// result.
    /// </summary>
    public class MI3103_ipt_warns
    {
        /// <summary>
        /// 预警结果ID
        /// </summary>
        public string warn_rslt_id { get; set; }
        /// <summary>
        /// 处理方式
        /// </summary>
        public string dspo_way { get; set; }
        /// <summary>
        /// 处理原因
        /// </summary>
        public string dspo_way_rea { get; set; }
    }
    #endregion

    #region MI3201出参
    /// <summary>
    /// Output of MI3201. The reconciliation outcome is held in stmtinfo.
    /// </summary>
    public class MI3201_opt
    {
        /// <summary>
        /// 结算信息
        /// </summary>
        public MI3201_opt_stmtinfo stmtinfo { get; set; }
    }
    /// <summary>
    /// stmt_rslt carries the reconciliation result code, and stmt_rslt_dscr carries its text
    /// explanation.
    /// </summary>
    public class MI3201_opt_stmtinfo
    {
        #region 属性
        /// <summary>
        /// 结算医药机构
        /// </summary>
        public string setl_optins { get; set; }
        /// <summary>
        /// 稽核结果
        /// </summary>
        public string stmt_rslt { get; set; }
        /// <summary>
        /// 稽核结果说明
        /// </summary>
        public string stmt_rslt_dscr { get; set; }
        #endregion
    }
    #endregion

    #region MI3202出参
    /// <summary>
    /// Output of MI3202. It describes the file produced for download.
    /// </summary>
    public class MI3202_opt
    {
        /// <summary>
        /// 文件信息
        /// </summary>
        public MI3202_opt_fileinfo fileinfo { get; set; }
    }
    /// <summary>
    /// File details for the download. filename and file_qury_no are used together to find the file.
    /// </summary>
    public class MI3202_opt_fileinfo
    {
        /// <summary>
        /// This query number is the same value that MI3211_ipt_data.file_qury_no sends back to
        /// request parsing of the file.
        /// </summary>
        public string file_qury_no { get; set; }
        public string filename { get; set; }
        /// <summary>
        /// The download end time is kept as a raw string and is not parsed into a DateTime.
        /// </summary>
        public string dld_endtime { get; set; }
    }
    #endregion

    #region MI3203出参
    /// <summary>
    /// 清算申请
    /// </summary>
    public class MI3203_opt
    {
        /// <summary>
        /// Output of MI3203 for a clearing request. The event ID it returns is what MI3204 takes as
        /// its input.
        /// </summary>
        public MI3203_opt_result result { get; set; }
    }
    public class MI3203_opt_result
    {
        /// <summary>
        /// Pass this value to MI3204_ipt_data.clr_appy_evt_id.
        /// </summary>
        public string clr_appy_evt_id { get; set; }
    }
    #endregion

    #region MI3204入参
    /// <summary>
    /// Input for MI3204. It needs only the event ID returned by MI3203.
    /// </summary>
    public class MI3204_ipt_data
    {
        /// <summary>
        /// 清算申请事件ID
        /// </summary>
        public string clr_appy_evt_id { get; set; }
    }
    #endregion

    #region MI3211
    /// <summary>
    /// 医保结算文件解析（全量获取文件）
    /// </summary>
    public class MI3211_ipt_data
    {
        /// <summary>
        /// 开始日期
        /// </summary>
        public string clr_begin_ymd { get; set; }
        /// <summary>
        /// 截止
        /// </summary>
        public string clr_end_ymd { get; set; }
        /// <summary>
        /// 查询业务编码
        /// </summary>
        public string file_qury_no { get; set; }
        /// <summary>
        /// 文件名称
        /// </summary>
        public string upload_file_name { get; set; }
    }

    /// <summary>
    /// Output of MI3211. Parsing runs asynchronously, and the task_key it returns is used to
    /// collect the result later.
    /// </summary>
    public class MI3211_opt
    {
        /// <summary>
        /// Pass this key to MI3212_ipt_data.task_key.
        /// </summary>
        public string task_key { get; set; }
    }
    #endregion

    #region MI3212入参
    /// <summary>
    /// 异步获取结算文件解析
    /// </summary>
    public class MI3212_ipt_data
    {
        /// <summary>
        /// This must be the task_key returned by MI3211.
        /// </summary>
        public string task_key { get; set; }
    }

    /// <summary>
    /// One row of a parsed settlement file. The six decimal totals stay at zero until SetFee is
    /// called, so call it before the amounts are read or compared.
    /// </summary>
    public class MI3212_opt_file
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
        /// 医药机构结算关联信息
        /// </summary>
        public string amt { get; set; }
        /// <summary>
        /// 医保结算关联信息
        /// </summary>
        public string amt2 { get; set; }

        /// <summary>
        /// 医疗费总额
        /// </summary>
        public decimal medfee_sumamt_yb { get; set; }
        /// <summary>
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt_yb { get; set; }
        /// <summary>
        /// 个人账户
        /// </summary>
        public decimal acct_pay_yb { get; set; }

        /// <summary>
        /// HIS医疗费总额
        /// </summary>
        public decimal medfee_sumamt_his { get; set; }
        /// <summary>
        /// HIS基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt_his { get; set; }
        /// <summary>
        /// HIS个人账户
        /// </summary>
        public decimal acct_pay_his { get; set; }

        /// <summary>
        /// 分解收费项目
        /// </summary>
        /// <param name="type">1:yb/his 2:yb 3:his</param>
        public void SetFee(int type)
        {
            // Splits amt on '|' with no length check. Types 1 and 2 read ybs[0] to ybs[2], so amt
            // must be non-null and hold at least three fields, or an IndexOutOfRangeException is
            // thrown. For example, "100.50|80.00|20.50" gives 100.50, 80.00 and 20.50.
            string[] ybs = amt.Split('|');
            // Type 1 fills both the yb and the HIS totals from two strings. Any type other than 1,
            // 2 or 3 leaves every amount unchanged without an error.
            if (type == 1)
            {
                // amt2 is split only for type 1, so types 2 and 3 work when amt2 is null.
                string[] hiss = amt2.Split('|');
                // Field order in amt is medical fee total, fund payment total, then personal
                // account.
                medfee_sumamt_yb = ybs[0].ToDecimal();
                fund_pay_sumamt_yb = ybs[1].ToDecimal();
                acct_pay_yb = ybs[2].ToDecimal();

                // The HIS totals come from amt2, so the yb and HIS values on one record can be
                // compared side by side.
                medfee_sumamt_his = hiss[0].ToDecimal();
                fund_pay_sumamt_his = hiss[1].ToDecimal();                
                acct_pay_his = hiss[3].ToDecimal();
            }
            else if (type == 2)
            {
                // Type 2 sets only the yb fields, and the HIS fields keep whatever values they
                // already had.
                medfee_sumamt_yb = ybs[0].ToDecimal();
                fund_pay_sumamt_yb = ybs[1].ToDecimal();
                acct_pay_yb = ybs[2].ToDecimal();
            }
            else if (type == 3)
            {
                // Type 3 writes only the HIS fields and leaves the yb fields as they were.
                medfee_sumamt_his = ybs[0].ToDecimal();
                fund_pay_sumamt_his = ybs[1].ToDecimal();
                acct_pay_his = ybs[3].ToDecimal();
            }
        }
    }
    #endregion

    #region MI3260入参
    /// <summary>
    /// 定点医药机构查询
    /// </summary>
    public class MI3260_ipt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>        
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 定点医药机构所属医保区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }
    }


    /// <summary>
    /// 定点医药机构查询
    /// </summary>
    public class MI3260_opt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>        
        public string fixedins_name { get; set; }
        /// <summary>
        /// 定点医药机构所属医保区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }
        /// <summary>
        /// 启用标志
        /// </summary>
        public string enab_flag { get; set; }
    }
    #endregion

    #region MI3261入参
    /// <summary>
    /// 基金支付明细月度对账查询
    /// </summary>
    public class MI3261_ipt_data
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 定点医药机构所属医保区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }
        /// <summary>
        /// 结算月份
        /// </summary>
        public string stmt_mon { get; set; }
    }
    #endregion

    #region MI3261出参
    /// <summary>
    /// 基金支付明细月度对账查询
    /// </summary>
    public class MI3261_opt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 定点医药机构所属医保区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }
        /// <summary>
        /// 对账记录_对账状态
        /// </summary>
        public string stmt_status { get; set; }
        /// <summary>
        /// 对账记录_对账类型
        /// </summary>
        public string stmt_type { get; set; }
        /// <summary>
        /// 上传批次号
        /// </summary>
        public string upld_btch { get; set; }
    }
    #endregion

    #region MI3262入参
    /// <summary>
    /// 固化月度总账
    /// </summary>
    public class MI3262_ipt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }
        /// <summary>
        /// 填报科室
        /// </summary>
        public string fix_fill_dept { get; set; }
        /// <summary>
        /// 填报人地方系统编号
        /// </summary>
        public string fix_fill_psn_id { get; set; }
        /// <summary>
        /// 填报人
        /// </summary>
        public string fix_fill_psn { get; set; }
        /// <summary>
        /// 填报日期
        /// </summary>
        public DateTime fix_fill_date { get; set; }
        /// <summary>
        /// 总帐_所在位置
        /// </summary>
        public string stmt_loc { get; set; }
        /// <summary>
        /// 上传批次号
        /// </summary>
        public string upld_btch { get; set; }
        /// <summary>
        /// 固化月度人员汇总费用
        /// </summary>
        public List<MI3262_ipt_fixMonRecDetailFileInList> fixMonRecDetailFileInList { get; set; }
        /// <summary>
        /// 基金拨付结算点
        /// </summary>
        public List<MI3262_ipt_fundList> fundList { get; set; }
    }

    /// <summary>
    /// 固化月度人员汇总费用
    /// </summary>
    public class MI3262_ipt_fixMonRecDetailFileInList
    {
        /// <summary>
        /// 险种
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
        /// 定点医药机构归属区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }

        /// <summary>
        /// 参保所属医保区划
        /// </summary>
        public string insu_admdvs { get; set; }

        /// <summary>
        /// 人天数 
        /// </summary>
        public decimal psn_time { get; set; }

        /// <summary>
        /// 人次数
        /// </summary>
        public decimal psn_cnt { get; set; }

         /// <summary>
        /// 医疗总费用
        /// </summary>
        public decimal medfee_sumamt { get; set; }

        /// <summary>
        /// 符合范围金额
        /// </summary>
        public decimal inscp_amt { get; set; }

        /// <summary>
        /// 基金支付总额
        /// </summary>
        public decimal fund_pay_sumamt { get; set; }

        /// <summary>
        /// 基金支付主键
        /// </summary>
        public string fund_key { get; set; }
    }

    /// <summary>
    /// 基金拨付结算点
    /// </summary>
    public class MI3262_ipt_fundList
    {
        /// <summary>
        /// 拨付基金主键
        /// </summary>
        public string fund_key { get; set; }

        /// <summary>
        /// 定点医药机构归属区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }

        /// <summary>
        /// 参保所属医保区划
        /// </summary>
        public string insu_admdvs { get; set; }

        /// <summary>
        /// 统筹基金项目代码
        /// </summary>
        public string fund_code { get; set; }

        /// <summary>
        /// 统筹基金项目名称
        /// </summary>
        public string fund_name { get; set; }

        /// <summary>
        /// 拨付基金
        /// </summary>
        public decimal fund_amt { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }
    }
    #endregion

    #region MI3263入参
    /// <summary>
    /// 月度固定帐查询
    /// </summary>
    public class MI3263_ipt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }
        /// <summary>
        /// 帐单_所在位置
        /// </summary>
        public string stmt_loc { get; set; }
        /// <summary>
        /// 上传批次号
        /// </summary>
        public string upld_btch { get; set; }
    }

    /// <summary>
    /// 月度固定帐查询
    /// </summary>
    public class MI3263_opt
    {
        /// <summary>
        /// 月度固化帐单主键
        /// </summary>
        public string solidify_id { get; set; }
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }
        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }
        /// <summary>
        /// 定点医药机构归属区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }
        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }
        /// <summary>
        /// 险种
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
        /// 参保所属医保区划
        /// </summary>
        public string insu_admdvs { get; set; }
        /// <summary>
        /// 人天数
        /// </summary>
        public decimal psn_time { get; set; }
        /// <summary>
        /// 人次数
        /// </summary>
        public decimal psn_cnt { get; set; }
        /// <summary>
        /// 医疗总费用
        /// </summary>
        public decimal medfee_sumamt { get; set; }
        /// <summary>
        /// 符合范围金额
        /// </summary>
        public decimal inscp_amt { get; set; }
        /// <summary>
        /// 统筹基金项目代码
        /// </summary>
        public string fund_code { get; set; }
        /// <summary>
        /// 统筹基金项目名称
        /// </summary>
        public string fund_name { get; set; }
        /// <summary>
        /// 基金支付金额
        /// </summary>
        public decimal fund_amt { get; set; }
    }
    #endregion

    #region MI3264入参
    /// <summary>
    /// 删除月度固定总账
    /// </summary>
    public class MI3264_ipt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }

        /// <summary>
        /// 帐单_所在位置
        /// </summary>
        public string stmt_loc { get; set; }

        /// <summary>
        /// 上传批次号 
        /// </summary>
        public string upld_btch { get; set; }

        /// <summary>
        /// 月度固化帐单
        /// </summary>
        public List<string> solidifyIdList { get; set; }
    }
    #endregion

    #region MI3265入参
    /// <summary>
    /// 月度费用入账
    /// </summary>
    public class MI3265_ipt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }

        /// <summary>
        /// 填报科室
        /// </summary>
        public string fix_fill_dept { get; set; }

        /// <summary>
        /// 填报人地方系统编号
        /// </summary>
        public string fix_fill_psn_id { get; set; }

        /// <summary>
        /// 填报人
        /// </summary>
        public string fix_fill_psn { get; set; }

        /// <summary>
        /// 填报日期 
        /// </summary>
        public DateTime fix_fill_date { get; set; }

        /// <summary>
        /// 总帐_所在位置
        /// </summary>
        public string stmt_loc { get; set; }

        /// <summary>
        /// 上传批次号
        /// </summary>
        public string upld_btch { get; set; }

        /// <summary>
        /// 月度固定账
        /// </summary>
        public List<string> solidifyIdList { get; set; }
    }
    #endregion

    #region MI3266入参
    /// <summary>
    /// 月度总帐入账
    /// </summary>
    public class MI3266_ipt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 定点医药机构归属区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }

        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }

        /// <summary>
        /// 填报科室 
        /// </summary>
        public string fix_fill_dept { get; set; }

        /// <summary>
        /// 填报人地方系统编号
        /// </summary>
        public string fix_fill_psn_id { get; set; }

        /// <summary>
        /// 填报人 
        /// </summary>
        public string fix_fill_psn { get; set; }

        /// <summary>
        /// 填报日期
        /// </summary>
        public DateTime fix_fill_date { get; set; }

        /// <summary>
        /// 总帐_所在位置
        /// </summary>
        public string stmt_loc { get; set; }

        /// <summary>
        /// 上传批次号
        /// </summary>
        public string upld_btch { get; set; }
    }

    /// <summary>
    /// 月度总帐入账
    /// </summary>
    public class MI3266_opt
    {
        /// <summary>
        /// 清算经办机构
        /// </summary>
        public string clr_optins { get; set; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 定点医药机构归属区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }

        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }

        /// <summary>
        /// 月度稽核起始日期
        /// </summary>
        public string stmt_begndate { get; set; }

        /// <summary>
        /// 月度稽核终止日期
        /// </summary>
        public string stmt_enddate { get; set; }

        /// <summary>
        /// 对账记录_对账状态
        /// </summary>
        public string stmt_status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 月度总账稽核结果
        /// </summary>
        public List<MI3266_opt_totlMonStmtRsltDetailList> totlMonStmtRsltDetailList { get; set; }
    }
    /// <summary>
    /// 月度总账稽核结果
    /// </summary>
    public class MI3266_opt_totlMonStmtRsltDetailList
    {
        /// <summary>
        /// 定点医药机构归属区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }

        /// <summary>
        /// 险种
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
        /// 参保所属医保区划
        /// </summary>
        public decimal insu_admdvs { get; set; }

        /// <summary>
        /// 基金支付方式
        /// </summary>
        public string hifp_type { get; set; }

        /// <summary>
        /// 定点医药机构实际拨付金额
        /// </summary>
        public decimal fix_amt { get; set; }

        /// <summary>
        /// 医保中心拨付金额
        /// </summary>
        public decimal hicent_amt { get; set; }

        /// <summary>
        /// 拨付金额差额
        /// </summary>
        public decimal stmt_diff_amt { get; set; }

        /// <summary>
        /// 总账_稽核结果
        /// </summary>
        public string stmt_rslt { get; set; }

        /// <summary>
        /// 总帐_所在位置
        /// </summary>
        public string stmt_loc { get; set; }
    }
    #endregion

    #region MI3267入参
    /// <summary>
    /// 季度总帐入账
    /// </summary>
    public class MI3267_ipt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }

        /// <summary>
        /// 总帐_所在位置
        /// </summary>
        public string stmt_loc { get; set; }

        /// <summary>
        /// 上传批次号 
        /// </summary>
        public string upld_btch { get; set; }
    }

    /// <summary>
    /// 季度总帐入账
    /// </summary>
    public class MI3267_opt
    {
        /// <summary>
        /// 清算经办机构
        /// </summary>
        public string clr_optins { get; set; }

        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 定点医药机构归属区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }

        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }

        /// <summary>
        /// 月度稽核起始日期
        /// </summary>
        public string stmt_begndate { get; set; }

        /// <summary>
        /// 月度稽核终止日期
        /// </summary>
        public string stmt_enddate { get; set; }

        /// <summary>
        /// 对账记录_对账状态
        /// </summary>
        public string stmt_status { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string memo { get; set; }

        /// <summary>
        /// 月度总账稽核结果  
        /// </summary>
        public List<MI3267_opt_totlMonStmtRsltDetailList> totlMonStmtRsltDetailList { get; set; }
    }
    /// <summary>
    /// 月度总账稽核结果
    /// </summary>
    public class MI3267_opt_totlMonStmtRsltDetailList
    {
        /// <summary>
        /// 定点医药机构归属区划
        /// </summary>
        public string fix_blng_admdvs { get; set; }

        /// <summary>
        /// 险种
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
        /// 参保所属医保区划
        /// </summary>
        public decimal insu_admdvs { get; set; }

        /// <summary>
        /// 基金支付方式
        /// </summary>
        public string hifp_type { get; set; }

        /// <summary>
        /// 定点医药机构实际拨付金额
        /// </summary>
        public decimal fix_amt { get; set; }

        /// <summary>
        /// 医保中心拨付金额 
        /// </summary>
        public decimal hicent_amt { get; set; }

        /// <summary>
        /// 拨付金额差额
        /// </summary>
        public decimal stmt_diff_amt { get; set; }

        /// <summary>
        /// 总账_稽核结果
        /// </summary>
        public string stmt_rslt { get; set; }

        /// <summary>
        /// 总帐_所在位置
        /// </summary>
        public string stmt_loc { get; set; }
    }
    #endregion

    #region MI3268入参
    /// <summary>
    /// 季度费用入账
    /// </summary>
    public class MI3268_ipt
    {
        /// <summary>
        /// 定点医药机构编号
        /// </summary>
        public string fixmedins_code { get; set; }

        /// <summary>
        /// 定点医药机构名称
        /// </summary>
        public string fixmedins_name { get; set; }

        /// <summary>
        /// 核查月份
        /// </summary>
        public string setl_mon { get; set; }

        /// <summary>
        /// 填报科室 
        /// </summary>
        public string fix_fill_dept { get; set; }

        /// <summary>
        /// 填报人地方系统编号
        /// </summary>
        public string fix_fill_psn_id { get; set; }

        /// <summary>
        /// 填报人
        /// </summary>
        public string fix_fill_psn { get; set; }

        /// <summary>
        /// 填报日期 
        /// </summary>
        public DateTime fix_fill_date { get; set; }

        /// <summary>
        /// 总帐_所在位置
        /// </summary>
        public string stmt_loc { get; set; }

        /// <summary>
        /// 固化季度月度人员汇总费用
        /// </summary>
        public List<MI3268_ipt_fixDateRecDetailFileInList> fixDateRecDetailFileInList { get; set; }

        /// <summary>
        /// 基金拨付结算点    
        /// </summary>
        public List<MI3268_ipt_fundList> fundList { get; set; }
    }
    #endregion
}
