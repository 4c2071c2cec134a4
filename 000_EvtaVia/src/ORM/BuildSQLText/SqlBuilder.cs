using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace EvtaVia.ORM.BuildSQLText
{
    /// <summary>
    /// A piece of SQL being built: text added as is, and values that always go in as command
    /// parameters (never spliced into the text).
    /// </summary>
    public interface ISqlBuilder
    {
        /// <summary>
        /// Name given at creation, e.g. "AD" for advanced search conditions.
        /// </summary>
        string Name { get; }

        bool IsEmpty { get; }

        /// <summary>
        /// Adds text as it stands; it must hold no values from outside.
        /// </summary>
        ISqlBuilder AddSQLText(string sqlText);

        /// <summary>
        /// Adds text whose {0}, {1} ... placeholders become parameters holding args[0], args[1] ...
        /// </summary>
        ISqlBuilder AddSQLParam(string sqlText, params object[] args);

        /// <summary>
        /// Appends the text and parameters of another builder.
        /// </summary>
        ISqlBuilder AddSQLBuilder(ISqlBuilder builder);

        /// <summary>
        /// The text with parameter names @p0, @p1 ... in the order of Params.
        /// </summary>
        string SQLText { get; }

        List<object> Params { get; }
    }

    /// <summary>
    /// Holds the SQL as a list of text pieces and parameter values; names are given only when
    /// the text is read, so builders can be joined without their parameter names clashing.
    /// </summary>
    public class SqlBuilder : ISqlBuilder
    {
        private static readonly Regex Placeholder = new Regex(@"\{(\d+)\}");

        /// <summary>
        /// A string is text; a Param is a value.
        /// </summary>
        private readonly List<object> _Parts = new List<object>();

        private class Param
        {
            public object Value;
        }

        public SqlBuilder()
        {
        }

        public SqlBuilder(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public bool IsEmpty => _Parts.All(s => s is string t && t.Trim().Length == 0);

        ISqlBuilder ISqlBuilder.AddSQLText(string sqlText) => AddSQLText(sqlText);
        ISqlBuilder ISqlBuilder.AddSQLParam(string sqlText, params object[] args) => AddSQLParam(sqlText, args);
        ISqlBuilder ISqlBuilder.AddSQLBuilder(ISqlBuilder builder) => AddSQLBuilder(builder);

        public SqlBuilder AddSQLText(string sqlText)
        {
            if (!string.IsNullOrEmpty(sqlText)) _Parts.Add(sqlText);
            return this;
        }

        public SqlBuilder AddSQLParam(string sqlText, params object[] args)
        {
            if (sqlText == null) return this;
            int pos = 0;
            foreach (Match m in Placeholder.Matches(sqlText))
            {
                AddSQLText(sqlText.Substring(pos, m.Index - pos));
                AddValue(args[int.Parse(m.Groups[1].Value)]);
                pos = m.Index + m.Length;
            }
            return AddSQLText(sqlText.Substring(pos));
        }

        /// <summary>
        /// Adds one value as a parameter.
        /// </summary>
        public SqlBuilder AddValue(object value)
        {
            _Parts.Add(new Param { Value = value });
            return this;
        }

        public SqlBuilder AddSQLBuilder(ISqlBuilder builder)
        {
            if (builder != null) _Parts.AddRange(((SqlBuilder)builder)._Parts);
            return this;
        }

        private static readonly Regex LeadingConnector = new Regex(@"^\s*(and|or)\b", RegexOptions.IgnoreCase);

        /// <summary>
        /// A copy without the leading "and"/"or", so the text can stand as a condition of its own.
        /// </summary>
        public SqlBuilder TrimConnector()
        {
            var copy = new SqlBuilder(Name);
            copy._Parts.AddRange(_Parts);
            int i = copy._Parts.FindIndex(s => !(s is string t) || t.Trim().Length > 0);
            if (i >= 0 && copy._Parts[i] is string text) copy._Parts[i] = LeadingConnector.Replace(text, "");
            return copy;
        }

        public string SQLText
        {
            get
            {
                var sb = new StringBuilder();
                int i = 0;
                foreach (var part in _Parts)
                {
                    if (part is string s) sb.Append(s);
                    else sb.Append("@p").Append(i++);
                }
                return sb.ToString();
            }
        }

        public List<object> Params => _Parts.OfType<Param>().Select(s => s.Value).ToList();

        public override string ToString()
        {
            return SQLText;
        }
    }
}
