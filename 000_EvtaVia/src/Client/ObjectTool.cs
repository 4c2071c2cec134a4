/*
 * Creates objects by name for the rest of the program. GetObject first looks the name up in
 * ResourceObjects, where an ObjectConf says which class and assembly to use and whether to keep
 * one shared instance. A name with no entry is treated as a class name and searched for with
 * FindType. Loaded assemblies are cached by name in AssemblyList, and both dictionaries ignore
 * case in their keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace EvtaVia.Object
{
    /// <summary>
    /// 一个命名对象的配置：Name 是取对象用的名字，ClassName 是类的全名（为空时同 Name），
    /// AssemblyName 是所在程序集；Singleton 为真时只建一个实例（Instance）
    /// </summary>
    public class ObjectConf
    {
        public string Name { get; set; }
        public string ClassName { get; set; }
        public string AssemblyName { get; set; }
        public bool? Singleton { get; set; }
        public bool? LazyInit { get; set; }

        /// <summary>
        /// Instance holds the shared object of a singleton entry and is left out of JSON, so only
        /// the configuration is stored.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public object Instance { get; set; }
    }

    /// <summary>
    /// 按名字取对象：先找已配置的对象，否则把名字当作类的全名，在已加载的程序集里找这个类并新建
    /// </summary>
    public static class ObjectTool
    {
        public static Dictionary<string, Assembly> AssemblyList { get; } = new Dictionary<string, Assembly>(StringComparer.OrdinalIgnoreCase);

        public static Dictionary<string, ObjectConf> ResourceObjects { get; } = new Dictionary<string, ObjectConf>(StringComparer.OrdinalIgnoreCase);

        public static object CreateObject(ObjectConf conf, Assembly asm)
        {
            var className = string.IsNullOrEmpty(conf.ClassName) ? conf.Name : conf.ClassName;
            // An explicit asm takes precedence over AssemblyName. Otherwise the named assembly is
            // loaded once and cached, so later lookups skip Assembly.Load.
            if (asm == null && !string.IsNullOrEmpty(conf.AssemblyName))
            {
                if (!AssemblyList.TryGetValue(conf.AssemblyName, out asm))
                {
                    asm = Assembly.Load(conf.AssemblyName);
                    AssemblyList[conf.AssemblyName] = asm;
                }
            }
            // If the class is not in that assembly, every loaded assembly is searched as well,
            // including by short class name.
            var type = asm?.GetType(className) ?? FindType(className);
            if (type == null) throw new TypeLoadException("找不到类：" + className);
            // The true flag lets a non-public parameterless constructor be used.
            return Activator.CreateInstance(type, true);
        }

        public static object GetObject(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (ResourceObjects.TryGetValue(name, out ObjectConf conf))
            {
                if (conf.Singleton == true)
                {
                    // Only entries with Singleton exactly true share an instance, which is created
                    // on the first request. A null or false Singleton creates a new object on
                    // every call.
                    return conf.Instance ?? (conf.Instance = CreateObject(conf, null));
                }
                return CreateObject(conf, null);
            }
            var type = FindType(name);
            return type == null ? null : Activator.CreateInstance(type, true);
        }

        /// <summary>
        /// Returns null both when no object exists and when it is not a T.
        /// </summary>
        public static T GetObject<T>(this string name) where T : class
        {
            return GetObject(name) as T;
        }

        /// <summary>
        /// 按全名（或不带命名空间的类名）在已加载的程序集里找类
        /// </summary>
        public static Type FindType(string name)
        {
            var asms = AssemblyList.Values.Concat(AppDomain.CurrentDomain.GetAssemblies()).Distinct().ToList();
            foreach (var asm in asms)
            {
                // The first pass matches full names, so an exact namespace-qualified match always
                // beats a short-name match found in an earlier assembly.
                var t = asm.GetType(name, false);
                if (t != null) return t;
            }
            foreach (var asm in asms)
            {
                Type[] types;
                // An assembly whose types cannot all be loaded still offers the ones that did
                // load.
                try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where(s => s != null).ToArray(); }
                // The short-name match is case-sensitive and skips abstract types, which also
                // excludes static classes and interfaces.
                var t = types.FirstOrDefault(s => s.Name == name && !s.IsAbstract);
                if (t != null) return t;
            }
            return null;
        }
    }
}
