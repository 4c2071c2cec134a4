/*
 * Adds operator, record and trace code fields to the inherited drug trace record list.
 */
namespace His.Com.MI.Model
{
    /// <summary>
    /// 追溯码上传
    /// </summary>
    public interface IMI3500_Upload : IDrugtracinfo
    {
        string OpreaterId { get; set; }

        string OpreaterName { get; set; }

        string OpreaterNo { get; set; }

        string RecordId { get; set; }

        int RecordType { get; set; }

        string TraceCode { get; set; }

        /// <summary>
        /// Count has only a getter, so each implementer supplies its own value.
        /// </summary>
        int Count { get; }
    }
}
