/*
 * Holds the settings read by the insurance interface code, plus the argument for saving drugs by
 * trace code. Config names the HTTP and card-reader objects by name and carries institution codes,
 * keys and service addresses. It also has flags for loading the reader, saving headers and test
 * mode. Every string setting starts null except FaceDevUrl, which carries a fixed default.
 */
using EvtaVia;
using His.Com.MI;
using His.Com.MI.Model;
using His.DBModel;
using System.Collections.Generic;

namespace His.Com.MI
{
    public class MICom
    {


        /// <summary>
        /// InitReader has no initializer, so like IsSaveHeaderLog and IsTest it is false unless
        /// set.
        /// </summary>
        public class Config
        {
     
            //Http通讯类的对象名称
            public string HttpObjName { get; set; } = null;

            //设备读取类的对象名称
            public string ReadCardObjName { get; set; } = null;

            //流水号
            public string token { get; set; } = null;

            //ca验签用的公钥
            public string ca_public_key { get; set; } = null;

            //医保PaaSID （CA验签用）
            public string paasid { get; set; } = null;

            //医药机构所属统筹区域
            public string mdtrtarea_admvs { get; set; } = null;

            //IC卡认证用的应用系统编号
            public string recer_sys_code { get; set; } = null;

            //接口版本号
            public string infver { get; set; } = null;

            //医药机构代码
            public string fixmedins_code { get; set; } = null;

            //医药机构名称
            public string fixmedins_name { get; set; } = null;

            //医保中心服务地址
            public string MI_Server_Url { get; set; } = null;

            //是否加载读卡器
            public bool InitReader { get; set; }

            //与医保通讯使用的公钥
            public string access_key { get; set; } = null;

            //与医保通讯使用的秘钥
            public string secret_key { get; set; } = null;

            //电子凭证的服务地址
            public string EC_URL { get; set; }

            //是否保存报文头
            public bool IsSaveHeaderLog { get; set; } = false;

            //人脸识别设备地址
            public string FaceDevUrl { get; set; } = "http://203.0.113.99:9020/localcfc/api/hsecfc/localQrCodeQuery";

            //终端厂商添加是否是测试环境
            public bool IsTest { get; set; } = false;
        }
        /// <summary>
        /// Arguments for a save keyed by drug trace codes. The rows come as MI_ELS7009_opt_dataList
        /// items, and one AddTag and one AddRemark apply to the whole list.
        /// </summary>
        public class SaveDrugByTraceCodeArg
        {
            public List<MI_ELS7009_opt_dataList> DataList { get; set; }
            public string AddTag { get; set; }
            public string AddRemark { get; set; }
        }
    }
}
