using System;
using System.Reflection;
using EvtaVia.Extend;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;

namespace EvtaVia.Com
{
    /// <summary>
    /// Lets a request in only with a live token (header or cookie Config.TokenName). An attribute
    /// on the action wins over one on the controller, so [UserAuthorize(false)] opens one action
    /// or one controller. The client's CLIENT_STATUS header (RSA of "hosId;clientId;timestamp")
    /// gives the HosId and ClientId headers the controllers read.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class UserAuthorizeAttribute : Attribute, IAuthorizationFilter
    {
        public UserAuthorizeAttribute() : this(true)
        {
        }
        public UserAuthorizeAttribute(bool isAuth)
        {
            IsAuth = isAuth;
        }

        public bool IsAuth { get; }

        public void OnAuthorization(AuthorizationFilterContext context)
        {
            SetClientStatus(context.HttpContext);
            var action = context.ActionDescriptor as ControllerActionDescriptor;
            var attr = action?.MethodInfo.GetCustomAttribute<UserAuthorizeAttribute>()
                ?? action?.ControllerTypeInfo.GetCustomAttribute<UserAuthorizeAttribute>() ?? this;
            if (!attr.IsAuth) return;
            if (LoginState.Obj.CheckToken(context.HttpContext.GetToken(), out _)) return;
            OnRefuse(context);
        }

        protected virtual void OnRefuse(AuthorizationFilterContext context)
        {
            context.Result = new ObjectResult(new ApiResult { code = 401, msg = "未登录或登录已超时" }) { StatusCode = 401 };
        }

        private static void SetClientStatus(HttpContext context)
        {
            var status = context.GetHeader("CLIENT_STATUS");
            if (status.IsEmpty() || context.GetHeader("HosId").IsNotEmpty()) return;
            try
            {
                var s = LoginState.Obj.DataDecrypt(status).Split(';');
                context.Request.Headers["HosId"] = s[0];
                context.Request.Headers["ClientId"] = s[1];
            }
            catch (Exception ex)
            {
                LogHelper.LogObj.Warn("CLIENT_STATUS 无法解密", ex);
            }
        }
    }

    /// <summary>
    /// For web pages: without a live token the browser is sent to Config.LoginPageUrl.
    /// </summary>
    public class UserPageAuthorizeAttribute : UserAuthorizeAttribute
    {
        protected override void OnRefuse(AuthorizationFilterContext context)
        {
            context.Result = new RedirectResult(Config.THIS.LoginPageUrl);
        }
    }
}
