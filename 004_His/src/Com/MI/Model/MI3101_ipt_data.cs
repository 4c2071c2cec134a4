/*
 * Bundles patient_dtos with an array of rule_ids and a trig_scen string.
 */
namespace His.Com.MI.Model
{
    public class MI3101_ipt_data
    {
        public MI3101_ipt_patient_dtos patient_dtos { get; set; }
        public string[] rule_ids { get; set; }
        public string trig_scen { get; set; }
    }
}
