/*
 * Holds one adminfo record with a diseinfo list, plus a separate EntityViewBase class that carries
 * three string flags.
 */
using System.Collections.Generic;
using EvtaVia.ORM.Entitys;

namespace His.Com.MI.Model
{
    public class MI2403_ipt
    {
        public MI2403_ipt_adminfo adminfo { get; set; }

        public List<MI2403_ipt_diseinfo> diseinfo { get; set; }
    }
    public class MI2403_ipt_exp : EntityViewBase
    {
        public string trumFlag { get; set; }
        public string relTtpFlag { get; set; }
        public string iptType { get; set; }
    }
}
