/*
 * Holds one user row of a view as plain properties on EntityViewBase. Nothing here checks the
 * values, so callers must allow for null strings and a null Birthday.
 */
using System;

namespace His.DBModel
{
    /// <summary>
    /// 系统用户
    /// </summary>
    public class VUserInfo : EvtaVia.ORM.Entitys.EntityViewBase
    {
        public string Id { get; set; }

        public string HosId { get; set; }

        public string LoginName { get; set; }

        public string EmpNo { get; set; }

        public string EmpName { get; set; }

        public string PhoneNo { get; set; }

        public string SexName { get; set; }

        public DateTime? Birthday { get; set; }

        public string IDNo { get; set; }

        public string LevlName { get; set; }

        public string EmpTypeName { get; set; }

        public string PsnCertNo1 { get; set; }

        public string PsnCertNo2 { get; set; }
    }
}
