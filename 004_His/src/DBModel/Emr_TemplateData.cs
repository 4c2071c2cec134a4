/*
 * Holds one stored medical-record template as an EntityBase entity: a key, a hospital number, the
 * template body as raw bytes, and audit fields for creation and last change. Its setters use the
 * same guard, assign, flag sequence as the other entities here. OnPropertyChanged can veto a
 * change; otherwise the field is written and SetFieldChanged marks the column.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class Emr_TemplateData : EntityBase
	{
		//-----------------------------------------
		// Emr_TemplateData,(病历模板表)
		//-----------------------------------------

		private string _TplId;//模板ID
		[EntityAttribute("TplId", 0, true, IsPrimaryKey = true)]
		public string TplId
		{
			get { return _TplId; }
			set
			{
				if(!OnPropertyChanged(CNTplId, _TplId, value)) return;
				_TplId = value;
				SetFieldChanged(CNTplId);
			}
		}
		private string _HosId;//医院编号
		[EntityAttribute("HosId", 1, true)]
		public string HosId
		{
			get { return _HosId; }
			set
			{
				if(!OnPropertyChanged(CNHosId, _HosId, value)) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}
		/// <summary>
		/// TplData is a byte array, a reference type, so the change check compares the old and new
		/// array references. Altering bytes inside the current array does not go through this
		/// setter and so is not flagged.
		/// </summary>
		private byte[] _TplData;//模板元素(模板明细数据)
		[EntityAttribute("TplData", 2, false)]
		public byte[] TplData
		{
			get { return _TplData; }
			set
			{
				if(!OnPropertyChanged(CNTplData, _TplData, value)) return;
				_TplData = value;
				SetFieldChanged(CNTplData);
			}
		}
		private DateTime _AddTime;//创建时间
		[EntityAttribute("AddTime", 3, true)]
		public DateTime AddTime
		{
			get { return _AddTime; }
			set
			{
				if(!OnPropertyChanged(CNAddTime, _AddTime, value)) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}
		private string _AddUserId;//创建人ID
		[EntityAttribute("AddUserId", 4, false)]
		public string AddUserId
		{
			get { return _AddUserId; }
			set
			{
				if(!OnPropertyChanged(CNAddUserId, _AddUserId, value)) return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}
		private string _AddHost;//创建电脑名
		[EntityAttribute("AddHost", 5, false)]
		public string AddHost
		{
			get { return _AddHost; }
			set
			{
				if(!OnPropertyChanged(CNAddHost, _AddHost, value)) return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}
		/// <summary>
		/// LastTime is nullable while AddTime is not, so this column can hold null where AddTime
		/// cannot. The ordinals in this class run from 0 to 8 in declaration order.
		/// </summary>
		private DateTime? _LastTime;//修改时间
		[EntityAttribute("LastTime", 6, false)]
		public DateTime? LastTime
		{
			get { return _LastTime; }
			set
			{
				if(!OnPropertyChanged(CNLastTime, _LastTime, value)) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}
		private string _LastHost;//修改电脑名
		[EntityAttribute("LastHost", 7, false)]
		public string LastHost
		{
			get { return _LastHost; }
			set
			{
				if(!OnPropertyChanged(CNLastHost, _LastHost, value)) return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}
		private string _LastUserId;//更改人ID
		[EntityAttribute("LastUserId", 8, false)]
		public string LastUserId
		{
			get { return _LastUserId; }
			set
			{
				if(!OnPropertyChanged(CNLastUserId, _LastUserId, value)) return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}

        /// <summary>
        /// The empty constructor leaves TplData and all string fields null and AddTime at
        /// DateTime.MinValue.
        /// </summary>
        public Emr_TemplateData()
        {
        }

        /// <summary>
        /// These constants are the column-name keys that each setter hands to OnPropertyChanged and
        /// SetFieldChanged.
        /// </summary>
        public const string CNTplId = "TplId";
        public const string CNHosId = "HosId";
        public const string CNTplData = "TplData";
        public const string CNAddTime = "AddTime";
        public const string CNAddUserId = "AddUserId";
        public const string CNAddHost = "AddHost";
        public const string CNLastTime = "LastTime";
        public const string CNLastHost = "LastHost";
        public const string CNLastUserId = "LastUserId";
	}
}
