using System;

namespace EvtaVia.ORM.Entitys
{
    /// <summary>
    /// Base of every model read from a table or view: its public properties are its columns
    /// unless marked IsNotField.
    /// </summary>
    [Serializable]
    public class EntityViewBase
    {
        /// <summary>
        /// Shallow copy of the model; an EntityBase copy keeps its own set of changed fields.
        /// </summary>
        public virtual EntityViewBase Clone()
        {
            return (EntityViewBase)this.MemberwiseClone();
        }
    }
}
