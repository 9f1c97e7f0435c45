// Stand-in for SQL Server's dialect: the program's SQL is written for SQL Server, which cannot run
// here, and PostgreSQL stands in for it. DataUtil passes every statement through Rewrite before
// sending it; the rewrite turns the T-SQL that PostgreSQL cannot parse into its PostgreSQL form
// (the SQL in the services stays as it is written). The compatibility functions it relies on
// (getdate, datediff, sqlsrv_isempty, boolean = integer) are in db/compat.sql.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DataUtil
{
    /// <summary>
    /// Rewrites SQL Server constructs into PostgreSQL: TOP n, [name], DELETE without FROM,
    /// datediff(second, ...), CONVERT(nvarchar(n), x, 121), string + with a parameter, a number
    /// glued to a keyword, number = '', and like (case-insensitive, as SQL Server's default
    /// collation compares). Quoted text is never changed.
    /// </summary>
    public static class SqlServerDialect
    {
        private const char LitStart = '\u0001';
        private const char LitEnd = '\u0002';
        private const string EmptyLit = "\u0003";

        private static readonly HashSet<string> reserved = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "order", "group", "user", "desc", "asc", "table", "select", "from", "where", "limit", "offset", "check", "default", "column", "end", "to"
        };

        private static readonly RegexOptions opt = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        /// <summary>
        /// Only bracketed names made of word characters are unwrapped. SQL Server also accepts
        /// brackets around names with spaces or other signs, which pass through here unchanged.
        /// </summary>
        private static readonly Regex bracket = new Regex(@"\[(\w+)\]", opt);
        /// <summary>
        /// TOP is rewritten only right after the statement's opening select. SQL Server also takes
        /// TOP in subqueries, in UPDATE and DELETE, and with PERCENT or WITH TIES, none of which
        /// become limit here.
        /// </summary>
        private static readonly Regex top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s*(?:\(\s*(\d+|@\w+)\s*\)|(\d+|@\w+))\s*", opt);
        private static readonly Regex deleteNoFrom = new Regex(@"^(\s*delete)\s+(?!from\b)(?=[\w""])", opt);
        private static readonly Regex datediff = new Regex(@"\bdatediff\s*\(\s*(second|ss|s|minute|mi|n|hour|hh|day|dd|d)\s*,", opt);
        private static readonly Regex convert = new Regex(@"\bconvert\s*\(\s*n?(?:var)?char\s*\(\s*(\d+)\s*\)\s*,\s*([^,()]+?)\s*,\s*(\d+)\s*\)", opt);
        private static readonly Regex plusAfterLiteral = new Regex("(" + LitStart + @"\d+" + LitEnd + "|" + EmptyLit + @")\s*\+\s*(?=@\w+|" + LitStart + "|" + EmptyLit + ")", opt);
        private static readonly Regex plusBeforeLiteral = new Regex(@"(@\w+)\s*\+\s*(?=" + LitStart + "|" + EmptyLit + ")", opt);
        private static readonly Regex glued = new Regex(@"(?<![\w.@$" + LitStart + @"])(\d+(?:\.\d+)?)(?=[a-z_])", opt);
        private static readonly Regex compareEmpty = new Regex(@"((?:\w+\.)?\w+)\s*(=|<>|!=)\s*" + EmptyLit, opt);
        private static readonly Regex updateWhere = new Regex(@"\bwhere\b", opt);
        private static readonly Regex like = new Regex(@"\blike\b", opt);

        /// <summary>
        /// The statement in PostgreSQL's dialect.
        /// </summary>
        public static string Rewrite(string sql)
        {
            if (string.IsNullOrEmpty(sql))
            {
                return sql;
            }
            List<string> literals = new List<string>();
            string text = Mask(sql, literals);

            // [name] → name, [order] → "order"
            text = bracket.Replace(text, delegate(Match m)
            {
                string name = m.Groups[1].Value.ToLowerInvariant();
                return reserved.Contains(name) ? "\"" + name + "\"" : name;
            });

            // select top(n) ... → select ... limit n
            Match mt = top.Match(text);
            if (mt.Success)
            {
                string count = mt.Groups[2].Success ? mt.Groups[2].Value : mt.Groups[3].Value;
                string rest = text.Substring(mt.Length).TrimEnd();
                bool semicolon = rest.EndsWith(";");
                if (semicolon)
                {
                    rest = rest.Substring(0, rest.Length - 1);
                }
                text = mt.Groups[1].Value + rest + " limit " + count + (semicolon ? ";" : string.Empty);
            }

            // delete table where → delete from table where
            text = deleteNoFrom.Replace(text, "$1 from ");

            // datediff(second, a, b) → datediff('second', a, b)
            text = datediff.Replace(text, delegate(Match m)
            {
                return "datediff('" + NormalizeDatePart(m.Groups[1].Value) + "',";
            });

            // CONVERT(nvarchar(10), x, 121) → left(to_char(x, 'YYYY-MM-DD HH24:MI:SS.MS'), 10)
            text = convert.Replace(text, delegate(Match m)
            {
                string format;
                switch (m.Groups[3].Value)
                {
                    case "120":
                    case "20":
                        format = "YYYY-MM-DD HH24:MI:SS";
                        break;
                    case "23":
                        format = "YYYY-MM-DD";
                        break;
                    case "108":
                    case "8":
                        format = "HH24:MI:SS";
                        break;
                    // Every style not listed, such as 101 or 103, gets style 121's layout here,
                    // whereas SQL Server gives each style its own layout (101 is mm/dd/yyyy).
                    default:
                        format = "YYYY-MM-DD HH24:MI:SS.MS";
                        break;
                }
                return "left(to_char(" + m.Groups[2].Value + ", '" + format + "'), " + m.Groups[1].Value + ")";
            });

            // '%' + @p1 + '%' → '%' || @p1 || '%'
            text = plusAfterLiteral.Replace(text, "$1 || ");
            text = plusBeforeLiteral.Replace(text, "$1 || ");

            // 5union / 3and → 5 union / 3 and
            text = glued.Replace(text, "$1 ");

            // like → ilike: SQL Server's default collation compares without case
            text = like.Replace(text, "ilike");

            // number = '' → sqlsrv_isempty(number), only in conditions (not in SET or VALUES)
            text = RewriteCompareEmpty(text);

            return Unmask(text, literals);
        }

        private static string RewriteCompareEmpty(string text)
        {
            if (text.IndexOf(EmptyLit, StringComparison.Ordinal) < 0)
            {
                return text;
            }
            string head = text.TrimStart();
            if (head.StartsWith("insert", StringComparison.OrdinalIgnoreCase))
            {
                return text;
            }
            int start = 0;
            if (head.StartsWith("update", StringComparison.OrdinalIgnoreCase))
            {
                Match w = updateWhere.Match(text);
                if (!w.Success)
                {
                    return text;
                }
                start = w.Index;
            }
            string conditions = compareEmpty.Replace(text.Substring(start), delegate(Match m)
            {
                string left = m.Groups[1].Value;
                if (reserved.Contains(left) || string.Equals(left, "and", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(left, "or", StringComparison.OrdinalIgnoreCase) || string.Equals(left, "then", StringComparison.OrdinalIgnoreCase)
                    || string.Equals(left, "else", StringComparison.OrdinalIgnoreCase))
                {
                    return m.Value;
                }
                string call = "sqlsrv_isempty(" + left + ")";
                return m.Groups[2].Value == "=" ? call : "not " + call;
            });
            return text.Substring(0, start) + conditions;
        }

        private static string NormalizeDatePart(string part)
        {
            switch (part.ToLowerInvariant())
            {
                case "second":
                case "ss":
                case "s":
                    return "second";
                case "minute":
                case "mi":
                case "n":
                    return "minute";
                case "hour":
                case "hh":
                    return "hour";
                default:
                    return "day";
            }
        }

        /// <summary>
        /// Replaces each quoted text ('...' and "...") by a marker, the empty string '' by its own.
        /// </summary>
        private static string Mask(string sql, List<string> literals)
        {
            StringBuilder sb = new StringBuilder(sql.Length);
            int i = 0;
            while (i < sql.Length)
            {
                char c = sql[i];
                if (c == '\'' || c == '"')
                {
                    int j = i + 1;
                    while (j < sql.Length)
                    {
                        if (sql[j] == c)
                        {
                            if (j + 1 < sql.Length && sql[j + 1] == c)
                            {
                                j += 2;
                                continue;
                            }
                            break;
                        }
                        j++;
                    }
                    int end = Math.Min(j, sql.Length - 1);
                    string literal = sql.Substring(i, end - i + 1);
                    if (literal == "''")
                    {
                        sb.Append(EmptyLit);
                    }
                    else
                    {
                        sb.Append(LitStart).Append(literals.Count.ToString(CultureInfo.InvariantCulture)).Append(LitEnd);
                        literals.Add(literal);
                    }
                    i = end + 1;
                    continue;
                }
                sb.Append(c);
                i++;
            }
            return sb.ToString();
        }

        private static string Unmask(string text, List<string> literals)
        {
            StringBuilder sb = new StringBuilder(text.Length + 32);
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (c == LitStart)
                {
                    int end = text.IndexOf(LitEnd, i);
                    sb.Append(literals[int.Parse(text.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture)]);
                    i = end + 1;
                    continue;
                }
                if (c == EmptyLit[0])
                {
                    sb.Append("''");
                    i++;
                    continue;
                }
                sb.Append(c);
                i++;
            }
            return sb.ToString();
        }
    }
}
