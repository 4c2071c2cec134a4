/*
 * String and TextBox extensions that fetch PY and WB codes for text through
 * DictHelper.GetEasyCode. ToEasyCode is the single point that splits the result into two out
 * values. SetEasyCode hooks a TextBox's Leave event so the codes are filled into other boxes when
 * the user leaves the source box.
 */
using System;

using System.Windows.Forms;
using EvtaVia.Extend;
using EvtaVia.ORM;
using EvtaVia.Com;
namespace EvtaVia.Win
{
    /// <summary>
    /// 简易码扩展
    /// </summary>
    public static class EasyCode
    {


        /// <summary>
        /// 转换简易码
        /// </summary>
        /// <param name="src"></param>
        /// <param name="pyCode"></param>
        /// <param name="wbCode"></param>
        /// <returns></returns>
        public static bool ToEasyCode(this string src, out string pyCode, out string wbCode)
        {


            var req = DictHelper.GetEasyCode( src);
            // A null result sets both outputs to null and returns false, so callers can keep their
            // old values.
            if (req == null)
            {
                pyCode = null; wbCode = null;
                return false;
            }
            pyCode = req.PY;wbCode= req.WB;
            return true;

        }
        /// <summary>
        /// 转换拼音码
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static string ToPYCode(this string src)
        {
  

            return DictHelper.GetPYCode(src);
        }
        /// <summary>
        /// 转换五笔码
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        public static string ToWBCode(this string src)
        {

            string wbcode, pycode;
            // The bool result is ignored; a failed lookup leaves wbcode null.
            ToEasyCode(src, out pycode, out wbcode);
            return wbcode;


        }

        /// <summary>
        /// 设置简易码包括拼音码WB码
        /// TextBox各项输入转换为简易码
        /// </summary>
        /// <param name="src">原始Control</param>
        /// <param name="pyBox">要输出鹅拼音Control</param>
        /// <param name="wbBox">要输出的五笔Control</param>
        public static void SetEasyCode(this TextBox src, TextBox pyBox, TextBox wbBox = null)
        {
            EventHandler onLeave = (sender, e) =>
             {
                 // Blank text triggers no lookup and leaves the target boxes untouched, and a
                 // failed lookup also leaves them as they were. Either target may be null to skip
                 // it.
                 if (string.IsNullOrWhiteSpace(src.Text)) return;
                 string pyCode, wbCode;

                 if (ToEasyCode(src.Text, out pyCode, out wbCode))
                 {

                     if (pyBox != null)
                     {
                         pyBox.Text = pyCode;
                     }
                     if (wbBox != null)
                     {
                         wbBox.Text = wbCode;
                     }

                 }

             };
            src.Leave -= onLeave;
            src.Leave += onLeave;

        }






    }
}
