// Stand-in (non-Windows builds only), part of stubs/OleDb: does the Jet engine's part of reading
// the Access SQL the program sends, rewriting it for SQLite. Quoted text and [bracketed] names are
// left alone. Running it twice changes nothing more.
//   SELECT TOP n ...            -> SELECT ... LIMIT n, at the end of that SELECT's own scope
//   [col] AUTOINCREMENT/COUNTER -> [col] INTEGER PRIMARY KEY AUTOINCREMENT (an auto-numbered key)
//   VarChar(n), Text, Memo ...  -> the same with COLLATE NOCASE (Access compares text without case)
//   @name                       -> ? (OleDb binds parameters by position)
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        const RegexOptions Options = RegexOptions.IgnoreCase | RegexOptions.CultureInvariant;
        static readonly Regex Tokens = new Regex(@"\(|\)|;|\bselect\s+(?:distinct\s+)?(top\s+(\d+)\s+)|@\w+", Options);
        static readonly Regex Ddl = new Regex(@"^\s*(create|alter)\s", Options);
        static readonly Regex AutoNumber = new Regex(@"(?<!\bkey\s+)\b(?:autoincrement|counter)\b(?:\s*\(\s*\d+\s*,\s*\d+\s*\))?(?:\s+(?:constraint\s+\S+\s+)?primary\s+key)?", Options);
        static readonly Regex TextType = new Regex(@"(?>\b(?:varchar|char|text|memo|longtext)\b(?:\s*\(\s*\d+\s*\))?)(?!\s+collate\b)", Options);

        public static string ToSqlite(string sql)
        {
            string masked = Mask(sql);
            // Each edit: position in sql, length replaced, new text.
            List<Tuple<int, int, string>> edits = new List<Tuple<int, int, string>>();
            // Open TOP clauses: the parenthesis depth of their SELECT, and n.
            Stack<Tuple<int, string>> tops = new Stack<Tuple<int, string>>();
            int depth = 0;
            foreach (Match m in Tokens.Matches(masked))
            {
                if (m.Value == "(")
                {
                    depth++;
                }
                else if (m.Value == ")" || m.Value == ";")
                {
                    while (tops.Count > 0 && (m.Value == ";" || tops.Peek().Item1 == depth))
                    {
                        edits.Add(Tuple.Create(m.Index, 0, " LIMIT " + tops.Pop().Item2 + " "));
                    }
                    if (m.Value == ")") depth--;
                }
                else if (m.Value[0] == '@')
                {
                    edits.Add(Tuple.Create(m.Index, m.Length, "?"));
                }
                else
                {
                    edits.Add(Tuple.Create(m.Groups[1].Index, m.Groups[1].Length, ""));
                    tops.Push(Tuple.Create(depth, m.Groups[2].Value));
                }
            }
            while (tops.Count > 0)
            {
                edits.Add(Tuple.Create(sql.Length, 0, " LIMIT " + tops.Pop().Item2));
            }
            if (Ddl.IsMatch(masked))
            {
                foreach (Match m in AutoNumber.Matches(masked))
                {
                    edits.Add(Tuple.Create(m.Index, m.Length, "INTEGER PRIMARY KEY AUTOINCREMENT"));
                }
                foreach (Match m in TextType.Matches(masked))
                {
                    edits.Add(Tuple.Create(m.Index + m.Length, 0, " COLLATE NOCASE"));
                }
            }
            // Apply from the end so that earlier positions stay valid.
            edits.Sort((a, b) => b.Item1.CompareTo(a.Item1));
            StringBuilder result = new StringBuilder(sql);
            foreach (Tuple<int, int, string> edit in edits)
            {
                result.Remove(edit.Item1, edit.Item2).Insert(edit.Item1, edit.Item3);
            }
            return result.ToString();
        }

        /// <summary>The SQL with the insides of '...', "..." and [...] blanked out.</summary>
        static string Mask(string sql)
        {
            char[] chars = sql.ToCharArray();
            char close = '\0';
            for (int i = 0; i < chars.Length; i++)
            {
                if (close != '\0')
                {
                    if (chars[i] == close) close = '\0';
                    else chars[i] = '_';
                }
                else if (chars[i] == '\'' || chars[i] == '"') close = chars[i];
                else if (chars[i] == '[') close = ']';
            }
            return new string(chars);
        }
    }
}
