/*
 * Declares a settable list of drug trace records for implementing models.
 */
using System.Collections.Generic;

namespace His.Com.MI.Model
{
    /// <summary>
    /// 药品追溯码信息
    /// </summary>
    public interface IDrugtracinfo
    {
        List<MI3500_ipt_drugtracinfo> drugtracinfo { get; set; }
    }
}
