/*
 * Maps one row of a medication detail table to an object with 23 columns. Each column has a
 * private backing field, a string constant holding the column name, and a public property tagged
 * with EntityAttribute. Every setter follows the same sequence. It calls the inherited
 * OnPropertyChanged with the column constant, the current value and the incoming value, and
 * returns without storing anything when that call gives false. Otherwise it overwrites the field
 * and passes the column name to SetFieldChanged. Getters only return the backing field, so all
 * side effects happen on writes.
 */
using System;
using EvtaVia.ORM.Entitys;
// ReSharper disable InconsistentNaming

namespace His.DBModel
{
    /// <summary>
    /// Inherits OnPropertyChanged and SetFieldChanged from EntityBase and adds no logic beyond
    /// routing each setter through those two calls. Only Id carries IsPrimaryKey = true, so it is
    /// the single key column declared here.
    /// </summary>
    public class MI_RecipeEpc_Detail : EntityBase
    {
        #region 字段定义

        /// <summary>
        /// The getters return these backing fields. In this class they are written only by the
        /// matching setters after the change check passes. Assigning a field directly from inside
        /// the class would bypass both OnPropertyChanged and SetFieldChanged.
        /// </summary>
        private string _Id;
        private string _HosId;
        private string _MainId;
        private string _reg_name;
        private string _prodname;
        private string _spec;
        private string _sin_dos_dscr;
        private string _used_frqu_dscr;
        /// <summary>
        /// cnt is stored as text rather than as a number, so this class does no parsing or range
        /// checking on quantities.
        /// </summary>
        private string _cnt;
        private string _dosform_name;
        /// <summary>
        /// Nullable, so a row with no use time can hold null here; LastTime is nullable in the same
        /// way.
        /// </summary>
        private DateTime? _use_time;
        private string _use_fixmedins_code;
        private string _use_fixmedins_name;
        private string _mdtrt_id;
        private string _setl_id;
        private string _expContent;
        private string _Remark;
        /// <summary>
        /// Unlike the two nullable time fields, AddTime is a plain DateTime. An instance that never
        /// had it assigned therefore reports DateTime.MinValue, the default, rather than null.
        /// </summary>
        private DateTime _AddTime;
        private string _AddUserId;
        private string _AddHost;
        private DateTime? _LastTime;
        private string _LastHost;
        private string _LastUserId;

        /// <summary>
        /// Each constant's text equals its property name and the first argument of that property's
        /// EntityAttribute. The setters pass these constants to both base-class calls, so renaming
        /// a column means changing the constant and the attribute together. Because they are const,
        /// the strings are copied into compiled callers, which must be rebuilt if a value changes.
        /// </summary>
        public const string CNId = "Id";
        public const string CNHosId = "HosId";
        public const string CNMainId = "MainId";
        public const string CNreg_name = "reg_name";
        public const string CNprodname = "prodname";
        public const string CNspec = "spec";
        public const string CNsin_dos_dscr = "sin_dos_dscr";
        public const string CNused_frqu_dscr = "used_frqu_dscr";
        public const string CNcnt = "cnt";
        public const string CNdosform_name = "dosform_name";
        public const string CNuse_time = "use_time";
        public const string CNuse_fixmedins_code = "use_fixmedins_code";
        public const string CNuse_fixmedins_name = "use_fixmedins_name";
        public const string CNmdtrt_id = "mdtrt_id";
        public const string CNsetl_id = "setl_id";
        public const string CNexpContent = "expContent";
        public const string CNRemark = "Remark";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
        #endregion

        #region 属性定义
        /// <summary>
        /// 主键
        /// </summary>
        [EntityAttribute("Id", 0, true, IsPrimaryKey = true)]
        public string Id
        {
            // Returns the stored field with no side effects, so a value the setter refused never
            // shows up here.
            get { return _Id; }
            set
            {
                // The current field value is passed before the assignment below, so the check sees
                // old and new values together. For example, setting Id to "A" while _Id is null
                // calls OnPropertyChanged("Id", null, "A"). If that returns false, _Id stays null
                // and SetFieldChanged is never reached.
                if (!OnPropertyChanged(CNId, _Id, value)) return;
                // Store only after the check passes. Moving this line above the call would hand
                // OnPropertyChanged the new value in place of the old one.
                _Id = value;
                // Runs after the field already holds the new value, so the column is reported only
                // once the assignment has happened.
                SetFieldChanged(CNId);
            }
        }

