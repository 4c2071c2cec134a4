/*
 * Splits script text into statements by scanning it line by line while tracking whether it is
 * inside a quoted string or a block comment, so delimiters there are ignored. Text collects in a
 * buffer, and Flush emits it trimmed only if it held code outside comments. GO and DELIMITER lines
 * count only outside strings and comments.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace EvtaVia.ORM.BuildSQLText
{
    /// <summary>
    /// Splits a SQL script into statements: at the delimiter (";" or what a "DELIMITER x" line
    /// sets) outside quotes and comments, and at lines holding only "GO".
    /// </summary>
    public static class SqlScript
    {
        public static List<string> Split(string script)
        {
            var list = new List<string>();
            var sb = new StringBuilder();
            var delim = ";";
            var quote = '\0';
            var block = false;
            // Comments never set hasCode, so a chunk holding only comments is dropped.
            var hasCode = false;
            void Flush()
            {
                if (hasCode) list.Add(sb.ToString().Trim());
                sb.Clear();
                hasCode = false;
            }
            foreach (var line in (script ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                var t = line.Trim();
                if (quote == '\0' && !block)
                {
                    if (t.Equals("GO", StringComparison.OrdinalIgnoreCase))
                    {
                        Flush();
                        continue;
                    }
                    if (t.StartsWith("DELIMITER ", StringComparison.OrdinalIgnoreCase))
                    {
                        Flush();
                        // For "DELIMITER $$", Substring(10) skips "DELIMITER " and delim becomes
                        // "$$".
                        delim = t.Substring(10).Trim();
                        continue;
                    }
                }
                for (int i = 0; i < line.Length; i++)
                {
                    var c = line[i];
                    var next = i + 1 < line.Length ? line[i + 1] : '\0';
                    if (block)
                    {
                        sb.Append(c);
                        if (c == '*' && next == '/')
                        {
                            sb.Append(next);
                            i++;
                            block = false;
                        }
                    }
                    else if (quote != '\0')
                    {
                        sb.Append(c);
                        // A backslash escapes the next character in ' and " strings but not in
                        // backtick names. A doubled '' closes and then reopens the string, so it
                        // still works.
                        if (c == '\\' && quote != '`' && next != '\0')
                        {
                            sb.Append(next);
                            i++;
                        }
                        else if (c == quote)
                        {
                            quote = '\0';
                        }
                    }
                    else if ((c == '-' && next == '-') || c == '#')
                    {
                        // The rest of the line is a comment, so a delimiter in it does not split.
                        sb.Append(line, i, line.Length - i);
                        break;
                    }
                    else if (c == '/' && next == '*')
                    {
                        sb.Append("/*");
                        i++;
                        block = true;
                    }
                    else if (string.CompareOrdinal(line, i, delim, 0, delim.Length) == 0)
                    {
                        Flush();
                        // Skips the remaining characters of a multi-character delimiter; the
                        // delimiter is not kept in either statement.
                        i += delim.Length - 1;
                    }
                    else
                    {
                        if (c == '\'' || c == '"' || c == '`') quote = c;
                        if (!char.IsWhiteSpace(c)) hasCode = true;
                        sb.Append(c);
                    }
                }
                // Restores the newline that Split removed, so a line comment cannot swallow the
                // next line.
                sb.Append('\n');
            }
            Flush();
            return list;
        }
    }
}
