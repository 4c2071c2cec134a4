/*
 * Subclass adding no members, so it carries exactly what MI4205_ipt_mdtrtinfo_new defines.
 */
using log4net;

namespace His.Com.MI.Model
{
    public class MI4205_ipt_mdtrtinfo_ex: MI4205_ipt_mdtrtinfo_new
    {
        

    }
}
