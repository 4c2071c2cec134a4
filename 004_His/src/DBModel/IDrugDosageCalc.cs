/*
 * Exposes read-only once and minimum dosages as decimals for dosage calculation.
 */
namespace His.DBModel
{
    /// <summary>
    /// 药品剂量计算
    /// </summary>
    public interface IDrugDosageCalc
    {
        decimal OnceDosage { get; }

        decimal MinDosage { get; }
    }
}
