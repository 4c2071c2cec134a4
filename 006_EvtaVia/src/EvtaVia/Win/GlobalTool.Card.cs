using System;
using System.Globalization;
using EvtaVia.Win.Controls;
using His.Com;
using His.Com.Win;
using His.DBModel;

namespace EvtaVia.Win
{
    /// <summary>
    /// The readers the parts call: the patient of a read card, the patient's latest registration,
    /// the MI reader service, and the birthday, sex and age read from an 18-digit ID number.
    /// </summary>
    public static partial class GlobalTool
    {
        /// <summary>
        /// Reads the patient card and finds its patient.
        /// </summary>
        public static ApiResult<Pat_Info> ReadCard()
        {
            var no = ReadCardNo();
            if (!no) return ApiResult.RetErr<Pat_Info>(no.msg);
            var pat = QueryHelper.M.GetPatInfo(EmPatSearchEqual.就诊卡, no.data);
            return pat == null ? ApiResult.RetErr<Pat_Info>("卡号没有对应的患者") : ApiResult.RetOK(pat);
        }

        /// <summary>
        /// Reads the patient card and finds the patient's latest registration.
        /// </summary>
        public static ApiResult<Chr_Reg> ReadCardOpt()
        {
            var pat = ReadCard();
            if (!pat) return ApiResult.RetErr<Chr_Reg>(pat.msg);
            var reg = QueryHelper.M.GetReg(arg => arg.PatInfoId = pat.data.Id);
            return reg == null ? ApiResult.RetErr<Chr_Reg>("该患者没有挂号记录") : ApiResult.RetOK(reg);
        }

        /// <summary>
        /// Asks the MI reader service (setting MI_ReaderURL) with ?type= the reader type.
        /// </summary>
        public static ApiResult GetMIReader(string readType, DictExtend inData)
        {
            return ReadDevice<ApiResult>(Config.Settings.MI_ReaderURL, readType, inData);
        }

        public class ArgAnalyIDNo
        {
            public EditComboBox CoBoxIDType { get; set; }
            public EditDatePicker DtpBirthday { get; set; }
            public EditComboBox CoBoxSex { get; set; }
            public EditNumber TxtAge { get; set; }
            public EditComboBox CoBoxAgeUnit { get; set; }
            public EditText TxtIDNo { get; set; }
        }

        /// <summary>
        /// Fills birthday, sex and age from an 18-digit ID number (digits 7-14 the birthday, the
        /// 17th odd for male); any other text leaves them as they are.
        /// </summary>
        public static void AnalyIDNo(FrmBase frm, ArgAnalyIDNo arg)
        {
            var no = arg.TxtIDNo.Text.Trim();
            if (no.Length != 18 || !DateTime.TryParseExact(no.Substring(6, 8), "yyyyMMdd", null, DateTimeStyles.None, out var birthday)) return;
            arg.DtpBirthday.Value = birthday;
            arg.CoBoxSex.Text = (no[16] - '0') % 2 == 1 ? "男" : "女";
            if (ToAgeHis(birthday, out var age, out var unit))
            {
                arg.TxtAge.Value = age;
                arg.CoBoxAgeUnit.Text = unit;
            }
        }

        /// <summary>
        /// Age in whole years (岁), else months (月), else days (天); false for a birthday after
        /// today.
        /// </summary>
        public static bool ToAgeHis(DateTime birthday, out int age, out string unit)
        {
            var now = DateTime.Now.Date;
            age = 0;
            unit = "";
            if (birthday > now || birthday == DateTime.MinValue) return false;
            var years = now.Year - birthday.Year - (now < birthday.AddYears(now.Year - birthday.Year) ? 1 : 0);
            if (years >= 1) { age = years; unit = "岁"; return true; }
            var months = (now.Year - birthday.Year) * 12 + now.Month - birthday.Month - (now.Day < birthday.Day ? 1 : 0);
            if (months >= 1) { age = months; unit = "月"; return true; }
            age = (now - birthday.Date).Days;
            unit = "天";
            return true;
        }
    }
}
