// A stand-in for SQL Server, for running the program here: runs one session's T-SQL on SQLite, one database file per database name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    /// <summary>A parameter of the request or a DECLAREd variable.</summary>
    sealed class Variable
    {
        public Column Type;
        public object Value;
        public bool Output;
        public ushort Ordinal;
    }

    sealed class Engine : IDisposable
    {
        static readonly object CreateLock = new object();
        static readonly string[] CatalogViews =
        {
            "CREATE TEMP VIEW sysobjects AS SELECT rowid AS id, name COLLATE NOCASE AS name, CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS xtype,"
                + " CASE type WHEN 'table' THEN 'U' ELSE 'V' END AS type FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%'",
            "CREATE TEMP VIEW syscolumns AS SELECT o.id AS id, c.name COLLATE NOCASE AS name, c.cid + 1 AS colid FROM sysobjects o JOIN pragma_table_info(o.name) c",
            "CREATE TEMP VIEW \"sys.objects\" AS SELECT id AS object_id, name, xtype AS type FROM sysobjects",
            "CREATE TEMP VIEW \"sys.tables\" AS SELECT id AS object_id, name FROM sysobjects WHERE xtype = 'U'",
            "CREATE TEMP VIEW \"sys.columns\" AS SELECT id AS object_id, name, colid AS column_id FROM syscolumns",
            "CREATE TEMP VIEW \"INFORMATION_SCHEMA.TABLES\" AS SELECT 'dbo' AS TABLE_SCHEMA, name AS TABLE_NAME,"
                + " CASE xtype WHEN 'U' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE FROM sysobjects",
            "CREATE TEMP VIEW \"INFORMATION_SCHEMA.COLUMNS\" AS SELECT 'dbo' AS TABLE_SCHEMA, o.name AS TABLE_NAME, c.name COLLATE NOCASE AS COLUMN_NAME,"
                + " c.cid + 1 AS ORDINAL_POSITION, lower(c.type) AS DATA_TYPE, CASE c.\"notnull\" WHEN 0 THEN 'YES' ELSE 'NO' END AS IS_NULLABLE"
                + " FROM sysobjects o JOIN pragma_table_info(o.name) c",
        };

        public static bool Trace;

        readonly string dataDir, schemaFile;
        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly HashSet<string> savepoints = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        SqliteConnection conn;
        int tranCount;
        bool noCount;
        string current;

        public string Database { get; private set; }

        public Engine(string dataDir, string schemaFile)
        {
            this.dataDir = dataDir;
            this.schemaFile = schemaFile;
        }

        public void Dispose() => conn?.Dispose();

        /// <summary>Switches to a database (creating its file, with the schema, the first time); also drops the session's temp tables.</summary>
        public void Use(string db)
        {
            var c = Open(EnsureDatabase(db));
            conn?.Dispose();
            conn = c;
            Database = db;
            attached.Clear();
            savepoints.Clear();
            tranCount = 0;
        }

        /// <summary>What a pooled connection's reset does: back to the login's database, fresh session state.</summary>
        public void Reset(string db)
        {
            Use(db);
            noCount = false;
        }

        /// <summary>The database's file, made (with the schema) when it is not there yet; mustBeNew (CREATE DATABASE name
        /// ON PRIMARY (...), whose file clauses are not used) refuses one that is.</summary>
        string EnsureDatabase(string db, bool mustBeNew = false)
        {
            if (string.IsNullOrWhiteSpace(db) || db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || db.Contains(".."))
            {
                throw new TsqlException(911, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            }
            string path = Path.Combine(dataDir, db.ToLowerInvariant() + ".db");
            lock (CreateLock)
            {
                if (File.Exists(path))
                {
                    if (mustBeNew)
                    {
                        throw new TsqlException(1801, "Database '" + db + "' already exists. Choose a different database name.");
                    }
                    return path;
                }
                string tmp = path + ".new";
                File.Delete(tmp);
                using (var maker = new Engine(dataDir, null))
                {
                    maker.conn = Open(tmp);
                    maker.Database = db;
                    maker.Query("PRAGMA journal_mode = WAL", null, out _, out _, out _, out _);
                    if (schemaFile != null && !maker.Execute(File.ReadAllText(schemaFile), new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase), false, new TokenWriter()))
                    {
                        Console.Error.WriteLine("stand-in: the schema " + schemaFile + " stopped at the error above");
                    }
                }
                File.Move(tmp, path);
                Console.Error.WriteLine("stand-in: created database " + db + " (" + path + ")");
            }
            return path;
        }

        /// <summary>sys.databases, [master]..sysdatabases and sp_databases: the databases held in the data folder.</summary>
        void ListDatabases()
        {
            var sql = new System.Text.StringBuilder(
                "CREATE TEMP TABLE IF NOT EXISTS \"sys.databases\" (name TEXT COLLATE NOCASE, database_id INTEGER, create_date TEXT, state INTEGER);"
                + "CREATE TEMP TABLE IF NOT EXISTS sysdatabases (name TEXT COLLATE NOCASE, dbid INTEGER, crdate TEXT, status INTEGER, filename TEXT);"
                + "CREATE TEMP TABLE IF NOT EXISTS sp_databases (DATABASE_NAME TEXT COLLATE NOCASE, DATABASE_SIZE INTEGER, REMARKS TEXT, CREATED TEXT, FILE_SIZE_MB REAL);"
                + "DELETE FROM \"sys.databases\"; DELETE FROM sysdatabases; DELETE FROM sp_databases;");
            int id = 0;
            foreach (string file in Directory.GetFiles(dataDir, "*.db").OrderBy(f => f, StringComparer.Ordinal))
            {
                var info = new FileInfo(file);
                string name = Token.Literal(Path.GetFileNameWithoutExtension(file)), created = Token.Literal(info.CreationTime.ToString("yyyy-MM-dd HH:mm:ss.fff"));
                id++;
                sql.Append("INSERT INTO \"sys.databases\" VALUES (" + name + ", " + id + ", " + created + ", 0);");
                sql.Append("INSERT INTO sysdatabases VALUES (" + name + ", " + id + ", " + created + ", 0, " + Token.Literal(file) + ");");
                sql.Append("INSERT INTO sp_databases VALUES (" + name + ", " + info.Length / 1024 + ", NULL, " + created + ", " + Math.Round(info.Length / 1048576.0, 2).ToString(System.Globalization.CultureInfo.InvariantCulture) + ");");
            }
            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql.ToString();
                cmd.ExecuteNonQuery();
            }
        }

        static SqliteConnection Open(string path)
        {
            var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
            c.Open();
            raw.sqlite3_busy_timeout(c.Handle, 30000);
            TsqlFunctions.Register(c);
            foreach (string view in CatalogViews)
            {
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = view;
                    cmd.ExecuteNonQuery();
                }
            }
            return c;
        }

        /// <summary>Runs a batch, writing its results to w; false when it stopped at an error (the ERROR token is written).</summary>
        public bool Execute(string sql, Dictionary<string, Variable> vars, bool inProc, TokenWriter w)
        {
            try
            {
                foreach (Stmt s in Tsql.Parse(Tsql.Tokenize(sql)))
                {
                    Run(s, vars, inProc, w);
                }
                return true;
            }
            catch (ReturnSignal)
            {
                return true;
            }
            catch (Exception e)
            {
                var t = e as TsqlException ?? new TsqlException(50000, "The stand-in failed: " + e.Message);
                Console.Error.WriteLine("stand-in: error " + t.Number + ": " + t.Message + Environment.NewLine + "  in: " + current);
                w.FlushPending(true);
                w.Message(t.Number, 16, t.Message);
                return false;
            }
        }

        sealed class ReturnSignal : Exception { }

        void Run(Stmt s, Dictionary<string, Variable> vars, bool inProc, TokenWriter w)
        {
            if (s is BlockStmt block)
            {
                foreach (Stmt x in block.Body) Run(x, vars, inProc, w);
                return;
            }
            if (s is IfStmt f)
            {
                current = "IF " + Tsql.Join(f.Condition);
                var cond = Tsql.Tokenize("SELECT CASE WHEN");
                cond.AddRange(f.Condition);
                cond.AddRange(Tsql.Tokenize(" THEN 1 ELSE 0 END"));
                if (Equals(Scalar(cond, vars), 1L)) Run(f.Then, vars, inProc, w);
                else if (f.Else != null) Run(f.Else, vars, inProc, w);
                return;
            }
            var ts = ((SqlStmt)s).Tokens;
            current = Tsql.Join(ts);
            string name = ts.Count > 2 && ts[1].IsAny("TRAN", "TRANSACTION") ? ts[2].Value : null;
            switch (ts[0].Text.ToUpperInvariant())
            {
                case "DECLARE": Declare(ts, vars); return;
                case "SET": Set(ts, vars); return;
                case "USE":
                    string old = Database;
                    Use(ts[1].Value);
                    w.EnvChange(1, Database, old);
                    return;
                case "BEGIN": Begin(); return;
                case "COMMIT": Commit(); return;
                case "ROLLBACK": Rollback(name); return;
                case "SAVE": Save(name); return;
                case "PRINT": return;
                case "RETURN": throw new ReturnSignal();
                case "CREATE" when ts.Count > 2 && ts[1].Is("DATABASE"):
                    EnsureDatabase(ts[2].Value, true);
                    w.StatementDone(inProc ? TokenWriter.DoneInProc : TokenWriter.Done, 0, null);
                    return;
                case "EXEC": case "EXECUTE":
                    if (ts.Count > 1 && ts[ts.Count - 1].Value.Equals("sp_databases", StringComparison.OrdinalIgnoreCase))
                    {
                        ts = Tsql.Tokenize("SELECT DATABASE_NAME, DATABASE_SIZE, REMARKS FROM sp_databases");
                        break;
                    }
                    throw new TsqlException(2812, "Could not find stored procedure '" + (ts.Count > 1 ? ts[1].Value : "") + "'.");
                case "WHILE": case "MERGE":
                    throw new TsqlException(102, "The stand-in does not run " + ts[0].Text.ToUpperInvariant() + " statements.");
            }
            Rewritten r = Rewrite(ts, vars);
            if (r.Sql == null)
            {
                return;
            }
            if (Trace) Console.Error.WriteLine("stand-in: " + Database + ": " + r.Sql);
            if (r.Sql.IndexOf("databases", StringComparison.OrdinalIgnoreCase) >= 0) ListDatabases();
            var rows = Query(r.Sql, vars, out string[] names, out bool[] direct, out string[] decls, out long changes);
            byte done = inProc ? TokenWriter.DoneInProc : TokenWriter.Done;
            if (r.Assign != null)
            {
                if (rows.Count > 0) Assign(r.Assign, rows[rows.Count - 1], vars);
                w.StatementDone(done, 0xC1, noCount ? null : rows.Count);
            }
            else if (names != null)
            {
                var cols = Shape(r.Sql, names, direct, decls, rows);
                w.ColMetadata(cols);
                foreach (object[] row in rows) w.Row(cols, row);
                w.StatementDone(done, 0xC1, noCount ? null : rows.Count);
            }
            else
            {
                ushort cmd = ts[0].Is("INSERT") ? (ushort)0xC3 : ts[0].Is("DELETE") ? (ushort)0xC4 : ts[0].Is("UPDATE") ? (ushort)0xC5 : (ushort)0;
                w.StatementDone(done, cmd, cmd == 0 || noCount ? null : changes);
            }
        }

        Rewritten Rewrite(List<Token> ts, Dictionary<string, Variable> vars)
        {
            Rewritten r = TsqlRewriter.Rewrite(ts, Database, v => vars.TryGetValue(v, out Variable x) && x.Type?.Kind == Kind.NVarChar);
            foreach (string db in r.Attach.Where(db => !attached.Contains(db)))
            {
                Query("ATTACH DATABASE " + Token.Literal(EnsureDatabase(db)) + " AS " + Token.Quote(db), vars, out _, out _, out _, out _);
                attached.Add(db);
            }
            return r;
        }

        object Scalar(List<Token> ts, Dictionary<string, Variable> vars)
        {
            var rows = Query(Rewrite(ts, vars).Sql, vars, out _, out _, out _, out _);
            return rows.Count > 0 && rows[0].Length > 0 ? rows[0][0] : null;
        }

        object Evaluate(List<Token> expr, Column type, Dictionary<string, Variable> vars)
        {
            var ts = Tsql.Tokenize("SELECT");
            ts.AddRange(expr);
            object v = Scalar(ts, vars);
            if (!type.TryConvert(v, out object r))
            {
                throw new TsqlException(245, "Conversion failed when converting the value '" + Column.ToText(v) + "' to the variable's data type.");
            }
            return r;
        }

        static Variable Find(Dictionary<string, Variable> vars, string name) =>
            vars.TryGetValue(name, out Variable v) ? v : throw new TsqlException(137, "Must declare the scalar variable \"" + name + "\".");

        void Declare(List<Token> ts, Dictionary<string, Variable> vars)
        {
            int i = 1;
            while (i < ts.Count)
            {
                Token v = ts[i++];
                if (i < ts.Count && ts[i].Is("AS")) i++;
                int start = i;
                for (int depth = 0; i < ts.Count && !(depth == 0 && (ts[i].Type == Tok.Comma || ts[i].Text == "=")); i++)
                {
                    if (ts[i].Type == Tok.LParen) depth++;
                    else if (ts[i].Type == Tok.RParen) depth--;
                }
                string typeName = string.Concat(ts.GetRange(start, i - start).Select(x => x.IsName ? x.Value : x.Text));
                Column type = Column.FromDecl(typeName) ?? throw new TsqlException(2715, "Column, parameter, or variable " + v.Text + ": Cannot find data type " + typeName + ".");
                var variable = new Variable { Type = type };
                vars[v.Text] = variable;
                if (i < ts.Count && ts[i].Text == "=")
                {
                    int end = ++i;
                    for (int depth = 0; end < ts.Count && !(depth == 0 && ts[end].Type == Tok.Comma); end++)
                    {
                        if (ts[end].Type == Tok.LParen) depth++;
                        else if (ts[end].Type == Tok.RParen) depth--;
                    }
                    variable.Value = Evaluate(ts.GetRange(i, end - i), type, vars);
                    i = end;
                }
                i++;
            }
        }

        void Set(List<Token> ts, Dictionary<string, Variable> vars)
        {
            if (ts.Count > 3 && ts[1].Type == Tok.Variable)
            {
                Variable v = Find(vars, ts[1].Text);
                var expr = ts.GetRange(3, ts.Count - 3);
                if (ts[2].Text.Length == 2)
                {
                    expr.Insert(0, new Token(Tok.LParen, "("));
                    expr.Add(new Token(Tok.RParen, ")"));
                    expr.InsertRange(0, new[] { ts[1], new Token(Tok.Op, ts[2].Text.Substring(0, 1)) });
                }
                v.Value = Evaluate(expr, v.Type, vars);
            }
            else if (ts.Count > 2 && ts[1].Is("NOCOUNT"))
            {
                noCount = ts[2].Is("ON");
            }
        }

        void Assign(List<string> targets, object[] row, Dictionary<string, Variable> vars)
        {
            for (int k = 0; k < targets.Count && k < row.Length; k++)
            {
                Variable v = Find(vars, targets[k]);
                v.Value = v.Type.TryConvert(row[k], out object r) ? r : row[k];
            }
        }

        public void Begin()
        {
            Sync();
            if (tranCount++ == 0) Query("BEGIN IMMEDIATE", null, out _, out _, out _, out _);
        }

        public void Commit()
        {
            Sync();
            if (tranCount == 0) throw new TsqlException(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (--tranCount == 0)
            {
                savepoints.Clear();
                Query("COMMIT", null, out _, out _, out _, out _);
            }
        }

        public void Rollback(string savepoint)
        {
            Sync();
            if (!string.IsNullOrEmpty(savepoint) && savepoints.Contains(savepoint))
            {
                Query("ROLLBACK TO " + Token.Quote(savepoint), null, out _, out _, out _, out _);
                return;
            }
            if (tranCount == 0) throw new TsqlException(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            tranCount = 0;
            savepoints.Clear();
            Query("ROLLBACK", null, out _, out _, out _, out _);
        }

        public void Save(string name)
        {
            Sync();
            if (tranCount == 0) throw new TsqlException(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            Query("SAVEPOINT " + Token.Quote(name ?? ""), null, out _, out _, out _, out _);
            savepoints.Add(name ?? "");
        }

        /// <summary>SQLite ends a transaction by itself on some errors.</summary>
        void Sync()
        {
            if (raw.sqlite3_get_autocommit(conn.Handle) != 0) tranCount = 0;
        }

        /// <summary>Runs one SQLite statement; the rows hold SQLite's values (long, double, string, byte[], null).</summary>
        List<object[]> Query(string sql, Dictionary<string, Variable> vars, out string[] names, out bool[] direct, out string[] decls, out long changes)
        {
            sqlite3 db = conn.Handle;
            names = decls = null;
            direct = null;
            changes = 0;
            var rows = new List<object[]>();
            if (raw.sqlite3_prepare_v2(db, sql, out sqlite3_stmt stmt, out string _) != raw.SQLITE_OK)
            {
                throw Translate(raw.sqlite3_errmsg(db).utf8_to_string());
            }
            using (stmt)
            {
                if (stmt.IsInvalid) return rows;
                for (int p = 1; p <= raw.sqlite3_bind_parameter_count(stmt); p++)
                {
                    string name = raw.sqlite3_bind_parameter_name(stmt, p).utf8_to_string();
                    switch (Column.ToSqlite(Find(vars, name).Value))
                    {
                        case null: raw.sqlite3_bind_null(stmt, p); break;
                        case long l: raw.sqlite3_bind_int64(stmt, p, l); break;
                        case double d: raw.sqlite3_bind_double(stmt, p, d); break;
                        case byte[] b: raw.sqlite3_bind_blob(stmt, p, b); break;
                        case object o: raw.sqlite3_bind_text(stmt, p, (string)o); break;
                    }
                }
                int n = raw.sqlite3_column_count(stmt);
                if (n > 0)
                {
                    names = new string[n];
                    decls = new string[n];
                    direct = new bool[n];
                    for (int i = 0; i < n; i++)
                    {
                        names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                        decls[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                        direct[i] = raw.sqlite3_column_origin_name(stmt, i).utf8_to_string() != null;
                    }
                }
                int rc;
                while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
                {
                    var row = new object[n];
                    for (int i = 0; i < n; i++)
                    {
                        switch (raw.sqlite3_column_type(stmt, i))
                        {
                            case raw.SQLITE_INTEGER: row[i] = raw.sqlite3_column_int64(stmt, i); break;
                            case raw.SQLITE_FLOAT: row[i] = raw.sqlite3_column_double(stmt, i); break;
                            case raw.SQLITE_TEXT: row[i] = raw.sqlite3_column_text(stmt, i).utf8_to_string(); break;
                            case raw.SQLITE_BLOB: row[i] = raw.sqlite3_column_blob(stmt, i).ToArray(); break;
                        }
                    }
                    rows.Add(row);
                }
                if (rc != raw.SQLITE_DONE)
                {
                    throw Translate(raw.sqlite3_errmsg(db).utf8_to_string());
                }
                changes = raw.sqlite3_changes(db);
                return rows;
            }
        }

        static TsqlException Translate(string message)
        {
            string Tail(string prefix) => message.Substring(message.IndexOf(prefix, StringComparison.Ordinal) + prefix.Length).Trim();
            if (message.Contains("no such table: ")) return new TsqlException(208, "Invalid object name '" + Tail("no such table: ") + "'.");
            if (message.Contains("no such column: ")) return new TsqlException(207, "Invalid column name '" + Tail("no such column: ") + "'.");
            if (message.Contains("no such function: ")) return new TsqlException(195, "'" + Tail("no such function: ") + "' is not a recognized built-in function name.");
            if (message.Contains("UNIQUE constraint failed")) return new TsqlException(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key (" + Tail("failed:") + ").");
            if (message.Contains("NOT NULL constraint failed")) return new TsqlException(515, "Cannot insert the value NULL into column '" + Tail("failed:") + "'; column does not allow nulls.");
            if (message.Contains("Conversion failed")) return new TsqlException(245, message);
            if (message.Contains("syntax error")) return new TsqlException(102, "Incorrect syntax (" + message + ").");
            return new TsqlException(50000, message);
        }

        /// <summary>The columns of a result (declared type, else the type the values show) with the rows converted to them.</summary>
        static List<Column> Shape(string sql, string[] names, bool[] direct, string[] decls, List<object[]> rows)
        {
            var cols = new List<Column>();
            for (int c = 0; c < names.Length; c++)
            {
                Column col = Column.FromDecl(decls[c]) ?? Infer(rows.Select(r => r[c]).Where(v => v != null).ToList());
                if (rows.Any(r => !col.TryConvert(r[c], out _)))
                {
                    col = col.Kind == Kind.Int && rows.All(r => r[c] == null || r[c] is long) ? new Column(Kind.Int, 8) : new Column(Kind.NVarChar);
                }
                foreach (object[] r in rows)
                {
                    col.TryConvert(r[c], out r[c]);
                    col.Long |= r[c] is string s && s.Length > 4000 || r[c] is byte[] b && b.Length > 8000;
                }
                bool named = direct[c] || sql.Contains(Token.Quote(names[c])) || sql.Contains(Token.Literal(names[c]))
                    || names[c].Length > 0 && (char.IsLetter(names[c][0]) || names[c][0] == '_') && names[c].All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '$' || ch == '#');
                col.Name = named ? names[c] : "";
                cols.Add(col);
            }
            return cols;
        }

        static Column Infer(List<object> values)
        {
            if (values.Count == 0) return new Column(Kind.NVarChar);
            if (values.All(v => v is long)) return new Column(Kind.Int, values.All(v => (long)v >= int.MinValue && (long)v <= int.MaxValue) ? 4 : 8);
            if (values.All(v => v is long || v is double d && Math.Abs(d) < 7.9e27))
            {
                return new Column(Kind.Decimal, 0, (byte)values.Max(v => (decimal.GetBits(Convert.ToDecimal(v))[3] >> 16) & 0xFF));
            }
            if (values.All(v => v is long || v is double)) return new Column(Kind.Float, 8);
            if (values.All(v => v is string s && TsqlDate.IsCanonical(s))) return new Column(Kind.DateTime, 8);
            return new Column(values.All(v => v is byte[]) ? Kind.VarBinary : Kind.NVarChar);
        }
    }
}
