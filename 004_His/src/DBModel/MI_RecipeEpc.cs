/*
 * Maps one row of a prescription header table onto an entity derived from EntityBase, with one
 * column-name constant, one private field and one public property per column, 48 of each. Every
 * setter runs the same three steps. First it passes the column constant, the stored value and the
 * incoming value to OnPropertyChanged. If that returns false it stops, and the field keeps its old
 * value with nothing marked; otherwise it stores the value and then calls SetFieldChanged with the
 * same constant. The EntityAttribute on each property repeats the column name and gives an ordinal
 * that runs from 0 to 47 without gaps.
 */
using System;
using EvtaVia.ORM.Entitys;
using EvtaVia.Tools;

namespace His.DBModel
{
    #region 实体对象
    /// <summary>
    /// 微信处方主表对象实体
    /// </summary>
    public class MI_RecipeEpc : EntityBase
    {
        
        #region 列名称静态常量
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNId = "Id";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNHosId = "HosId";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNRegId = "RegId";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNRegType = "RegType";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNIsExternal = "IsExternal";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNCancelMark = "CancelMark";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNepc_id = "epc_id";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNpsn_name = "psn_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNpsn_no = "psn_no";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNpsn_cert_type = "psn_cert_type";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNcertno = "certno";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNinsutype = "insutype";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNorg_med_type = "org_med_type";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNorg_mdtrt_id = "org_mdtrt_id";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNdscg_main_dise_codg = "dscg_main_dise_codg";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNdscg_main_dise_name = "dscg_main_dise_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNdise_codg = "dise_codg";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNdise_name = "dise_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNdept_codg = "dept_codg";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNdept_name = "dept_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNend_time = "end_time";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNchfpdr_name = "chfpdr_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNchfpdr_code = "chfpdr_code";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNepc_sort = "epc_sort";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNepc_type = "epc_type";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNmedrcdno = "medrcdno";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNdiag_dscr = "diag_dscr";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNmain_cond_dscr = "main_cond_dscr";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNtcmdrug_used_way = "tcmdrug_used_way";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNtcmdrug_cnt = "tcmdrug_cnt";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNreview_name = "review_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNadjust_name = "adjust_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNexpContent = "expContent";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNuse_time = "use_time";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNfixmedins_code = "fixmedins_code";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNfixmedins_name = "fixmedins_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNuse_fixmedins_code = "use_fixmedins_code";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNuse_fixmedins_name = "use_fixmedins_name";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNcan_use_cnt = "can_use_cnt";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNmdtrt_id = "mdtrt_id";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNsetl_id = "setl_id";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNRemark = "Remark";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNAddTime = "AddTime";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNAddUserId = "AddUserId";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNAddHost = "AddHost";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNLastTime = "LastTime";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNLastHost = "LastHost";
        /// <summary>
        /// 列名
        /// </summary>
        public const string CNLastUserId = "LastUserId";

        #endregion
       
