/*
 * Holds the application settings read from a JSON file in the program's base directory. The static
 * constructor loads the default file on first use of the class, so Settings is already set when
 * any caller reads it. LoadConfig can be called again to replace the whole Settings object from
 * another file.
 */
using System;
using System.IO;
using EvtaVia.Helpers;
using EvtaVia.Extend;

namespace EvtaVia.Extern.Lib
{
    /// <summary>
    /// 配置类
    /// </summary>
    static class ExternLibConfig
    {
        static ExternLibConfig()
        {
            LoadConfig();
        }
        
        public class AppSettings
        {
            /// <summary>
            /// Kept when the JSON omits ListenPort, since Json.NET only overwrites properties
            /// present in the data.
            /// </summary>
            public int ListenPort { get; set; } = 2001 ;
            public string Url { get; set; }
            public string[] ResponseObjects { get; set; }
            /// <summary>
            /// 是否调试
            /// </summary>
            public bool IsDebug { get; set; }

            /// <summary>
            /// 用户自定义配置
            /// </summary>
            public DictExtend Custom { get; set; }
        }

        /// <summary>
        /// App 设置对象
        /// </summary>
        public static AppSettings Settings { get; private set; }

        /// <summary>
        /// 加载配置文件
        /// </summary>
        /// <param name="cfgFile">默认为 Conf-ExternApp.json</param>
        public static void LoadConfig(string cfgFile = null)
        {
            if (cfgFile.IsEmpty())
            {
                cfgFile = "Conf-ExternApp.json";
            }
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cfgFile);

            string data = FileHelper.TextFileRead(path);
            Settings = JsonHelper.JsonToObject<AppSettings>(data);
        }

        /// <summary>
        /// 获取自定义配置
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static string GetCustom(string key)
        {
            if (Settings?.Custom == null) return null;
            // Returns null both when no Custom section was loaded and when the key is absent, so
            // callers cannot tell the two apart.
            if( !Settings.Custom.TryGetValue(key, out string value) ){
                return null;
            }
            return value;
        }

    }
}
