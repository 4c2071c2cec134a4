using System;

namespace EvtaVia.Extend
{
    /// <summary>
    /// Dates as ages (used by the EMR client).
    /// </summary>
    public static partial class TimeExtend
    {
        /// <summary>
        /// Whole years from the birthday to today (0 for a birthday not yet come).
        /// </summary>
        public static int ToAgeYear(this DateTime birthday)
        {
            var today = DateTime.Today;
            var age = today.Year - birthday.Year;
            if (birthday.Date > today.AddYears(-age)) age--;
            return Math.Max(0, age);
        }
    }
}
