/*
 * Groups one mdtrtinfo record with a list of diseinfo records.
 */
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    public class MI2401_ipt
    {
        public MI2401_ipt_mdtrtinfo mdtrtinfo { get; set; }
        public List<MI2401_ipt_diseinfo> diseinfo { get; set; }
    }
}
