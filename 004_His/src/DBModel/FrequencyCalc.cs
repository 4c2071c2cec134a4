/*
 * A plain IFrequencyCalc with settable figures for FrequencyHelper.
 */
namespace His.DBModel
{
    public class FrequencyCalc : IFrequencyCalc
    {
        public int CycleUnitCount { get; set; }

        public int Cycle { get; set; }

        public int CycleCount { get; set; }
    }
}
