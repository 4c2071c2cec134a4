using System;

namespace EvtaVia.Extend
{
    public static partial class StringExtend
    {
        static readonly string[] ChinaDigits = { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };

        /// <summary>
        /// A time of day in Chinese words, as charts write it: 14:30 gives "十四时三十分", 09:00
        /// "九时", 10:05 "十时零五分".
        /// </summary>
        public static string ToChinaWord(this TimeSpan time)
        {
            string Num(int n)
            {
                if (n < 10) return ChinaDigits[n];
                return (n >= 20 ? ChinaDigits[n / 10] : "") + "十" + (n % 10 == 0 ? "" : ChinaDigits[n % 10]);
            }
            var text = Num(time.Hours) + "时";
            if (time.Minutes > 0) text += (time.Minutes < 10 ? "零" : "") + Num(time.Minutes) + "分";
            return text;
        }
    }
}
