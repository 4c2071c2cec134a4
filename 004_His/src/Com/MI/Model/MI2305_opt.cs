/*
 * Pairs one setlinfo record with an array of setldetail records.
 */
using EvtaVia.ORM.Entitys;
using System.Xml.Serialization;

namespace His.Com.MI.Model
{
    public class MI2305_opt
    {
        public MI2305_opt_setlinfo setlinfo { get; set; }

        public MI2305_opt_setldetail[] setldetail { get; set; }
    }
}
