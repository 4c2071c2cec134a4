/*
 * Base client for the server's web API. Each instance is built with the server address, which is
 * read once from Config.Settings. Calls are routed under "api/" plus the controller name a
 * subclass supplies, and the class also offers shared calls for server time and keep-alive.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using System.Collections.Generic;
using System;

namespace EvtaVia.Win
{
    /// <summary>
    /// Da基类
    /// </summary>
    public class BLLBase:WebApiClient
    {
        public List<AdSearchDetail> AdSearchList { get; } = new List<AdSearchDetail>();


        /// <summary>
        /// Runs once, on first use of BLLBase, so Config.Init must have run before then; otherwise
        /// ServerUrl stays null for every instance.
        /// </summary>
        static BLLBase()
        {
            ServerUrl = Config.Settings?.ServerUrl;

        }
        static string ServerUrl { get; }
        public BLLBase() : base(ServerUrl)
        {
        }
        #region 数据库辅助

        /// <summary>
        /// base只是用来WebApiClient读取ApiAttribute传递的参数
        /// </summary>
        protected override string BaseUrl
        {
            get
            {
                // A subclass whose ControllerName is "Dept" gets "api/Dept"; otherwise the result
                // is null.
                if (ControllerName.IsNotEmpty())
                    return "api/" + ControllerName;
                return null;
            }
        }

        /// <summary>
        /// 控制器名称
        /// </summary>
        protected virtual string ControllerName { get; set; }

        #endregion

        /// <summary>
        /// 获取服务器时间
        /// </summary>
        /// <returns></returns>
        [WebApi("api/EvtaVia/GetServerTime")]
        public DateTime GetServerTime()
        {
            var ret= GetResult<DateTime>();
            // A failed result is turned into an exception carrying the server's msg, so callers
            // get either a DateTime or an exception.
            if (!ret)
            {
                throw  new Exception("请求服务器时间失败，" + ret.msg);
            }
            return ret.data;
        }


        /// <summary>
        /// 保持和服务端的联结
        /// </summary>
        /// <returns></returns>
        [WebApi("api/EvtaVia/KeepLive")]
        public ApiResult KeepLive()
        {
            var ret = GetResult();

            return ret;
        }
        public string NewId()
        {
            return GuidHelper.NewId();
        }

        public void ClearADSql()
        {
            AdSearchList.Clear();
        }

    }
}
