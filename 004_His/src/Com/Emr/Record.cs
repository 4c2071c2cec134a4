/*
 * Declares the shapes that Record nests for a doctor's record tree and for searching, adding and
 * opening records. RetTreeData implements ITreeModel and can carry the Emr_Record itself. The
 * search adds registration, patient, template, date-range and element conditions to ArgPageData
 * paging. Opening returns bytes and a new-record flag.
 */
using System;
using System.Collections.Generic;
using EvtaVia;
using EvtaVia.Com;
using His.DBModel;

namespace His.Com.Emr
{
    /// <summary>
    /// 选择文档模板
    /// </summary>
    public class Record
    {
        /// <summary>
        /// 医生文档记录树
        /// </summary>
        public class RetTreeData : ITreeModel
        {
            public string Id { get; set; }
            public string PId { get; set; }
            public string Caption { get; set; }
            public string TplId { get; set; }
            /// <summary>
            /// These are two independent flags, so a node's kind is whatever its builder sets on
            /// both.
            /// </summary>
            public bool IsTree { get; set; }
            public bool IsRecord { get; set; }
            public int TplType { get; set; }
            public Emr_Record Record { get; set; }
        }
        /// <summary>
        /// 文档查询传参
        /// </summary>
        public class ArgSearch : ArgPageData
        {
            /// <summary>
            /// Not nullable, so it is 0 when omitted, unlike the nullable dates below that can stay
            /// null.
            /// </summary>
            public int RegType { get; set; }
            /// <summary>
            /// 登记Id
            /// </summary>
            public string RegId { get; set; }
            public DateTime? StartDate { get; set; }
            public DateTime? EndDate { get; set; }
            /// <summary>
            /// 根据条件动态拼接的查询条件
            /// </summary>
            public List<AdSearchDetail> ElementSearchList { get; set; }
            /// <summary>
            /// 病人ID
            /// </summary>
            public string PatInfoId { get; set; }
            public string TplId { get; set; }

            public string NotRecordId { get; set; }
        }
        /// <summary>
        /// Arguments for adding a record: registration type and Id plus a template Id.
        /// </summary>
        public class ArgAdd
        {
            public int RegType { get; set; }
            public string RegId { get; set; }
            public string TplId { get; set; }
        }
        /// <summary>
        /// 文档打开传参
        /// </summary>
        public class ArgRecordData
        {
            public string RecordId { get; set; }
            public string TplId { get; set; }
            /// <summary>
            /// 文档未发布，不需要加载模板里面的数据
            /// </summary>
            public bool NoLoadTplData { get; set; }
        }
        /// <summary>
        /// 文档打开返回结果
        /// </summary>
        public class RetRecordData
        {
            /// <summary>
            /// Unlike Editor.RetRecordData, this result has no record entity, only bytes and the
            /// flag.
            /// </summary>
            public byte[] Data { get; set; }
            /// <summary>
            /// 是否是新创建的文档
            /// </summary>
            public bool IsNewRecord { get; set; }
        }

    }
}
