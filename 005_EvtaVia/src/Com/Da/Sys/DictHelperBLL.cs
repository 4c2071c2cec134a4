/*
 * Serves the client's lookups: common dictionaries unpaged, areas and area details paged, and a
 * word's pinyin and wubi codes from DataCacheCom. BLLSysExtend hands out business numbers from a
 * hospital's Com_BNo row for a type. Under one lock it reads the counter, writes the next value
 * and date back, then builds the number text.
 */
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.ORM.Cores;
using His.Com.Sys;
using His.DBModel;

namespace EvtaVia.Com.Da.Sys
{
    /// <summary>
    /// Read-only lookups the client's dropdowns and input helpers use: common dictionaries, areas,
    /// pinyin/wubi codes.
    /// </summary>
    public class DictHelperBLL : BLLBase
    {
        public ApiResultList<Dict_Common> GetDicts(DictCom.ArgSearch arg)
        {
            var ls = GetList<Dict_Common>(q =>
            {
                // DictType and DictTypes may both be set; their conditions are ANDed, so a row
                // must match both.
                if (arg.DictType.HasValue) q.WhereAnd(s => s.DictType == arg.DictType.Value);
                if (arg.DictTypes?.Length > 0)
                {
                    var types = arg.DictTypes;
                    q.WhereAnd(s => types.Contains(s.DictType));
                }
                if (arg.DictCode.IsNotEmpty()) q.WhereAnd(s => s.DictCode == arg.DictCode);
                if (arg.SearchVal.IsNotEmpty())
                {
                    var likeStr = arg.SearchValLike;
                    q.WhereAnd(s => s.WEx_Like(s.DictValue, likeStr) || s.WEx_Like(s.DictValuePY, likeStr) || s.WEx_Like(s.DictCode, likeStr));
                }
                q.OrderBy(s => s.DictType).OrderBy(s => s.DictValueOrderNo);
            });
            return RetOK(ls, ls.Count);
        }

        public ApiResult<RetEasyCode> GetEasyCode(string word)
        {
            // A null word is passed on as an empty string.
            DataCacheCom.GetWordCode(word ?? "", out var py, out var wb);
            return RetOK(new RetEasyCode { PY = py, WB = wb });
        }

        public ApiResultList<Dict_Area> GetAreas(DictArea.ArgSearch arg)
        {
            return GetPagerList<Dict_Area>(arg, q =>
            {
                // PCode picks the children of one area, and AreaLevel limits the result to the
                // listed levels.
                if (arg.PCode.IsNotEmpty()) q.WhereAnd(s => s.PCode == arg.PCode);
                if (arg.AreaLevel?.Length > 0)
                {
                    var levels = arg.AreaLevel;
                    q.WhereAnd(s => levels.Contains(s.AreaLevel));
                }
                if (arg.SearchVal.IsNotEmpty())
                {
                    var likeStr = arg.SearchValLike;
                    q.WhereAnd(s => s.WEx_Like(s.AreaName, likeStr) || s.WEx_Like(s.AreaNamePY, likeStr) || s.WEx_Like(s.AreaCode, likeStr));
                }
                q.OrderBy(s => s.AreaCode);
            });
        }

        public ApiResultList<VDict_AreaDetail> GetAreaDetail(ArgPageData arg)
        {
            return GetPagerList<VDict_AreaDetail>(arg, q =>
            {
                if (arg.SearchVal.IsNotEmpty())
                {
                    var likeStr = arg.SearchValLike;
                    q.WhereAnd(s => s.WEx_Like(s.AreaName, likeStr) || s.WEx_Like(s.AreaNamePY, likeStr));
                }
                q.OrderBy(s => s.AreaCode);
            });
        }
    }

    /// <summary>
    /// Shared business helpers of the Sys classes.
    /// </summary>
    public static class BLLSysExtend
    {
        /// <summary>
        /// The next number of a business type (Com_BNo of the hospital): FrontStr + date by
        /// DateFormat + MaxValue padded to MaxValueLength + BackStr. With a DateFormat the count
        /// starts again at 1 on a new day.
        /// </summary>
        public static ApiResult<string> GetBNo(BLLBase bll, int bType)
        {
            // One server process hands out the numbers, so a lock keeps two calls from one value.
            lock (BNoLock)
            {
                return NextBNo(bll, bType);
            }
        }

        private static readonly object BNoLock = new object();

        private static ApiResult<string> NextBNo(BLLBase bll, int bType)
        {
            // The hospital is the BLL's HosId, or the current user's OrgId when that is empty.
            var hosId = bll.HosId.IsEmpty() ? bll.CurrUser?.OrgId : bll.HosId;
            var db = bll.DB;
            var m = db.Query<Com_BNo>(s => s.HosId == hosId && s.BType == bType).ToEntity();
            if (m == null) return bll.RetErr<string>("未配置编号规则: " + bType);
            var now = bll.GetNowTime();
            // With a DateFormat, the counter restarts at 1 when the last date was another day;
            // without one it only grows. For example, MaxValue 41 from yesterday with a format
            // gives 1, and the same day gives 42.
            var value = m.DateFormat.IsNotEmpty() && m.LastDate.Date != now.Date ? 1 : m.MaxValue + 1;
            var u = new Com_BNo { HosId = m.HosId, BType = m.BType, MaxValue = value, LastDate = now };
            // The entity carries HosId and BType with the new MaxValue and LastDate, and it is
            // written before the text is built.
            db.Update(u);
            // For example, FrontStr "MZ", a DateFormat, value 7, MaxValueLength 4 and an empty
            // BackStr give "MZ", the formatted date, then "0007". PadLeft never cuts, so 12345
            // stays 12345.
            var no = m.FrontStr + (m.DateFormat.IsNotEmpty() ? now.ToString(m.DateFormat) : "") + value.ToString().PadLeft(m.MaxValueLength, '0') + m.BackStr;
            return bll.RetOK(no, "");
        }
    }
}
