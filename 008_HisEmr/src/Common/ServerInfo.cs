/*
 * Holds a server DateTime; FieldByName reads a public property by name through reflection and
 * throws for an unknown name.
 */
using System;

namespace His.Emr.Common
{
    public class ServerInfo
    {
        public object FieldByName(string aFieldName)
        {
            Type type = this.GetType();
            System.Reflection.PropertyInfo info = type.GetProperty(aFieldName);
            return info.GetValue(this, null);
        }

        public DateTime DateTime { get; set; }
    }
}
