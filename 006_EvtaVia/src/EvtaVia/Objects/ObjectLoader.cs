/*
 * Reads JSON object configuration from embedded assembly resources or from files under the
 * application base folder, and registers each configured object by name in the registry it shares
 * with ObjectTool. A configuration can list further resources. ConfFileHandle loads those through
 * LoadConf before its own objects, so their entries are registered first, and a later entry with
 * the same name is logged and skipped. Objects that leave the assembly, singleton or lazy-init
 * setting unset take the document's defaults. Once an object's assembly is loaded, it is cached in
 * the shared AssemblyList. Lookups go through ObjectTool.GetObject.
 */
using EvtaVia.Extend;
using EvtaVia.Object;
using EvtaVia.Win;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace EvtaVia.Objects
{
    /// <summary>
    /// Shape of a configuration JSON document; the Def* values fill in any object entry that leaves
    /// the matching setting unset.
    /// </summary>
    internal class Conf
    {
        public ConfResource[] Resources { get; set; }
        public string DefAssembly { get; set; }
        public bool DefSingleton { get; set; }
        public bool DefLazyInit { get; set; }
        public ObjectConf[] Objects { get; set; }
    }

    /// <summary>
    /// One resource reference inside a configuration: an empty or "Assembly" type means
    /// ResourceValue holds "assembly,resource", "File" means a path relative to the application
    /// base, and any other type is ignored by LoadConf.
    /// </summary>
    internal class ConfResource
    {
        public string ResourceType { get; set; }

        public string ResourceValue { get; set; }
    }

    /// <summary>对象加载器</summary>
    public class ObjectLoader
    {
        /// <summary>已加载的程序集列表</summary>
        static Dictionary<string, Assembly> AssemblyList { get => ObjectTool.AssemblyList; }

        /// <summary>
        /// Registry of loaded object configurations keyed by name, shared with ObjectTool; the
        /// first registration of a name is kept and later ones are skipped with an error log.
        /// </summary>
        public static Dictionary<string, ObjectConf> ResourceObjects { get => ObjectTool.ResourceObjects; }

        /// <summary>从配置加载资源</summary>
        static void LoadConf(ConfResource defResource)
        {
            var type = defResource.ResourceType;
            if (type.IsEmpty() || type.StringEquals("Assembly"))
            {
                // The split result must have at least two entries, e.g.
                // "Sample.Asm,Sample.Asm.conf.json" gives assembly "Sample.Asm" and resource
                // "Sample.Asm.conf.json"; with fewer entries the indexing below throws
                // IndexOutOfRangeException.
                String[] defArr = defResource.ResourceValue.SplitByNotEmpty(",");
                var defAssemblyName = defArr[0];
                var defResourceName = defArr[1];

                Assembly asm;
                if (AssemblyList.ContainsKey(defAssemblyName))
                {
                    asm = AssemblyList[defAssemblyName];
                }
                else
                {
                    // Assembly.Load throws if the name cannot be resolved, and the exception
                    // leaves this method.
                    asm = Assembly.Load(defAssemblyName);
                }

                using (var steam = asm.GetManifestResourceStream(defResourceName))
                {
                    // A missing manifest resource yields null; it is logged and nothing from this
                    // resource is loaded.
                    if (steam == null)
                    {
                        LogHelper.LogObj.Error("程序集资源：" + defResourceName + " 为空");
                        return;
                    }

                    using (var reader = new StreamReader(steam))
                    {
                        var jsonFile = reader.ReadToEnd();
                        ConfFileHandle(jsonFile);
                    }
                }
            }
            else if (type.StringEquals("File"))
            {
                // Paths resolve against the application base folder, not the working directory; an
                // absolute ResourceValue replaces the base, as Path.Combine does.
                String curDir = AppDomain.CurrentDomain.SetupInformation.ApplicationBase;
                string confFullName = Path.Combine(curDir, defResource.ResourceValue);
                // A missing file is logged at info level, not as an error, and the method simply
                // returns.
                if (!File.Exists(confFullName))
                {
                    LogHelper.LogObj.Info("配置文件不存在: " + confFullName);
                    return;
                }

                var str = File.ReadAllText(confFullName);
                ConfFileHandle(str);
            }
        }

        /// <summary>加载对象</summary>
        internal static void LoadObject(Conf confObj, List<ObjectConf> objList)
        {
            // Same default filling and registration as ConfFileHandle, but confObj may be null
            // (unset settings then stay null), and an assembly load failure skips only that object
            // instead of throwing.
            foreach (var svr in objList)
            {
                if (ResourceObjects.ContainsKey(svr.Name))
                {
                    LogHelper.LogObj.Error("对象：" + svr.Name + " 重复加载");
                    continue;
                }
                if (svr.AssemblyName.IsEmpty()) svr.AssemblyName = confObj?.DefAssembly;
                svr.Singleton = svr.Singleton ?? confObj?.DefSingleton;
                svr.LazyInit = svr.LazyInit ?? confObj?.DefLazyInit;

                Assembly asm;
                // A successful load is cached under the configured name so later objects naming
                // the same assembly reuse it.
                if (!AssemblyList.TryGetValue(svr.AssemblyName, out asm))
                {
                    try
                    {
                        asm = Assembly.Load(svr.AssemblyName);
                        AssemblyList[svr.AssemblyName] = asm;
                    }
                    catch (Exception ex)
                    {
                        LogHelper.LogObj.Error("加载程序集【" + svr.AssemblyName + "】失败", ex);
                        // The message box depends on a setting; either way the object is not
                        // registered.
                        if (Win.Config.Settings.LoadAssemblyFailPrompt)
                        {
                            MessageBox.Show("加载程序集【" + svr.AssemblyName + "】失败\r\n " + ex.Message);
                        }
                        continue;
                    }
                }

                // An instance is built at load time only when LazyInit is exactly true; null or
                // false leaves Instance unset. If construction fails, CreateObject logs and
                // returns null, and the entry is still registered.
                if (svr.LazyInit == true)
                {
                    svr.Instance = CreateObject(svr, asm);
                }

                ResourceObjects[svr.Name] = svr;
            }
        }

        /// <summary>
        /// Parses one configuration and handles its Resources before its Objects, recursing through
        /// LoadConf, so objects from referenced resources claim their names first.
        /// </summary>
        static void ConfFileHandle(string jsonFile)
        {
            Conf conf = JsonHelper.JsonToObject<Conf>(jsonFile);
            if (conf.Resources != null)
            {
                foreach (ConfResource cr in conf.Resources)
                {
                    LoadConf(cr);
                }
            }

            if (conf.Objects != null)
            {
                foreach (ObjectConf svr in conf.Objects)
                {
                    if (ResourceObjects.ContainsKey(svr.Name))
                    { LogHelper.LogObj.Error("服务名：" + svr.Name + " 重复加载"); continue; }

                    Assembly asm;
                    if (svr.AssemblyName.IsEmpty()) svr.AssemblyName = conf.DefAssembly;
                    if (svr.Singleton == null)
                    {
                        svr.Singleton = conf.DefSingleton;
                    }
                    if (svr.LazyInit == null)
                    {
                        svr.LazyInit = conf.DefLazyInit;
                    }
                    // Here Assembly.Load failures are not caught and propagate through LoadConf to
                    // the caller.
                    if (!AssemblyList.TryGetValue(svr.AssemblyName, out asm))
                    {
                        asm = Assembly.Load(svr.AssemblyName);
                        AssemblyList[svr.AssemblyName] = asm;
                    }

                    if (svr.LazyInit == true)
                    {
                        svr.Instance = CreateObject(svr, asm);
                    }
                    ResourceObjects[svr.Name] = svr;
                }
            }
        }

        /// <summary>创建对象实例</summary>
        static object CreateObject(ObjectConf conf, Assembly asm)
        {
            // Any exception from ObjectTool.CreateObject is logged and turned into a null result.
            try
            {
                return ObjectTool.CreateObject(conf, asm);
            }
            catch (Exception e)
            {
                LogHelper.LogObj.Error("创建对象失败", e);
                return null;
            }
        }

        /// <summary> 创建对象实例</summary>
        public static object CreateObject(ObjectConf conf)
        {
            // Passes a null assembly and leaves its resolution to ObjectTool.CreateObject.
            return CreateObject(conf, null);
        }

        /// <summary>获取对象</summary>
        public static object GetObject(string name)
        {
            return ObjectTool.GetObject(name);
        }

        public static T GetObject<T>(string name) where T : class
        {
            // The as-cast returns null both when no object is found and when the object is not a
            // T, so callers cannot tell the two cases apart.
            var ret = GetObject(name) as T;
            return ret;
        }
    }
}
