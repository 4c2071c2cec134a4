using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvtaVia
{
    public partial class ArgPageData
    {
        /// <summary>
        /// SearchVal for a like match: "abc" gives "%abc%".
        /// </summary>
        [JsonIgnore]
        public string SearchValLike => "%" + SearchVal + "%";

        /// <summary>
        /// Conditions of the advanced search, joined after the list's own conditions.
        /// </summary>
        public List<AdSearchDetail> AdSearchList { get; set; }

        /// <summary>
        /// Extra named arguments of a list query.
        /// </summary>
        public DictExtend ExpandDict { get; set; }

        public ArgPageData SetExpandDict(string key, object value)
        {
            (ExpandDict ?? (ExpandDict = new DictExtend())).SetValue(key, value);
            return this;
        }

        public string GetExpandValue(string key)
        {
            return ExpandDict?.GetValue(key);
        }
    }
}
