using System;

namespace EvtaVia.ORM.Descriptions
{
    public enum DbTable
    {
        TABLE,
        VIEW,
        PROCEDURE
    }

    /// <summary>
    /// Marks a model class as read from a view (or a procedure).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ViewClassAttribute : Attribute
    {
        public string Name { get; set; }
        public string Procedure { get; set; }
        public DbTable Type { get; set; }
    }
}
