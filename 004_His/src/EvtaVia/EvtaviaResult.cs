using System;

namespace EvtaVia
{
    // 接口调用结果
    public enum EvtaviaResult
    {
        /// <summary>
        /// Ok is 0 and every error is negative.
        /// </summary>
        Ok = 0,

        Param = -1,	// 参数错误
        Version = -2,	// 版本太低
        NotAllowed = -3,	// 不允许操作

        BadFormat = -4,		// 回调返回的数据格式不对
        BadSign = -5,	// 错误的数据签名

        Hardware = -6,	// 硬件错误
        Buffer = -7,	// 内存错误

        Internal = -8,	// 组件内部错误


    }

}
