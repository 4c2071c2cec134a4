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
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string coner_name { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public System.DateTime? begntime { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 就诊凭证编号
        /// </summary>
        public string mdtrt_cert_no { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        public string ipt_no { get; set; }
        /// <summary>
        /// 主治医生编码
        /// </summary>
        public string atddr_no { get; set; }
        /// <summary>
        /// 主诊医师姓名
        /// </summary>
        public string chfpdr_name { get; set; }
        /// <summary>
        /// 入院诊断描述
        /// </summary>
        public string adm_diag_dscr { get; set; }
        /// <summary>
        /// 入院科室编码
        /// </summary>
        public string adm_dept_codg { get; set; }
        /// <summary>
        /// 入院科室名称
        /// </summary>
        public string adm_dept_name { get; set; }
        /// <summary>
        /// 入院床位
        /// </summary>
        public string adm_bed { get; set; }
        /// <summary>
        /// 住院主诊断代码
        /// </summary>
        public string dscg_maindiag_code { get; set; }
        /// <summary>
        /// 住院主诊断名称
        /// </summary>
        public string dscg_maindiag_name { get; set; }
    }
    /// <summary>
    /// 入院办理(2401)诊断信息
    /// </summary>
    public class MI2401_ipt_diseinfo : EntityViewBase
    {
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 诊断类别
        /// </summary>
        public string diag_type { get; set; }
        /// <summary>
        /// 主诊断标志
        /// </summary>
        public string maindiag_flag { get; set; }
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
        /// 诊断医生编码
        /// </summary>
        public string dise_dor_no { get; set; }
        /// <summary>
        /// 诊断医生姓名
        /// </summary>
        public string dise_dor_name { get; set; }
        /// <summary>
        /// 诊断时间
        /// </summary>
        public System.DateTime? diag_time { get; set; }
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
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 险种类型
        /// </summary>
        public string insutype { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public System.DateTime? endtime { get; set; }
        /// <summary>
        /// 病种编码
        /// </summary>
        public string dise_codg { get; set; }
        /// <summary>
        /// 病种名称
        /// </summary>
        public string dise_name { get; set; }
        /// <summary>
        /// 离院方式
        /// </summary>
        public string dscg_way { get; set; }
        /// <summary>
        /// 出院科室编码
        /// </summary>
        public string dscg_dept_codg { get; set; }
        /// <summary>
        /// 出院科室名称
        /// </summary>
        public string dscg_dept_name { get; set; }
    }
    /// <summary>
    /// 出院办理(2402)诊断信息
    /// </summary>
    public class MI2402_ipt_diseinfo : EntityViewBase
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 诊断类别
        /// </summary>
        public string diag_type { get; set; }
        /// <summary>
        /// 主诊断标志
        /// </summary>
        public string maindiag_flag { get; set; }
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
        /// 诊断医生编码
        /// </summary>
        public string dise_dor_no { get; set; }
        /// <summary>
        /// 诊断医生姓名
        /// </summary>
        public string dise_dor_name { get; set; }
        /// <summary>
        /// 诊断时间
        /// </summary>
        public System.DateTime? diag_time { get; set; }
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
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 联系人姓名
        /// </summary>
        public string coner_name { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string tel { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        public System.DateTime? begntime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        public System.DateTime? endtime { get; set; }
        /// <summary>
        /// 就诊凭证类型
        /// </summary>
        public string mdtrt_cert_type { get; set; }
        /// <summary>
        /// 医疗类别
        /// </summary>
        public string med_type { get; set; }
        /// <summary>
        /// 住院号
        /// </summary>
        public string ipt_otp_no { get; set; }
        /// <summary>
        /// 主治医生编码
        /// </summary>
        public string atddr_no { get; set; }
        /// <summary>
        /// 主诊医师姓名
        /// </summary>
        public string chfpdr_name { get; set; }
        /// <summary>
        /// 入院诊断描述
        /// </summary>
        public string adm_diag_dscr { get; set; }
        /// <summary>
        /// 入院科室编码
        /// </summary>
        public string adm_dept_codg { get; set; }
        /// <summary>
        /// 入院科室名称
        /// </summary>
        public string adm_dept_name { get; set; }
        /// <summary>
        /// 入院床位
        /// </summary>
        public string adm_bed { get; set; }
        /// <summary>
        /// 住院主诊断代码
        /// </summary>
        public string dscg_maindiag_code { get; set; }
        /// <summary>
        /// 住院主诊断名称
        /// </summary>
        public string dscg_maindiag_name { get; set; }
    }
    /// <summary>
    /// 住院信息变更(2403)诊断信息
    /// </summary>
    public class MI2403_ipt_diseinfo : EntityViewBase
    {
        /// <summary>
        /// 就诊ID
        /// </summary>
        public string mdtrt_id { get; set; }
        /// <summary>
        /// 人员编号
        /// </summary>
        public string psn_no { get; set; }
        /// <summary>
        /// 诊断类别
        /// </summary>
        public string diag_type { get; set; }
        /// <summary>
        /// 主诊断标志
        /// </summary>
        public string maindiag_flag { get; set; }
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
        /// 诊断医生编码
        /// </summary>
        public string dise_dor_no { get; set; }
        /// <summary>
        /// 诊断医生姓名
        /// </summary>
        public string dise_dor_name { get; set; }
        /// <summary>
        /// 诊断时间
        /// </summary>
        public System.DateTime? diag_time { get; set; }
    }
}
