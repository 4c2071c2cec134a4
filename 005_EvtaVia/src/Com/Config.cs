/*
 * Holds the application's settings as one mutable object with a default for each value, shared
 * through the static THIS field and its alias M. Other code reads it directly. For example, the
 * Swagger filter uses TokenName as the header name, and the HTTP log filter reads LogHttpSave,
 * LogHttpSaveDetail and LogDbConnStr.
 */
using System;
using Microsoft.Extensions.Configuration;
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Tools;

namespace EvtaVia.Com
{
    /// <summary>
    /// 配置类
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Reads THIS on every access, so assigning a new instance to THIS is seen through M as
        /// well.
        /// </summary>
        public static Config M => THIS;

        public string SSLFileName { get; set; }
        public string SSLFilePassword { get; set; }
        public string SwaggerXmlComments { get; set; }
        public string RedisConfig { get; set; }
        /// <summary>
        /// Connection string of the SQL Server database the background HTTP log writer inserts
        /// into; the writer reads it once when it starts.
        /// </summary>
        public string LogDbConnStr { get; set; }
        public string ReportDbConnStr { get; set; }

        /// <summary>
        /// 没配置 或 =0 则不启用HTTP
        /// </summary>
        public ushort HttpPort { get; set; } = 3001;
        /// <summary>
        /// 没配置 或 =0 则不启用HTTPS
        /// </summary>
        public ushort HttpsPort { get; set; } = 0;
        /// <summary>
        /// 启用 Swagger 接口调用 默认不启用
        /// </summary>
        public bool SwaggerEnable { get; set; } = false;
        public string SwaggerRoutePrefix { get; set; } = "swagger";
        public int TokenTimeOutPage { get; set; } = 30;
        public int TokenTimeOutApi { get; set; } = 30;
        public string LoginPageUrl { get; set; } = "/Login/Index";
        public string LoginStateType { get; set; } = "local";
        /// <summary>
        /// LogFilterAttribute's static constructor reads this once to decide whether its background
        /// writer starts, and each filter instance reads it again when constructed.
        /// </summary>
        public bool LogHttpSave { get; set; } = true;
        /// <summary>
        /// When true, the background log writer serializes each request's first action argument
        /// into ReqData; read once when the writer starts.
        /// </summary>
        public bool LogHttpSaveDetail { get; set; } = false;
        public bool LogSqlSave { get; set; } = false;
        public string LogSqlIgnoreTable { get; set; } = "Sys_Token";

        public string RsaTokenKey { get; set; } = "RsaToken.key";
        public string RsaBodyKey { get; set; } = "RsaBody.key";

        /// <summary>
        /// Also the name of the required header that the Swagger operation filter adds to
        /// authorized actions.
        /// </summary>
        public string TokenName { get; set; } = "TOKEN";
        public bool VerifyRoleUrl { get; set; } = true;

        public string CoreDbType { get; set; } = "sqlserver";
        public string CoreDbConnStr { get; set; } = "Data Source=.;Initial Catalog=as_his;Integrated Security=SSPI;";
        public string LogDbType { get; set; } = "sqlserver";

        #region 系统特殊约定

        /// <summary>
        /// HIS 配置信息 dll 名称
        /// </summary>
        public string ConfFileName { get; set; } = "His.Conf.dll";

        /// <summary>
        /// 是否启用系统缓存，未配置默认为true（用其判断表参数缓存等是否启用）
        /// </summary>
        public bool EnableCache { get; set; } = true;

        /// <summary>
        /// 客户端ID由   医院ID+科室ID 组成 用于打印编码口子
        /// </summary>
        public int ClientIdLen { get; set; } = 4;
        /// <summary>
        /// 客户端ID 如没查到则取默认设置
        /// </summary>
        public string ClientIdDef { get; set; } = "0001";
        #endregion

        /// <summary>
        /// 获取配置文件信息
        /// </summary>
        public static Config THIS = new Config();
    }
}
