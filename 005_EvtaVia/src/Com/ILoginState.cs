using System.Threading.Tasks;
using EvtaVia.Extend;
using EvtaVia.Com;
using EvtaVia.Helpers;
using EvtaVia.ORM;
using EvtaVia.ORM.Cores;
using EvtaVia.ORM.BuildSQLText;
using EvtaVia.Tools;

namespace EvtaVia.Com
{
    /// <summary>
    /// 用户登录状态
    /// </summary>
    public interface ILoginState
    {
        /// <summary>
        /// 初始化缓存
        /// </summary>
        /// <returns></returns>
        Task InitCache();

        /// <summary>
        /// 创建口令
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        string CreateToken(LoginUser user);
        /// <summary>
        /// 检查当前口令是否有效
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        bool CheckToken(string token, out LoginUser user);
        /// <summary>
        /// 获取登录用户信息
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        LoginUser Get(string token);
        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        string Set(LoginUser user);

        /// <summary>
        /// 移除登录会话
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        bool Remove(string token);

        /// <summary>
        /// 刷新口令
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        string RefreshToken(string token, out LoginUser user);

        /// <summary>
        /// 解密数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        string DataDecrypt(string data);

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        string DataEncrypt(string data);
    }
}
