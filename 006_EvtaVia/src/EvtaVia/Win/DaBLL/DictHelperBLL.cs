/*
 * Read-only lookups behind SysManage/DictHelper. It covers administrative areas, area details,
 * generated codes, common dictionary entries and easy-code lookup for a word. It derives from
 * BLLBase rather than BLLCrud, so it has no add, edit or delete. Each method passes its argument
 * straight to GetResult or GetResultList, and only the shape of that argument differs between
 * them.
 */
using System.Windows.Forms;
using EvtaVia.Win;
using His.DBModel;

namespace EvtaVia.Win.DaBLL
{
    public class DictHelperBLL : BLLBase
    {
        protected override string ControllerName
        {
            get { return "SysManage/DictHelper"; }
        }

        /// <summary>
        /// 行政区
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<Dict_Area> GetAreas(His.Com.Sys.DictArea.ArgSearch arg)
        {
            // Takes the same DictArea search argument as DictAreaBLL but goes through this class's
            // controller.
            return GetResultList<Dict_Area>(arg);
        }

        /// <summary>
        /// 获取行政区详细信息
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        public ApiResultList<His.DBModel.VDict_AreaDetail> GetAreaDetail(ArgPageData arg)
        {
            return GetResultList<VDict_AreaDetail>(arg);
        }

        /// <summary>
        /// 获取编码表编码
        /// </summary>
        /// <param name="bNoType">编码类型</param>
        /// <returns></returns>
        public ApiResult<string> GetBNo(int bNoType)
        {
            // The code type goes out as a bare int, not wrapped in an ArgId.
            return GetResult<string>(bNoType);
        }

        /// <summary>
        /// 获取系统字典
        /// </summary>
        /// <param name="typeNo"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        public ApiResult<His.DBModel.Dict_Common> GetDict(short typeNo, string code)
        {
            // typeNo and code are passed as two separate arguments rather than as one argument
            // object.
            ApiResult<His.DBModel.Dict_Common> ret = GetResult<His.DBModel.Dict_Common>(typeNo, code);
            return ret;
        }

        public ApiResultList<Dict_Common> GetDicts(His.Com.Sys.DictCom.ArgSearch arg)
        {
            return GetResultList<Dict_Common>(arg);
        }

        public ApiResult<EvtaVia.Com.RetEasyCode> GetEasyCode(string word)
        {
            // The word goes out as a raw string, and the RetEasyCode result comes back as is.
            return GetResult<EvtaVia.Com.RetEasyCode>(word);
        }
    }
}
