using System;
using System.Collections.Generic;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 医疗明细信息上传
    /// </summary>
    public class MI4103_ipt_data : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
    }
    /// <summary>
    /// 医疗明细信息上传
    /// </summary>
    public class MI4103_opt
    {
        /// <summary>
        /// 医疗结算清单信息
        /// </summary>
        public MI4103_opt_setlinfo setlinfo { get; set; }
        /// <summary>
        /// 医疗结算支付信息
        /// </summary>
        public List<MI4103_opt_payinfo> payinfo { get; set; }
        /// <summary>
        /// 门特病种信息
        /// </summary>
        public List<MI4103_opt_opspdiseinfo> opspdiseinfo { get; set; }
        /// <summary>
        /// 诊断信息
        /// </summary>
        public List<MI4103_opt_diseinfo> diseinfo { get; set; }
        /// <summary>
        /// 收费项目信息
        /// </summary>
        public List<MI4103_opt_iteminfo> iteminfo { get; set; }
        /// <summary>
        /// 手术操作信息
        /// </summary>
        public List<MI4103_opt_oprninfo> oprninfo { get; set; }
        /// <summary>
        /// ICU信息
        /// </summary>
        public List<MI4103_opt_icuinfo> icuinfo { get; set; }
        /// <summary>
        /// 血费明细
        /// </summary>
        public List<MI4103_opt_bldinfo> bldinfo { get; set; }
    }
    /// <summary>
    /// Charge-item detail row. The list ID is an int, unlike the string IDs used elsewhere. The
    /// five amounts (amt, claa_sumfee, clab_amt, fulamt_ownpay_amt, oth_amt) are non-nullable
    /// decimals, so a missing amount reads as 0 and cannot be told apart from a real zero. For
    /// example, a row that gives only amt = 120.50 still reports claa_sumfee, clab_amt,
    /// fulamt_ownpay_amt and oth_amt as 0. In the same way, updt_time and crte_time are
    /// non-nullable and become DateTime.MinValue when absent, while opt_time is nullable and stays
    /// null. Switching any of these between nullable and non-nullable changes how absent values
    /// appear to callers. sindise_code_name and daysrg_code_name carry codes, as their comments
    /// say, despite the "_name" suffix in their names.
    /// </summary>
    public class MI4103_opt_iteminfo : EntityViewBase
    {
        /// <summary>
        /// 医疗结算清单费用明细ID
        /// </summary>
        public int etl_list_chrgitm_id { get; set; }
        /// <summary>
        /// 结算ID
        /// </summary>
        public string setl_id { get; set; }
        /// <summary>
        /// 就医登记号
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 医药费用项目类别
        /// </summary>
        public string med_chrgitm_type { get; set; }
        /// <summary>
        /// 费用金额
        /// </summary>
        public decimal amt { get; set; }
        /// <summary>
        /// 符合政策范围金额
        /// </summary>
        public decimal claa_sumfee { get; set; }
        /// <summary>
        /// 先行自付金额
        /// </summary>
        public decimal clab_amt { get; set; }
        /// <summary>
        /// 全自费金额
        /// </summary>
        public decimal fulamt_ownpay_amt { get; set; }
        /// <summary>
        /// 其他金额
        /// </summary>
        public decimal oth_amt { get; set; }
        /// <summary>
        /// 有效标志
        /// </summary>
        public string vali_flag { get; set; }
        /// <summary>
        /// 数据权限归属
        /// </summary>
        public string rid { get; set; }
        /// <summary>
        /// 更新时间
        /// </summary>
        public DateTime updt_time { get; set; }
        /// <summary>
        /// 创建人ID
        /// </summary>
        public string crter_id { get; set; }
        /// <summary>
        /// 创建人姓名
        /// </summary>
        public string crter_name { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime crte_time { get; set; }
        /// <summary>
        /// 创建机构
        /// </summary>
        public string crte_optins_no { get; set; }
        /// <summary>
        /// 经办人ID
        /// </summary>
        public string opter_id { get; set; }
        /// <summary>
        /// 经办人姓名
        /// </summary>
        public string opter_name { get; set; }
        /// <summary>
        /// 经办时间
        /// </summary>
        public DateTime? opt_time { get; set; }
        /// <summary>
        /// 经办机构
        /// </summary>
        public string optins_no { get; set; }
        /// <summary>
        /// 就诊地医保区划
        /// </summary>
        public string poolarea_no { get; set; }
        /// <summary>
        /// 病种项目编码
        /// </summary>
        public string sindise_code_name { get; set; }
        /// <summary>
        /// 日间手术病种编码
        /// </summary>
        public string daysrg_code_name { get; set; }
    }
}
