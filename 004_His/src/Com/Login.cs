using System;
using System.Collections.Generic;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com
{
    /// <summary>
    /// 登录管理
    /// </summary>
    public class Login
    {
        #region 登录

        /// <summary>
        /// 返回登录
        /// </summary>
        public class RetLogin
        {
            //用户信息
            public LoginUser UserInfo { get; set; }

            //用户信息实例
            public VUserInfo UserInfoEx { get; set; }

            //用户关联科室
            public List<VCom_DeptEmp> Depts { get; set; }

            //用户关联角色
            public List<VCom_UserRole> Roles { get; set; }

            //默认科室ID
            public string DefDeptId { get; set; }

            //默认角色ID
            public string DefRoleId { get; set; }

            //当前用户只有一个科室和一个角色
            public bool OnlyRoleDept => Depts?.Count == 1 && Roles?.Count == 1;

            //凭证
            public string Token { get; set; }

            //医院名称
            public string HosName { get; set; }

            //记住我登录信息
            public string RememberData { get; set; }
        }

        /// <summary>
        /// 登录参数
        /// </summary>
        public class ArgLogin
        {
            //帐号
            public string LoginName { get; set; }

            //密码
            public string LoginPwd { get; set; }

            //医院ID
            public string HosId { get; set; }

            //客户端ID
            public string ClientId { get; set; }

            //登录类型
            public int LoginType { get; set; } = 1;

            //科室ID
            public string DeptId { get; set; }

            //角色ID
            public string RoleId { get; set; }

            //验证码
            public string VerifyCode { get; set; }

            //验证码凭证
            public string VerifyCodeToken { get; set; }

            //记住密码
            public bool Remember { get; set; }
        }

        /// <summary>
        /// 设置登录科室与角色
        /// </summary>
        public class ArgSetRoleDept
        {
            //科室ID
            public string DeptId { get; set; }

            //角色ID
            public string RoleId { get; set; }
        }

        /// <summary>
        /// 返回设置登录科室与角色
        /// </summary>
        public class RetSetRoleDept
        {
            //凭据
            public string Token { get; set; }

            //科室编码
            public string DeptNo { get; set; }

            //医保科室代码
            public string DeptMICode { get; set; }

            //科室名称
            public string DeptName { get; set; }

            //角色名称
            public string RoleName { get; set; }
        }

        /// <summary>
        /// 修改登录密码
        /// </summary>
        public class ArgChangePwd
        {
            //登录类型
            public int LoginType { get; set; }

            //原密码
            public string OldPwd { get; set; }

            //新密码
            public string NewPwd1 { get; set; }

            //新密码
            public string NewPwd2 { get; set; }
        }
        #endregion
    }

    /// <summary>
    /// 系统初始化
    /// </summary>
    public class MainForm
    {
        #region 系统初始化

        /// <summary>
        /// 系统初始化
        /// </summary>
        public class PageData
        {
            //用户信息缓存
            public VUserInfo UserInfo { get; set; }

            //最近编译时间
            public DateTime AppLastWirteTime { get; set; }

            //系统编译版本
            public string AppVersion { get; set; }

            //警告信息
            public string WarnInfo { get; set; }
        }
        #endregion
    }
}
