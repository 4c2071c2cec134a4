/*
 * Holds a single ipt_psn_sp_flag_detl_id string on an EntityViewBase subclass.
 */
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    public class MI2406_opt_IptPsnSpFlagRegOut : EntityViewBase
    {
        public string ipt_psn_sp_flag_detl_id { get; set; }
    }
}
