using System.Collections.Generic;

namespace EvtaVia
{
    /// <summary>
    /// Marks a class (controller, business class) whose code answers with ApiResult; gives it
    /// this.RetOK(...).
    /// </summary>
    public interface IApiResultExtend
    {
    }

    public static partial class ApiResultExtend
    {
        public static ApiResultList<T> RetOK<T>(this IApiResultExtend obj, List<T> data, int count, string msg = null)
        {
            return ApiResult.RetOK(data, count, msg);
        }
    }
}
