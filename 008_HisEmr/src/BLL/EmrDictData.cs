/*
 * Simple holder pairing a dictionary code with its value.
 */
namespace His.Emr.BLL
{
    internal class EmrDictData
    {
        public string DictCode { get; set; }

        public string DictValue { get; set; }
    }
}
