using System;
using System.Linq;
using System.Reflection;

namespace BaseInfo.Client.Tests
{
    /// <summary>
    /// A form's own methods and fields, called and read as its buttons and handlers do (the client
    /// screen tests of BaseInfo, Emr and MI).
    /// </summary>
    public static class FormReflection
    {
        public static object Call(object o, string name, params object[] args)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name && x.GetParameters().Length == args.Length);
                if (m != null) return m.Invoke(o, args);
            }
            throw new MissingMethodException(name);
        }

        public static T Member<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }
    }
}
