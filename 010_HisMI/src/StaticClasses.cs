/*
 * Holds the MI configuration loaded at startup, plus ComboBox helpers that bind MI dictionary
 * entries. ConfigMI.Init must run before Settings or the lookup methods are used. It loads
 * configuration values for a fixed registration type from the database and merges in an optional
 * JSON file. It then maps the result into Settings and loads the API and dictionary lists. The
 * static constructor fills LocalIp and LocalMac from settings, falling back to host detection when
 * they are empty.
 */
using EvtaVia;
using EvtaVia.Extend;
using EvtaVia.Win;
using static EvtaVia.Win.Config;
using His.Com.Enums;
using His.Com.MI.Model;
using His.Com.Win;
using His.Com.Win.MI;
using His.DBModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace His.MI
{
    static class ComboBoxEx
    {
        /// <summary>
        /// Filters through GetDicts (regType 1 and 2 select outpatient or inpatient flags). With
        /// isSearch, an entry with an empty code and the text 全部 is put at index 0. The first item
        /// is selected whenever the list is not empty.
        /// </summary>
        public static void SetMIDict(this ComboBox coBox, string dictType, int regType, bool isSearch)
        {
            List<MI_Dict> dict = ConfigMI.GetDicts(dictType, regType);
            if (isSearch)
                dict.Insert(0, new MI_Dict { DictCode = "", DictValue = "全部" });
            coBox.DataSource = dict;
            coBox.DisplayMember = "DictValue";
            coBox.ValueMember = "DictCode";
            if (coBox.Items.Count > 0) coBox.SelectedIndex = 0;
        }

        /// <summary>
        /// With two arguments, a call such as SetMIDict(box, "X") binds to the exact two-parameter
        /// overload below. An int third argument picks this overload, and a bool picks the next
        /// one.
        /// </summary>
        public static void SetMIDict(this ComboBox coBox, string dictType, int regType = 0)
        {
            SetMIDict(coBox ,dictType, regType, false);
        }

        public static void SetMIDict(this ComboBox coBox, string dictType , bool isSearch = false)
        {
            SetMIDict(coBox, dictType, 0, isSearch);
        }

        public static void SetMIDict(this ComboBox coBox, string dictType)
        {
            SetMIDict(coBox, dictType, 0, false);
        }

        /// <summary>
        /// Binds an already loaded list; an empty dictType binds it unfiltered, and no item is
        /// preselected here.
        /// </summary>
        public static void SetMIDict(this ComboBox coBox,List<MI_Dict> data, string dictType)
        {
            if (dictType.IsNotEmpty())
                data = data.FindAll(s => s.DictType == dictType);
            coBox.DataSource = data;
            coBox.DisplayMember = "DictValue";
            coBox.ValueMember = "DictCode";
        }
    }


    static class ConfigMI
    {
        /// <summary>
        /// Runs on first access to ConfigMI, before Init; MAC detection takes the first address WMI
        /// reports, or null if none.
        /// </summary>
        static ConfigMI()
        {
            LocalIp = EvtaVia.Win.Config.Settings.LocalIp;
            if (LocalIp.IsEmpty())
                LocalIp = EvtaVia.Helpers.HostHelper.GetLocalIP();

            LocalMac = EvtaVia.Win.Config.Settings.LocalMac;
            if (LocalMac.IsEmpty())
                LocalMac = EvtaVia.Helpers.HostHelper.GetMacByWMI()?.FirstOrDefault();
        }

        /// <summary>
        /// Database values for registration type 1003 come first. The JSON file, resolved by
        /// FileHelper.GetFullName, is merged in after them through SetObject. A missing file is
        /// skipped silently.
        /// </summary>
        public static void Init()
        {
            var bll = new His.MI.DaBLL.MIComBLL();
            int RegType = 1003;
            DictData = bll.GetConfig(RegType);
            if (EvtaVia.Win.Config.Settings.MI_Config_Source.IsNotEmpty())//从文件加载配置
            {
                string fileName = EvtaVia.Helpers.FileHelper.GetFullName(EvtaVia.Win.Config.Settings.MI_Config_Source);
                if (System.IO.File.Exists(fileName))
                {
                    string data = System.IO.File.ReadAllText(fileName);
                    var jsonDict = EvtaVia.Win.JsonHelper.JsonToObject<DictExtend>(data);
                    DictData.SetObject(jsonDict);
                }
            }
            // Settings is mapped after the merge, so values from the file reach it.
            Settings = DictData.GetObject<His.Com.MI.MICom.Config>();
            ApiList = bll.GetApiData();
            DictList = bll.GetDict();
        }

        public static DictExtend DictData
        {
            get;
            private set;
        }
        public static His.Com.MI.MICom.Config Settings
        {
            get;
            private set;
        }

        #region 医保配置项


        public static List<MI_Api> ApiList
        {
            get;
            private set;
        }

        public static List<MI_Dict> DictList
        {
            get;
            private set;
        }

        /// <summary>
        /// Matches the ID case-insensitively and returns null when nothing matches. Before Init,
        /// ApiList is null and Find throws.
        /// </summary>
        public static string GetApiUrl(string info)
        {
            var retItem = ApiList.Find(s => s.ID.ToLower() == info.ToLower());
            return retItem?.ApiUrl;
        }

        /// <summary>
        /// The dictionary type matches case-insensitively, but the code must match exactly.
        /// </summary>
        public static string GetDictValue(string type, string code)
        {
            var retItem = DictList.Find(s => s.DictType.ToLower() == type.ToLower() && s.DictCode == code);
            return retItem?.DictValue;
        }

        /// <summary>
        /// regType 1 keeps entries flagged IsOpt, 2 keeps IsIpt, and any other value keeps every
        /// entry of the type.
        /// </summary>
        public static List<MI_Dict> GetDicts(string type, int regType = 0)
        {
            List<MI_Dict> ret;
            if (regType == 1)
                ret = DictList.FindAll(s => s.DictType.ToLower() == type.ToLower() && s.IsOpt);
            else if (regType == 2)
                ret = DictList.FindAll(s => s.DictType.ToLower() == type.ToLower() && s.IsIpt);
            else
                ret = DictList.FindAll(s => s.DictType.ToLower() == type.ToLower());
            return ret;
        }
        #endregion
        public static string LocalIp { get; set; }
        public static string LocalMac { get; set; }

        /// <summary>
        /// 医保配置
        /// </summary>
        /// <param name="frm"></param>
        /// <returns></returns>
        public static His.Com.MI.MICom.Config GetMIConfig(this EvtaVia.Win.FrmBase frm)
        {
            // The form argument is not used; every form gets the same shared Settings.
            return Settings;
        }
    }

}
