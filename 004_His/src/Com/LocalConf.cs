/*
 * Loads local settings into a caller-supplied object by opening the configuration file as a
 * password-protected SQLite database and reading its T_CONF rows. Only rows whose CONF_TYPE is
 * 1000 are kept, and their key/value pairs go to a dictionary helper that fills the object. An
 * empty file name or a missing file returns early without changing the object.
 */
using System;
using System.IO;
using System.Linq;
using EvtaVia.Extend;
using EvtaVia.Helpers;

namespace His.Com
{
    /// <summary>
    /// 系统本地配置
    /// </summary>
    public class LocalConf
    {
        /// <summary>
        /// 配置文件密码
        /// </summary>
        public static string CONF_PWD { get; } = "<config-password>";

        /// <summary>
		/// 读取本地配置文件
		/// </summary>
		/// <param name="confFileName">配置文件</param>
		/// <param name="confObj">配置对象</param>
		public static void ReadConfig(string confFileName, object confObj)
        {
            //文件未定义
            if (confFileName.IsEmpty())
            {
                return;
            }

            var file = FileHelper.GetFullName(confFileName);
            var content = FileHelper.TextFileRead(file);
            var data = DEncryptAES.Decrypt(content, CONF_PWD);

            //文件不存在
            if (!File.Exists(file))
            {
                return;
            }

            try
            {
                // The same CONF_PWD is used as the SQLite password here.
                var connStr = $"Data Source={file};Version=3;Password={CONF_PWD};";
                var conn = new EvtaVia.ORM.Cores.DBContext(EvtaVia.ORM.EmDbType.SQLite, connStr);
                var allConf = conn.Query<T_CONF>(s => true).ToList();
                // Rows of any other type are read but ignored.
                var jsonConf = allConf.FindAll(s => s.CONF_TYPE == 1000);
                var dictConf = new EvtaVia.DictExtend(jsonConf, "CONF_KEY", "CONF_VALUE");
                dictConf.GetObject(confObj);
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so confObj keeps whatever values it held
                // before the call.
                EvtaVia.LogHelper.LogObj.Error("读取本地文件配置失败", ex);
            }
        }

        /// <summary>
        /// 配置表
        /// </summary>
        public class T_CONF
        {
            //配置类型
            public int CONF_TYPE { get; set; }

            //配置键
            public string CONF_KEY { get; set; }

            //配置值
            public string CONF_VALUE { get; set; }
        }
    }
}
