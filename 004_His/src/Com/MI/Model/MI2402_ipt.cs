/*
 * Groups one dscginfo record with a list of diseinfo records.
 */
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    public class MI2402_ipt
    {
        public MI2402_ipt_dscginfo dscginfo { get; set; }
        public List<MI2402_ipt_diseinfo> diseinfo { get; set; }
    }
}
