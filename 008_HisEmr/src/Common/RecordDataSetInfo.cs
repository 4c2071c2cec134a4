/*
 * Holds a single DesPID value for a record data set.
 */
namespace His.Emr.Common
{
    public class RecordDataSetInfo
    {
        public int DesPID { get; set; }
    }
}
