/*
 * Keeps one process-wide extended user record that is filled by copying and read through a FrmBase
 * extension.
 */
using EvtaVia.Helpers;
using EvtaVia.Win;
using His.DBModel;

namespace His.Com.Win
{
    /// <summary>
    ///     当前用户扩展信息
    /// </summary>
    public static class UserSession
    {
        public static VUserInfo UserInfoEx { get; } = new VUserInfo();
        public static void SetUserInfoEx(VUserInfo userInfo)
        {
            // The read-only property is never replaced; the given object is passed to
            // ReflectionHelper.CopyObject together with it instead.
            ReflectionHelper.CopyObject(UserInfoEx, userInfo);
        }
        public static VUserInfo GetUserInfoEx(this FrmBase frm)
        {
            return UserInfoEx;
        }
    }
}
