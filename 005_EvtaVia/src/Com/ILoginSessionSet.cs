/*
 * Lets a session holder be given the current login session.
 */
namespace EvtaVia.Com
{
    /// <summary>
    /// 登录作用域 - 赋值
    /// </summary>
    public interface ILoginSessionSet
    {
        void SetLoginSession(ILoginSession session);
    }
}
