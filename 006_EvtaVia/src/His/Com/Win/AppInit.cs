using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using EvtaVia;
using EvtaVia.Event;
using EvtaVia.Extend;
using EvtaVia.Object;
using EvtaVia.Objects;
using EvtaVia.Win;

namespace His.Com.Win
{
    /// <summary>
    /// The start's init steps, after Config.Init: Init_01 reads the named objects of the object
    /// file (setting ObjectConfFile, default Conf_Object.json, in ObjectLoader's format); Init_02
    /// registers those the filter takes and subscribes the event classes of the client's
    /// assemblies (EvtaVia.Win and His*).
    /// </summary>
    public static class AppInit
    {
        static Conf ObjectFile;

        public static void Init_01()
        {
            var fileName = Config.SettingsDict?.GetValue("ObjectConfFile");
            if (fileName.IsEmpty()) fileName = "Conf_Object.json";
            var json = EvtaVia.Helpers.FileHelper.TextFileRead(EvtaVia.Helpers.FileHelper.GetFullName(fileName));
            ObjectFile = json.IsEmpty() ? new Conf() : JsonHelper.JsonToObject<Conf>(json);
        }

        public static void Init_02(Func<ObjectConf, bool> filter)
        {
            var objs = (ObjectFile?.Objects ?? new ObjectConf[0]).Where(s => filter == null || filter(s)).ToList();
            ObjectLoader.LoadObject(ObjectFile, objs);
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies().Where(s => s.GetName().Name.StartsWith("His") || s.GetName().Name == "EvtaVia.Win"))
            {
                EventTool.SubscribeAll(asm);
            }
        }
    }
}