        #region 字段定义和属性
		/// <summary>
		/// Backing store for the key column. Its EntityAttribute is the only one in the class that
		/// sets IsPrimaryKey, and it has ordinal 0.
		/// </summary>
		private String _Id;
        /// <summary>
        /// 表ID
        /// 
        /// 字符(38)
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public String Id
        {
			get { return _Id; }
			set
			{
			    // The guard runs before the assignment, so OnPropertyChanged still sees the old
			    // key in _Id. A false return skips both the store and the change mark, and no
			    // exception is thrown, so a rejected change is simply not applied.
			    if (!this.OnPropertyChanged(CNId, _Id, value)) return;
                _Id = value;
                // Marking comes after the store, so the field already holds the new value when the
                // column is marked. Passing CNId rather than a literal keeps the name identical to
                // the one in EntityAttribute.
                SetFieldChanged(CNId);
            }
        }
		/// <summary>
		/// Ordinal 1. Like Id, its third EntityAttribute argument is true, while RegId just below
		/// passes false.
		/// </summary>
		private String _HosId;
        /// <summary>
        /// 医疗机构ID
        /// 
        /// 字符(38)
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public String HosId
        {
			get { return _HosId; }
			set
			{
			    // The same guard-store-mark sequence as Id. A new instance starts with _HosId
			    // null, so the first assignment hands OnPropertyChanged null as the old value.
			    if (!this.OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }
		/// <summary>
		/// Reference-typed fields such as this one are null on a new instance, and the getter
		/// returns that null until a value is assigned.
		/// </summary>
		private String _RegId;
        /// <summary>
        /// 门诊ID
        /// 
        /// 字符(38)
        /// </summary>
        [EntityAttribute("RegId", 2, false)]
        public String RegId
        {
			get { return _RegId; }
			set
			{
			    if (!this.OnPropertyChanged(CNRegId, _RegId, value)) return;
                _RegId = value;
                SetFieldChanged(CNRegId);
            }
        }
		/// <summary>
		/// Int32 rather than Int32?, so a fresh entity reads 0 until it is set, which the summary
		/// lists as one of its two codes. The setter does no range check, so a value such as 2 is
		/// stored whenever OnPropertyChanged allows it.
		/// </summary>
		private Int32 _RegType;
        /// <summary>
        /// 处方类型:0门诊,1住院
        /// 
        /// 数值(1.0)
        /// </summary>
        [EntityAttribute("RegType", 3, true)]
        public Int32 RegType
        {
			get { return _RegType; }
			set
			{
			    // OnPropertyChanged receives the old and new Int32 values, for example 0 and 1
			    // when the type is switched.
			    if (!this.OnPropertyChanged(CNRegType, _RegType, value)) return;
                _RegType = value;
                SetFieldChanged(CNRegType);
            }
        }
		/// <summary>
		/// Non-nullable Boolean, so an unset entity reads false, which cannot be told apart from an
		/// explicit false. The summary speaks of 1 and 0, while the property exposes only true and
		/// false.
		/// </summary>
		private Boolean _IsExternal;
        /// <summary>
        /// 是否是外部处方:1是，0否
        /// 
        /// 布尔型值
        /// </summary>
        [EntityAttribute("IsExternal", 4, true)]
        public Boolean IsExternal
        {
			get { return _IsExternal; }
			set
			{
			    if (!this.OnPropertyChanged(CNIsExternal, _IsExternal, value)) return;
                _IsExternal = value;
                SetFieldChanged(CNIsExternal);
            }
        }
		/// <summary>
		/// Also false on a fresh instance. If OnPropertyChanged rejects a change to true, the field
		/// stays false and SetFieldChanged is not called for this column.
		/// </summary>
		private Boolean _CancelMark;
        /// <summary>
        /// 作废标识
        /// 
        /// 布尔型值
        /// </summary>
        [EntityAttribute("CancelMark", 5, true)]
        public Boolean CancelMark
        {
			get { return _CancelMark; }
			set
			{
			    if (!this.OnPropertyChanged(CNCancelMark, _CancelMark, value)) return;
                _CancelMark = value;
                SetFieldChanged(CNCancelMark);
            }
        }
		/// <summary>
		/// The third EntityAttribute argument is false here, unlike the columns around it. Apart
		/// from that attribute, the property body matches every other setter in the class.
		/// </summary>
		private String _epc_id;
        /// <summary>
        /// 处方医嘱id
        /// 
        /// 变长字符(30)
        /// </summary>
        [EntityAttribute("epc_id", 6, false)]
        public String epc_id
        {
			get { return _epc_id; }
			set
			{
			    if (!this.OnPropertyChanged(CNepc_id, _epc_id, value)) return;
                _epc_id = value;
                SetFieldChanged(CNepc_id);
            }
        }
		/// <summary>
		/// The value is stored exactly as given. The setter does no trimming and no check against
		/// the 200-character width noted in its summary.
		/// </summary>
		private String _psn_name;
        /// <summary>
        /// 人员姓名
        /// 
        /// 变长字符(200)
        /// </summary>
        [EntityAttribute("psn_name", 7, false)]
        public String psn_name
        {
			get { return _psn_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNpsn_name, _psn_name, value)) return;
                _psn_name = value;
                SetFieldChanged(CNpsn_name);
            }
        }
		/// <summary>
		/// psn_no, together with psn_cert_type and certno after it, passes true as the third
		/// EntityAttribute argument, while psn_name before it passes false.
		/// </summary>
		private String _psn_no;
        /// <summary>
        /// 人员编号
        /// 
        /// 字符(30)
        /// </summary>
        [EntityAttribute("psn_no", 8, true)]
        public String psn_no
        {
			get { return _psn_no; }
			set
			{
			    if (!this.OnPropertyChanged(CNpsn_no, _psn_no, value)) return;
                _psn_no = value;
                SetFieldChanged(CNpsn_no);
            }
        }
		/// <summary>
		/// Kept as a String even though the summary gives a width of 4, so a code with leading
		/// zeros keeps them exactly as the caller supplied.
		/// </summary>
		private String _psn_cert_type;
        /// <summary>
        /// 人员证件类型
        /// 
        /// 变长字符(4)
        /// </summary>
        [EntityAttribute("psn_cert_type", 9, true)]
        public String psn_cert_type
        {
			get { return _psn_cert_type; }
			set
			{
			    if (!this.OnPropertyChanged(CNpsn_cert_type, _psn_cert_type, value)) return;
                _psn_cert_type = value;
                SetFieldChanged(CNpsn_cert_type);
            }
        }
		/// <summary>
		/// No format or length check is made here, so any string, including an empty one, passes
		/// straight to OnPropertyChanged and then into the field.
		/// </summary>
		private String _certno;
        /// <summary>
        /// 证件号码
        /// 
        /// 变长字符(100)
        /// </summary>
        [EntityAttribute("certno", 10, true)]
        public String certno
        {
			get { return _certno; }
			set
			{
			    if (!this.OnPropertyChanged(CNcertno, _certno, value)) return;
                _certno = value;
                SetFieldChanged(CNcertno);
            }
        }
		/// <summary>
		/// Ordinal 11. Its third EntityAttribute argument is false, unlike its neighbours at
		/// ordinals 10 and 12.
		/// </summary>
		private String _insutype;
        /// <summary>
        /// 险种类型
        /// 
        /// 变长字符(4)
        /// </summary>
        [EntityAttribute("insutype", 11, false)]
        public String insutype
        {
			get { return _insutype; }
			set
			{
			    if (!this.OnPropertyChanged(CNinsutype, _insutype, value)) return;
                _insutype = value;
                SetFieldChanged(CNinsutype);
            }
        }
		/// <summary>
		/// A String code of at most 6 characters according to the summary. The setter itself does
		/// not enforce that width.
		/// </summary>
		private String _org_med_type;
        /// <summary>
        /// 原就诊类别
        /// 
        /// 变长字符(6)
        /// </summary>
        [EntityAttribute("org_med_type", 12, true)]
        public String org_med_type
        {
			get { return _org_med_type; }
			set
			{
			    if (!this.OnPropertyChanged(CNorg_med_type, _org_med_type, value)) return;
                _org_med_type = value;
                SetFieldChanged(CNorg_med_type);
            }
        }
		/// <summary>
		/// org_mdtrt_id and mdtrt_id (ordinal 39) are separate columns with separate setters.
		/// Assigning one never changes or marks the other.
		/// </summary>
		private String _org_mdtrt_id;
        /// <summary>
        /// 原就诊id
        /// 
        /// 变长字符(30)
        /// </summary>
        [EntityAttribute("org_mdtrt_id", 13, true)]
        public String org_mdtrt_id
        {
			get { return _org_mdtrt_id; }
			set
			{
			    if (!this.OnPropertyChanged(CNorg_mdtrt_id, _org_mdtrt_id, value)) return;
                _org_mdtrt_id = value;
                SetFieldChanged(CNorg_mdtrt_id);
            }
        }
		/// <summary>
		/// Code and name pairs are independent properties. Setting this code neither looks up nor
		/// clears dscg_main_dise_name, so both must be assigned to keep them consistent.
		/// </summary>
		private String _dscg_main_dise_codg;
        /// <summary>
        /// 出院主要诊断病种编码
        /// 
        /// 变长字符 (150)
        /// </summary>
        [EntityAttribute("dscg_main_dise_codg", 14, true)]
        public String dscg_main_dise_codg
        {
			get { return _dscg_main_dise_codg; }
			set
			{
			    if (!this.OnPropertyChanged(CNdscg_main_dise_codg, _dscg_main_dise_codg, value)) return;
                _dscg_main_dise_codg = value;
                SetFieldChanged(CNdscg_main_dise_codg);
            }
        }
		/// <summary>
		/// The name half of the pair above. Its own change mark is set only when this property is
		/// assigned, not when the code changes.
		/// </summary>
		private String _dscg_main_dise_name;
        /// <summary>
        /// 出院主要诊断病种名称
        /// 
        /// 变长字符(200)
        /// </summary>
        [EntityAttribute("dscg_main_dise_name", 15, true)]
        public String dscg_main_dise_name
        {
			get { return _dscg_main_dise_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNdscg_main_dise_name, _dscg_main_dise_name, value)) return;
                _dscg_main_dise_name = value;
                SetFieldChanged(CNdscg_main_dise_name);
            }
        }
		/// <summary>
		/// dise_codg and dise_name pass false as the third EntityAttribute argument, whereas the
		/// dscg_main pair just above passes true.
		/// </summary>
		private String _dise_codg;
        /// <summary>
        /// 病种编码
        /// 
        /// 变长字符 (150)
        /// </summary>
        [EntityAttribute("dise_codg", 16, false)]
        public String dise_codg
        {
			get { return _dise_codg; }
			set
			{
			    if (!this.OnPropertyChanged(CNdise_codg, _dise_codg, value)) return;
                _dise_codg = value;
                SetFieldChanged(CNdise_codg);
            }
        }
		/// <summary>
		/// As with the other code and name pairs, nothing here ties this value to dise_codg.
		/// </summary>
		private String _dise_name;
        /// <summary>
        /// 病种名称
        /// 
        /// 变长字符(200)
        /// </summary>
        [EntityAttribute("dise_name", 17, false)]
        public String dise_name
        {
			get { return _dise_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNdise_name, _dise_name, value)) return;
                _dise_name = value;
                SetFieldChanged(CNdise_name);
            }
        }
		/// <summary>
		/// Department code. Both it and dept_name pass true as the third EntityAttribute argument.
		/// </summary>
		private String _dept_codg;
        /// <summary>
        /// 科室编码
        /// 
        /// 变长字符(150)
        /// </summary>
        [EntityAttribute("dept_codg", 18, true)]
        public String dept_codg
        {
			get { return _dept_codg; }
			set
			{
			    if (!this.OnPropertyChanged(CNdept_codg, _dept_codg, value)) return;
                _dept_codg = value;
                SetFieldChanged(CNdept_codg);
            }
        }
		/// <summary>
		/// Set independently of dept_codg. Writing a new code leaves the previous name in place
		/// until this property is also assigned.
		/// </summary>
		private String _dept_name;
        /// <summary>
        /// 科室名称
        /// 
        /// 变长字符(200)
        /// </summary>
        [EntityAttribute("dept_name", 19, true)]
        public String dept_name
        {
			get { return _dept_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNdept_name, _dept_name, value)) return;
                _dept_name = value;
                SetFieldChanged(CNdept_name);
            }
        }
		/// <summary>
		/// Non-nullable DateTime, so an unset value reads DateTime.MinValue rather than null.
		/// Contrast this with use_time, whose null marks the absence of a value.
		/// </summary>
		private DateTime _end_time;
        /// <summary>
        /// 处方结束时间
        /// 
        /// 日期(7)
        /// </summary>
        [EntityAttribute("end_time", 20, true)]
        public DateTime end_time
        {
			get { return _end_time; }
			set
			{
			    // Comparing old and new here involves two DateTime values. A new entity passes
			    // DateTime.MinValue as the old one on its first assignment.
			    if (!this.OnPropertyChanged(CNend_time, _end_time, value)) return;
                _end_time = value;
                SetFieldChanged(CNend_time);
            }
        }
		/// <summary>
		/// The prescriber name and code form another independent pair. Updating one does not touch
		/// or mark the other.
		/// </summary>
		private String _chfpdr_name;
        /// <summary>
        /// 开处方医师姓名
        /// 
        /// 变长字符(200)
        /// </summary>
        [EntityAttribute("chfpdr_name", 21, true)]
        public String chfpdr_name
        {
			get { return _chfpdr_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNchfpdr_name, _chfpdr_name, value)) return;
                _chfpdr_name = value;
                SetFieldChanged(CNchfpdr_name);
            }
        }
		/// <summary>
		/// Stored as a String with a summary width of 200. No validation is applied before
		/// OnPropertyChanged.
		/// </summary>
		private String _chfpdr_code;
        /// <summary>
        /// 开处方的医师代码
        /// 
        /// 变长字符(200)
        /// </summary>
        [EntityAttribute("chfpdr_code", 22, true)]
        public String chfpdr_code
        {
			get { return _chfpdr_code; }
			set
			{
			    if (!this.OnPropertyChanged(CNchfpdr_code, _chfpdr_code, value)) return;
                _chfpdr_code = value;
                SetFieldChanged(CNchfpdr_code);
            }
        }
		/// <summary>
		/// epc_sort and epc_type are two distinct 6-character String columns at ordinals 23 and 24.
		/// Assigning one has no effect on the other.
		/// </summary>
		private String _epc_sort;
        /// <summary>
        /// 处方分类
        /// 
        /// 变长字符(6)
        /// </summary>
        [EntityAttribute("epc_sort", 23, true)]
        public String epc_sort
        {
			get { return _epc_sort; }
			set
			{
			    if (!this.OnPropertyChanged(CNepc_sort, _epc_sort, value)) return;
                _epc_sort = value;
                SetFieldChanged(CNepc_sort);
            }
        }
		/// <summary>
		/// Like epc_sort, the value is taken as given and only filtered by OnPropertyChanged's
		/// return value.
		/// </summary>
		private String _epc_type;
        /// <summary>
        /// 处方类别
        /// 
        /// 变长字符(6)
        /// </summary>
        [EntityAttribute("epc_type", 24, true)]
        public String epc_type
        {
			get { return _epc_type; }
			set
			{
			    if (!this.OnPropertyChanged(CNepc_type, _epc_type, value)) return;
                _epc_type = value;
                SetFieldChanged(CNepc_type);
            }
        }
		/// <summary>
		/// Ordinal 25, with false as the third EntityAttribute argument.
		/// </summary>
		private String _medrcdno;
        /// <summary>
        /// 病历号
        /// 
        /// 字符(30)
        /// </summary>
        [EntityAttribute("medrcdno", 25, false)]
        public String medrcdno
        {
			get { return _medrcdno; }
			set
			{
			    if (!this.OnPropertyChanged(CNmedrcdno, _medrcdno, value)) return;
                _medrcdno = value;
                SetFieldChanged(CNmedrcdno);
            }
        }
		/// <summary>
		/// diag_dscr and main_cond_dscr are both String columns with a summary width of 50. Neither
		/// setter shortens longer input.
		/// </summary>
		private String _diag_dscr;
        /// <summary>
        /// 中医病名
        /// 
        /// 变长字符 (50)
        /// </summary>
        [EntityAttribute("diag_dscr", 26, false)]
        public String diag_dscr
        {
			get { return _diag_dscr; }
			set
			{
			    if (!this.OnPropertyChanged(CNdiag_dscr, _diag_dscr, value)) return;
                _diag_dscr = value;
                SetFieldChanged(CNdiag_dscr);
            }
        }
		/// <summary>
		/// Independent of diag_dscr. Each of the two setters marks only its own column.
		/// </summary>
		private String _main_cond_dscr;
        /// <summary>
        /// 临床表现
        /// 
        /// 变长字符 (50)
        /// </summary>
        [EntityAttribute("main_cond_dscr", 27, false)]
        public String main_cond_dscr
        {
			get { return _main_cond_dscr; }
			set
			{
			    if (!this.OnPropertyChanged(CNmain_cond_dscr, _main_cond_dscr, value)) return;
                _main_cond_dscr = value;
                SetFieldChanged(CNmain_cond_dscr);
            }
        }
		/// <summary>
		/// Held as a String even though the summary width is 1, so a single-character code is
		/// stored without conversion.
		/// </summary>
		private String _tcmdrug_used_way;
        /// <summary>
        /// 中药使用方式
        /// 
        /// 变长字符(1)
        /// </summary>
        [EntityAttribute("tcmdrug_used_way", 28, true)]
        public String tcmdrug_used_way
        {
			get { return _tcmdrug_used_way; }
			set
			{
			    if (!this.OnPropertyChanged(CNtcmdrug_used_way, _tcmdrug_used_way, value)) return;
                _tcmdrug_used_way = value;
                SetFieldChanged(CNtcmdrug_used_way);
            }
        }
		/// <summary>
		/// A quantity kept as a String, so arithmetic needs a parse first: "7" must be converted
		/// before it can be added to another count. A non-numeric string is accepted here just the
		/// same.
		/// </summary>
		private String _tcmdrug_cnt;
        /// <summary>
        /// 中药饮片数量
        /// 
        /// 变长字符(30)
        /// </summary>
        [EntityAttribute("tcmdrug_cnt", 29, true)]
        public String tcmdrug_cnt
        {
			get { return _tcmdrug_cnt; }
			set
			{
			    if (!this.OnPropertyChanged(CNtcmdrug_cnt, _tcmdrug_cnt, value)) return;
                _tcmdrug_cnt = value;
                SetFieldChanged(CNtcmdrug_cnt);
            }
        }
		/// <summary>
		/// The reviewer and dispenser names (ordinals 30 and 31) both pass false as the third
		/// EntityAttribute argument.
		/// </summary>
		private String _review_name;
        /// <summary>
        /// 处方审核药师姓名
        /// 
        /// 变长字符 (200)
        /// </summary>
        [EntityAttribute("review_name", 30, false)]
        public String review_name
        {
			get { return _review_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNreview_name, _review_name, value)) return;
                _review_name = value;
                SetFieldChanged(CNreview_name);
            }
        }
		/// <summary>
		/// Assigned separately from review_name. The same person's name in both columns needs two
		/// assignments.
		/// </summary>
		private String _adjust_name;
        /// <summary>
        /// 处方调配药师姓名
        /// 
        /// 变长字符(200)
        /// </summary>
        [EntityAttribute("adjust_name", 31, false)]
        public String adjust_name
        {
			get { return _adjust_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNadjust_name, _adjust_name, value)) return;
                _adjust_name = value;
                SetFieldChanged(CNadjust_name);
            }
        }
		/// <summary>
		/// A String with a summary width of 200. Ordinal 32 follows directly after adjust_name,
		/// keeping the ordinal sequence contiguous.
		/// </summary>
		private String _expContent;
        /// <summary>
        /// 外固定介质
        /// 
        /// 变长字符(200)
        /// </summary>
        [EntityAttribute("expContent", 32, false)]
        public String expContent
        {
			get { return _expContent; }
			set
			{
			    if (!this.OnPropertyChanged(CNexpContent, _expContent, value)) return;
                _expContent = value;
                SetFieldChanged(CNexpContent);
            }
        }
		/// <summary>
		/// Nullable, so null can stand for "not set" here, unlike end_time and AddTime.
		/// OnPropertyChanged may receive null as either the old or the new value.
		/// </summary>
		private DateTime? _use_time;
        /// <summary>
        /// 处方有效时间
        /// 
        /// 日期(7)
        /// </summary>
        [EntityAttribute("use_time", 33, false)]
        public DateTime? use_time
        {
			get { return _use_time; }
			set
			{
			    // Setting null over a date, or a date over null, goes through the same guard, so
			    // clearing the value can also be rejected.
			    if (!this.OnPropertyChanged(CNuse_time, _use_time, value)) return;
                _use_time = value;
                SetFieldChanged(CNuse_time);
            }
        }
		/// <summary>
		/// First of two institution code and name pairs (ordinals 34 to 37). Each property is set
		/// and marked on its own.
		/// </summary>
		private String _fixmedins_code;
        /// <summary>
        /// 定点医药机构编号
        /// 
        /// 字符(22)
        /// </summary>
        [EntityAttribute("fixmedins_code", 34, false)]
        public String fixmedins_code
        {
			get { return _fixmedins_code; }
			set
			{
			    if (!this.OnPropertyChanged(CNfixmedins_code, _fixmedins_code, value)) return;
                _fixmedins_code = value;
                SetFieldChanged(CNfixmedins_code);
            }
        }
		private String _fixmedins_name;
        /// <summary>
        /// 定点医药机构名称
        /// 
        /// 字符(200)
        /// </summary>
        [EntityAttribute("fixmedins_name", 35, false)]
        public String fixmedins_name
        {
			get { return _fixmedins_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNfixmedins_name, _fixmedins_name, value)) return;
                _fixmedins_name = value;
                SetFieldChanged(CNfixmedins_name);
            }
        }
		private String _use_fixmedins_code;
        /// <summary>
        /// 处方受理医药机构编号
        /// 
        /// 字符(22)
        /// </summary>
        [EntityAttribute("use_fixmedins_code", 36, false)]
        public String use_fixmedins_code
        {
			get { return _use_fixmedins_code; }
			set
			{
			    if (!this.OnPropertyChanged(CNuse_fixmedins_code, _use_fixmedins_code, value)) return;
                _use_fixmedins_code = value;
                SetFieldChanged(CNuse_fixmedins_code);
            }
        }
		/// <summary>
		/// Name counterpart of use_fixmedins_code, and the last of the institution pairs.
		/// </summary>
		private String _use_fixmedins_name;
        /// <summary>
        /// 处方受理医药机构名称
        /// 
        /// 字符(200)
        /// </summary>
        [EntityAttribute("use_fixmedins_name", 37, false)]
        public String use_fixmedins_name
        {
			get { return _use_fixmedins_name; }
			set
			{
			    if (!this.OnPropertyChanged(CNuse_fixmedins_name, _use_fixmedins_name, value)) return;
                _use_fixmedins_name = value;
                SetFieldChanged(CNuse_fixmedins_name);
            }
        }
		/// <summary>
		/// Decimal? allows null as well as fractional counts such as 1.5. No sign or range check is
		/// applied, so -1 would be stored if OnPropertyChanged accepts it.
		/// </summary>
		private Decimal? _can_use_cnt;
        /// <summary>
        /// 处方可用剂数
        /// 
        /// 数值
        /// </summary>
        [EntityAttribute("can_use_cnt", 38, false)]
        public Decimal? can_use_cnt
        {
			get { return _can_use_cnt; }
			set
			{
			    // Moving between null and a number, for example null to 3, is compared here like
			    // any other change before the field is written.
			    if (!this.OnPropertyChanged(CNcan_use_cnt, _can_use_cnt, value)) return;
                _can_use_cnt = value;
                SetFieldChanged(CNcan_use_cnt);
            }
        }
		/// <summary>
		/// The visit id at ordinal 39. It has no link in code to org_mdtrt_id at ordinal 13.
		/// </summary>
		private String _mdtrt_id;
        /// <summary>
        /// 就诊ID
        /// 
        /// 字符(30)
        /// </summary>
        [EntityAttribute("mdtrt_id", 39, false)]
        public String mdtrt_id
        {
			get { return _mdtrt_id; }
			set
			{
			    if (!this.OnPropertyChanged(CNmdtrt_id, _mdtrt_id, value)) return;
                _mdtrt_id = value;
                SetFieldChanged(CNmdtrt_id);
            }
        }
		/// <summary>
		/// Ordinal 40, a String of summary width 30. Like every setter, it marks the column only
		/// after the value is stored.
		/// </summary>
		private String _setl_id;
        /// <summary>
        /// 结算ID
        /// 
        /// 字符(30)
        /// </summary>
        [EntityAttribute("setl_id", 40, false)]
        public String setl_id
        {
			get { return _setl_id; }
			set
			{
			    if (!this.OnPropertyChanged(CNsetl_id, _setl_id, value)) return;
                _setl_id = value;
                SetFieldChanged(CNsetl_id);
            }
        }
		/// <summary>
		/// Ordinal 41. The value is stored without trimming or length checks against the 255 width
		/// in the summary.
		/// </summary>
		private String _Remark;
        /// <summary>
        /// 备注
        /// 
        /// 变长字符(255)
        /// </summary>
        [EntityAttribute("Remark", 41, false)]
        public String Remark
        {
			get { return _Remark; }
			set
			{
			    if (!this.OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }
		/// <summary>
		/// Non-nullable, so it reads DateTime.MinValue until assigned. Nothing in the setter fills
		/// in the current time, so callers have to assign it. It is the last property whose third
		/// EntityAttribute argument is true.
		/// </summary>
		private DateTime _AddTime;
        /// <summary>
        /// 创建时间
        /// 
        /// 日期(7)
        /// </summary>
        [EntityAttribute("AddTime", 42, true)]
        public DateTime AddTime
        {
			get { return _AddTime; }
			set
			{
			    if (!this.OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }
		/// <summary>
		/// AddUserId and AddHost sit beside AddTime but pass false as the third EntityAttribute
		/// argument, and they can stay null.
		/// </summary>
		private String _AddUserId;
        /// <summary>
        /// 创建用户ID
        /// 
        /// 字符(38)
        /// </summary>
        [EntityAttribute("AddUserId", 43, false)]
        public String AddUserId
        {
			get { return _AddUserId; }
			set
			{
			    if (!this.OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }
		/// <summary>
		/// A String with a summary width of 100. It is set independently of AddTime and AddUserId,
		/// each with its own change mark.
		/// </summary>
		private String _AddHost;
        /// <summary>
        /// 创建主机
        /// 
        /// 变长字符(100)
        /// </summary>
        [EntityAttribute("AddHost", 44, false)]
        public String AddHost
        {
			get { return _AddHost; }
			set
			{
			    if (!this.OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }
		/// <summary>
		/// Nullable, unlike AddTime, so this property can hold null while AddTime cannot.
		/// </summary>
		private DateTime? _LastTime;
        /// <summary>
        /// 最后修改时间
        /// 
        /// 日期(7)
        /// </summary>
        [EntityAttribute("LastTime", 45, false)]
        public DateTime? LastTime
        {
			get { return _LastTime; }
			set
			{
			    if (!this.OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }
		/// <summary>
		/// LastHost and LastUserId are plain Strings that default to null. None of the Last*
		/// setters updates the others.
		/// </summary>
		private String _LastHost;
        /// <summary>
        /// 最后修改主机
        /// 
        /// 变长字符(100)
        /// </summary>
        [EntityAttribute("LastHost", 46, false)]
        public String LastHost
        {
			get { return _LastHost; }
			set
			{
			    if (!this.OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }
		/// <summary>
		/// LastUserId carries ordinal 47, the highest. A new column would need its own CN constant,
		/// backing field and property continuing the sequence at 48.
		/// </summary>
		private String _LastUserId;
        /// <summary>
        /// 最后修改用户ID
        /// 
        /// 字符(38)
        /// </summary>
        [EntityAttribute("LastUserId", 47, false)]
        public String LastUserId
        {
			get { return _LastUserId; }
			set
			{
			    // The same three-step pattern closes the class: guard with the old and new values,
			    // store, then mark with CNLastUserId.
			    if (!this.OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
		#endregion


    }

    #endregion
}
