/*
 * Defines plain argument objects that carry identifiers, sort numbers or a list of string values
 * between callers. ArgArr is the only one with logic: its constructors chain to the parameterless
 * one so ValueList exists before any value is appended, and GetVal, AddVal and ValueArray read or
 * extend that one list.
 */
using System.Collections.Generic;
using System.Linq;
using EvtaVia;

namespace His.Com
{
    /// <summary>
    /// 单参数传标识
    /// </summary>
    public class ArgId
    {
        public ArgId()
        { }
        public ArgId(string id = null)
        {
            this.Id = id;
        }
        public string Id { set; get; }
    }

    /// <summary>
    /// 多参数
    /// </summary>
    public class ArgArr
    {
        public ArgArr()
        {
            this.ValueList = new List<string>();
        }
        /// <summary>
        /// The : this() call runs first, so AddRange always appends to a new empty list; passing a
        /// null array makes AddRange throw ArgumentNullException.
        /// </summary>
        public ArgArr(params string[] args)
            : this()
        {
            this.ValueList.AddRange(args);
        }
        public ArgArr(IEnumerable<string> args)
            : this()
        {
            this.ValueList.AddRange(args);
        }

        public List<string> ValueList { set; get; }

        public string[] ValueArray
        {
            get
            {
                // Each read builds a new array copy, so editing the result leaves ValueList
                // unchanged; null comes back only when ValueList was set to null.
                return this.ValueList == null ? null : this.ValueList.ToArray();
            }
        }

        /// <summary>
        /// 根据下标取参数
        /// </summary>
        public string GetVal(int index)
        {
            // With three values, index 3 gives 3 > 2 and returns null, while index 2 returns the
            // third value; a negative index passes this check and the list indexer throws
            // ArgumentOutOfRangeException.
            if (index > this.ValueList.Count - 1) return null;
            return this.ValueList[index];
        }
        /// <summary>
        /// 添加一个参数
        /// </summary>
        public void AddVal(string val)
        {
            this.ValueList.Add(val);
        }

        public byte[] DataBytes { set; get; }
    }

    /// <summary>
    /// 传区域ID
    /// </summary>
    public class ArgDeptId
    {
        public string DeptId { set; get; }
        public ArgDeptId() { }
    }

    /// <summary>
    /// 传单据ID
    /// </summary>
    public class ArgMainId
    {
        public ArgMainId()
        { }
        public ArgMainId(string id)
        {
            this.MainId = id;
        }
        public string MainId { set; get; }
    }
    /// <summary>
    /// 排序号上下移
    /// </summary>
    public class ArgSwapSortNo
    {
        public string SrcId { set; get; }
        public int SrcSortNo { set; get; }
        public string TarId { set; get; }
        public int TarSortNo { set; get; }
    }
    /// <summary>
    /// 设置排序号
    /// </summary>
    public class ArgSetSortNo
    {
        public string HosId { set; get; }
        public string Id { set; get; }
        public int SortNo { set; get; }
    }

    /// <summary>
    /// 传单据ID分页参数
    /// </summary>
    public class ArgMainPageData : ArgPageData
    {
        public string MainId { set; get; }
    }
}
