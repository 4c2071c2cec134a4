/*
 * Input object with one string field, bkkp_sn, on top of EntityViewBase.
 */
using log4net;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    public class MI4204_ipt_feedetl : EntityViewBase
    {
        public string bkkp_sn { get; set; }
    }
}