        /// <summary>
        /// 医院Id
        /// </summary>
        [EntityAttribute("HosId", 1, true)]
        public string HosId
        {
            get { return _HosId; }
            set
            {
                if (!OnPropertyChanged(CNHosId, _HosId, value)) return;
                _HosId = value;
                SetFieldChanged(CNHosId);
            }
        }

        /// <summary>
        /// 出诊记录ID
        /// </summary>
        [EntityAttribute("MainId", 2, true)]
        public string MainId
        {
            get { return _MainId; }
            set
            {
                // MainId uses the same guarded write as Id. Only the constant and the backing
                // field differ, and each property must pair its own constant with its own field.
                if (!OnPropertyChanged(CNMainId, _MainId, value)) return;
                _MainId = value;
                SetFieldChanged(CNMainId);
            }
        }

        /// <summary>
        /// 药品名
        /// </summary>
        [EntityAttribute("reg_name", 3, true)]
        public string reg_name
        {
            // The second EntityAttribute argument counts from 0 for Id up to 22 for LastUserId.
            // This follows the order in which the fields and constants are declared.
            get { return _reg_name; }
            set
            {
                if (!OnPropertyChanged(CNreg_name, _reg_name, value)) return;
                _reg_name = value;
                SetFieldChanged(CNreg_name);
            }
        }

        /// <summary>
        /// 商品名
        /// </summary>
        [EntityAttribute("prodname", 4, false)]
        public string prodname
        {
            get { return _prodname; }
            set
            {
                if (!OnPropertyChanged(CNprodname, _prodname, value)) return;
                _prodname = value;
                SetFieldChanged(CNprodname);
            }
        }

        /// <summary>
        /// 规格
        /// </summary>
        [EntityAttribute("spec", 5, true)]
        public string spec
        {
            get { return _spec; }
            set
            {
                if (!OnPropertyChanged(CNspec, _spec, value)) return;
                _spec = value;
                SetFieldChanged(CNspec);
            }
        }

        /// <summary>
        /// 单次剂量
        /// </summary>
        [EntityAttribute("sin_dos_dscr", 6, true)]
        public string sin_dos_dscr
        {
            get { return _sin_dos_dscr; }
            set
            {
                if (!OnPropertyChanged(CNsin_dos_dscr, _sin_dos_dscr, value)) return;
                _sin_dos_dscr = value;
                SetFieldChanged(CNsin_dos_dscr);
            }
        }

