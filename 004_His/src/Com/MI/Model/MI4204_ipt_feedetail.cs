/*
 * Input object carrying two string identifiers on top of EntityViewBase.
 */
using EvtaVia.ORM.Entitys;
using log4net;

namespace His.Com.MI.Model
{
    public class MI4204_ipt_feedetail:EntityViewBase
    {
        public string fixmedins_mdtrt_id { get; set; }
        public string fixmedins_code { get; set; }
    }
}
