/*
 * Converts between days and doses, reading cycleUnitCount * cycle / cycleCount as minutes per dose
 * against a 1440-minute day. GetCountByDay rounds up, substitutes a one-a-day frequency for a zero
 * cycle or cycleUnitCount, and throws on bad input. GetDayByCount has no such substitution or
 * checks, and GetDaysByFloor is GetDayByCount rounding down.
 */
using System;

namespace His.DBModel
{
    /// <summary>
    /// 基于天数的频次计算
    /// </summary>
    public static class FrequencyHelper
    {
        /// <summary>
        /// 默认：如果没有配置频次就按照1天1次 1440分钟..
        /// </summary>
        private static readonly decimal OneDayMins = 1440;

        /// <summary>
        /// 计算指定天数所消耗的量..
        /// </summary>
        /// <param name="model"></param>
        /// <param name="days"></param>
        /// <returns></returns>
        public static int GetCountByDay(this IFrequencyCalc model, decimal days)
        {
            return GetCountByDay(days, model.Cycle, model.CycleUnitCount, model.CycleCount);
        }

        public static int GetCountByDay(decimal days, int cycle, int cycleUnitCount, decimal cycleCount)
        {
            // An unconfigured frequency counts as one dose per day.
            if (cycle == 0 || cycleUnitCount == 0)
            {
                // For example, Cycle 0 with days 3 becomes 1, 1440 and 1, so denom is 1440 and the
                // result is 3 doses.
                cycle = 1;
                cycleUnitCount = (int)OneDayMins;
                cycleCount = 1;
            }

            if (cycleCount == decimal.Zero)
                throw new ArgumentException($"频次参数 CycleCount 不能为 0。入参：days={days}, Cycle={cycle}, CycleUnitCount={cycleUnitCount}, CycleCount={cycleCount}");

            //天次分钟： 天/次 * 天分钟 => 分钟/次
            var denom = (decimal)cycleUnitCount * cycle / cycleCount;
            // Zero inputs are already handled above, so this mainly catches sign mismatches. For
            // example, cycle -1 with cycleUnitCount 1440 and cycleCount 1 gives -1440.
            if (denom <= decimal.Zero)
                throw new ArgumentException($"频次参数计算结果无效（denom<=0）。入参：days={days}, Cycle={cycle}, CycleUnitCount={cycleUnitCount}, CycleCount={cycleCount}");

            //次 = （总）天/次 * （天分钟）分钟
            var count = days * OneDayMins / denom;

            // With denom positive, count is negative only when days is negative.
            if (count < decimal.Zero)
                throw new ArgumentOutOfRangeException(nameof(days), days, $"用药总次数不能为负。入参：days={days}, Cycle={cycle}, CycleUnitCount={cycleUnitCount}, CycleCount={cycleCount}");
            if (count > int.MaxValue)
                throw new ArgumentOutOfRangeException(nameof(days), count, $"用药总次数超出 int 范围（{count}）。入参：days={days}, Cycle={cycle}, CycleUnitCount={cycleUnitCount}, CycleCount={cycleCount}");

            // Rounding up keeps a part dose: days 2.5 with 1440, 1 and 3 gives denom 480 and count
            // 7.5, which is returned as 8.
            return (int)Math.Ceiling(count);
        }

        /// <summary>
        /// 计算指定总量可维持的天数..
        /// </summary>
        /// <param name="count">总量</param>
        /// <param name="cycle"></param>
        /// <param name="cycleUnitCount"></param>
        /// <param name="cycleCount"></param>
        /// <returns></returns>
        public static decimal GetDayByCount(decimal count, int cycle, int cycleUnitCount, decimal cycleCount)
        {
            //天 = 1.0 * 次/天 * 天分钟（1440） / 次（数）/ 周期（周）/周期（天）
            var days = 1.0m * cycle * cycleUnitCount / cycleCount * count / OneDayMins;
            // There is no zero substitution here: a cycle or cycleUnitCount of 0 gives 0 days, and
            // a zero cycleCount throws DivideByZeroException. For example, 1, 1440 and 6 with
            // count 15 gives 240 * 15 / 1440 = 2.5 days.
            return days;
        }

        /// <summary>
        /// 计算指定总数可维持的天数..
        /// </summary>
        /// <param name="model"></param>
        /// <param name="count"></param>
        /// <param name="isFloor">是否取整（药品）</param>
        /// <returns></returns>
        public static int GetDayByCount(this IFrequencyCalc model, decimal count, bool isFloor = false)
        {
            var days = GetDayByCount(count, model.Cycle, model.CycleUnitCount, model.CycleCount);
            //药品的天天计算就是可以用取值符合实际（1天6次的频次，用3片：=2.5天，应该取证为2天）
            if (isFloor)
            {
                // For the 2.5-day example this returns 2, while the default ceiling path returns
                // 3.
                return (int)Math.Floor(days);
            }

            return (int)Math.Ceiling(days);
        }

        /// <summary>
        /// 计算指定数量可维持几天..(实际按照取证处理)
        /// </summary>
        /// <param name="model"></param>
        /// <param name="count"></param>
        /// <returns>几天</returns>
        public static int GetDaysByFloor(this IFrequencyCalc model, decimal count)
        {
            //药品的天天计算就是可以用取值符合实际（1天6次的频次，用3片：=2.5天，应该取证为2天）
            int days = GetDayByCount(model, count, true);
            return days;
        }
    }
}
