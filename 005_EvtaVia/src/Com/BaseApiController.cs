/*
 * Base controllers that give each API request lazily cached access to the logged-in user, client
 * IP and two request headers, and build a business object that gets this controller as its login
 * session. The user, IP and header values are each resolved on first read and then kept in a field
 * for the rest of the controller instance's life. The generic subclass creates its TBLLObj on
 * first use of BLLObj and passes itself in through SetLoginSession. The CRUD controllers form a
 * chain of defaults: the two-argument form uses ArgPageData as the list argument, and the
 * three-argument form uses TSaveModel as the list model. The four-argument form sends its GetList,
 * Add, Update and Del POST actions straight to BLLObj.
 */
using EvtaVia;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.Com;
using EvtaVia.Com.Da;
using EvtaVia.Extend;
using static EvtaVia.LogHelper;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.Entitys;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;

namespace EvtaVia.Com
{
    /// <summary>
    /// Api Base
    /// </summary>
    [Route("api/[controller]/[action]")]
    [ApiController]
    [UserAuthorizeAttribute]//用户登录拦截器
    [LogFilterAttribute]//日志拦截器
    public class BaseApiController : ControllerBase, ILoginSession, IApiResultExtend
    {
        /// <summary>
        /// ASP.NET Core creates a controller for each request by default, so this cache lasts for a
        /// single request.
        /// </summary>
        LoginUser _CurrUser;
        /// <summary>
        /// 当前用户，如果未获取到，返回null
        /// </summary>
        public LoginUser CurrUser
        {
            get
            {
                // When LoginState.Get returns null the field stays null, so every later read
                // repeats the token lookup.
                if (_CurrUser is null)
                {
                    var token = HttpContext.GetToken();
                    _CurrUser = LoginState.Get(token);
                }
                return _CurrUser;
            }
        }

        /// <summary>
        /// ClientIp and LoginHost share this field, so whichever is read first resolves the address
        /// for both.
        /// </summary>
        string _ClientIp;
        /// <summary>
        /// 获取客户端IP
        /// </summary>
        protected string ClientIp
        {
            get
            {
                if (_ClientIp is null)
                {
                    // GetRemoteIp prefers the X-Forwarded-For header and falls back to the
                    // connection's remote address.
                    _ClientIp = ExHttpContext.GetRemoteIp(Request.HttpContext);
                }
                return _ClientIp;
            }
        }

        /// <summary>
        /// 获取客户端IP
        /// </summary>
        public string LoginHost
        {
            get
            {
                if (_ClientIp is null)
                {
                    // This is the same lookup as ClientIp and fills the same field, so the two
                    // properties always return the same value.
                    _ClientIp = ExHttpContext.GetRemoteIp(Request.HttpContext);
                }
                return _ClientIp;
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
                    // The header name is the property name itself, "HosId". A missing header gives
                    // null, which is not cached, so the lookup is retried on each read.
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
                    // This reads the header named "ClientId" and caches it the same way as HosId,
                    // including the retry when the header is absent.
                    _ClientId = Request.HttpContext.GetHeader(nameof(ClientId));
                }
                return _ClientId;
            }
        }
    }

    /// <summary>
    /// Api带Login
    /// </summary>
    /// <typeparam name="TBLLObj"></typeparam>
    public class BaseApiController<TBLLObj> : BaseApiController where TBLLObj : ILoginSessionSet, new()
    {
        /// <summary>
        /// The business object is created lazily and shared by every action call made on this
        /// controller instance.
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
                    // The session handed over is this controller, whose CurrUser, LoginHost, HosId
                    // and ClientId properties each resolve on their first read.
                    _BLLObj.SetLoginSession(this); //设置会话，TBLL可以获取用户信息
                }
                return _BLLObj;
            }
        }
    }

    /// <summary>
    /// Api带标准增删改查操作
    /// </summary>
    /// <typeparam name="TBLL">用来操作的业务对象</typeparam>
    /// <typeparam name="TSaveModel">对象修改、增加的对象</typeparam>
    public class BaseApiCrudController<TBLL, TSaveModel> : BaseApiCrudController<TBLL, TSaveModel, ArgPageData> where TBLL : BLLCrudBase<TSaveModel>, new() where TSaveModel : EntityBase, new()
    {
    }

    /// <summary>
    /// Api带标准增删改查操作
    /// </summary>
    /// <typeparam name="TBLL">用来操作的业务对象</typeparam>
    /// <typeparam name="TSaveModel">对象修改、增加的对象</typeparam>
    /// <typeparam name="TGetListArg">列表查询参数</typeparam>
    public class BaseApiCrudController<TBLL, TSaveModel, TGetListArg> : BaseApiCrudController<TBLL, TSaveModel, TSaveModel, TGetListArg> where TBLL : BLLCrudBase<TGetListArg, TSaveModel, TSaveModel>, new() where TSaveModel : EntityBase, new() where TGetListArg : ArgPageData, new()
    {
    }

    /// <summary>
    /// Api带标准增删改查操作
    /// </summary>
    /// <typeparam name="TBLL">用来操作的业务对象</typeparam>
    /// <typeparam name="TSaveModel">对象修改、增加的对象</typeparam>
    /// <typeparam name="TListModel">列表结果对象</typeparam>
    /// <typeparam name="TListArg">列表查询参数</typeparam>
    public class BaseApiCrudController<TBLL, TSaveModel, TListModel, TListArg> : BaseApiController<TBLL> where TBLL : BLLCrudBase<TListArg, TSaveModel, TListModel>, new() where TSaveModel : EntityBase, new() where TListModel : EntityViewBase, new() where TListArg : ArgPageData, new()
    {
        /// <summary>
        /// 查询列表
        /// </summary>
        /// <param name="arg">查询参数</param>
        /// <returns></returns>
        [HttpPost]
        public virtual ApiResultList<TListModel> GetList(TListArg arg)
        {
            // With [ApiController], complex parameters such as arg are bound from the request
            // body, and the result from the business object is returned unchanged.
            return BLLObj.GetList(arg);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [HttpPost]
        public virtual ApiResult Add(TSaveModel arg)
        {
            // The posted TSaveModel is passed to the business object as is; the controller adds no
            // checks before Add.
            return BLLObj.Add(arg);
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [HttpPost]
        public virtual ApiResult Update(TSaveModel arg)
        {
            return BLLObj.Update(arg);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="arg"></param>
        /// <returns></returns>
        [HttpPost]
        public virtual ApiResult Del(TSaveModel arg)
        {
            // Delete receives a whole TSaveModel rather than a key, so clients post the entity to
            // remove it.
            return BLLObj.Del(arg);
        }
    }
}
