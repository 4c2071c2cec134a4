/*
 * Checks a user's password against Sys_User, issues a login token, and lets a logged-in user
 * verify or change the password. Every path reads the submitted text through ReadPwd and hashes it
 * with PwdHash by the user's LoginPwdType. It then compares the result with the stored LoginPwd,
 * so a stored password and a checked one are always hashed the same way. Login also picks the
 * session's role and department and records the login on the user row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;
using His.Com;
using His.DBModel;
using static His.Com.Login;

namespace EvtaVia.Com.Da
{
    /// <summary>
    /// Login and password of Sys_User. A password travels RSA encrypted with the token file's public
    /// key when the client's LoginType is 1, else as given; it is kept as Sys_User.LoginPwd by
    /// LoginPwdType: 1 MD5, 2 SHA1 (uppercase hex), else as given.
    /// </summary>
    public class LoginBLL : BLLBase
    {
        /// <summary>
        /// pwdType 1 and 2 pick a hash, and any other value keeps the text as it is. ChangePwd
        /// passes the user's current type, so a changed password stays comparable by IsPwdOk.
        /// </summary>
        public static string PwdHash(string pwd, int pwdType)
        {
            return pwdType == 1 ? StringHelper.MD5EnString(pwd) : pwdType == 2 ? StringHelper.SHA1Encrypt(pwd) : pwd;
        }

        private static string ReadPwd(string pwd, bool isEncrypted)
        {
            return isEncrypted ? LoginState.Obj.DataDecrypt(pwd) : pwd;
        }

        private static bool IsPwdOk(Sys_User user, string pwd)
        {
            // A null password never matches; Login passes null when decryption fails.
            return pwd != null && PwdHash(pwd, user.LoginPwdType) == user.LoginPwd;
        }

        public ApiResult<RetLogin> Login(ArgLogin arg)
        {
            if (arg.LoginName.IsEmpty()) return RetErr<RetLogin>("请输入帐号");
            // An empty HosId means the organization "00". The same id scopes the user lookup, the
            // departments and the organization name.
            var hosId = arg.HosId.IsEmpty() ? "00" : arg.HosId;
            var user = DB.Query<Sys_User>(s => s.LoginName == arg.LoginName && s.HosId == hosId).ToEntity();
            if (user == null || !user.IsValid) return RetErr<RetLogin>("帐号不存在或已停用");
            if (user.LoginLock) return RetErr<RetLogin>("帐号已锁定");
            string pwd;
            // Text that does not decrypt is treated as a wrong password, so it counts as a failed
            // login rather than raising an exception.
            try { pwd = ReadPwd(arg.LoginPwd, arg.LoginType == 1); }
            catch (Exception) { pwd = null; }
            if (!IsPwdOk(user, pwd))
            {
                // Each wrong password adds one to LoginFailCount, and a successful login resets it
                // to 0.
                user.LoginFailCount = user.LoginFailCount + 1;
                DB.Update(user);
                return RetErr<RetLogin>("帐号或密码错误");
            }
            var roles = DB.Query<VCom_UserRole>(s => s.UserId == user.Id).ToList();
            var depts = DB.Query<VCom_DeptEmp>(s => s.EmpId == user.Id && s.HosId == hosId).ToList();
            // Role and department each fall back in order: the one asked for, then the one used at
            // the last login, then the first the user has. If the user has none, the ids stay
            // null.
            var role = roles.FirstOrDefault(s => s.RoleId == arg.RoleId) ?? roles.FirstOrDefault(s => s.RoleId == user.LastLoginRoleId) ?? roles.FirstOrDefault();
            var dept = depts.FirstOrDefault(s => s.DeptId == arg.DeptId) ?? depts.FirstOrDefault(s => s.DeptId == user.LastLoginDeptId) ?? depts.FirstOrDefault();
            var org = DB.Query<Com_Org>(s => s.Id == hosId).ToEntity();
            var loginUser = new LoginUser
            {
                UserId = user.Id,
                UserName = user.UserName,
                RoleId = role?.RoleId,
                RoleName = role?.RoleName,
                DeptId = dept?.DeptId,
                DeptName = dept?.DeptName,
                IsManager = user.IsManager,
                ClientId = arg.ClientId,
                OrgId = hosId,
                OrgName = org?.OrgName,
            };
            var token = LoginState.Obj.CreateToken(loginUser);

            user.LoginCount = user.LoginCount + 1;
            user.LoginFailCount = 0;
            user.LastLoginTime = DateTime.Now;
            user.LastLoginHost = LoginHost;
            // The chosen role and department are stored so that the next login falls back to them.
            user.LastLoginRoleId = loginUser.RoleId;
            user.LastLoginDeptId = loginUser.DeptId;
            DB.Update(user);

            return RetOK(new RetLogin
            {
                UserInfo = loginUser,
                UserInfoEx = DB.Query<VUserInfo>(s => s.Id == user.Id).ToEntity(),
                Depts = depts,
                Roles = roles,
                DefDeptId = loginUser.DeptId,
                DefRoleId = loginUser.RoleId,
                Token = token,
                HosName = org?.OrgName,
            }, "登录成功");
        }

        /// <summary>
        /// The client sends the password encrypted or not by its own LoginType, which it does not
        /// tell here: text that does not decrypt is taken as given.
        /// </summary>
        public ApiResult VerifyPwd(ArgId arg)
        {
            var user = DB.Query<Sys_User>(s => s.Id == CurrUserId).ToEntity();
            if (user == null) return RetErr("用户不存在");
            string pwd;
            try { pwd = ReadPwd(arg?.Id, true); }
            catch (Exception) { pwd = arg?.Id; }
            return IsPwdOk(user, pwd) ? RetOK("密码正确") : RetErr("密码错误");
        }

        public ApiResult ChangePwd(ArgChangePwd arg)
        {
            var user = DB.Query<Sys_User>(s => s.Id == CurrUserId).ToEntity();
            if (user == null) return RetErr("用户不存在");
            var isEncrypted = arg.LoginType == 1;
            // The old password is checked first. The two new entries are read the same way, and
            // must be non-empty and equal before the first is hashed with the user's LoginPwdType.
            if (!IsPwdOk(user, ReadPwd(arg.OldPwd, isEncrypted))) return RetErr("原密码错误");
            var pwd1 = ReadPwd(arg.NewPwd1, isEncrypted);
            if (pwd1.IsEmpty()) return RetErr("新密码不能为空");
            if (pwd1 != ReadPwd(arg.NewPwd2, isEncrypted)) return RetErr("两次输入的新密码不一致");
            user.LoginPwd = PwdHash(pwd1, user.LoginPwdType);
            DB.Update(user);
            return RetOK("密码修改成功");
        }
    }
}
