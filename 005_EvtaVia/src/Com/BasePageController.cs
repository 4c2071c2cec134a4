/*
 * Base controllers for MVC pages that mirror the API base: they give lazily cached access to the
 * current user, client IP, and the HosId and ClientId headers, behind the
 * UserPageAuthorizeAttribute filter. The generic subclass builds its business object on first use
 * and gives it this controller as the login session, so page actions and the business layer see
 * the same request values.
 */
using EvtaVia.ORM.Cores;
using EvtaVia.Com;
using EvtaVia.Com.Da;
using System.Linq.Expressions;
using EvtaVia.Extend;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Hosting;
using static EvtaVia.LogHelper;
using Microsoft.Extensions.Primitives;

namespace EvtaVia.Com
{
    /// <summary>
    /// 网站页面继承的Base
    /// </summary>
    [UserPageAuthorizeAttribute]
    public class BasePageController : Controller, ILoginSession, IApiResultExtend
    {
        /// <summary>
        /// The value is cached for this controller instance, which means one request. A null user
        /// from LoginState.Get is not cached, so the lookup is repeated on each read.
        /// </summary>
        LoginUser _CurrUser;
        /// <summary>
        /// 当前用户，如果未获取到，返回null
        /// </summary>
        public LoginUser CurrUser
        {
            get
            {
                if (_CurrUser is null)
                {
                    var token = this.HttpContext.GetToken();
                    _CurrUser = LoginState.Get(token);
                }
                return _CurrUser;
            }
        }

        /// <summary>
        /// RemoteIp and LoginHost share this field. One passes Request.HttpContext and the other
        /// HttpContext, which are the same context inside a controller.
        /// </summary>
        string _RemoteIp;
        /// <summary>
        /// 获取客户端IP
        /// </summary>
        protected string RemoteIp
        {
            get
            {
                if (_RemoteIp is null)
                {
                    _RemoteIp = ExHttpContext.GetRemoteIp(Request.HttpContext);
                }
                return _RemoteIp;
            }
        }

        /// <summary>
        /// 获取客户端IP
        /// </summary>
        public string LoginHost
        {
            get
            {
                if (_RemoteIp is null)
                {
                    _RemoteIp = ExHttpContext.GetRemoteIp(HttpContext);
                }
                return _RemoteIp;
            }
        }

        string _HosId;
        /// <summary>
        /// 获取医院标识
        /// </summary>
        public string HosId
        {
            get
            {
                if (_HosId is null)
                {
                    // The header is named after the property, "HosId". When the header is missing
                    // the result is null and is looked up again on the next read.
                    _HosId = Request.HttpContext.GetHeader(nameof(HosId));
                }
                return _HosId;
            }
        }

        string _ClientId;
        /// <summary>
        /// 获取客户端标识
        /// </summary>
        public string ClientId
        {
            get
            {
                if (_ClientId is null)
                {
                    // The header named "ClientId" is read the same way and cached only once it has
                    // a non-null value.
                    _ClientId = Request.HttpContext.GetHeader(nameof(ClientId));
                }
                return _ClientId;
            }
        }
    }

    /// <summary>
    /// 网站页面继承的Base,Login
    /// </summary>
    /// <typeparam name="TBLLObj"></typeparam>
    public class BasePageController<TBLLObj> : BasePageController where TBLLObj : ILoginSessionSet, new()
    {
        /// <summary>
        /// The business object is created once per controller instance, when it is first needed.
        /// </summary>
        TBLLObj _BLLObj;
        /// <summary>
        /// 主业务对象
        /// </summary>
        protected TBLLObj BLLObj
        {
            get
            {
                if (_BLLObj is null)
                {
                    _BLLObj = new TBLLObj();
                    // The business object gets this page controller as its session, so the user
                    // and header values it reads come from the current page request.
                    _BLLObj.SetLoginSession(this);
                }
                return _BLLObj;
            }
        }
    }
}
