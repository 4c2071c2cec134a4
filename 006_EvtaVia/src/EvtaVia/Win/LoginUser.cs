/*
 * Holds the signed-in user's identity, role and department in static state for the whole process.
 * Most values are set once: a setter throws while a value is already stored. Changing a value
 * therefore needs ResetLoginUser, ResetDept or ResetRole first, and each of those raises
 * OnResetUser before the stored values change.
 */
using EvtaVia.Extend;
using His.Com.Win;
using System;

namespace EvtaVia.Win
{
    /// <summary>登录用户</summary>
    public class LoginUser
    {
        static string _UserName;
        static string _RoleName;
        static string _DeptName;
        static bool? _IsManager;
        static string _UserId;
        static string _DeptId;
        static String _RoleId;

        /// <summary>
        /// Raised before values are cleared or replaced, so handlers still read the old user,
        /// department or role.
        /// </summary>
        public static event Action OnResetUser;

        /// <summary>重置登录用户，通常切换登录用户时调用</summary>
        public static void ResetLoginUser()
        {
            LogHelper.LogObj.Info("重置了 LoginUser");
            OnResetUser?.Invoke();
            _UserName = null;
            _RoleName = null;
            _DeptName = null;
            _IsManager = null;
            _UserId = null;
            _DeptId = null;
            _RoleId = null;
        }

        /// <summary>重置登录科室</summary>
        public static void ResetDept(string deptId, string deptName)
        {
            // Unlike the setters, this bypasses the set-once check and leaves the user and role
            // values unchanged.
            OnResetUser?.Invoke();
            _DeptId = deptId;
            _DeptName = deptName;
        }
        /// <summary>重置登录角色</summary>
        public static void ResetRole(string roleId, string roleName)
        {
            OnResetUser?.Invoke();
            _RoleId = roleId;
            _RoleName = roleName;
        }

        /// <summary>用户 Id</summary>
        public static string UserId
        {
            get => _UserId;
            set
            {
                // Assignment succeeds only while no value is stored, e.g. setting UserId twice
                // without ResetLoginUser in between throws.
                if (!_UserId.IsEmpty()) throw new Exception("已经设置 UserId，不允许操作");
                _UserId = value;
            }
        }
        /// <summary>用户名</summary>
        public static string UserName
        {
            get => _UserName;
            set
            {
                if (!_UserName.IsEmpty()) throw new Exception("已经设置 UserName，不允许操作");
                _UserName = value;
            }
        }
        public static string RoleId
        {
            get => _RoleId;
            set
            {
                if (!_RoleId.IsEmpty()) throw new Exception("已经设置 RoleId，不允许操作");
                _RoleId = value;
            }
        }
        /// <summary>角色名</summary>
        public static string RoleName
        {
            get => _RoleName;
            set
            {
                if (!_RoleName.IsEmpty()) throw new Exception("已经设置 RoleName，不允许操作");
                _RoleName = value;
            }
        }
        public static string DeptId
        {
            get => _DeptId;
            set
            {
                if (!_DeptId.IsEmpty()) throw new Exception("已经设置 DeptId，不允许操作");
                _DeptId = value;
            }
        }
        /// <summary>科室编号</summary>
        public static string DeptNo { get; set; }

        /// <summary>
        /// Plain property with no set-once check, and, like DeptNo, none of the reset methods
        /// clears it.
        /// </summary>
        public static string DeptMICode { get; set; }

        /// <summary>科室名</summary>
        public static string DeptName
        {
            get => _DeptName;
            set
            {
                if (!_DeptName.IsEmpty()) throw new Exception("已经设置 DeptName，不允许操作");
                _DeptName = value;
            }
        }

        public static bool? IsManager { get => _IsManager; set {
                // Checks for null rather than emptiness, so any stored value, false included,
                // blocks a second assignment until ResetLoginUser.
                if (_IsManager != null) throw new Exception("已经设置 IsManager，不允许操作");
                _IsManager=value; 
            } }
        /// <summary>
        /// The initializer runs once when the class's static state is set up, so this keeps
        /// whatever UserSession.UserInfoEx held then, and the reset methods do not refresh it.
        /// </summary>
        public static His.DBModel.VUserInfo UserInfoEx { get; } = UserSession.UserInfoEx;
    }
}
