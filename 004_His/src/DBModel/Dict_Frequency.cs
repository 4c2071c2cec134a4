/*
 * Adds the behaviour of Dict_Frequency. GetTimes parses TimeValue, and GetTime and GetTimeLast
 * re-run that parse on each call, then pick one entry or return TimeSpan.MinValue when there is
 * none. GetOnceMinutes derives the minutes per dose, and implementing IFrequencyCalc lets
 * FrequencyHelper read this class's three cycle figures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.ORM.Entitys;

namespace His.DBModel
{
    public partial class Dict_Frequency : IFrequencyCalc
    {
        [EntityAttribute(IsNotField = true)]
        public decimal ArgDays { get; set; }

        [EntityAttribute(IsNotField = true)]
        public decimal ArgCount { get; set; }

        /// <summary>
        /// 读取具体的执行时间集合..
        /// <para>09:00,13:00</para>
        /// </summary>
        /// <returns></returns>
        public List<TimeSpan> GetTimes()
        {
            var items = new List<TimeSpan>();
            // When TimeValue is empty, the result is null rather than an empty list; GetTime and
            // GetTimeLast check for both.
            if (TimeValue.IsEmpty())
                return null;

            var token1 = TimeValue.SplitByNotEmpty(",");
            foreach (var a in token1)
            {
                var token2 = a.SplitByNotEmpty(":");
                // Each entry must split into at least an hour and a minute. Seconds are always 0,
                // so "13:30" becomes 13h30m.
                items.Add(new TimeSpan(token2[0].ToInt(), token2[1].ToInt(), 0));
            }

            return items;
        }

        /// <summary>
        /// 读取具体的执行时间..
        /// <para>09:00,13:00</para>
        /// </summary>
        /// <param name="cIndex">自动轮询</param>
        /// <returns></returns>
        public TimeSpan GetTime(int cIndex = 0)
        {
            var times = GetTimes();
            if (times == null || times.Count == 0)
            {
                return TimeSpan.MinValue;
            }

            // An index past the end falls back to the first time. With "09:00,13:00", index 1
            // gives 13:00 and index 2 gives 09:00.
            if (cIndex < times.Count)
            {
                return times[cIndex];
            }
            return times[0];
        }

        /// <summary>
        /// 最后一次执行的时间..
        /// </summary>
        /// <returns></returns>
        public TimeSpan GetTimeLast()
        {
            var times = GetTimes();
            if (times == null || times.Count == 0)
            {
                return TimeSpan.MinValue;
            }

            return times.Last();
        }

        /// <summary>
        /// 每一次的分钟数..
        /// </summary>
        /// <returns></returns>
        public int GetOnceMinutes()
        {
            // This uses integer arithmetic and divides before multiplying: 1440 / 3 * 1 = 480, but
            // 1440 / 7 truncates to 205. A CycleCount of 0 throws DivideByZeroException.
            return CycleUnitCount / CycleCount * Cycle;
        }
    }
}
