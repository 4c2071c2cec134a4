/*
 * Loads the program's settings at startup and writes changes back. Init picks the config file name
 * from the first argument or a default, then either builds fixed debug settings or reads the JSON
 * file into both a key/value dictionary and a typed AppSettings; a missing file leaves the
 * defaults. The SaveConfig overloads merge changes into that dictionary and, unless SaveLocalConf
 * is off, serialize it back to the same file. Init must run before any save or read, because those
 * use CfgFileName and Settings.
 */
using EvtaVia.Extend;
using EvtaVia.Helpers;
using System;
using System.IO;

namespace EvtaVia.Win
{
    /// <summary>
    /// 程序配置类
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// 配置文件名
        /// </summary>
        public static string CfgFileName { get; private set; }
        /// <summary>
        /// 配置文件对象
        /// </summary>
        public static AppSettings Settings { get; private set; }
        /// <summary>
        /// 配置文件字典
        /// </summary>
        public static DictExtend SettingsDict { get; private set; }
        static Config()
        {
        }

        /// <summary>
        /// 初始化配置
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static void Init(string[] args=null)
        {
            // Passing nothing falls back to Global.AppArgs, so Init() and Init(Global.AppArgs)
            // behave alike.
            if(args == null)
            {
                args = Global.AppArgs;
            }

            // Only the first argument is taken as the file name; for example, args {"Site.json"}
            // reads Site.json, while null or empty args read Conf_Core.json.
            if (args != null && args.Length > 0)
            {
                CfgFileName = args[0];
            }
            else
            {
                CfgFileName = "Conf_Core.json";
            }

            // This branch is reached only when args is non-null, because the default name never
            // matches, so args is never null in the length checks below.
            if (CfgFileName.StringEquals("evtavia.debug"))
            {

                Settings = new AppSettings();
                Settings.ServerUrl = "http://debug.example";
                Settings.TokenData = "<TOKEN_DATA>";
                Settings.HosName = "HIS调试";
                Settings.LoginFormView = "HIS调试";
                // A second and third argument, when present, become DebugType and DebugCode; with
                // fewer arguments they stay null.
                if (args.Length > 1)
                    Settings.DebugType = args[1];
                if (args.Length > 2)
                    Settings.DebugCode = args[2];


                // A DebugCode that does not match asks the application to exit; Init itself still
                // returns normally with the debug settings assigned.
                if (!Settings.DebugCode.StringEquals("<DEBUG_CODE>"))
                {
                    System.Windows.Forms.Application.Exit();
                }
            }
            else
            {
                string fullFile = FileHelper.GetFullName(CfgFileName);
                // With no file, Settings falls back to the defaults and SettingsDict stays null
                // until a SaveConfig overload creates it.
                if (!File.Exists(fullFile))
                {
                    Settings = new AppSettings();
                    return;
                }

                string json = File.ReadAllText(fullFile);
                SettingsDict = JsonHelper.JsonToObject<DictExtend>(json);
                // The same JSON is kept twice: SettingsDict holds the parsed keys for later
                // merging and saving, and Settings is the typed view built from it.
                Settings = SettingsDict.GetObject<AppSettings>();
            }



        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="data"></param>
        public static void SaveConfig(DictExtend data)
        {
            // Each key in data overwrites or adds to the in-memory dictionary, and keys not in
            // data are kept. Settings is not rebuilt here, so the typed values change only on a
            // later Init.
            if (SettingsDict == null) SettingsDict = new DictExtend();
            foreach (var item in data)
            {
                SettingsDict[item.Key] = item.Value;
            }
            string json = JsonHelper.ToJson(SettingsDict);
            SaveConfig(json);
        }

        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="OnSetConfig"></param>
        public static void SaveConfig(Action<DictExtend> OnSetConfig)
        {
            if (SettingsDict == null) SettingsDict = new DictExtend();
            // The callback edits the shared dictionary in place before it is serialized, so it
            // sees keys loaded by Init and by earlier saves.
            OnSetConfig(SettingsDict);
            string json = JsonHelper.ToJson(SettingsDict);
            SaveConfig(json);

        }

        private static void SaveConfig(string json)
        {
            // Uses Settings, so Init must have run. With SaveLocalConf false, the merged
            // dictionary stays in memory but the file is left unchanged.
            if(!Settings.SaveLocalConf) return;
            // Text that fails IsJson is only logged and is not written.
            if(!json.IsJson())
            {
                LogHelper.LogObj.Info("Json格式不正确，");return;
            }
            string fullFile = FileHelper.GetFullName(CfgFileName);
            // Writes to the same file Init read, resolved through FileHelper.GetFullName.
            FileHelper.TextFileWrite(fullFile, json);

        }

        /// <summary>
        /// 获取配置Json
        /// </summary>
        /// <returns></returns>
        public static string GetConfigJson()
        {
            // Reads the file fresh on each call, so it reflects what is on disk rather than the
            // in-memory dictionary; returns null when the file does not exist.
            string fullFile = FileHelper.GetFullName(CfgFileName);
            if (File.Exists(fullFile))
            {
                string json = File.ReadAllText(fullFile);
                return json;
            }
            return null;
        }
    }

