/*
 * Calls used by the main MDI window: the role's menu, logout, password check and password change.
 * It declares no ControllerName, and each method names its full api/ route in its WebApi
 * attribute. The password calls read LoginType from the settings and RSA-encrypt the password
 * values only when it is 1.
 */
using EvtaVia.Win;
using System.Collections.Generic;

namespace EvtaVia.Win.DaBLL
{
    public class MDIBLL : BLLBase
    {
        /// <summary>
        /// 获取菜单数据
        /// </summary>
        /// <returns></returns>
        [WebApi("api/SysManage/MenuRole/GetMenuByRole")]
        public List<His.DBModel.Sys_RoleMenu> GetMenuByRole()
        {
            // Uses GetList, so the result is a plain List with no ApiResult wrapper around it.
            return GetList<His.DBModel.Sys_RoleMenu>();
        }

        [WebApi("api/Login/LoginOut")]
        public ApiResult LoginOut()
        {
            return GetResult();
        }

        /// <summary>
        /// 验证密码
        /// </summary>
        /// <param name="pwd"></param>
        /// <returns></returns>
        [WebApi("api/Login/VerifyPwd")]
        public ApiResult VerifyPwd(string pwd)
        { 
            // LoginType is read on every call, so a changed setting takes effect on the next
            // check.
            int loginType = EvtaVia.Win.Config.Settings.LoginType;
            if (loginType == 1)
            {
                // For LoginType 1, the password goes out RSA-encrypted. For any other value, it is
                // sent exactly as typed.
                pwd = RSAEncrypt(pwd);
            }
            return GetResult(new His.Com.ArgId(pwd));
        }

        [WebApi("api/Login/ChangePwd")]
        public ApiResult ChangePwd(His.Com.Login.ArgChangePwd arg)
        {
            // The login type is copied onto the argument so it travels with the request, whatever
            // its value.
            arg.LoginType = EvtaVia.Win.Config.Settings.LoginType;
            if (arg.LoginType == 1)
            {
                // All three password fields are encrypted together, which keeps them comparable on
                // the receiving side.
                arg.OldPwd = RSAEncrypt(arg.OldPwd);
                arg.NewPwd1 = RSAEncrypt(arg.NewPwd1);
                arg.NewPwd2 = RSAEncrypt(arg.NewPwd2);
            }
            return GetResult(arg);
        }
    }
}
