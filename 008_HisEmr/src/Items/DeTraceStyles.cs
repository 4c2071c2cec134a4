/*
 * HCSet subclass whose only member is a parameterless constructor that calls the base one.
 */
namespace His.Emr.Items
{
    using HC.View;

    public class DeTraceStyles : HCSet
    {
        public DeTraceStyles()
            : base()
        { }
    }
}
