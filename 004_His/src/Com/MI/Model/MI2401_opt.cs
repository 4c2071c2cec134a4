/*
 * Carries one result object, which derives from EntityViewBase and holds a single mdtrt_id string.
 */
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    public class MI2401_opt
    {
        public MI2401_opt_result result { get; set; }
    }

    public class MI2401_opt_result : EntityViewBase
    {
        /// <summary>
        /// 医疗业务ID
        /// </summary>
        public string mdtrt_id { get; set; }
    }
}
