/*
 * Holds one row of an inpatient nursing chart. The row has an Id key and is tied to a hospital and
 * an inpatient main record through HosId and IptMainId. Alongside a date and body measurements, it
 * carries six numbered slots each for temperature, pulse, breathing and text notes, plus audit
 * columns for who created and last refreshed it. Every persisted column has a private backing
 * field, a CN-prefixed string constant holding its name, and a public property whose
 * EntityAttribute passes that constant with an ordinal from 0 to 55. Each setter first asks the
 * inherited OnPropertyChanged whether to accept the new value, then stores it, then calls
 * SetFieldChanged with the same constant. OPDays is the single property flagged IsNotField and
 * takes no part in that sequence.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	/// <summary>
	/// Derives from EntityBase, which supplies the OnPropertyChanged and SetFieldChanged calls made
	/// by every setter below; a new column property has to repeat the same three-step setter to
	/// report its changes the way the others do.
	/// </summary>
	public class Ipt_NursTemp : EntityBase
	{
		/// <summary>
		/// Backing fields start at the language defaults until assigned: strings are null, DateTime
		/// fields are DateTime.MinValue, TimeSpan fields are TimeSpan.Zero and LastTime is null.
		/// </summary>
		private String _Id ; //Id
		private String _HosId ; //医院ID
		private String _IptMainId ; //住院主记录ID
		private DateTime _TempDate ; //日期
		/// <summary>
		/// Weight, Height and the other measurement fields are kept as strings, so this class does
		/// no numeric parsing or range checking; once accepted, a value such as "65.5" or an empty
		/// string is stored exactly as given.
		/// </summary>
		private String _Weight ; //体重
		private String _Height ; //身高
		/// <summary>
		/// The four BP fields are separate columns with consecutive ordinals 6 to 9, and nothing in
		/// this class combines or orders them.
		/// </summary>
		private String _BP1 ; //BP1
		private String _BP2 ; //BP2
		private String _BP3 ; //BP3
		private String _BP4 ; //BP4
		private String _Stool ; //大便
		private String _Urine ; //小便
		private String _Allergy ; //过敏药物
		private String _InCount ; //入量
		private String _OutCount ; //出量
		private String _Other1 ; //其他一
		private String _Other2 ; //其他二
		private String _Other3 ; //其他三
		private String _Other4 ; //其他四
		/// <summary>
		/// Temp, Pulse, Breaths and Text each come in six numbered slots, at ordinals 19–24, 25–30,
		/// 31–36 and 37–42; slot n of one group lines up with slot n of another only through the
		/// shared suffix, because no code here links them.
		/// </summary>
		private String _Temp1 ; //Temp1
		private String _Temp2 ; //Temp2
		private String _Temp3 ; //Temp3
		private String _Temp4 ; //Temp4
		private String _Temp5 ; //Temp5
		private String _Temp6 ; //Temp6
		private String _Pulse1 ; //Pulse1
		private String _Pulse2 ; //Pulse2
		private String _Pulse3 ; //Pulse3
		private String _Pulse4 ; //Pulse4
		private String _Pulse5 ; //Pulse5
		private String _Pulse6 ; //Pulse6
		private String _Breaths1 ; //呼吸1
		private String _Breaths2 ; //呼吸2
		private String _Breaths3 ; //呼吸3
		private String _Breaths4 ; //呼吸4
		private String _Breaths5 ; //呼吸5
		private String _Breaths6 ; //呼吸6
		private String _Text1 ; //记录1
		private String _Text2 ; //记录2
		private String _Text3 ; //记录3
		private String _Text4 ; //记录4
		private String _Text5 ; //记录5
		private String _Text6 ; //记录6
		/// <summary>
		/// Being non-nullable, an unset time reads as TimeSpan.Zero, and that value cannot be told
		/// apart from a time explicitly set to midnight.
		/// </summary>
		private TimeSpan _Text1Time ; //记录1时间
		private TimeSpan _Text2Time ; //记录2时间
		private TimeSpan _Text3Time ; //记录3时间
		private TimeSpan _Text4Time ; //记录4时间
		private TimeSpan _Text5Time ; //记录5时间
		private TimeSpan _Text6Time ; //记录6时间
		private String _Remark ; //备注
		private DateTime _AddTime ; //创建时间
		private String _AddUserId ; //创建人
		private String _AddHost ; //创建人所在计算机
		/// <summary>
		/// LastTime is the only nullable field, so it alone can hold "no value" as null; AddTime,
		/// by contrast, reads DateTime.MinValue until set.
		/// </summary>
		private DateTime? _LastTime ; //最后刷新时间
		private String _LastHost ; //最后刷新业务所在计算机
		private String _LastUserId ; //最后刷新人

		/// <summary>
		/// Each constant's value equals its property's name, for example CNTempDate is "TempDate".
		/// The attribute, the OnPropertyChanged call and the SetFieldChanged call all use that one
		/// constant, so the column name is written in one place only.
		/// </summary>
		public const string CNId = "Id";
		public const string CNHosId = "HosId";
		public const string CNIptMainId = "IptMainId";
		public const string CNTempDate = "TempDate";
		public const string CNWeight = "Weight";
		public const string CNHeight = "Height";
		public const string CNBP1 = "BP1";
		public const string CNBP2 = "BP2";
		public const string CNBP3 = "BP3";
		public const string CNBP4 = "BP4";
		public const string CNStool = "Stool";
		public const string CNUrine = "Urine";
		public const string CNAllergy = "Allergy";
		public const string CNInCount = "InCount";
		public const string CNOutCount = "OutCount";
		public const string CNOther1 = "Other1";
		public const string CNOther2 = "Other2";
		public const string CNOther3 = "Other3";
		public const string CNOther4 = "Other4";
		public const string CNTemp1 = "Temp1";
		public const string CNTemp2 = "Temp2";
		public const string CNTemp3 = "Temp3";
		public const string CNTemp4 = "Temp4";
		public const string CNTemp5 = "Temp5";
		public const string CNTemp6 = "Temp6";
		public const string CNPulse1 = "Pulse1";
		public const string CNPulse2 = "Pulse2";
		public const string CNPulse3 = "Pulse3";
		public const string CNPulse4 = "Pulse4";
		public const string CNPulse5 = "Pulse5";
		public const string CNPulse6 = "Pulse6";
		public const string CNBreaths1 = "Breaths1";
		public const string CNBreaths2 = "Breaths2";
		public const string CNBreaths3 = "Breaths3";
		public const string CNBreaths4 = "Breaths4";
		public const string CNBreaths5 = "Breaths5";
		public const string CNBreaths6 = "Breaths6";
		public const string CNText1 = "Text1";
		public const string CNText2 = "Text2";
		public const string CNText3 = "Text3";
		public const string CNText4 = "Text4";
		public const string CNText5 = "Text5";
		public const string CNText6 = "Text6";
		public const string CNText1Time = "Text1Time";
		public const string CNText2Time = "Text2Time";
		public const string CNText3Time = "Text3Time";
		public const string CNText4Time = "Text4Time";
		public const string CNText5Time = "Text5Time";
		public const string CNText6Time = "Text6Time";
		public const string CNRemark = "Remark";
		public const string CNAddTime = "AddTime";
		public const string CNAddUserId = "AddUserId";
		public const string CNAddHost = "AddHost";
		public const string CNLastTime = "LastTime";
		public const string CNLastHost = "LastHost";
		/// <summary>
		/// The constants total 56, one per backing field, matching the ordinals 0 through 55 that
		/// the properties below use.
		/// </summary>
		public const string CNLastUserId = "LastUserId";

		/// <summary>
		/// IsNotField = true sets OPDays apart from the 56 mapped columns. Its auto-implemented
		/// setter calls neither OnPropertyChanged nor SetFieldChanged, so assigning it never
		/// reaches the base class.
		/// </summary>
		[EntityAttribute(IsNotField = true)]
		public String OPDays { get; set; }

		/// <summary>
		/// Id
		/// </summary>
		[EntityAttribute(CNId,0, true, IsPrimaryKey = true)]
		public String Id
		{
			// The key property, with ordinal 0 and IsPrimaryKey = true, uses the same
			// accept-store-mark setter as every other column, so assigning a new Id is passed to
			// SetFieldChanged like any field.
			get { return _Id; }
			set
			{
				// OnPropertyChanged receives the column name, the old value and the proposed
				// value. A false result returns before assignment, so _Id keeps its old value and
				// SetFieldChanged is not called.
				if(OnPropertyChanged(CNId,_Id,value) == false) return;
				// The field is written before SetFieldChanged, so the new value is already in
				// place when the base class is told CNId changed.
				_Id = value;
				// The constant passed here must be the same one given to OnPropertyChanged and the
				// attribute. A different one would report the wrong column while leaving this one
				// unreported.
				SetFieldChanged(CNId);
			}
		}

		/// <summary>
		/// 医院ID
		/// </summary>
		[EntityAttribute(CNHosId,1, true)]
		public String HosId
		{
			// HosId and IptMainId carry true as the attribute's third argument; among string
			// properties only these two and Id do, while every measurement and note column carries
			// false.
			get { return _HosId; }
			set
			{
				if(OnPropertyChanged(CNHosId,_HosId,value) == false) return;
				_HosId = value;
				SetFieldChanged(CNHosId);
			}
		}

		/// <summary>
		/// 住院主记录ID
		/// </summary>
		[EntityAttribute(CNIptMainId,2, true)]
		public String IptMainId
		{
			get { return _IptMainId; }
			set
			{
				if(OnPropertyChanged(CNIptMainId,_IptMainId,value) == false) return;
				_IptMainId = value;
				SetFieldChanged(CNIptMainId);
			}
		}

		/// <summary>
		/// 日期
		/// </summary>
		[EntityAttribute(CNTempDate,3, true)]
		public DateTime TempDate
		{
			// TempDate is a non-nullable DateTime, so an instance that never assigns it holds
			// DateTime.MinValue; its attribute flag is true, like the key columns.
			get { return _TempDate; }
			set
			{
				if(OnPropertyChanged(CNTempDate,_TempDate,value) == false) return;
				_TempDate = value;
				SetFieldChanged(CNTempDate);
			}
		}

		/// <summary>
		/// 体重
		/// </summary>
		[EntityAttribute(CNWeight,4, false)]
		public String Weight
		{
			get { return _Weight; }
			set
			{
				// The setter makes no equality check of its own. Assigning the same Weight twice
				// still calls OnPropertyChanged both times, and whether the repeat is skipped
				// depends only on that call's result.
				if(OnPropertyChanged(CNWeight,_Weight,value) == false) return;
				_Weight = value;
				SetFieldChanged(CNWeight);
			}
		}

		/// <summary>
		/// 身高
		/// </summary>
		[EntityAttribute(CNHeight,5, false)]
		public String Height
		{
			get { return _Height; }
			set
			{
				if(OnPropertyChanged(CNHeight,_Height,value) == false) return;
				_Height = value;
				SetFieldChanged(CNHeight);
			}
		}

		/// <summary>
		/// BP1
		/// </summary>
		[EntityAttribute(CNBP1,6, false)]
		public String BP1
		{
			get { return _BP1; }
			set
			{
				if(OnPropertyChanged(CNBP1,_BP1,value) == false) return;
				_BP1 = value;
				SetFieldChanged(CNBP1);
			}
		}

		/// <summary>
		/// BP2
		/// </summary>
		[EntityAttribute(CNBP2,7, false)]
		public String BP2
		{
			get { return _BP2; }
			set
			{
				if(OnPropertyChanged(CNBP2,_BP2,value) == false) return;
				_BP2 = value;
				SetFieldChanged(CNBP2);
			}
		}

		/// <summary>
		/// BP3
		/// </summary>
		[EntityAttribute(CNBP3,8, false)]
		public String BP3
		{
			get { return _BP3; }
			set
			{
				if(OnPropertyChanged(CNBP3,_BP3,value) == false) return;
				_BP3 = value;
				SetFieldChanged(CNBP3);
			}
		}

		/// <summary>
		/// BP4
		/// </summary>
		[EntityAttribute(CNBP4,9, false)]
		public String BP4
		{
			get { return _BP4; }
			set
			{
				if(OnPropertyChanged(CNBP4,_BP4,value) == false) return;
				_BP4 = value;
				SetFieldChanged(CNBP4);
			}
		}

		/// <summary>
		/// 大便
		/// </summary>
		[EntityAttribute(CNStool,10, false)]
		public String Stool
		{
			// Stool and Urine sit at ordinals 10 and 11, Allergy at 12; all three are free strings
			// with false in the attribute.
			get { return _Stool; }
			set
			{
				if(OnPropertyChanged(CNStool,_Stool,value) == false) return;
				_Stool = value;
				SetFieldChanged(CNStool);
			}
		}

		/// <summary>
		/// 小便
		/// </summary>
		[EntityAttribute(CNUrine,11, false)]
		public String Urine
		{
			get { return _Urine; }
			set
			{
				if(OnPropertyChanged(CNUrine,_Urine,value) == false) return;
				_Urine = value;
				SetFieldChanged(CNUrine);
			}
		}

		/// <summary>
		/// 过敏药物
		/// </summary>
		[EntityAttribute(CNAllergy,12, false)]
		public String Allergy
		{
			get { return _Allergy; }
			set
			{
				if(OnPropertyChanged(CNAllergy,_Allergy,value) == false) return;
				_Allergy = value;
				SetFieldChanged(CNAllergy);
			}
		}

		/// <summary>
		/// 入量
		/// </summary>
		[EntityAttribute(CNInCount,13, false)]
		public String InCount
		{
			// InCount and OutCount, at ordinals 13 and 14, are strings, so a balance such as
			// intake minus output cannot be computed from these properties without parsing them
			// first.
			get { return _InCount; }
			set
			{
				if(OnPropertyChanged(CNInCount,_InCount,value) == false) return;
				_InCount = value;
				SetFieldChanged(CNInCount);
			}
		}

		/// <summary>
		/// 出量
		/// </summary>
		[EntityAttribute(CNOutCount,14, false)]
		public String OutCount
		{
			get { return _OutCount; }
			set
			{
				if(OnPropertyChanged(CNOutCount,_OutCount,value) == false) return;
				_OutCount = value;
				SetFieldChanged(CNOutCount);
			}
		}

		/// <summary>
		/// 其他一
		/// </summary>
		[EntityAttribute(CNOther1,15, false)]
		public String Other1
		{
			// Other1 to Other4 take ordinals 15 to 18, directly before Temp1 at 19. Across the
			// class the ordinals run without gaps from 0 to 55 in declaration order.
			get { return _Other1; }
			set
			{
				if(OnPropertyChanged(CNOther1,_Other1,value) == false) return;
				_Other1 = value;
				SetFieldChanged(CNOther1);
			}
		}

		/// <summary>
		/// 其他二
		/// </summary>
		[EntityAttribute(CNOther2,16, false)]
		public String Other2
		{
			get { return _Other2; }
			set
			{
				if(OnPropertyChanged(CNOther2,_Other2,value) == false) return;
				_Other2 = value;
				SetFieldChanged(CNOther2);
			}
		}

		/// <summary>
		/// 其他三
		/// </summary>
		[EntityAttribute(CNOther3,17, false)]
		public String Other3
		{
			get { return _Other3; }
			set
			{
				if(OnPropertyChanged(CNOther3,_Other3,value) == false) return;
				_Other3 = value;
				SetFieldChanged(CNOther3);
			}
		}

		/// <summary>
		/// 其他四
		/// </summary>
		[EntityAttribute(CNOther4,18, false)]
		public String Other4
		{
			get { return _Other4; }
			set
			{
				if(OnPropertyChanged(CNOther4,_Other4,value) == false) return;
				_Other4 = value;
				SetFieldChanged(CNOther4);
			}
		}

		/// <summary>
		/// Temp1
		/// </summary>
		[EntityAttribute(CNTemp1,19, false)]
		public String Temp1
		{
			// Temp1 opens the six temperature slots; a slot that is never recorded stays null
			// rather than empty, since nothing here initialises it.
			get { return _Temp1; }
			set
			{
				if(OnPropertyChanged(CNTemp1,_Temp1,value) == false) return;
				_Temp1 = value;
				SetFieldChanged(CNTemp1);
			}
		}

		/// <summary>
		/// Temp2
		/// </summary>
		[EntityAttribute(CNTemp2,20, false)]
		public String Temp2
		{
			get { return _Temp2; }
			set
			{
				if(OnPropertyChanged(CNTemp2,_Temp2,value) == false) return;
				_Temp2 = value;
				SetFieldChanged(CNTemp2);
			}
		}

		/// <summary>
		/// Temp3
		/// </summary>
		[EntityAttribute(CNTemp3,21, false)]
		public String Temp3
		{
			get { return _Temp3; }
			set
			{
				if(OnPropertyChanged(CNTemp3,_Temp3,value) == false) return;
				_Temp3 = value;
				SetFieldChanged(CNTemp3);
			}
		}

		/// <summary>
		/// Temp4
		/// </summary>
		[EntityAttribute(CNTemp4,22, false)]
		public String Temp4
		{
			get { return _Temp4; }
			set
			{
				if(OnPropertyChanged(CNTemp4,_Temp4,value) == false) return;
				_Temp4 = value;
				SetFieldChanged(CNTemp4);
			}
		}

		/// <summary>
		/// Temp5
		/// </summary>
		[EntityAttribute(CNTemp5,23, false)]
		public String Temp5
		{
			get { return _Temp5; }
			set
			{
				if(OnPropertyChanged(CNTemp5,_Temp5,value) == false) return;
				_Temp5 = value;
				SetFieldChanged(CNTemp5);
			}
		}

		/// <summary>
		/// Temp6
		/// </summary>
		[EntityAttribute(CNTemp6,24, false)]
		public String Temp6
		{
			get { return _Temp6; }
			set
			{
				if(OnPropertyChanged(CNTemp6,_Temp6,value) == false) return;
				_Temp6 = value;
				SetFieldChanged(CNTemp6);
			}
		}

		/// <summary>
		/// Pulse1
		/// </summary>
		[EntityAttribute(CNPulse1,25, false)]
		public String Pulse1
		{
			get { return _Pulse1; }
			set
			{
				if(OnPropertyChanged(CNPulse1,_Pulse1,value) == false) return;
				_Pulse1 = value;
				SetFieldChanged(CNPulse1);
			}
		}

		/// <summary>
		/// Pulse2
		/// </summary>
		[EntityAttribute(CNPulse2,26, false)]
		public String Pulse2
		{
			get { return _Pulse2; }
			set
			{
				if(OnPropertyChanged(CNPulse2,_Pulse2,value) == false) return;
				_Pulse2 = value;
				SetFieldChanged(CNPulse2);
			}
		}

		/// <summary>
		/// Pulse3
		/// </summary>
		[EntityAttribute(CNPulse3,27, false)]
		public String Pulse3
		{
			get { return _Pulse3; }
			set
			{
				if(OnPropertyChanged(CNPulse3,_Pulse3,value) == false) return;
				_Pulse3 = value;
				SetFieldChanged(CNPulse3);
			}
		}

		/// <summary>
		/// Pulse4
		/// </summary>
		[EntityAttribute(CNPulse4,28, false)]
		public String Pulse4
		{
			get { return _Pulse4; }
			set
			{
				if(OnPropertyChanged(CNPulse4,_Pulse4,value) == false) return;
				_Pulse4 = value;
				SetFieldChanged(CNPulse4);
			}
		}

		/// <summary>
		/// Pulse5
		/// </summary>
		[EntityAttribute(CNPulse5,29, false)]
		public String Pulse5
		{
			get { return _Pulse5; }
			set
			{
				if(OnPropertyChanged(CNPulse5,_Pulse5,value) == false) return;
				_Pulse5 = value;
				SetFieldChanged(CNPulse5);
			}
		}

		/// <summary>
		/// Pulse6
		/// </summary>
		[EntityAttribute(CNPulse6,30, false)]
		public String Pulse6
		{
			get { return _Pulse6; }
			set
			{
				if(OnPropertyChanged(CNPulse6,_Pulse6,value) == false) return;
				_Pulse6 = value;
				SetFieldChanged(CNPulse6);
			}
		}

		/// <summary>
		/// 呼吸1
		/// </summary>
		[EntityAttribute(CNBreaths1,31, false)]
		public String Breaths1
		{
			get { return _Breaths1; }
			set
			{
				if(OnPropertyChanged(CNBreaths1,_Breaths1,value) == false) return;
				_Breaths1 = value;
				SetFieldChanged(CNBreaths1);
			}
		}

		/// <summary>
		/// 呼吸2
		/// </summary>
		[EntityAttribute(CNBreaths2,32, false)]
		public String Breaths2
		{
			get { return _Breaths2; }
			set
			{
				if(OnPropertyChanged(CNBreaths2,_Breaths2,value) == false) return;
				_Breaths2 = value;
				SetFieldChanged(CNBreaths2);
			}
		}

		/// <summary>
		/// 呼吸3
		/// </summary>
		[EntityAttribute(CNBreaths3,33, false)]
		public String Breaths3
		{
			get { return _Breaths3; }
			set
			{
				if(OnPropertyChanged(CNBreaths3,_Breaths3,value) == false) return;
				_Breaths3 = value;
				SetFieldChanged(CNBreaths3);
			}
		}

		/// <summary>
		/// 呼吸4
		/// </summary>
		[EntityAttribute(CNBreaths4,34, false)]
		public String Breaths4
		{
			get { return _Breaths4; }
			set
			{
				if(OnPropertyChanged(CNBreaths4,_Breaths4,value) == false) return;
				_Breaths4 = value;
				SetFieldChanged(CNBreaths4);
			}
		}

		/// <summary>
		/// 呼吸5
		/// </summary>
		[EntityAttribute(CNBreaths5,35, false)]
		public String Breaths5
		{
			get { return _Breaths5; }
			set
			{
				if(OnPropertyChanged(CNBreaths5,_Breaths5,value) == false) return;
				_Breaths5 = value;
				SetFieldChanged(CNBreaths5);
			}
		}

		/// <summary>
		/// 呼吸6
		/// </summary>
		[EntityAttribute(CNBreaths6,36, false)]
		public String Breaths6
		{
			get { return _Breaths6; }
			set
			{
				if(OnPropertyChanged(CNBreaths6,_Breaths6,value) == false) return;
				_Breaths6 = value;
				SetFieldChanged(CNBreaths6);
			}
		}

		/// <summary>
		/// 记录1
		/// </summary>
		[EntityAttribute(CNText1,37, false)]
		public String Text1
		{
			// The six text slots sit at ordinals 37–42, and their TimeSpan counterparts follow as
			// a block at 43–48 rather than each sitting next to its text.
			get { return _Text1; }
			set
			{
				if(OnPropertyChanged(CNText1,_Text1,value) == false) return;
				_Text1 = value;
				SetFieldChanged(CNText1);
			}
		}

		/// <summary>
		/// 记录2
		/// </summary>
		[EntityAttribute(CNText2,38, false)]
		public String Text2
		{
			get { return _Text2; }
			set
			{
				if(OnPropertyChanged(CNText2,_Text2,value) == false) return;
				_Text2 = value;
				SetFieldChanged(CNText2);
			}
		}

		/// <summary>
		/// 记录3
		/// </summary>
		[EntityAttribute(CNText3,39, false)]
		public String Text3
		{
			get { return _Text3; }
			set
			{
				if(OnPropertyChanged(CNText3,_Text3,value) == false) return;
				_Text3 = value;
				SetFieldChanged(CNText3);
			}
		}

		/// <summary>
		/// 记录4
		/// </summary>
		[EntityAttribute(CNText4,40, false)]
		public String Text4
		{
			get { return _Text4; }
			set
			{
				if(OnPropertyChanged(CNText4,_Text4,value) == false) return;
				_Text4 = value;
				SetFieldChanged(CNText4);
			}
		}

		/// <summary>
		/// 记录5
		/// </summary>
		[EntityAttribute(CNText5,41, false)]
		public String Text5
		{
			get { return _Text5; }
			set
			{
				if(OnPropertyChanged(CNText5,_Text5,value) == false) return;
				_Text5 = value;
				SetFieldChanged(CNText5);
			}
		}

		/// <summary>
		/// 记录6
		/// </summary>
		[EntityAttribute(CNText6,42, false)]
		public String Text6
		{
			get { return _Text6; }
			set
			{
				if(OnPropertyChanged(CNText6,_Text6,value) == false) return;
				_Text6 = value;
				SetFieldChanged(CNText6);
			}
		}

		/// <summary>
		/// 记录1时间
		/// </summary>
		[EntityAttribute(CNText1Time,43, true)]
		public TimeSpan Text1Time
		{
			// Text1Time is flagged true while Text1 is flagged false, so a row can hold a zero
			// time for a slot whose text is still null.
			get { return _Text1Time; }
			set
			{
				// Value-typed columns use the identical guard; setting Text1Time to the value it
				// already has is still handed to OnPropertyChanged, which alone decides whether
				// the assignment goes ahead.
				if(OnPropertyChanged(CNText1Time,_Text1Time,value) == false) return;
				_Text1Time = value;
				SetFieldChanged(CNText1Time);
			}
		}

		/// <summary>
		/// 记录2时间
		/// </summary>
		[EntityAttribute(CNText2Time,44, true)]
		public TimeSpan Text2Time
		{
			get { return _Text2Time; }
			set
			{
				if(OnPropertyChanged(CNText2Time,_Text2Time,value) == false) return;
				_Text2Time = value;
				SetFieldChanged(CNText2Time);
			}
		}

		/// <summary>
		/// 记录3时间
		/// </summary>
		[EntityAttribute(CNText3Time,45, true)]
		public TimeSpan Text3Time
		{
			get { return _Text3Time; }
			set
			{
				if(OnPropertyChanged(CNText3Time,_Text3Time,value) == false) return;
				_Text3Time = value;
				SetFieldChanged(CNText3Time);
			}
		}

		/// <summary>
		/// 记录4时间
		/// </summary>
		[EntityAttribute(CNText4Time,46, true)]
		public TimeSpan Text4Time
		{
			get { return _Text4Time; }
			set
			{
				if(OnPropertyChanged(CNText4Time,_Text4Time,value) == false) return;
				_Text4Time = value;
				SetFieldChanged(CNText4Time);
			}
		}

		/// <summary>
		/// 记录5时间
		/// </summary>
		[EntityAttribute(CNText5Time,47, true)]
		public TimeSpan Text5Time
		{
			get { return _Text5Time; }
			set
			{
				if(OnPropertyChanged(CNText5Time,_Text5Time,value) == false) return;
				_Text5Time = value;
				SetFieldChanged(CNText5Time);
			}
		}

		/// <summary>
		/// 记录6时间
		/// </summary>
		[EntityAttribute(CNText6Time,48, true)]
		public TimeSpan Text6Time
		{
			get { return _Text6Time; }
			set
			{
				if(OnPropertyChanged(CNText6Time,_Text6Time,value) == false) return;
				_Text6Time = value;
				SetFieldChanged(CNText6Time);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[EntityAttribute(CNRemark,49, false)]
		public String Remark
		{
			// Remark at ordinal 49 separates the clinical columns from the six audit columns at
			// ordinals 50 to 55.
			get { return _Remark; }
			set
			{
				if(OnPropertyChanged(CNRemark,_Remark,value) == false) return;
				_Remark = value;
				SetFieldChanged(CNRemark);
			}
		}

		/// <summary>
		/// 创建时间
		/// </summary>
		[EntityAttribute(CNAddTime,50, true)]
		public DateTime AddTime
		{
			// This class never stamps AddTime itself; it stays DateTime.MinValue until a caller
			// assigns it through this setter.
			get { return _AddTime; }
			set
			{
				if(OnPropertyChanged(CNAddTime,_AddTime,value) == false) return;
				_AddTime = value;
				SetFieldChanged(CNAddTime);
			}
		}

		/// <summary>
		/// 创建人
		/// </summary>
		[EntityAttribute(CNAddUserId,51, false)]
		public String AddUserId
		{
			get { return _AddUserId; }
			set
			{
				if(OnPropertyChanged(CNAddUserId,_AddUserId,value) == false) return;
				_AddUserId = value;
				SetFieldChanged(CNAddUserId);
			}
		}

		/// <summary>
		/// 创建人所在计算机
		/// </summary>
		[EntityAttribute(CNAddHost,52, false)]
		public String AddHost
		{
			get { return _AddHost; }
			set
			{
				if(OnPropertyChanged(CNAddHost,_AddHost,value) == false) return;
				_AddHost = value;
				SetFieldChanged(CNAddHost);
			}
		}

		/// <summary>
		/// 最后刷新时间
		/// </summary>
		[EntityAttribute(CNLastTime,53, false)]
		public DateTime? LastTime
		{
			// The setter hands a DateTime? to OnPropertyChanged, so setting LastTime back to null
			// is an ordinary change that passes through the same guard and SetFieldChanged call.
			get { return _LastTime; }
			set
			{
				if(OnPropertyChanged(CNLastTime,_LastTime,value) == false) return;
				_LastTime = value;
				SetFieldChanged(CNLastTime);
			}
		}

		/// <summary>
		/// 最后刷新业务所在计算机
		/// </summary>
		[EntityAttribute(CNLastHost,54, false)]
		public String LastHost
		{
			get { return _LastHost; }
			set
			{
				if(OnPropertyChanged(CNLastHost,_LastHost,value) == false) return;
				_LastHost = value;
				SetFieldChanged(CNLastHost);
			}
		}

		/// <summary>
		/// 最后刷新人
		/// </summary>
		[EntityAttribute(CNLastUserId,55, false)]
		public String LastUserId
		{
			// LastUserId ends the list at ordinal 55, paired with CNLastUserId as the last
			// constant.
			get { return _LastUserId; }
			set
			{
				// As in every setter, an early return on false leaves both the backing field and
				// the SetFieldChanged record untouched, so a rejected LastUserId leaves the row as
				// it was.
				if(OnPropertyChanged(CNLastUserId,_LastUserId,value) == false) return;
				_LastUserId = value;
				SetFieldChanged(CNLastUserId);
			}
		}
	}
}