        /// <summary>
        /// 使用频次说明
        /// </summary>
        [EntityAttribute("used_frqu_dscr", 7, true)]
        public string used_frqu_dscr
        {
            get { return _used_frqu_dscr; }
            set
            {
                if (!OnPropertyChanged(CNused_frqu_dscr, _used_frqu_dscr, value)) return;
                _used_frqu_dscr = value;
                SetFieldChanged(CNused_frqu_dscr);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [EntityAttribute("cnt", 8, true)]
        public string cnt
        {
            get { return _cnt; }
            set
            {
                // Any string, empty or null included, reaches OnPropertyChanged unchanged; this
                // setter applies no conversion or validation of its own.
                if (!OnPropertyChanged(CNcnt, _cnt, value)) return;
                _cnt = value;
                SetFieldChanged(CNcnt);
            }
        }

        /// <summary>
        /// 剂型
        /// </summary>
        [EntityAttribute("dosform_name", 9, true)]
        public string dosform_name
        {
            get { return _dosform_name; }
            set
            {
                if (!OnPropertyChanged(CNdosform_name, _dosform_name, value)) return;
                _dosform_name = value;
                SetFieldChanged(CNdosform_name);
            }
        }

        /// <summary>
        /// 使用时间
        /// </summary>
        [EntityAttribute("use_time", 10, false)]
        public DateTime? use_time
        {
            get { return _use_time; }
            set
            {
                // The check receives nullable DateTime values here. Clearing use_time from a date
                // to null goes through the same guarded path as any other change.
                if (!OnPropertyChanged(CNuse_time, _use_time, value)) return;
                _use_time = value;
                SetFieldChanged(CNuse_time);
            }
        }

        /// <summary>
        /// 开药机构编码
        /// </summary>
        [EntityAttribute("use_fixmedins_code", 11, false)]
        public string use_fixmedins_code
        {
            get { return _use_fixmedins_code; }
            set
            {
                if (!OnPropertyChanged(CNuse_fixmedins_code, _use_fixmedins_code, value)) return;
                _use_fixmedins_code = value;
                SetFieldChanged(CNuse_fixmedins_code);
            }
        }

        /// <summary>
        /// 开药机构名称
        /// </summary>
        [EntityAttribute("use_fixmedins_name", 12, false)]
        public string use_fixmedins_name
        {
            get { return _use_fixmedins_name; }
            set
            {
                if (!OnPropertyChanged(CNuse_fixmedins_name, _use_fixmedins_name, value)) return;
                _use_fixmedins_name = value;
                SetFieldChanged(CNuse_fixmedins_name);
            }
        }

        /// <summary>
        /// 医疗服务代码
        /// </summary>
        [EntityAttribute("mdtrt_id", 13, false)]
        public string mdtrt_id
        {
            get { return _mdtrt_id; }
            set
            {
                if (!OnPropertyChanged(CNmdtrt_id, _mdtrt_id, value)) return;
                _mdtrt_id = value;
                SetFieldChanged(CNmdtrt_id);
            }
        }

        /// <summary>
        /// 结算编号
        /// </summary>
        [EntityAttribute("setl_id", 14, false)]
        public string setl_id
        {
            get { return _setl_id; }
            set
            {
                if (!OnPropertyChanged(CNsetl_id, _setl_id, value)) return;
                _setl_id = value;
                SetFieldChanged(CNsetl_id);
            }
        }

        /// <summary>
        /// 用药不适反应说明
        /// </summary>
        [EntityAttribute("expContent", 15, false)]
        public string expContent
        {
            get { return _expContent; }
            set
            {
                if (!OnPropertyChanged(CNexpContent, _expContent, value)) return;
                _expContent = value;
                SetFieldChanged(CNexpContent);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [EntityAttribute("Remark", 16, false)]
        public string Remark
        {
            get { return _Remark; }
            set
            {
                if (!OnPropertyChanged(CNRemark, _Remark, value)) return;
                _Remark = value;
                SetFieldChanged(CNRemark);
            }
        }

        /// <summary>
        /// 添加时间
        /// </summary>
        [EntityAttribute("AddTime", 17, true)]
        public DateTime AddTime
        {
            get { return _AddTime; }
            set
            {
                // Assigning AddTime on a fresh instance replaces DateTime.MinValue. If the setter
                // is never called, the field keeps that default and SetFieldChanged is not called
                // for AddTime.
                if (!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
                _AddTime = value;
                SetFieldChanged(CNAddTime);
            }
        }

        /// <summary>
        /// 添加人
        /// </summary>
        [EntityAttribute("AddUserId", 18, false)]
        public string AddUserId
        {
            get { return _AddUserId; }
            set
            {
                if (!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
                _AddUserId = value;
                SetFieldChanged(CNAddUserId);
            }
        }

        /// <summary>
        /// 添加主机
        /// </summary>
        [EntityAttribute("AddHost", 19, false)]
        public string AddHost
        {
            get { return _AddHost; }
            set
            {
                if (!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
                _AddHost = value;
                SetFieldChanged(CNAddHost);
            }
        }

        /// <summary>
        /// 最后时间
        /// </summary>
        [EntityAttribute("LastTime", 20, false)]
        public DateTime? LastTime
        {
            get { return _LastTime; }
            set
            {
                // LastTime, LastHost and LastUserId each have their own setter, so updating one
                // does not touch the others. Each must be assigned on its own for that column to
                // be reported as changed.
                if (!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
                _LastTime = value;
                SetFieldChanged(CNLastTime);
            }
        }

        /// <summary>
        /// 最后主机
        /// </summary>
        [EntityAttribute("LastHost", 21, false)]
        public string LastHost
        {
            get { return _LastHost; }
            set
            {
                if (!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
                _LastHost = value;
                SetFieldChanged(CNLastHost);
            }
        }

        /// <summary>
        /// 修改人
        /// </summary>
        [EntityAttribute("LastUserId", 22, false)]
        public string LastUserId
        {
            get { return _LastUserId; }
            set
            {
                // Like every setter before it, this one returns early on a false check. A refused
                // value leaves _LastUserId unchanged and skips SetFieldChanged.
                if (!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
                _LastUserId = value;
                SetFieldChanged(CNLastUserId);
            }
        }
        #endregion
    }
}
