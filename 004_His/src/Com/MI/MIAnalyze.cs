/*
 * Defines the request arguments for pre-visit and outpatient analysis. Both carry a registration
 * Id, and the outpatient one also carries a charge number.
 */
using EvtaVia;
using His.DBModel;

namespace His.Com.MI
{
   public class MIAnalyze
    {
       //院前解析
       public class ArgBeforeAnalyze
       {
         
           //登记Id
           public string RegId { get; set; }

       }
       //门诊解析
       public class ArgCourseAnalyze
       {

           //登记Id
           public string RegId { get; set; }

           //划价单号
           public string ChargeNo { get; set; }
       }
    }
}
