/*
 * Converts between a dose and a count of minimum-dose units: dose = MinDosage × count, and count =
 * dose ÷ MinDosage, which is 0 when MinDosage is 0 (0.5 ÷ 0.25 gives 2). The extension overloads
 * read MinDosage and OnceDosage from IDrugDosageCalc.
 */
namespace His.DBModel
{
	public static class DrugDosageHelper
	{
		public static decimal GetOnceDosage(decimal minDosage, decimal onceCount)
		{
			return minDosage * onceCount;
		}
		public static decimal GetOnceDosage(this IDrugDosageCalc m, decimal onceCount)
		{
			return GetOnceDosage(m.MinDosage, onceCount);
		}
		public static decimal GetOnceCount(decimal minDosage, decimal onceDosage)
		{
			if (minDosage == 0)
				return 0;
			else
				return onceDosage / minDosage;
		}
		public static decimal GetOnceCount(this IDrugDosageCalc m, decimal onceDosage)
		{
			return GetOnceCount(m.MinDosage, onceDosage);
		}
		public static decimal GetOnceCount(this IDrugDosageCalc m)
		{
			return GetOnceCount(m.MinDosage, m.OnceDosage);
		}
	}
}
