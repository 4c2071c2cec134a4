using System;
using System.Data;

namespace EvtaVia.ORM.Entitys
{
    /// <summary>
    /// Arguments of a stored procedure: each public property is a parameter of the same name;
    /// ProcedureName defaults to the class name.
    /// </summary>
    public class ProcEntityBase
    {
        private string _ProcedureName;

        [Entity(IsNotField = true)]
        public string ProcedureName
        {
            get { return _ProcedureName ?? GetType().Name; }
            set { _ProcedureName = value; }
        }
    }

    /// <summary>
    /// Direction of a procedure parameter; Output parameters are read back after the call.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ProcParamAttribute : Attribute
    {
        public ProcParamAttribute()
        {
        }

        public ProcParamAttribute(ParameterDirection direction)
        {
            ParamDirection = direction;
        }

        public ParameterDirection ParamDirection { get; set; } = ParameterDirection.Input;
    }
}
