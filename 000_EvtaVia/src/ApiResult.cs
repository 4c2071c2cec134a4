using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace EvtaVia
{
    /// <summary>
    /// The answer of every API call: code 0 is success, any other code a failure; msg is the
    /// message shown to the user, data the payload. Converts to bool for success.
    /// </summary>
    public partial class ApiResult
    {
        public const int CodeOK = 0;
        public const int CodeErr = -1;

        public int code { get; set; }
        public string msg { get; set; }
        public object data { get; set; }

        /// <summary>
        /// The input field a failure is about, so a form can focus it.
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// Extra named values that travel with the result.
        /// </summary>
        public DictExtend ExtendData { get; set; }

        [NonSerialized]
        private Dictionary<string, object> _TagData;

        [JsonIgnore]
        public bool IsOk => code == CodeOK;

        public static implicit operator bool(ApiResult result)
        {
            return result != null && result.IsOk;
        }

        public static ApiResult RetOK()
        {
            return new ApiResult { code = CodeOK };
        }

        public static ApiResult RetOK(string msg)
        {
            return new ApiResult { code = CodeOK, msg = msg };
        }

        public static ApiResult<T> RetOK<T>(T data, string msg = null)
        {
            return new ApiResult<T> { code = CodeOK, data = data, msg = msg };
        }

        public static ApiResultList<T> RetOK<T>(List<T> data, int count, string msg = null)
        {
            return new ApiResultList<T> { code = CodeOK, data = data, count = count, msg = msg };
        }

        public static ApiResult RetErr(string msg)
        {
            return new ApiResult { code = CodeErr, msg = msg };
        }

        /// <summary>
        /// A failure about one input field.
        /// </summary>
        public static ApiResult RetErr(string fieldName, string msg)
        {
            return new ApiResult { code = CodeErr, msg = msg, FieldName = fieldName };
        }

        public static ApiResult<T> RetErr<T>(string msg)
        {
            return new ApiResult<T> { code = CodeErr, msg = msg };
        }

        public static ApiResult<T> RetErr<T>(T data, string msg)
        {
            return new ApiResult<T> { code = CodeErr, data = data, msg = msg };
        }

        public static ApiResultList<T> RetErrList<T>(string msg)
        {
            return new ApiResultList<T> { code = CodeErr, msg = msg };
        }

        public string GetExtendVal(string key)
        {
            return ExtendData?.GetValue(key);
        }

        public T GetExtendVal<T>(string key)
        {
            return ExtendData == null ? default(T) : ExtendData.GetValue<T>(key);
        }

        public ApiResult SetExtendVal(string key, object value)
        {
            (ExtendData ?? (ExtendData = new DictExtend())).SetValue(key, value);
            return this;
        }

        public ApiResult SetExtendObj(string key, object value)
        {
            (ExtendData ?? (ExtendData = new DictExtend())).SetObject(key, value);
            return this;
        }

        public T GetExtendObj<T>(string key)
        {
            return ExtendData == null ? default(T) : ExtendData.GetObject<T>(key);
        }

        /// <summary>
        /// An object kept with the result in this process only; it is not serialized.
        /// </summary>
        public ApiResult SetTagObj(string key, object obj)
        {
            (_TagData ?? (_TagData = new Dictionary<string, object>()))[key] = obj;
            return this;
        }

        public T GetTagObj<T>(string key)
        {
            if (_TagData != null && _TagData.TryGetValue(key, out object obj) && obj is T t) return t;
            return default(T);
        }

        public override string ToString()
        {
            return msg;
        }
    }

    public partial class ApiResult<T> : ApiResult
    {
        public new T data
        {
            get { return base.data is T t ? t : default(T); }
            set { base.data = value; }
        }
    }

    /// <summary>
    /// A page of rows; count is the number of rows of the whole query.
    /// </summary>
    public partial class ApiResultList<T> : ApiResult<List<T>>
    {
        public int count { get; set; }
    }
}
