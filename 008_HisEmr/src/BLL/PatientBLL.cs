/*
 * Requests outpatient and inpatient lists for record writing through the inherited GetList, under
 * the Emr/Patient controller name. Outpatients take a patient query argument, and inpatients take
 * a plain paging argument.
 */
using System.Collections.Generic;
using EvtaVia.Win;
using His.Com.Emr.Outpatient;
using His.DBModel;

namespace His.Emr.BLL
{
    /// <summary>
    /// 写病历的病人（门诊、住院）
    /// </summary>
    class PatientBLL : BLLBase
    {
        protected override string ControllerName { get => "Emr/Patient"; }

        public List<VEmr_Outpatient> GetOutpatientList(ArgQueryPat arg)
        {
            return GetList<VEmr_Outpatient>(arg);
        }

        public List<VEmr_Inpatient> GetInpatientList(ArgPageData arg)
        {
            return GetList<VEmr_Inpatient>(arg);
        }
    }
}
