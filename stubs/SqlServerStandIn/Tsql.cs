// A stand-in for SQL Server, for running the program here: splits T-SQL into tokens and statements (IF/ELSE, BEGIN/END).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
    enum Tok { Word, Quoted, String, Number, Variable, Op, LParen, RParen, Comma, Semi, Dot }

    sealed class Token
    {
        public Tok Type;
        public string Text;       // as SQLite reads it: [x] becomes "x", N'x' becomes 'x'
        public string Space = " ";

        public Token(Tok type, string text, string space = " ")
        {
            Type = type;
            Text = text;
            Space = space;
        }

        public bool Is(string word) => Type == Tok.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        public bool IsAny(params string[] words) => Type == Tok.Word && words.Any(Is);
        public bool IsName => Type == Tok.Word || Type == Tok.Quoted;
        /// <summary>The name without quotes, or the string literal's value.</summary>
        public string Value => Type == Tok.Quoted ? Text.Substring(1, Text.Length - 2).Replace("\"\"", "\"")
            : Type == Tok.String ? Text.Substring(1, Text.Length - 2).Replace("''", "'") : Text;
        public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
        public static string Literal(string value) => "'" + value.Replace("'", "''") + "'";
        public override string ToString() => Text;
    }

    abstract class Stmt { }

    sealed class SqlStmt : Stmt
    {
        public List<Token> Tokens;
    }

    sealed class IfStmt : Stmt
    {
        public List<Token> Condition;
        public Stmt Then, Else;
    }

    sealed class BlockStmt : Stmt
    {
        public readonly List<Stmt> Body = new List<Stmt>();
    }

    static class Tsql
    {
        static readonly string[] Starters = { "SELECT", "INSERT", "UPDATE", "DELETE", "MERGE", "CREATE", "ALTER", "DROP", "TRUNCATE",
            "DECLARE", "SET", "IF", "WHILE", "BEGIN", "EXEC", "EXECUTE", "PRINT", "RETURN", "USE", "GO", "COMMIT", "ROLLBACK", "SAVE", "WITH" };

        public static List<Token> Tokenize(string sql)
        {
            var list = new List<Token>();
            var space = new StringBuilder();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c))
                {
                    space.Append(c);
                    i++;
                    continue;
                }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    space.Append(' ');
                    continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    space.Append(' ');
                    continue;
                }
                int start = i;
                Tok type;
                string text;
                if (c == '\'' || (c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
                {
                    if (c != '\'') start = ++i;
                    i = Closing(sql, i, '\'');
                    type = Tok.String;
                    text = sql.Substring(start, i - start);
                }
                else if (c == '[')
                {
                    i = Closing(sql, i, ']');
                    type = Tok.Quoted;
                    text = Token.Quote(sql.Substring(start + 1, i - start - 2).Replace("]]", "]"));
                }
                else if (c == '"')
                {
                    i = Closing(sql, i, '"');
                    type = Tok.Quoted;
                    text = sql.Substring(start, i - start);
                }
                else if (char.IsDigit(c) || c == '.' && i + 1 < n && char.IsDigit(sql[i + 1]))
                {
                    if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X')) i += 2;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.'
                        || (sql[i] == '+' || sql[i] == '-') && (sql[i - 1] == 'e' || sql[i - 1] == 'E') && !sql.Substring(start, i - start).StartsWith("0x", StringComparison.OrdinalIgnoreCase))) i++;
                    type = Tok.Number;
                    text = sql.Substring(start, i - start);
                }
                else if (c == '@' || c == '#' || IsWordChar(c))
                {
                    i++;
                    while (i < n && (IsWordChar(sql[i]) || char.IsDigit(sql[i]) || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                    text = sql.Substring(start, i - start);
                    type = c == '@' ? Tok.Variable : Tok.Word;
                    if (c == '#')
                    {
                        type = Tok.Quoted;
                        text = Token.Quote(text);
                    }
                }
                else
                {
                    i++;
                    type = c == '(' ? Tok.LParen : c == ')' ? Tok.RParen : c == ',' ? Tok.Comma : c == ';' ? Tok.Semi : c == '.' ? Tok.Dot : Tok.Op;
                    if (type == Tok.Op && i < n && "=<>|".IndexOf(sql[i]) >= 0 && "<>!|+-*/%&^".IndexOf(c) >= 0 && !(c == '-' && sql[i] == '-')) i++;
                    text = sql.Substring(start, i - start);
                }
                list.Add(new Token(type, text, space.ToString()));
                space.Clear();
            }
            return list;
        }

        static bool IsWordChar(char c) => char.IsLetter(c) || c == '_' || c > 0x7F && !char.IsWhiteSpace(c) && !char.IsPunctuation(c);

        /// <summary>The index after the quote that closes the one at i (a doubled quote stands for itself).</summary>
        static int Closing(string sql, int i, char close)
        {
            for (i++; i < sql.Length; i++)
            {
                if (sql[i] == close)
                {
                    if (i + 1 < sql.Length && sql[i + 1] == close) i++;
                    else return i + 1;
                }
            }
            throw new TsqlException(105, "Unclosed quotation mark after the character string '" + sql + "'.");
        }

        public static string Join(IEnumerable<Token> tokens)
        {
            var sb = new StringBuilder();
            foreach (Token t in tokens)
            {
                if (sb.Length > 0) sb.Append(t.Space.Length == 0 && NeedsSpace(sb[sb.Length - 1], t.Text[0]) ? " " : t.Space);
                sb.Append(t.Text);
            }
            return sb.ToString();
        }

        static bool NeedsSpace(char a, char b) => (char.IsLetterOrDigit(a) || a == '_') && (char.IsLetterOrDigit(b) || b == '_' || b == '@');

        /// <summary>The index of the parenthesis that closes the one at open.</summary>
        public static int Match(List<Token> ts, int open)
        {
            int depth = 0;
            for (int i = open; i < ts.Count; i++)
            {
                if (ts[i].Type == Tok.LParen) depth++;
                else if (ts[i].Type == Tok.RParen && --depth == 0) return i;
            }
            throw new TsqlException(102, "Incorrect syntax near '('.");
        }

        public static List<Stmt> Parse(List<Token> ts)
        {
            var list = new List<Stmt>();
            int i = 0;
            while (SkipSeparators(ts, ref i))
            {
                list.Add(ParseStatement(ts, ref i));
            }
            return list;
        }

        static bool SkipSeparators(List<Token> ts, ref int i)
        {
            while (i < ts.Count && (ts[i].Type == Tok.Semi || ts[i].Is("GO"))) i++;
            return i < ts.Count;
        }

        static Stmt ParseStatement(List<Token> ts, ref int i)
        {
            Token first = ts[i];
            bool blockBegin = first.Is("BEGIN") && !(i + 1 < ts.Count && ts[i + 1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED"));
            if (blockBegin)
            {
                if (i + 1 < ts.Count && ts[i + 1].IsAny("TRY", "CATCH"))
                {
                    throw new TsqlException(102, "The stand-in does not run TRY/CATCH blocks.");
                }
                var block = new BlockStmt();
                i++;
                while (SkipSeparators(ts, ref i) && !ts[i].Is("END"))
                {
                    block.Body.Add(ParseStatement(ts, ref i));
                }
                if (i >= ts.Count) throw new TsqlException(102, "Incorrect syntax near 'BEGIN': END expected.");
                i++;
                return block;
            }
            if (first.Is("IF"))
            {
                int start = ++i, depth = 0;
                for (; i < ts.Count; i++)
                {
                    if (ts[i].Type == Tok.LParen) depth++;
                    else if (ts[i].Type == Tok.RParen) depth--;
                    else if (depth == 0 && ts[i].IsAny(Starters)) break;
                }
                if (i >= ts.Count) throw new TsqlException(102, "Incorrect syntax near the IF condition.");
                var stmt = new IfStmt { Condition = ts.GetRange(start, i - start) };
                stmt.Then = ParseStatement(ts, ref i);
                int save = i;
                SkipSeparators(ts, ref i);
                if (i < ts.Count && ts[i].Is("ELSE"))
                {
                    i++;
                    stmt.Else = ParseStatement(ts, ref i);
                }
                else
                {
                    i = save;
                }
                return stmt;
            }
            int end = EndOfSimple(ts, i);
            var simple = new SqlStmt { Tokens = ts.GetRange(i, end - i) };
            i = end;
            return simple;
        }

        /// <summary>Where a plain statement starting at i ends: at ';', at END/ELSE outside CASE, or where the next statement starts.</summary>
        static int EndOfSimple(List<Token> ts, int i)
        {
            string verb = ts[i].Is("WITH") ? null : ts[i].Text.ToUpperInvariant();
            bool values = false, select = verb == "SELECT", set = false;
            int depth = 0, cases = 0;
            for (int j = i + 1; j < ts.Count; j++)
            {
                Token t = ts[j], prev = ts[j - 1];
                if (t.Type == Tok.LParen) depth++;
                else if (t.Type == Tok.RParen) depth--;
                if (depth > 0 || t.Type == Tok.RParen) continue;
                if (t.Type == Tok.Semi) return j;
                if (t.Type != Tok.Word) continue;
                switch (t.Text.ToUpperInvariant())
                {
                    case "CASE": cases++; continue;
                    case "END": if (cases == 0) return j; cases--; continue;
                    case "ELSE": if (cases == 0) return j; continue;
                    case "VALUES": values = true; continue;
                }
                if (!t.IsAny(Starters)) continue;
                bool main = t.IsAny("SELECT", "INSERT", "UPDATE", "DELETE", "MERGE");
                if (main && verb == null)
                {
                    verb = t.Text.ToUpperInvariant();
                    select = verb == "SELECT";
                    continue;
                }
                if (t.Is("SELECT") && (prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT", "AS") || verb == "INSERT" && !values && !select))
                {
                    select = true;
                    continue;
                }
                if (t.Is("SET") && (verb == "UPDATE" && !set || prev.IsAny("DELETE", "UPDATE")))
                {
                    set = true;
                    continue;
                }
                if (t.IsAny("DELETE", "UPDATE") && prev.Is("ON")
                    || t.IsAny("DROP", "ALTER") && verb == "ALTER"
                    || t.Is("WITH") && j + 1 < ts.Count && (ts[j + 1].Type == Tok.LParen || ts[j + 1].IsAny("TIES", "CHECK", "NOCHECK")))
                {
                    continue;
                }
                return j;
            }
            return ts.Count;
        }
    }
}
