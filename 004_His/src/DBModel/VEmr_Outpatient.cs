/*
 * Carries one row of an outpatient view on EntityViewBase. Its plain auto-properties have no
 * column attributes and no change tracking in their setters. Its fields match VEmr_Inpatient, plus
 * SeeTime and PatInfoId.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class VEmr_Outpatient : EntityViewBase
	{
        //数据库表映射类
        public string Id { get; set; }

        public string SeeNo { get; set; }

        public string MRNo { get; set; }

        public string DeptId { get; set; }

        public string DeptName { get; set; }

        public string DoctorId { get; set; }

        public string DoctorName { get; set; }

        public string RegLevel { get; set; }

        public string RegLevelName { get; set; }

        public string SettleType { get; set; }

        public string SettleTypeName { get; set; }

        public DateTime RegDate { get; set; }

        public DateTime ValidDateTo { get; set; }

        public int SeeStatus { get; set; }

        /// <summary>
        /// SeeTime is the only nullable date in this class, so it can be null where RegDate,
        /// ValidDateTo and Birthday default to DateTime.MinValue.
        /// </summary>
        public DateTime? SeeTime { get; set; }

        public string PatName { get; set; }

        public string IDNo { get; set; }

        public int Age { get; set; }

        public string AgeCaption { get; set; }

        public string SexCode { get; set; }

        public string SexName { get; set; }

        public DateTime Birthday { get; set; }

        public string PhoneNo { get; set; }

        public string Address { get; set; }

        /// <summary>
        /// PatInfoId has no counterpart in VEmr_Inpatient. It shares its name with the PatInfoId
        /// column of Emr_RecordItem.
        /// </summary>
        public string PatInfoId { get; set; }
		

        public VEmr_Outpatient()
        {
        }
	}
}
