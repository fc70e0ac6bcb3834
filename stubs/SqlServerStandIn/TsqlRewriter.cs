// A stand-in for SQL Server, for running the program here: rewrites one T-SQL statement into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    sealed class Rewritten
    {
        public string Sql;                                   // null: the statement has nothing SQLite can do
        public List<string> Assign;                          // SELECT @a = ..., @b = ...: the variables, in column order
        public readonly List<string> Attach = new List<string>();  // other databases the statement names (db..table)
    }

    static class TsqlRewriter
    {
        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NOLOCK", "READUNCOMMITTED", "READCOMMITTED", "UPDLOCK", "ROWLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX",
            "HOLDLOCK", "READPAST", "XLOCK", "NOWAIT", "REPEATABLEREAD", "SERIALIZABLE", "INDEX",
        };
        static readonly HashSet<string> Boundaries = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "AS", "ON", "WHEN", "THEN", "ELSE", "END", "CASE", "SET", "VALUES",
            "LIKE", "IN", "IS", "BETWEEN", "ORDER", "GROUP", "BY", "HAVING", "JOIN", "UNION", "ALL", "INTO", "LIMIT", "DESC", "ASC",
            "DISTINCT", "EXISTS", "ESCAPE",
        };
        static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "LTRIM", "RTRIM", "TRIM", "SUBSTRING", "SUBSTR", "LEFT", "RIGHT", "REPLACE", "UPPER", "LOWER", "CHAR", "NCHAR",
            "SPACE", "REPLICATE", "NEWID", "REVERSE", "STR", "STUFF",
        };

        /// <summary>@@IDENTITY and SCOPE_IDENTITY(): numeric(38,0) as in SQL Server, so the client gets a decimal.</summary>
        const string Identity = "convert('numeric(38,0)', last_insert_rowid())";

        /// <param name="isTextVariable">Tells which @variables hold text, so that + next to them joins strings.</param>
        public static Rewritten Rewrite(List<Token> input, string database, Func<string, bool> isTextVariable)
        {
            var ts = input.Select(t => new Token(t.Type, t.Text, t.Space)).ToList();
            var r = new Rewritten();
            Names(ts, database, r);
            Functions(ts);
            TableHints(ts);
            XmlPath(ts);
            Top(ts);
            OffsetFetch(ts);
            SelectAliases(ts);
            if (!Ddl(ts))
            {
                return r;
            }
            SelectInto(ts);
            Assignments(ts, r);
            Concatenation(ts, isTextVariable);
            r.Sql = Tsql.Join(ts);
            return r;
        }

        static Token Word(string text) => new Token(Tok.Word, text);

        static void Replace(List<Token> ts, int start, int end, IList<Token> with)
        {
            if (with.Count > 0) with[0].Space = ts[start].Space;
            ts.RemoveRange(start, end - start);
            ts.InsertRange(start, with);
        }

        /// <summary>[dbo].t, db..t, db.dbo.t, schema.t, sys.objects, INFORMATION_SCHEMA.TABLES.</summary>
        static void Names(List<Token> ts, string database, Rewritten r)
        {
            for (int i = 0; i < ts.Count; i++)
            {
                if (!ts[i].IsName || i > 0 && ts[i - 1].Type == Tok.Dot)
                {
                    continue;
                }
                var parts = new List<Token> { ts[i] };
                int j = i + 1;
                while (j + 1 < ts.Count && ts[j].Type == Tok.Dot && (ts[j + 1].IsName || ts[j + 1].Type == Tok.Dot))
                {
                    parts.Add(ts[j + 1].IsName ? ts[j + 1] : null);
                    j += ts[j + 1].IsName ? 2 : 1;
                }
                if (parts.Count == 1)
                {
                    continue;
                }
                string Name(int k) => parts[k]?.Value ?? "";
                int n = parts.Count;
                if (Name(n - 1).Equals("sysdatabases", StringComparison.OrdinalIgnoreCase) || Name(n - 1).Equals("sp_databases", StringComparison.OrdinalIgnoreCase))
                {
                    parts = new List<Token> { parts[n - 1] };  // [master]..sysdatabases, master.dbo.sp_databases: the list of databases here
                }
                else if (n >= 3 && (Name(n - 2) == "" || Name(n - 2).Equals("dbo", StringComparison.OrdinalIgnoreCase)))
                {
                    string db = Name(n - 3);
                    bool here = db.Equals(database, StringComparison.OrdinalIgnoreCase) || db.Equals("tempdb", StringComparison.OrdinalIgnoreCase);
                    if (!here) r.Attach.Add(db);
                    parts = here ? new List<Token> { parts[n - 1] } : new List<Token> { new Token(Tok.Quoted, Token.Quote(db)), parts[n - 1] };
                }
                else
                {
                    parts = parts.Where((p, k) => k == n - 1 || p != null && !p.Value.Equals("dbo", StringComparison.OrdinalIgnoreCase)).ToList();
                }
                bool system = parts.Count == 2 && (parts[0].Value.Equals("sys", StringComparison.OrdinalIgnoreCase) || parts[0].Value.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase));
                if (parts.Count == 2 && !system && i > 0 && ts[i - 1].IsAny("FROM", "JOIN", "INTO", "UPDATE", "TABLE"))
                {
                    parts.RemoveAt(0);  // schema.table (kis.T): one namespace here
                }
                if (system)
                {
                    bool sys = parts[0].Value.Equals("sys", StringComparison.OrdinalIgnoreCase);
                    parts = new List<Token> { new Token(Tok.Quoted, Token.Quote(sys ? "sys." + parts[1].Value.ToLowerInvariant() : "INFORMATION_SCHEMA." + parts[1].Value.ToUpperInvariant())) };
                }
                var with = new List<Token>();
                foreach (Token p in parts)
                {
                    if (with.Count > 0) with.Add(new Token(Tok.Dot, ".", ""));
                    with.Add(new Token(p.Type, p.Text, ""));
                }
                Replace(ts, i, j, with);
            }
        }

        static void Functions(List<Token> ts)
        {
            for (int i = 0; i < ts.Count; i++)
            {
                Token t = ts[i];
                if (t.Type == Tok.Variable && t.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                {
                    Replace(ts, i, i + 1, Tsql.Tokenize(Identity));
                }
                else if (t.Type == Tok.Variable && t.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase))
                {
                    Replace(ts, i, i + 1, Tsql.Tokenize("changes()"));
                }
                if (t.Type != Tok.Word || i + 1 >= ts.Count || ts[i + 1].Type != Tok.LParen)
                {
                    continue;
                }
                int close = Tsql.Match(ts, i + 1);
                switch (t.Text.ToUpperInvariant())
                {
                    case "ISNULL":
                        t.Text = "ifnull";
                        break;
                    case "SCOPE_IDENTITY":
                    case "IDENT_CURRENT":
                        Replace(ts, i, close + 1, Tsql.Tokenize(Identity));
                        break;
                    case "DATEADD": case "DATEDIFF": case "DATEPART": case "DATENAME":
                        if (ts[i + 2].Type == Tok.Word) ts[i + 2] = new Token(Tok.String, Token.Literal(ts[i + 2].Text.ToLowerInvariant()), ts[i + 2].Space);
                        break;
                    case "CONVERT":
                    {
                        int comma = i + 2;
                        while (comma < close && ts[comma].Type != Tok.Comma) comma = ts[comma].Type == Tok.LParen ? Tsql.Match(ts, comma) + 1 : comma + 1;
                        Replace(ts, i + 2, comma, new[] { TypeLiteral(ts.GetRange(i + 2, comma - i - 2)) });
                        break;
                    }
                    case "CAST":
                    {
                        int at = -1;
                        for (int k = i + 2, depth = 0; k < close; k++)
                        {
                            if (ts[k].Type == Tok.LParen) depth++;
                            else if (ts[k].Type == Tok.RParen) depth--;
                            else if (depth == 0 && ts[k].Is("AS")) at = k;
                        }
                        if (at < 0) break;
                        var with = new List<Token> { Word("convert"), new Token(Tok.LParen, "(", ""), TypeLiteral(ts.GetRange(at + 1, close - at - 1)), new Token(Tok.Comma, ",", "") };
                        with.AddRange(ts.GetRange(i + 2, at - i - 2));
                        with.Add(new Token(Tok.RParen, ")", ""));
                        Replace(ts, i, close + 1, with);
                        break;
                    }
                    case "OBJECT_ID":
                    {
                        Token arg = ts[i + 2];
                        string name = arg.Type == Tok.String ? arg.Value.Replace("[", "").Replace("]", "").Split('.').Last() : null;
                        string sql = name != null && name.StartsWith("#")
                            ? "(SELECT rowid FROM sqlite_temp_master WHERE type = 'table' AND name = " + Token.Literal(name) + ")"
                            : "(SELECT id FROM sysobjects WHERE name = " + (name != null ? Token.Literal(name) : arg.Text) + ")";
                        Replace(ts, i, close + 1, Tsql.Tokenize(sql));
                        break;
                    }
                }
            }
        }

        static Token TypeLiteral(List<Token> type) =>
            new Token(Tok.String, Token.Literal(string.Concat(type.Select(x => x.IsName ? x.Value : x.Text))), "");

        /// <summary>WITH (NOLOCK), (nolock) and the other table hints go; SQLite locks the whole file.</summary>
        static void TableHints(List<Token> ts)
        {
            for (int i = 1; i < ts.Count; i++)
            {
                int open = ts[i].Is("WITH") && i + 1 < ts.Count && ts[i + 1].Type == Tok.LParen ? i + 1
                    : ts[i].Type == Tok.LParen && ts[i - 1].IsName && !ts[i - 1].IsAny("VALUES", "IN", "EXISTS", "AS") ? i : -1;
                if (open < 0 || open + 1 >= ts.Count || !Hints.Contains(ts[open + 1].Text))
                {
                    continue;
                }
                int close = Tsql.Match(ts, open);
                bool hints = true;
                for (int k = open + 1; k < close; k++)
                {
                    if (ts[k].Type == Tok.LParen) k = Tsql.Match(ts, k);
                    else if (ts[k].Type != Tok.Comma && !Hints.Contains(ts[k].Text)) hints = false;
                }
                if (hints)
                {
                    ts.RemoveRange(i, close + 1 - i);
                    i--;
                }
            }
        }

        /// <summary>(SELECT x FROM ... FOR XML PATH('')) joins the rows' x into one text: group_concat over the select.</summary>
        static void XmlPath(List<Token> ts)
        {
            for (int f = 0; f + 5 < ts.Count; f++)
            {
                if (!ts[f].Is("FOR") || !ts[f + 1].Is("XML") || !ts[f + 2].Is("PATH") || ts[f + 4].Text != "''" || ts[f + 5].Type != Tok.RParen) continue;
                int open = f - 1, from = -1;
                for (int depth = 0; open >= 0; open--)
                {
                    if (ts[open].Type == Tok.RParen) depth++;
                    else if (ts[open].Type == Tok.LParen && depth-- == 0) break;
                    else if (depth == 0 && ts[open].Is("FROM")) from = open;
                }
                if (open < 0 || from < 0 || !ts[open + 1].Is("SELECT")) continue;
                Replace(ts, f, f + 6, new[] { new Token(Tok.RParen, ")") });
                int alias = ts[from - 2].Is("AS") ? from - 2 : from;
                Replace(ts, alias, from, Tsql.Tokenize(" AS xml_path"));
                ts.InsertRange(open + 1, Tsql.Tokenize("SELECT group_concat(xml_path, '') FROM ("));
            }
        }

        /// <summary>SELECT TOP n ... becomes SELECT ... LIMIT n.</summary>
        static void Top(List<Token> ts)
        {
            for (int i = 0; i < ts.Count; i++)
            {
                int j = i + 1;
                if (!ts[i].Is("SELECT") || j >= ts.Count) continue;
                if (ts[j].IsAny("DISTINCT", "ALL")) j++;
                if (j + 1 >= ts.Count || !ts[j].Is("TOP")) continue;
                int k = j + 1, next = ts[k].Type == Tok.LParen ? Tsql.Match(ts, k) + 1 : k + 1;
                var limit = ts.GetRange(k, next - k);
                bool percent = next < ts.Count && ts[next].Is("PERCENT");
                if (percent) next++;
                if (next + 1 < ts.Count && ts[next].Is("WITH") && ts[next + 1].Is("TIES")) next += 2;
                ts.RemoveRange(j, next - j);
                int end = j, depth = 0;
                for (; end < ts.Count; end++)
                {
                    if (ts[end].Type == Tok.LParen) depth++;
                    else if (ts[end].Type == Tok.RParen && depth-- == 0 || depth == 0 && ts[end].Type == Tok.Semi) break;
                }
                if (!percent)
                {
                    limit.Insert(0, Word("LIMIT"));
                    limit[1].Space = " ";
                    ts.InsertRange(end, limit);
                }
            }
        }

        /// <summary>ORDER BY ... OFFSET n ROWS [FETCH NEXT m ROWS ONLY] becomes ORDER BY ... LIMIT m (or -1) OFFSET n.</summary>
        static void OffsetFetch(List<Token> ts)
        {
            for (int i = 0; i < ts.Count; i++)
            {
                int rows = ts[i].Is("OFFSET") ? ts.FindIndex(i + 1, t => t.IsAny("ROW", "ROWS")) : -1;
                if (rows < 0) continue;
                int only = rows + 2 < ts.Count && ts[rows + 1].Is("FETCH") ? ts.FindIndex(rows + 3, t => t.IsAny("ROW", "ROWS")) : -1;
                var with = new List<Token> { Word("LIMIT") };
                if (only < 0) with.Add(new Token(Tok.Number, "-1"));
                else with.AddRange(ts.GetRange(rows + 3, only - rows - 3));
                with.Add(Word("OFFSET"));
                with.AddRange(ts.GetRange(i + 1, rows - i - 1));
                Replace(ts, i, only < 0 ? rows + 1 : only + 2, with);
            }
        }

        /// <summary>SELECT name = expr, ... becomes SELECT expr AS name, ...</summary>
        static void SelectAliases(List<Token> ts)
        {
            for (int i = 0; i < ts.Count; i++)
            {
                if (!ts[i].Is("SELECT")) continue;
                int s = i + 1 < ts.Count && ts[i + 1].IsAny("DISTINCT", "ALL") ? i + 2 : i + 1;
                for (int k = s, depth = 0; k <= ts.Count; k++)
                {
                    bool end = k == ts.Count || depth == 0 && (ts[k].Type == Tok.RParen || ts[k].Type == Tok.Semi
                        || ts[k].IsAny("FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT"));
                    if (end || depth == 0 && ts[k].Type == Tok.Comma)
                    {
                        if (k - s > 2 && ts[s].IsName && ts[s + 1].Text == "=")
                        {
                            Token name = ts[s];
                            ts[s + 2].Space = name.Space;
                            name.Space = " ";
                            ts.InsertRange(k, new[] { Word("AS"), name });
                            ts.RemoveRange(s, 2);
                        }
                        if (end) break;
                        s = k + 1;
                    }
                    else if (ts[k].Type == Tok.LParen) depth++;
                    else if (ts[k].Type == Tok.RParen) depth--;
                }
            }
        }

        /// <summary>CREATE TABLE/INDEX, ALTER TABLE and TRUNCATE in SQLite's terms; false when SQLite has nothing to do.</summary>
        static bool Ddl(List<Token> ts)
        {
            if (ts.Count < 3) return true;
            if (ts[0].Is("TRUNCATE") && ts[1].Is("TABLE"))
            {
                ts[0].Text = "DELETE";
                ts[1].Text = "FROM";
            }
            else if (ts[0].Is("CREATE") && ts[1].Is("TABLE"))
            {
                CreateTable(ts);
            }
            else if (ts[0].Is("CREATE") && ts.Take(5).Any(t => t.Is("INDEX")))
            {
                int on = ts.FindIndex(t => t.Is("ON"));
                int open = on < 0 ? -1 : ts.FindIndex(on, t => t.Type == Tok.LParen);
                if (open > 0)
                {
                    int close = Tsql.Match(ts, open);
                    ts.RemoveRange(close + 1, ts.Count - close - 1);
                }
                ts.RemoveAll(t => t.IsAny("CLUSTERED", "NONCLUSTERED"));
            }
            else if (ts[0].Is("ALTER") && ts[1].Is("TABLE") && ts.Count > 4)
            {
                if (ts[3].Is("ADD") && !ts[4].IsAny("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "DEFAULT"))
                {
                    var def = ColumnDefinition(ts.GetRange(4, ts.Count - 4));
                    ts.RemoveRange(4, ts.Count - 4);
                    ts.Add(Word("COLUMN"));
                    ts.AddRange(def);
                }
                else if (!ts[3].Is("DROP") || ts[4].Is("CONSTRAINT"))
                {
                    Console.Error.WriteLine("stand-in: skipped (SQLite has no such change): " + Tsql.Join(ts));
                    return false;
                }
            }
            return true;
        }

        static void CreateTable(List<Token> ts)
        {
            if (ts[2].Value.StartsWith("#")) ts.Insert(1, Word("TEMP"));
            int open = ts.FindIndex(t => t.Type == Tok.LParen);
            if (open < 0) return;
            int close = Tsql.Match(ts, open);
            var elements = new List<List<Token>> { new List<Token>() };
            for (int k = open + 1; k < close; k++)
            {
                if (ts[k].Type == Tok.Comma)
                {
                    elements.Add(new List<Token>());
                    continue;
                }
                int end = ts[k].Type == Tok.LParen ? Tsql.Match(ts, k) : k;
                elements[elements.Count - 1].AddRange(ts.GetRange(k, end - k + 1));
                k = end;
            }
            bool identity = elements.Any(e => e.Any(t => t.Is("IDENTITY")));
            var body = new List<Token>();
            foreach (var e in elements.Where(e => e.Count > 0))
            {
                bool constraint = e[0].IsAny("CONSTRAINT", "PRIMARY", "UNIQUE", "FOREIGN", "CHECK", "INDEX");
                if (constraint && identity && e.Any(t => t.Is("PRIMARY")))
                {
                    continue;
                }
                if (body.Count > 0) body.Add(new Token(Tok.Comma, ",", ""));
                body.AddRange(constraint ? Storage(e) : ColumnDefinition(e));
            }
            ts.RemoveRange(open + 1, ts.Count - open - 1);
            ts.AddRange(body);
            ts.Add(new Token(Tok.RParen, ")", ""));
        }

        /// <summary>Drops what only says where SQL Server keeps a table or index: CLUSTERED, WITH (...), ON [PRIMARY].</summary>
        static List<Token> Storage(List<Token> e)
        {
            var list = new List<Token>();
            for (int k = 0; k < e.Count; k++)
            {
                if (e[k].IsAny("CLUSTERED", "NONCLUSTERED", "ROWGUIDCOL", "SPARSE")) continue;
                if (e[k].Is("WITH") && k + 1 < e.Count && e[k + 1].Type == Tok.LParen) { k = Tsql.Match(e, k + 1); continue; }
                if (e[k].IsAny("ON", "TEXTIMAGE_ON") && k + 1 < e.Count && e[k + 1].Value.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { k++; continue; }
                list.Add(e[k]);
            }
            return list;
        }

        static List<Token> ColumnDefinition(List<Token> e)
        {
            if (e.Any(t => t.Is("IDENTITY")))
            {
                return new List<Token> { e[0], Word("INTEGER"), Word("PRIMARY"), Word("KEY"), Word("AUTOINCREMENT") };
            }
            var list = Storage(e);
            if (list.Count > 1 && list[1].Type == Tok.Quoted)
            {
                list[1] = Word(list[1].Value);
            }
            if (list.Count > 3 && list[2].Type == Tok.LParen && list[3].Is("MAX"))
            {
                list.RemoveRange(2, 3);
            }
            bool text = list.Count > 1 && (list[1].Value.ToLowerInvariant().Contains("char") || list[1].Value.ToLowerInvariant().Contains("text"));
            for (int k = 2; k < list.Count; k++)
            {
                if (list[k].Is("COLLATE") && k + 1 < list.Count)
                {
                    list[k + 1] = Word("NOCASE");
                    text = false;
                }
                else if (list[k].Is("DEFAULT") && k + 2 < list.Count && list[k + 1].Type == Tok.Word && list[k + 2].Type == Tok.LParen)
                {
                    int close = Tsql.Match(list, k + 2);
                    list.Insert(close + 1, new Token(Tok.RParen, ")", ""));
                    list.Insert(k + 1, new Token(Tok.LParen, "("));
                }
            }
            if (text)
            {
                list.Add(Word("COLLATE"));
                list.Add(Word("NOCASE"));
            }
            return list;
        }

        /// <summary>SELECT ... INTO t FROM ... becomes CREATE TABLE t AS SELECT ... FROM ...</summary>
        static void SelectInto(List<Token> ts)
        {
            if (!ts[0].Is("SELECT")) return;
            for (int k = 1, depth = 0; k + 1 < ts.Count; k++)
            {
                if (ts[k].Type == Tok.LParen) depth++;
                else if (ts[k].Type == Tok.RParen) depth--;
                else if (depth == 0 && ts[k].IsAny("FROM", "UNION")) return;
                else if (depth == 0 && ts[k].Is("INTO"))
                {
                    Token target = ts[k + 1];
                    ts.RemoveRange(k, 2);
                    var head = new List<Token> { Word("CREATE") };
                    if (target.Value.StartsWith("#")) head.Add(Word("TEMP"));
                    head.AddRange(new[] { Word("TABLE"), target, Word("AS") });
                    ts.InsertRange(0, head);
                    return;
                }
            }
        }

        /// <summary>SELECT @a = x, @b = y FROM ...: the variables are noted and the select list keeps x, y.</summary>
        static void Assignments(List<Token> ts, Rewritten r)
        {
            if (!ts[0].Is("SELECT") || ts.Count < 3 || ts[1].Type != Tok.Variable || ts[2].Text != "=") return;
            r.Assign = new List<string>();
            for (int k = 1, depth = 0; k < ts.Count; k++)
            {
                if (ts[k].Type == Tok.LParen) depth++;
                else if (ts[k].Type == Tok.RParen) depth--;
                else if (depth == 0 && ts[k].Is("FROM")) break;
                else if (depth == 0 && (k == 1 || ts[k - 1].Type == Tok.Comma) && ts[k].Type == Tok.Variable && k + 1 < ts.Count && ts[k + 1].Text == "=")
                {
                    r.Assign.Add(ts[k].Text);
                    ts.RemoveRange(k, 2);
                    k--;
                }
            }
        }

        /// <summary>'a' + b becomes 'a' || b: within one run of an expression, + joins strings when any operand beside a + is text.</summary>
        static void Concatenation(List<Token> ts, Func<string, bool> isTextVariable)
        {
            var runOf = new Dictionary<int, int>();
            var textRuns = new HashSet<int>();
            var outer = new Stack<int>();
            int run = 0, next = 1;
            for (int i = 0; i < ts.Count; i++)
            {
                Token t = ts[i];
                if (t.Type == Tok.LParen) { outer.Push(run); run = next++; }
                else if (t.Type == Tok.RParen) run = outer.Count > 0 ? outer.Pop() : run;
                else if (t.Type == Tok.Comma || t.Type == Tok.Semi || t.Type == Tok.Op && "= < > <= >= <> !=".Split(' ').Contains(t.Text)
                    || t.Type == Tok.Word && Boundaries.Contains(t.Text)) run = next++;
                else if (t.Type == Tok.Op && t.Text == "+")
                {
                    runOf[i] = run;
                    if (IsText(ts, i - 1, true, isTextVariable) || IsText(ts, i + 1, false, isTextVariable)) textRuns.Add(run);
                }
            }
            foreach (var p in runOf.Where(p => textRuns.Contains(p.Value)))
            {
                ts[p.Key].Text = "||";
            }
        }

        static bool IsText(List<Token> ts, int k, bool left, Func<string, bool> isTextVariable)
        {
            if (k < 0 || k >= ts.Count) return false;
            Token t = ts[k];
            if (t.Type == Tok.String || t.Type == Tok.Variable && isTextVariable(t.Text)) return true;
            if (left && t.Type == Tok.RParen)
            {
                int depth = 0, open = k;
                for (; open >= 0; open--)
                {
                    if (ts[open].Type == Tok.RParen) depth++;
                    else if (ts[open].Type == Tok.LParen && --depth == 0) break;
                }
                return open > 0 && IsTextCall(ts, open - 1);
            }
            return !left && IsTextCall(ts, k);
        }

        static bool IsTextCall(List<Token> ts, int f)
        {
            if (ts[f].Type != Tok.Word || f + 2 >= ts.Count || ts[f + 1].Type != Tok.LParen) return false;
            if (StringFunctions.Contains(ts[f].Text)) return true;
            if (ts[f].Is("CONVERT")) return ts[f + 2].Type == Tok.String && (ts[f + 2].Value.Contains("char", StringComparison.OrdinalIgnoreCase) || ts[f + 2].Value.Contains("text", StringComparison.OrdinalIgnoreCase));
            if (!ts[f].IsAny("IFNULL", "COALESCE")) return false;
            int close = Tsql.Match(ts, f + 1);
            for (int k = f + 2, depth = 0; k < close; k++)
            {
                if (ts[k].Type == Tok.LParen) depth++;
                else if (ts[k].Type == Tok.RParen) depth--;
                else if (depth == 0 && ts[k].Type == Tok.String) return true;
            }
            return false;
        }
    }
}
