using System;

namespace EvtaVia.Extend
{
    public static partial class StringExtend
    {
        /// <summary>
        /// The enum member named by the text (ignoring case) or given by its number; the default
        /// when none.
        /// </summary>
        public static T ToEnum<T>(this string str)
        {
            str.StringToEnum(out T value);
            return value;
        }
    }

    public static partial class DateTimeExtend
    {
        /// <summary>
        /// The first day of the time's month (00:00).
        /// </summary>
        public static DateTime ToFirstDay(this DateTime time)
        {
            return new DateTime(time.Year, time.Month, 1);
        }

        /// <summary>
        /// The last day of the time's month (00:00).
        /// </summary>
        public static DateTime ToLastDay(this DateTime time)
        {
            return time.ToFirstDay().AddMonths(1).AddDays(-1);
        }
    }
}
