using System;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// Blood-use entry. bld_amt is nullable, so a missing quantity stays null instead of becoming
    /// zero.
    /// </summary>
    public class MI4101A_ipt_bldinfo : EntityViewBase
    {
        /// <summary>
        /// 血型代码
        /// </summary>
        public string bld_cat { get; set; }
        /// <summary>
        /// 用血量
        /// </summary>
        public decimal? bld_amt { get; set; }
        /// <summary>
        /// 用血计量单位
        /// </summary>
        public string bld_unt { get; set; }
    }
    /// <summary>
    /// Both ward times are non-nullable DateTime, so an unset time becomes DateTime.MinValue. The
    /// accumulated duration is kept as text.
    /// </summary>
    public class MI4101A_ipt_icuinfo : EntityViewBase
    {
        /// <summary>
        /// 特重症监护病房类别
        /// </summary>
        public string scs_cutd_ward_type { get; set; }
        /// <summary>
        /// 进监护室时间
        /// </summary>
        public DateTime scs_cutd_inpool_time { get; set; }
        /// <summary>
        /// 出监护室时间
        /// </summary>
        public DateTime scs_cutd_exit_time { get; set; }
        /// <summary>
        /// 特级护理累计时长
        /// </summary>
        public string scs_cutd_sum_dura { get; set; }
    }
    /// <summary>
    /// Pairs one operation name with its code.
    /// </summary>
    public class MI4101A_ipt_opspdiseinfo : EntityViewBase
    {
        /// <summary>
        /// 手术操作名称
        /// </summary>
        public string oprn_oprt_name { get; set; }
        /// <summary>
        /// 手术操作代码
        /// </summary>
        public string oprn_oprt_code { get; set; }
    }

    /// <summary>
    /// Adds the treatment-place region code to every field inherited from MI4101A_ipt_setlinfo.
    /// </summary>
    public class MI4101A_ipt_setlinfo_ex : MI4101A_ipt_setlinfo
    {
        /// <summary>
        /// 就诊地医保区划
        /// </summary>
        public string insuplc_admdvs { get; set; }
    }
    /// <summary>
    /// Unlike the input entries, this does not derive from EntityViewBase.
    /// </summary>
    public class MI4101A_opt
    {
        /// <summary>
        /// 医疗结算清单ID
        /// </summary>
        public string setl_list_id { get; set; }
    }
}
