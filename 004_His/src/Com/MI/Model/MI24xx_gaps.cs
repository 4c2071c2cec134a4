using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 入院办理(2401)就诊信息
    /// </summary>
    public class MI2401_ipt_mdtrtinfo : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 参保地医保区划
        /// </summary>
        public string insuplcadmdvs { get; set; }
    }
    /// <summary>
    /// 入院办理(2401)诊断信息
    /// </summary>
    public class MI2401_ipt_diseinfo : EntityViewBase
    {
    }
    /// <summary>
    /// 出院办理(2402)出院信息
    /// </summary>
    public class MI2402_ipt_dscginfo : EntityViewBase
    {
        /// <summary>
        /// 字段扩展(取数时存参保地医保区划)
        /// </summary>
        public string exp_content { get; set; }
    }
    /// <summary>
    /// 出院办理(2402)诊断信息
    /// </summary>
    public class MI2402_ipt_diseinfo : EntityViewBase
    {
    }
    /// <summary>
    /// 住院信息变更(2403)入院信息
    /// </summary>
    public class MI2403_ipt_adminfo : EntityViewBase
    {
        /// <summary>
        /// 字段扩展(取数时存参保地医保区划)
        /// </summary>
        public string exp_content { get; set; }
    }
    /// <summary>
    /// 住院信息变更(2403)诊断信息
    /// </summary>
    public class MI2403_ipt_diseinfo : EntityViewBase
    {
    }
}
