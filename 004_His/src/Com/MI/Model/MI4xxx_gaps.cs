using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 医疗保障基金结算清单(4101A)结算清单信息
    /// </summary>
    public class MI4101A_ipt_setlinfo : EntityViewBase
    {
    }
    /// <summary>
    /// 医疗保障基金结算清单(4101A)诊断信息
    /// </summary>
    public class MI4101A_ipt_diseinfo : EntityViewBase
    {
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
    }
    /// <summary>
    /// 医疗结算支付信息(4103)
    /// </summary>
    public class MI4103_opt_payinfo : EntityViewBase
    {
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
    }
    /// <summary>
    /// 自费病人住院就诊信息(4202)
    /// </summary>
    public class MI4202_ipt_ownPayPatnMdtrtD : EntityViewBase
    {
    }
    /// <summary>
    /// 自费病人住院诊断信息(4202)
    /// </summary>
    public class MI4202_ipt_ownPayPatnDiagListD : EntityViewBase
    {
    }
    /// <summary>
    /// 自费病人门诊就诊信息(4205)
    /// </summary>
    public class MI4205_ipt_mdtrtinfo_new : EntityViewBase
    {
    }
    /// <summary>
    /// 自费病人门诊诊断信息(4205)
    /// </summary>
    public class MI4205_ipt_diseinfo_new : EntityViewBase
    {
    }
    /// <summary>
    /// 自费病人门诊费用明细(4205)
    /// </summary>
    public class MI4205_ipt_feedetail_new : EntityViewBase
    {
    }
    /// <summary>
    /// 自费病人费用明细查询(4207)输出
    /// </summary>
    public class MI4207_opt_data
    {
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
    }
}
