/*
 * Holds one row of a test item view as a flat property set on EntityViewBase. Beyond the
 * treatment-style fields, it adds specimen, test tube, specimen type and print type, each as a
 * code and name pair that nothing here keeps in step. The class has no methods or validation.
 */
using System;

namespace His.DBModel
{
    /// <summary>
    /// 诊疗项目
    /// </summary>
    public class VMed_ItemTest : EvtaVia.ORM.Entitys.EntityViewBase
    {
        /// <summary>
        /// Amount is declared first but is an ordinary decimal property like the rest, and no other
        /// field feeds its value.
        /// </summary>
        public decimal Amount { get; set; }

        public string Id { get; set; }

        public string HosId { get; set; }

        public string CategoryCode { get; set; }

        public string CategoryName { get; set; }

        public string GroupNo { get; set; }

        public string GroupName { get; set; }
        public string GroupNamePY { get; set; }
        public string SpecimenCode { get; set; }

        public string SpecimenName { get; set; }

        public string TestTubeCode { get; set; }
        public string TestTubeName { get; set; }

        public string SpecimenTypeCode { get; set; }

        public string SpecimenTypeName { get; set; }

        public string PrintTypeCode { get; set; }

        public string PrintTypeName { get; set; }

        public string ExecDeptId { get; set; }

        public string ExecDeptName { get; set; }

        public bool IsOutpatient { get; set; }

        public bool IsInpatient { get; set; }

        public bool IsFree { get; set; }
        public bool IsOutside { get; set; }

        public bool IsLongOrder { get; set; }

        public bool IsShortOrder { get; set; }
      
        /// <summary>
        /// IsValid, like the other bool flags, reads false until something sets it.
        /// </summary>
        public bool IsValid { get; set; }
        public string Remark { get; set; }

        public DateTime AddTime { get; set; }

        public string AddUserId { get; set; }

        public string AddHost { get; set; }

        public DateTime? LastTime { get; set; }

        public string LastHost { get; set; }

        public string LastUserId { get; set; }

    }
}
