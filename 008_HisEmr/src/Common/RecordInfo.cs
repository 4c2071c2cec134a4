/*
 * Plain record summary holding ids, a record name and two timestamps, DT and LastDT.
 */
using System;

namespace His.Emr.Common
{
    public class RecordInfo
    {
        public int ID { get; set; }

        public int DesID { get; set; }

        public string RecName { get; set; }

        public DateTime DT { get; set; }

        public DateTime LastDT { get; set; }
    }
}
