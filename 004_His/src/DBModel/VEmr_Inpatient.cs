/*
 * Carries one row of an inpatient view and derives from EntityViewBase rather than EntityBase. Its
 * plain auto-properties have no column attributes, and their setters call no change tracking. It
 * lists the same visit and patient fields as VEmr_Outpatient but has no SeeTime or PatInfoId.
 */
using System;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
	public class VEmr_Inpatient : EntityViewBase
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

        /// <summary>
        /// RegDate, ValidDateTo and Birthday are non-nullable, so an unset date appears as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime RegDate { get; set; }

        public DateTime ValidDateTo { get; set; }

        public int SeeStatus { get; set; }

        public string PatName { get; set; }

        public string IDNo { get; set; }

        /// <summary>
        /// Age is an int that defaults to 0, and it sits beside the text column AgeCaption.
        /// </summary>
        public int Age { get; set; }

        public string AgeCaption { get; set; }

        public string SexCode { get; set; }

        public string SexName { get; set; }

        public DateTime Birthday { get; set; }

        public string PhoneNo { get; set; }

        public string Address { get; set; }
		

        public VEmr_Inpatient()
        {
        }
	}
}
