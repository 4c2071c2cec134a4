/*
 * Handles sign-in, token refresh, sign-out and password actions. Login and the two password
 * actions go through LoginBLL. RefreshToken and LoginOut work directly on the shared static
 * LoginState.Obj, using the token that HttpContext.GetToken reads from the request.
 */
using EvtaVia.Com;
using EvtaVia.Com.Da;
using His.Com;
using Microsoft.AspNetCore.Mvc;
using static His.Com.Login;

namespace EvtaVia.Web.ApiControllers
{
    /// <summary>
    /// api/Login/*: Login gives the token the client sends in its Token header; RefreshToken swaps
    /// a live token for a new one.
    /// </summary>
    [UserAuthorize(false)]
    public class LoginController : BaseApiController<LoginBLL>
    {
        [HttpPost]
        public ApiResult<RetLogin> Login(ArgLogin arg)
        {
            return BLLObj.Login(arg);
        }

        [HttpPost]
        public ApiResult<RetLogin> RefreshToken()
        {
            // A null token is answered with the login-timed-out message, so the client must log in
            // again. Otherwise the new token and the user from the out parameter together form the
            // RetLogin.
            var token = LoginState.Obj.RefreshToken(HttpContext.GetToken(), out var user);
            if (token == null) return ApiResult.RetErr<RetLogin>("登录已超时，请重新登录");
            return ApiResult.RetOK(new RetLogin { Token = token, UserInfo = user });
        }

        [HttpPost]
        public ApiResult LoginOut()
        {
            LoginState.Obj.Remove(HttpContext.GetToken());
            return ApiResult.RetOK("已退出");
        }

        /// <summary>
        /// The class carries UserAuthorize(false). This action and ChangePwd add their own
        /// UserAuthorize with no argument, which gives them a different setting from Login,
        /// RefreshToken and LoginOut.
        /// </summary>
        [HttpPost]
        [UserAuthorize]
        public ApiResult VerifyPwd(ArgId arg)
        {
            return BLLObj.VerifyPwd(arg);
        }

        [HttpPost]
        [UserAuthorize]
        public ApiResult ChangePwd(ArgChangePwd arg)
        {
            return BLLObj.ChangePwd(arg);
        }
    }
}
