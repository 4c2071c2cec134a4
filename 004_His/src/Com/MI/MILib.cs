/*
 * Defines the envelope for calls into the insurance library. The input holds a token, user, call
 * type, caller address and string parameters, and the output holds a success flag, message and
 * string results.
 */
using EvtaVia;
using His.DBModel;
using System.Collections.Generic;

namespace His.Com.MI
{
    public class MILib_Input
    {
        //医保配置文件\医保设备读取流水号
        public string Token { get; set; }

        //用户信息
        public VUserInfo UserInfo { get; set; }

        //接口类型
        public int CallType { get; set; }

        //请求IP
        public string RemoteIP { get; set; }

        //请求的MAC地址(参数可选)
        public string RemoteMac { get; set; }

        //接口参数
        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();

    }

    /// <summary>
    /// Success starts false, so a result counts as failed unless set. Both Data dictionaries start
    /// empty rather than null unless replaced.
    /// </summary>
    public class MILib_Output
    {
        //是否成功
        public bool Success { get; set; } = false;

        //返回信息
        public string Msg { get; set; }

        //返回参数
        public Dictionary<string, string> Data { get; set; } = new Dictionary<string, string>();

    }
}
