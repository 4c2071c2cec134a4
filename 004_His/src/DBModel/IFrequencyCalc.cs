/*
 * Exposes three settable integer cycle values used for frequency calculation.
 */
namespace His.DBModel
{
    /// <summary>
    /// 频次计算
    /// </summary>
    public interface IFrequencyCalc
    {
        int CycleUnitCount { get; set; }

        int Cycle { get; set; }

        int CycleCount { get; set; }
    }
}