    /// <summary>
    /// app主要配置
    /// </summary>
    public class AppSettings
    {
        public bool RunOnleOne { get; set; }
        /// <summary>
        /// 单组织
        /// </summary>
        public bool SingleOrg { get; set; } = true;
        /// <summary>
        /// 图标文件夹
        /// </summary>
        public string IconFolder { get; set; } = "Icon";
        /// <summary>
        /// 服务器地址
        /// </summary>
        public string ServerUrl { get; set; } = "http://127.0.0.1:1005";
 
        /// <summary>
        /// 客户端id
        /// </summary>
        public string ClientId { get; set; } = "0";
        public string HosId { get; set; } = "00";
        /// <summary>
        /// 机构名称
        /// </summary>
        public string HosName { get; set; }
        /// <summary>
        /// sso登录账号或者工号。
        /// </summary>
        public int LoginType { get; set; } = 1;
        public string TokenName { get; set; } = "TOKEN";
        public string TokenFileName { get; set; } = "TokenKey.Pub";
        public string TokenData { get; set; }
        public string HosListFileName { get; set; } = "HosList.json";
        /// <summary>
        /// 响应时间
        /// </summary>
        public int TimeOutInterval { get; set; } = 60;


        /// <summary>
        /// 刷新Token的接口地址
        /// </summary>
        public string RefreshTokenUrl { get; set; } = "api/Login/RefreshToken";


        public int RefreshTokenMinutes { get; set; } = 2;
        /// <summary>
        /// 窗体图标
        /// </summary>
        public string FormIcon { get; set; } =  "EvtaVia.ico";
        public float FormFontSize { get; set; } = 10.5f;
        public int DefaultPageSize { get; set; } = 50;


        /// <summary>
        /// 背景图
        /// </summary>
        public string MainBackImgImage { get; set; }
        public string PrintObject { get; set; } = "PrintCore";

        public string UpdateFilePath { get; set; }
        public string UpdateClientBatFile { get; set; }
        public string OnlineUpdateUrl { get; set; }
        public string LoginFormView { get; set; }

        public string MI_Config_Source { get; set; }
       
        /// <summary>
        /// 医保读卡类型
        /// </summary>
        public string MI_ReaderType { get; set; } = "MIReader_DC";
        /// <summary>
        /// 医保读卡对象名
        /// </summary>
        public string MI_ReaderObj { get; set; } = "MI.ReaderObj";
        /// <summary>
        /// 医保读卡URL
        /// </summary>
        public string MI_ReaderURL = "http://127.0.0.1:2001/data";
        /// <summary>
        /// 启用pwd密码键盘
        /// </summary>
        public bool EnablePwdKeybord { get; set; }
        /// <summary>
        ///  本地IP固定
        /// </summary>
        public string LocalIp { get; set; }
        /// <summary>
        /// 本地MAC固定
        /// </summary>
        public string LocalMac { get; set; }
        public string CardReaderURL { get; set; } = "http://127.0.0.1:2001/data";
        public string CardReaderType { get; set; } = "CardReader";
        public string IDReaderURL { get; set; } = "http://127.0.0.1:2001/data";
        public string IDReaderType { get; set; } = "HS-CVR100U";
        /// <summary>
        /// 记住登录机构
        /// </summary>
        public bool SaveHosId { get; set; }
        public string DocOpt_DiagSource { get; set; } = "诊断字典";
        public string DocOpt_DiagCategory { get; set; } = "西医诊断";

        public string DocOpt_DiagCategoryList { get; set; }
        public string DocOpt_MedCure_ItemType { get; set; } = "治疗";
        public bool DocOpt_DiagEnterQuery { get; set; } = true;
        /// <summary>
        /// 加载程序集失败提示
        /// </summary>
        public bool LoadAssemblyFailPrompt { get; set; }
        /// <summary>
        /// 安装类型
        /// </summary>
        public string DebugType { get; set; }

        /// <summary>
        /// 安装校验码
        /// </summary>
        public string DebugCode { get; set; }
        /// <summary>
        /// Checked by every SaveConfig overload through the private writer; false turns saving to
        /// disk off.
        /// </summary>
        public bool SaveLocalConf { get; set; } = true;
        /// <summary>
        /// 记住密码
        /// </summary>
        public bool RememberPwd { get;  set; }
        public string RememberPwdFileName { get; set; } ="REMEMBER.DATA";

    }
}
