/*
 * Declares save, open and result shapes for doctor records that match Editor's ArgRecordSave,
 * ArgRecordData and RetRecordData field for field, except that the open argument here has no
 * RecordId.
 */
using System.Collections.Generic;
using EvtaVia;
using His.DBModel;

namespace His.Com.Emr
{
    /// <summary>
    /// 仅用不与数据库做关系的业务
    /// </summary>
    public class RecordList
    {
        /// <summary>
        /// 医生文档记录保存
        /// </summary>
        public class ArgSave
        {
            public string RecordId { get; set; }
            public byte[] RecordData { get; set; }
            public List<Emr_RecordItem> RecordItems { get; set; }//我生成的文档对应的打印数据
        }
        public class ArgRecord
        {
            public string TplId { get; set; }
            public string PatInfoId { get; set; }
            public string RegId { get; set; }
            /// <summary>
            /// Not nullable, so it is 0 when the caller leaves it out.
            /// </summary>
            public int RecordType { get; set; }
        }
        public class RetRecord
        {
            public byte[] Data { get; set; }
            public bool IsNewRecord { get; set; }
            public Emr_Record PatRecord { get; set; }
        }

    }
}
