// Stands in for SQL Server: runs T-SQL batches (variables, IF/WHILE, transactions, EXEC,
// BACKUP, results typed as declared) against one SQLite connection per client session, with the
// session's database as "main" and the other databases attached under their own names.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
    public class Scope
    {
        public Dictionary<string, object> Vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        public Dictionary<string, string> Types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public long? ScopeIdentity;
        public bool InProc;
        public int? Return;
        public bool IsFunction;
        public object FunctionResult;
        public SqlError CaughtError;

        public void Declare(string name, string type, object value)
        {
            Types[name] = type;
            Vars[name] = value;
        }
    }

    public enum Flow { Next, Return, Break, Continue }

    public class QueryResult
    {
        public string[] Names;
        public string[] Decl;
        public List<object[]> Rows = new List<object[]>();
        public int Changes;
        public int ColumnCount;
    }

    public class Arg
    {
        public string Name;        // "@x" or "" when given by position
        public object Value;       // SQLite value
        public bool Output, IsDefault;
        public SqlType Type;       // wire type (RPC parameters)
        public string TargetVar;   // EXEC ... @v OUTPUT inside T-SQL
        public int Ordinal;
    }

    public class Engine : IDisposable
    {
        public const string NoName = "__noname__";
        public readonly Catalog Cat;
        public string Db;
        public TdsWriter W;
        public long? LastIdentity;
        public int RowCount, ErrorNo, TranCount;
        public bool NoCount, FmtOnly;
        public long TranId;
        static long _tranSeq;
        public readonly Dictionary<int, string[]> Prepared = new Dictionary<int, string[]>();
        int _prepSeq;

        SqliteConnection _conn;
        sqlite3 _h;
        readonly HashSet<string> _attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        readonly Translator _tr;
        int _depth;

        public static bool Trace = Environment.GetEnvironmentVariable("SQLSTANDIN_TRACE") == "1";

        public Engine(Catalog cat, string db, string pathOverride = null)
        {
            Cat = cat;
            _tr = new Translator(this);
            Open(db, pathOverride);
        }

        void Open(string db, string pathOverride = null)
        {
            Db = pathOverride != null ? db : Cat.Canonical(db);
            if (pathOverride == null) Cat.Ensure(Db);
            var csb = new SqliteConnectionStringBuilder { DataSource = pathOverride ?? Cat.PathOf(Db), Pooling = false };
            _conn = new SqliteConnection(csb.ToString());
            _conn.Open();
            _h = _conn.Handle;
            Functions.Register(_conn, this);
            // Lock waits give up after 20 seconds and come back as error 1222, whereas SQL Server
            // by default waits for a lock with no time limit.
            Exec("PRAGMA busy_timeout = 20000");
            _attached.Clear();
            if (pathOverride != null) return;
            foreach (string other in Cat.List())
                if (!other.Equals(Db, StringComparison.OrdinalIgnoreCase)) Attach(other, false);
        }

        public void Dispose()
        {
            try { if (TranCount > 0) Exec("ROLLBACK"); } catch (Exception) { }
            TranCount = 0;
            if (_conn != null) { _conn.Dispose(); _conn = null; }
        }

        bool Attach(string name, bool mustWork)
        {
            int limit = raw.sqlite3_limit(_h, raw.SQLITE_LIMIT_ATTACHED, -1);
            // Each other database costs one SQLite ATTACH, so a session can reach only as many
            // other databases as SQLite's attach limit allows. SQL Server sets no such per-session
            // cap on cross-database names.
            if (_attached.Count >= limit)
            {
                if (mustWork) throw new SqlError(911, "Database '" + name + "' cannot be opened: the stand-in attaches at most " + limit + " other databases to a session.");
                return false;
            }
            // A database that is not yet attached can't be reached while a transaction is open,
            // because SQLite refuses ATTACH inside a transaction. SQL Server lets a transaction
            // reference any database.
            if (TranCount > 0)
            {
                if (mustWork) throw new SqlError(911, "Database '" + name + "' was created while a transaction is open; run the statement again after the transaction.");
                return false;
            }
            Exec("ATTACH DATABASE " + Translator.Quote(Cat.PathOf(name)) + " AS " + Translator.QuoteId(name));
            _attached.Add(name);
            return true;
        }

        // Schema name in SQLite for a database named in T-SQL (db.dbo.table); null for the current one.
        public string SchemaFor(string dbName)
        {
            string c = Cat.Canonical(dbName);
            if (c.Equals(Db, StringComparison.OrdinalIgnoreCase)) return null;
            // tempdb resolves to the connection's own SQLite temp schema, so its tables are seen
            // by this session only. In SQL Server, tempdb is one database shared by all sessions.
            if (c.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return "temp";
            if (!_attached.Contains(c))
            {
                Cat.Ensure(c);
                Attach(c, true);
            }
            return c;
        }

        public string Translate(List<Token> t) { return _tr.Sql(t); }

        // ----- running SQLite statements -----
        public void Exec(string sql) { Run(sql, null); }

        public QueryResult Run(string sql, Scope sc)
        {
            if (Trace) Console.WriteLine("  sqlite> " + sql);
            sqlite3_stmt stmt;
            int rc = raw.sqlite3_prepare_v2(_h, sql, out stmt);
            if (rc != raw.SQLITE_OK) throw MapError(sql);
            try
            {
                Bind(stmt, sc);
                var r = new QueryResult();
                int n = raw.sqlite3_column_count(stmt);
                r.ColumnCount = n;
                r.Names = new string[n];
                r.Decl = new string[n];
                for (int i = 0; i < n; i++)
                {
                    r.Names[i] = raw.sqlite3_column_name(stmt, i).utf8_to_string();
                    r.Decl[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
                }
                while (true)
                {
                    rc = raw.sqlite3_step(stmt);
                    if (rc == raw.SQLITE_ROW)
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
                                default: row[i] = null; break;
                            }
                        }
                        r.Rows.Add(row);
                    }
                    else if (rc == raw.SQLITE_DONE) break;
                    else throw MapError(sql);
                }
                if (n == 0) r.Changes = raw.sqlite3_changes(_h);
                return r;
            }
            finally { raw.sqlite3_finalize(stmt); }
        }

        void Bind(sqlite3_stmt stmt, Scope sc)
        {
            int count = raw.sqlite3_bind_parameter_count(stmt);
            for (int i = 1; i <= count; i++)
            {
                string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
                object v;
                switch (name)
                {
                    case "@__identity": v = LastIdentity; break;
                    case "@__scope_identity": v = sc == null ? null : sc.ScopeIdentity; break;
                    case "@__rowcount": v = (long)RowCount; break;
                    case "@__error": v = (long)ErrorNo; break;
                    case "@__trancount": v = (long)TranCount; break;
                    case "@__error_message": v = sc != null && sc.CaughtError != null ? sc.CaughtError.Message : null; break;
                    case "@__error_number": v = sc != null && sc.CaughtError != null ? (object)(long)sc.CaughtError.Number : null; break;
                    case "@__error_severity": v = sc != null && sc.CaughtError != null ? (object)(long)sc.CaughtError.Class : null; break;
                    case "@__error_state": v = sc != null && sc.CaughtError != null ? (object)(long)sc.CaughtError.State : null; break;
                    // ERROR_LINE() is always 1 here and ERROR_PROCEDURE() is always NULL. SQL
                    // Server reports the line of the failing statement and the procedure or
                    // trigger it ran in.
                    case "@__error_line": v = sc != null && sc.CaughtError != null ? (object)1L : null; break;
                    case "@__error_procedure": v = null; break;
                    default:
                        if (sc == null || !sc.Vars.TryGetValue(name, out v))
                            throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
                        break;
                }
                if (v == null) raw.sqlite3_bind_null(stmt, i);
                else if (v is long) raw.sqlite3_bind_int64(stmt, i, (long)v);
                else if (v is int) raw.sqlite3_bind_int64(stmt, i, (int)v);
                else if (v is double) raw.sqlite3_bind_double(stmt, i, (double)v);
                else if (v is byte[]) raw.sqlite3_bind_blob(stmt, i, (byte[])v);
                else raw.sqlite3_bind_text(stmt, i, Values.ToText(v));
            }
        }

        SqlError MapError(string sql)
        {
            string msg = raw.sqlite3_errmsg(_h).utf8_to_string();
            if (Trace || Environment.GetEnvironmentVariable("SQLSTANDIN_QUIET") != "1")
                Console.Error.WriteLine("[sql stand-in] " + msg + "\n    in: " + sql);
            Func<string, string> after = p => { int k = msg.IndexOf(p, StringComparison.Ordinal); return k < 0 ? msg : msg.Substring(k + p.Length).Trim(); };
            if (msg.StartsWith("no such table:")) return new SqlError(208, "Invalid object name '" + after("no such table:") + "'.");
            if (msg.StartsWith("no such column:")) return new SqlError(207, "Invalid column name '" + after("no such column:") + "'.");
            if (msg.StartsWith("ambiguous column name:")) return new SqlError(209, "Ambiguous column name '" + after("ambiguous column name:") + "'.");
            if (msg.StartsWith("no such function:")) return new SqlError(195, "'" + after("no such function:") + "' is not a recognized built-in function name.");
            if (msg.StartsWith("UNIQUE constraint failed")) return new SqlError(2627, "Violation of PRIMARY KEY or UNIQUE constraint. Cannot insert duplicate key (" + after("failed:") + ").", 14);
            if (msg.StartsWith("NOT NULL constraint failed:"))
            {
                string col = after("failed:");
                int dot = col.LastIndexOf('.');
                return new SqlError(515, "Cannot insert the value NULL into column '" + col.Substring(dot + 1) + "', table '" + (dot > 0 ? col.Substring(0, dot) : "") + "'; column does not allow nulls. INSERT fails.");
            }
            if (msg.Contains("already exists"))
            {
                var m = System.Text.RegularExpressions.Regex.Match(msg, "(table|index|view|trigger) \"?([^\" ]+)\"? already exists");
                return new SqlError(2714, "There is already an object named '" + (m.Success ? m.Groups[2].Value : msg) + "' in the database.");
            }
            if (msg.Contains("syntax error") || msg.StartsWith("near")) return new SqlError(102, "Incorrect syntax (" + msg + ").", 15);
            if (msg.Contains("database is locked") || msg.Contains("busy")) return new SqlError(1222, "Lock request time out period exceeded.");
            if (msg.StartsWith("Conversion failed") || msg.StartsWith("Error converting")) return new SqlError(245, msg);
            // Any SQLite message not matched above becomes error 50000. That is the number SQL
            // Server gives ad hoc RAISERROR messages, so these errors can't be told apart by
            // number.
            return new SqlError(50000, msg);
        }

        // ----- output -----
        byte DoneToken(Scope sc) { return (byte)(sc != null && sc.InProc ? 0xFF : 0xFD); }

        public void EmitCount(Scope sc, int cmd, long count)
        {
            if (W == null) return;
            W.Done(DoneToken(sc), TdsWriter.DONE_MORE | (NoCount ? 0 : TdsWriter.DONE_COUNT), cmd, count);
        }

        public void Info(string msg)
        {
            if (W != null) W.Message(false, 0, 1, 0, msg, "", 1);
        }

        void EmitResult(Scope sc, QueryResult r, SqlType[] forced = null)
        {
            var cols = new List<Column>();
            for (int i = 0; i < r.ColumnCount; i++)
            {
                string name = r.Names[i] == NoName ? "" : r.Names[i];
                SqlType t = (forced != null && i < forced.Length ? forced[i] : null) ?? SqlType.FromDeclared(r.Decl[i]) ?? Values.Infer(r.Rows, i);
                cols.Add(new Column(name, t));
            }
            var rows = new List<object[]>(r.Rows.Count);
            foreach (object[] src in r.Rows)
            {
                var row = new object[src.Length];
                for (int i = 0; i < src.Length; i++)
                {
                    try { row[i] = Values.ToClr(src[i], cols[i].Type); }
                    catch (SqlError) { throw; }
                    catch (Exception ex) { throw new SqlError(245, "Conversion failed for column '" + cols[i].Name + "' (" + cols[i].Type.Name + "): " + ex.Message); }
                }
                rows.Add(row);
            }
            RowCount = rows.Count;
            if (W == null) return;
            W.ColMetadata(cols);
            foreach (object[] row in rows) W.Row(cols, row);
            W.Done(DoneToken(sc), TdsWriter.DONE_MORE | (NoCount ? 0 : TdsWriter.DONE_COUNT), TdsWriter.CMD_SELECT, rows.Count);
        }

        // ----- batches and statements -----
        public void ExecuteBatch(string sql, Scope sc)
        {
            if (Trace) Console.WriteLine("batch> " + sql);
            List<Stmt> stmts = Parser.Parse(sql);
            ExecList(stmts, sc);
        }

        public Flow ExecList(List<Stmt> list, Scope sc)
        {
            foreach (Stmt s in list)
            {
                Flow f = Exec(s, sc);
                if (f != Flow.Next) return f;
            }
            return Flow.Next;
        }

        Flow Exec(Stmt s, Scope sc)
        {
            if (s is BlockStmt) return ExecList(((BlockStmt)s).Body, sc);
            if (s is IfStmt)
            {
                var st = (IfStmt)s;
                if (EvalBool(st.Cond, sc)) return Exec(st.Then, sc);
                return st.Else != null ? Exec(st.Else, sc) : Flow.Next;
            }
            if (s is WhileStmt)
            {
                var st = (WhileStmt)s;
                int guard = 0;
                while (EvalBool(st.Cond, sc))
                {
                    // WHILE stops with error 50000 after 1,000,000 iterations; SQL Server sets no
                    // iteration limit.
                    if (++guard > 1000000) throw new SqlError(50000, "WHILE loop ran more than 1000000 times.");
                    Flow f = Exec(st.Body, sc);
                    if (f == Flow.Break) break;
                    if (f == Flow.Return) return f;
                }
                return Flow.Next;
            }
            if (s is TryStmt)
            {
                var st = (TryStmt)s;
                try { return Exec(st.Try, sc); }
                catch (SqlError e)
                {
                    ErrorNo = e.Number;
                    sc.CaughtError = e;
                    return Exec(st.Catch, sc);
                }
            }
            try
            {
                Flow f = ExecSimple((SimpleStmt)s, sc);
                ErrorNo = 0;
                return f;
            }
            catch (SqlError e)
            {
                ErrorNo = e.Number;
                ReconcileTransaction();
                throw;
            }
        }

        Flow ExecSimple(SimpleStmt s, Scope sc)
        {
            List<Token> t = s.T;
            switch (s.Kw)
            {
                case "SELECT": case "WITH": ExecSelect(t, sc); break;
                case "INSERT": case "UPDATE": case "DELETE": ExecDml(t, sc); break;
                case "DECLARE": ExecDeclare(t, sc); break;
                case "SET": ExecSet(t, sc); break;
                case "EXEC": case "EXECUTE": ExecExec(t, sc); break;
                case "RETURN":
                    if (sc.IsFunction) sc.FunctionResult = t.Count > 1 ? Eval(t.GetRange(1, t.Count - 1), sc) : null;
                    else sc.Return = t.Count > 1 ? (int)Values.ToLong(Eval(t.GetRange(1, t.Count - 1), sc) ?? 0L) : 0;
                    return Flow.Return;
                case "BEGIN": BeginTran(); break;
                case "COMMIT": CommitTran(); break;
                case "ROLLBACK": RollbackTran(TranName(t)); break;
                case "SAVE": SaveTran(TranName(t)); break;
                case "CREATE": case "ALTER": case "DROP": case "TRUNCATE": Ddl.Exec(this, s, sc); break;
                case "PRINT": Info(Values.ToText(Eval(t.GetRange(1, t.Count - 1), sc)) ?? ""); break;
                case "RAISERROR": Raise(t, sc); break;
                case "THROW": ThrowStmt(t, sc); break;
                case "BACKUP": Backup(t, sc); break;
                case "USE": Use(t[1].T); break;
                case "BREAK": return Flow.Break;
                case "CONTINUE": return Flow.Continue;
                // These statements are accepted and do nothing here. WAITFOR returns at once, and
                // GRANT, DENY and REVOKE change no permissions, unlike in SQL Server.
                case "DBCC": case "GRANT": case "DENY": case "REVOKE": case "WAITFOR": break;
                // MERGE and GOTO raise error 50000 here, while SQL Server runs both.
                case "MERGE": case "GOTO": throw new SqlError(50000, s.Kw + " is not supported by the SQL Server stand-in.");
                default:
                    {
                        QueryResult r = Run(Translate(t), sc);
                        if (r.ColumnCount > 0) EmitResult(sc, r);
                        break;
                    }
            }
            return Flow.Next;
        }

        static string TranName(List<Token> t)
        {
            Token last = t[t.Count - 1];
            if (t.Count > 1 && !last.IsAny("TRAN", "TRANSACTION", "WORK", "COMMIT", "ROLLBACK", "SAVE")) return last.T;
            return null;
        }

        // ----- SELECT -----
        static readonly string[] ListEnd = { "FROM", "INTO", "WHERE", "GROUP", "ORDER", "HAVING", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR" };

        void ExecSelect(List<Token> t, Scope sc)
        {
            if (t[0].Is("WITH"))
            {
                QueryResult q = Run(Translate(t), sc);
                if (q.ColumnCount > 0) EmitResult(sc, q); else EmitCount(sc, TdsWriter.CMD_SELECT, q.Changes);
                return;
            }
            // select list: items between SELECT [DISTINCT] [TOP n] and FROM/INTO/WHERE/...
            int i = 1;
            if (i < t.Count && t[i].IsAny("DISTINCT", "ALL")) i++;
            if (i < t.Count && t[i].Is("TOP"))
            {
                i += t[i + 1].K == TK.LParen ? 1 + (Translator.MatchParen(t, i + 1) - i) : 2;
                if (i < t.Count && t[i].Is("PERCENT")) i++;
                if (i + 1 < t.Count && t[i].Is("WITH") && t[i + 1].Is("TIES")) i += 2;
            }
            int listStart = i, listEnd = t.Count, depth = 0;
            var items = new List<int[]>();
            int itemStart = i;
            for (; i < t.Count; i++)
            {
                Token x = t[i];
                if (x.K == TK.LParen) depth++;
                else if (x.K == TK.RParen) depth--;
                else if (depth == 0 && x.K == TK.Comma) { items.Add(new[] { itemStart, i }); itemStart = i + 1; }
                else if (depth == 0 && x.K == TK.Word && Array.IndexOf(ListEnd, x.Up) >= 0) break;
            }
            listEnd = i;
            if (itemStart < listEnd) items.Add(new[] { itemStart, listEnd });

            // SELECT @a = x, @b = y FROM ...
            if (items.Count > 0 && t[items[0][0]].K == TK.Var && items[0][1] - items[0][0] >= 3 && t[items[0][0] + 1].K == TK.Op && t[items[0][0] + 1].T == "=")
            {
                var nt = t.GetRange(0, listStart);
                var targets = new List<string>();
                for (int k = 0; k < items.Count; k++)
                {
                    if (k > 0) nt.Add(new Token(TK.Comma, ","));
                    int a = items[k][0], b = items[k][1];
                    if (t[a].K != TK.Var || t[a + 1].T != "=") throw new SqlError(141, "A SELECT statement that assigns a value to a variable must not be combined with data-retrieval operations.");
                    targets.Add(t[a].T.ToLowerInvariant());
                    nt.AddRange(t.GetRange(a + 2, b - a - 2));
                }
                nt.AddRange(t.GetRange(listEnd, t.Count - listEnd));
                QueryResult q = Run(Translate(nt), sc);
                RowCount = q.Rows.Count;
                if (q.Rows.Count > 0)
                {
                    object[] last = q.Rows[q.Rows.Count - 1];
                    for (int k = 0; k < targets.Count; k++) SetVar(sc, targets[k], last[k]);
                }
                return;
            }

            // SELECT ... INTO target FROM ...
            if (listEnd < t.Count && t[listEnd].Is("INTO"))
            {
                int n = listEnd + 1;
                var nameToks = new List<Token>();
                while (n < t.Count && (t[n].IsName || t[n].K == TK.Dot) && !t[n].Is("FROM")) nameToks.Add(t[n++]);
                var nt = t.GetRange(0, listEnd);
                nt.AddRange(t.GetRange(n, t.Count - n));
                string target = Ddl.TargetName(this, nameToks);
                // SELECT ... INTO is built on SQLite's CREATE TABLE AS. The new table takes column
                // types from SQLite's expression affinity and gets no IDENTITY property or
                // constraints. SQL Server's SELECT INTO copies the source column's IDENTITY
                // property and nullability.
                Exec("CREATE TABLE " + target + " AS " + Translate(nt));
                QueryResult c = Run("SELECT COUNT(*) FROM " + target, sc);
                RowCount = (int)(long)c.Rows[0][0];
                EmitCount(sc, TdsWriter.CMD_SELECT, RowCount);
                return;
            }

            // name the columns as SQL Server does: "alias = expr", no name for bare expressions
            var o = t.GetRange(0, listStart);
            var forced = new SqlType[items.Count];
            for (int k = 0; k < items.Count; k++)
            {
                if (k > 0) o.Add(new Token(TK.Comma, ","));
                int a = items[k][0], b = items[k][1];
                // SCOPE_IDENTITY() and @@IDENTITY are numeric(38,0) in SQL Server
                int exprEnd = HasAlias(t, a, b) ? (t[b - 2].Is("AS") ? b - 2 : b - 1) : b;
                if ((exprEnd - a == 1 && t[a].K == TK.SysVar && t[a].T.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase)) ||
                    (exprEnd - a == 3 && t[a].Is("SCOPE_IDENTITY")) || (exprEnd - a == 4 && t[a].Is("IDENT_CURRENT")))
                    forced[k] = SqlType.Decimal(38, 0);
                if (b - a >= 3 && (t[a].IsName || t[a].K == TK.Str) && t[a + 1].K == TK.Op && t[a + 1].T == "=")
                {
                    o.AddRange(t.GetRange(a + 2, b - a - 2));
                    o.Add(new Token(TK.Word, "AS"));
                    o.Add(new Token(TK.QIdent, t[a].T));
                    continue;
                }
                o.AddRange(t.GetRange(a, b - a));
                if (!HasAlias(t, a, b) && !IsColumnRef(t, a, b))
                {
                    o.Add(new Token(TK.Word, "AS"));
                    o.Add(new Token(TK.QIdent, NoName));
                }
            }
            o.AddRange(t.GetRange(listEnd, t.Count - listEnd));
            string sql = Translate(o);
            QueryResult r = Run(sql, sc);
            // With FMTONLY on, the query still runs and its rows are dropped before the metadata
            // is sent. SQL Server returns only the metadata without processing rows.
            if (FmtOnly) r.Rows.Clear();
            EmitResult(sc, r, forced);
        }

        static bool HasAlias(List<Token> t, int a, int b)
        {
            if (b - a < 2) return false;
            Token last = t[b - 1], prev = t[b - 2];
            if (!(last.IsName || last.K == TK.Str)) return false;
            if (last.K == TK.Word && last.IsAny("END", "NULL")) return false;
            if (prev.Is("AS")) return true;
            if (prev.K == TK.Dot || prev.K == TK.Op || prev.K == TK.Comma || prev.K == TK.LParen) return false;
            return true;
        }

        static bool IsColumnRef(List<Token> t, int a, int b)
        {
            for (int i = a; i < b; i++)
            {
                bool even = (i - a) % 2 == 0;
                if (even && !(t[i].IsName || (t[i].K == TK.Op && t[i].T == "*"))) return false;
                if (!even && t[i].K != TK.Dot) return false;
            }
            return b > a;
        }

        // ----- INSERT / UPDATE / DELETE -----
        void ExecDml(List<Token> t, Scope sc)
        {
            t = new List<Token>(t);
            string kw = t[0].Up;
            int cmd = kw == "INSERT" ? TdsWriter.CMD_INSERT : kw == "UPDATE" ? TdsWriter.CMD_UPDATE : TdsWriter.CMD_DELETE;
            if (kw == "INSERT" && t.Count > 1 && !t[1].Is("INTO")) t.Insert(1, new Token(TK.Word, "INTO"));
            if (kw == "UPDATE") t = RewriteUpdateFrom(t);
            if (kw == "DELETE") t = RewriteDeleteFrom(t);
            if (kw == "DELETE" && t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, new Token(TK.Word, "FROM"));
            // UPDATE TOP, the OUTPUT clause and INSERT ... EXEC raise error 50000 here; SQL Server
            // supports all three.
            if (kw == "UPDATE" && t.Count > 1 && t[1].Is("TOP")) throw new SqlError(50000, "UPDATE TOP is not supported by the SQL Server stand-in.");
            foreach (Token x in t)
                if (x.Is("OUTPUT")) throw new SqlError(50000, "The OUTPUT clause is not supported by the SQL Server stand-in.");
            if (kw == "INSERT")
                for (int k = 2; k < t.Count; k++)
                    if (t[k].IsAny("EXEC", "EXECUTE")) throw new SqlError(50000, "INSERT ... EXEC is not supported by the SQL Server stand-in.");
            if (FmtOnly) return;
            QueryResult r = Run(Translate(t), sc);
            RowCount = r.Changes;
            if (kw == "INSERT" && r.Changes > 0)
            {
                long id = raw.sqlite3_last_insert_rowid(_h);
                int k = 2;
                List<string> parts = Ddl.NameParts(t, ref k);
                if (HasIdentity(parts)) { LastIdentity = id; sc.ScopeIdentity = id; }
            }
            EmitCount(sc, cmd, r.Changes);
        }

        // ----- T-SQL UPDATE/DELETE with a FROM clause of joined tables -----
        class TableRef { public List<Token> Name = new List<Token>(); public string Table, Alias; }

        static readonly HashSet<string> RefStop = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "INNER","JOIN","LEFT","RIGHT","FULL","CROSS","OUTER","ON","WHERE","WITH","SET","FROM","ORDER","GROUP","OPTION" };

        static int FindTop(List<Token> t, string word, int from)
        {
            int depth = 0;
            for (int i = from; i < t.Count; i++)
            {
                if (t[i].K == TK.LParen) depth++;
                else if (t[i].K == TK.RParen) depth--;
                else if (depth == 0 && t[i].Is(word)) return i;
            }
            return -1;
        }

        static TableRef ParseRef(List<Token> t, ref int i, int e)
        {
            var r = new TableRef();
            while (i < e && (t[i].IsName || t[i].K == TK.Dot) && !(t[i].K == TK.Word && RefStop.Contains(t[i].T)))
            {
                r.Name.Add(t[i]);
                if (t[i].IsName) r.Table = t[i].T;
                i++;
                if (i < e && t[i].IsName && t[i - 1].IsName) break;
            }
            if (i < e && t[i].Is("AS")) i++;
            if (i < e && (t[i].K == TK.QIdent || (t[i].K == TK.Word && !RefStop.Contains(t[i].T)))) { r.Alias = t[i].T; i++; }
            if (i + 1 < e && t[i].Is("WITH") && t[i + 1].K == TK.LParen) i = Translator.MatchParen(t, i + 1) + 1;
            return r.Name.Count > 0 ? r : null;
        }

        // FROM a [x] [INNER] JOIN b [y] ON cond ... : the tables, and the ON conditions; null for other joins
        static List<TableRef> ParseFrom(List<Token> t, int s, int e, List<List<Token>> conds)
        {
            var refs = new List<TableRef>();
            int i = s;
            TableRef r = ParseRef(t, ref i, e);
            if (r == null) return null;
            refs.Add(r);
            while (i < e)
            {
                if (t[i].K == TK.Comma) i++;
                else
                {
                    if (t[i].Is("INNER")) i++;
                    if (i >= e || !t[i].Is("JOIN")) return null;
                    i++;
                }
                r = ParseRef(t, ref i, e);
                if (r == null) return null;
                refs.Add(r);
                if (i < e && t[i].Is("ON"))
                {
                    int c = ++i, depth = 0;
                    while (i < e && !(depth == 0 && (t[i].K == TK.Comma || (t[i].K == TK.Word && (t[i].IsAny("INNER", "JOIN", "LEFT", "RIGHT", "FULL", "CROSS"))))))
                    {
                        if (t[i].K == TK.LParen) depth++; else if (t[i].K == TK.RParen) depth--;
                        i++;
                    }
                    conds.Add(t.GetRange(c, i - c));
                }
            }
            return refs;
        }

        static void AddParen(List<Token> o, List<Token> part)
        {
            o.Add(new Token(TK.LParen, "("));
            o.AddRange(part);
            o.Add(new Token(TK.RParen, ")"));
        }

        // UPDATE x SET ... FROM a [INNER] JOIN b ON ... WHERE w  ->  UPDATE a AS x SET ... FROM b WHERE (on) AND (w)
        static List<Token> RewriteUpdateFrom(List<Token> t)
        {
            int setAt = FindTop(t, "SET", 1);
            int fromAt = setAt < 0 ? -1 : FindTop(t, "FROM", setAt);
            if (fromAt < 0) return t;
            int whereAt = FindTop(t, "WHERE", fromAt);
            if (whereAt < 0) whereAt = t.Count;
            var conds = new List<List<Token>>();
            List<TableRef> refs = ParseFrom(t, fromAt + 1, whereAt, conds);
            if (refs == null) return t;
            string target = t[setAt - 1].T;
            TableRef me = refs.Find(r => target.Equals(r.Alias, StringComparison.OrdinalIgnoreCase)) ??
                          refs.Find(r => r.Alias == null && target.Equals(r.Table, StringComparison.OrdinalIgnoreCase));
            var o = new List<Token> { t[0] };
            if (me != null)
            {
                o.AddRange(me.Name);
                if (me.Alias != null) { o.Add(new Token(TK.Word, "AS")); o.Add(new Token(TK.QIdent, me.Alias)); }
                refs.Remove(me);
            }
            else o.AddRange(t.GetRange(1, setAt - 1));
            o.AddRange(t.GetRange(setAt, fromAt - setAt));
            if (refs.Count > 0)
            {
                o.Add(new Token(TK.Word, "FROM"));
                for (int k = 0; k < refs.Count; k++)
                {
                    if (k > 0) o.Add(new Token(TK.Comma, ","));
                    o.AddRange(refs[k].Name);
                    if (refs[k].Alias != null) o.Add(new Token(TK.QIdent, refs[k].Alias));
                }
            }
            if (whereAt < t.Count) conds.Add(t.GetRange(whereAt + 1, t.Count - whereAt - 1));
            for (int k = 0; k < conds.Count; k++)
            {
                o.Add(new Token(TK.Word, k == 0 ? "WHERE" : "AND"));
                AddParen(o, conds[k]);
            }
            return o;
        }

        // DELETE [FROM] x FROM a [x] JOIN ... WHERE w  ->  DELETE FROM a WHERE rowid IN (SELECT x.rowid FROM a [x] JOIN ... WHERE w)
        static List<Token> RewriteDeleteFrom(List<Token> t)
        {
            int k = t.Count > 1 && t[1].Is("FROM") ? 2 : 1;
            int start = k;
            List<string> parts = Ddl.NameParts(t, ref k);
            if (parts.Count == 0 || k >= t.Count || !t[k].Is("FROM")) return t;
            string target = parts[parts.Count - 1];
            int whereAt = FindTop(t, "WHERE", k);
            var conds = new List<List<Token>>();
            List<TableRef> refs = ParseFrom(t, k + 1, whereAt < 0 ? t.Count : whereAt, conds) ?? new List<TableRef>();
            TableRef me = refs.Find(r => target.Equals(r.Alias, StringComparison.OrdinalIgnoreCase));
            var o = new List<Token> { t[0], new Token(TK.Word, "FROM") };
            if (me != null) o.AddRange(me.Name); else o.AddRange(t.GetRange(start, k - start));
            o.Add(new Token(TK.Word, "WHERE")); o.Add(new Token(TK.Word, "rowid")); o.Add(new Token(TK.Word, "IN"));
            var sub = new List<Token> { new Token(TK.Word, "SELECT"), new Token(TK.QIdent, target), new Token(TK.Dot, "."), new Token(TK.Word, "rowid") };
            sub.AddRange(t.GetRange(k, t.Count - k));
            AddParen(o, sub);
            return o;
        }

        // True when the table has an IDENTITY column (kept as AUTOINCREMENT, so it has a sqlite_sequence row).
        bool HasIdentity(List<string> parts)
        {
            if (parts.Count == 0) return false;
            string table = parts[parts.Count - 1];
            string schema = table.StartsWith("#") ? "temp" : parts.Count >= 3 && parts[0] != "" ? (SchemaFor(parts[0]) ?? "main") : "main";
            string seq = Translator.QuoteId(schema) + ".sqlite_sequence";
            if (Run("SELECT 1 FROM " + Translator.QuoteId(schema) + ".sqlite_master WHERE name = 'sqlite_sequence'", null).Rows.Count == 0) return false;
            return Run("SELECT 1 FROM " + seq + " WHERE name = " + Translator.Quote(table) + " COLLATE NOCASE", null).Rows.Count > 0;
        }

        // ----- variables -----
        void ExecDeclare(List<Token> t, Scope sc)
        {
            foreach (int[] it in SplitTop(t, 1, t.Count))
            {
                int a = it[0], b = it[1];
                if (t[a].K != TK.Var) throw new SqlError(102, "Incorrect syntax near 'DECLARE'.");
                string name = t[a].T.ToLowerInvariant();
                int k = a + 1;
                if (k < b && t[k].Is("AS")) k++;
                // Declaring a table variable or a cursor raises error 50000 here; SQL Server
                // supports both.
                if (k < b && t[k].IsAny("TABLE", "CURSOR")) throw new SqlError(50000, "Table variables and cursors are not supported by the SQL Server stand-in.");
                int eq = k;
                while (eq < b && !(t[eq].K == TK.Op && t[eq].T == "=")) eq++;
                string type = Translator.TypeText(t, k, eq);
                object v = eq < b ? Coerce(Eval(t.GetRange(eq + 1, b - eq - 1), sc), type) : null;
                sc.Declare(name, type, v);
            }
        }

        void ExecSet(List<Token> t, Scope sc)
        {
            if (t.Count > 2 && t[1].K == TK.Var)
            {
                string name = t[1].T.ToLowerInvariant();
                string op = t[2].T;
                object v = Eval(t.GetRange(3, t.Count - 3), sc);
                if (op != "=")
                {
                    object cur = GetVar(sc, name);
                    switch (op)
                    {
                        case "+=": v = Functions.Add(cur, v); break;
                        case "-=": v = Functions.Sub(cur, v); break;
                        case "*=": v = Eval(new List<Token> { new Token(TK.Var, name), new Token(TK.Op, "*"), new Token(TK.Str, Values.ToText(v)) }, sc); break;
                        case "/=": v = Eval(new List<Token> { new Token(TK.Var, name), new Token(TK.Op, "/"), new Token(TK.Str, Values.ToText(v)) }, sc); break;
                    }
                }
                SetVar(sc, name, v);
                return;
            }
            // Only NOCOUNT and FMTONLY are kept. Every other SET option, such as XACT_ABORT or
            // TRANSACTION ISOLATION LEVEL, is accepted and ignored here, whereas SQL Server
            // applies it.
            if (t.Count > 2)
            {
                bool on = t[t.Count - 1].Is("ON");
                if (t[1].Is("NOCOUNT")) NoCount = on;
                else if (t[1].Is("FMTONLY")) FmtOnly = on;
            }
        }

        object GetVar(Scope sc, string name)
        {
            object v;
            if (!sc.Vars.TryGetValue(name, out v)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
            return v;
        }

        void SetVar(Scope sc, string name, object v)
        {
            string type;
            if (!sc.Types.TryGetValue(name, out type) && !sc.Vars.ContainsKey(name))
                throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".", 15);
            sc.Vars[name] = Coerce(v, type);
        }

        public static object Coerce(object v, string type)
        {
            if (v == null || string.IsNullOrEmpty(type)) return v;
            return Functions.ConvertTo(type, v, null);
        }

        public object Eval(List<Token> expr, Scope sc)
        {
            var toks = new List<Token> { new Token(TK.Word, "SELECT") };
            toks.AddRange(expr);
            QueryResult r = Run(Translate(toks), sc);
            return r.Rows.Count > 0 ? r.Rows[0][0] : null;
        }

        bool EvalBool(List<Token> cond, Scope sc)
        {
            var toks = new List<Token> { new Token(TK.Word, "CASE"), new Token(TK.Word, "WHEN"), new Token(TK.LParen, "(") };
            toks.AddRange(cond);
            toks.Add(new Token(TK.RParen, ")"));
            toks.Add(new Token(TK.Word, "THEN")); toks.Add(new Token(TK.Num, "1"));
            toks.Add(new Token(TK.Word, "ELSE")); toks.Add(new Token(TK.Num, "0"));
            toks.Add(new Token(TK.Word, "END"));
            object v = Eval(toks, sc);
            return v != null && Values.ToLong(v) != 0;
        }

        public static List<int[]> SplitTop(List<Token> t, int s, int e)
        {
            var list = new List<int[]>();
            int depth = 0, start = s;
            for (int i = s; i < e; i++)
            {
                if (t[i].K == TK.LParen) depth++;
                else if (t[i].K == TK.RParen) depth--;
                else if (depth == 0 && t[i].K == TK.Comma) { list.Add(new[] { start, i }); start = i + 1; }
            }
            if (start < e) list.Add(new[] { start, e });
            return list;
        }

        // ----- EXEC -----
        void ExecExec(List<Token> t, Scope sc)
        {
            int i = 1;
            string retVar = null;
            if (i + 1 < t.Count && t[i].K == TK.Var && t[i + 1].K == TK.Op && t[i + 1].T == "=") { retVar = t[i].T.ToLowerInvariant(); i += 2; }
            if (i < t.Count && t[i].K == TK.LParen)
            {
                int c = Translator.MatchParen(t, i);
                string sql = Values.ToText(Eval(t.GetRange(i + 1, c - i - 1), sc));
                bool noCount = NoCount;
                try { ExecuteBatch(sql, new Scope { InProc = sc.InProc }); }
                finally { NoCount = noCount; }
                return;
            }
            var parts = new List<string>();
            while (i < t.Count && (t[i].IsName || t[i].K == TK.Dot || t[i].K == TK.Var))
            {
                if (t[i].K == TK.Dot) { if (i + 1 < t.Count && t[i + 1].K == TK.Dot) parts.Add(""); }
                else if (t[i].K == TK.Var) break;
                else parts.Add(t[i].T);
                i++;
            }
            if (parts.Count == 0) throw new SqlError(102, "Incorrect syntax near 'EXEC'.");
            string proc = parts[parts.Count - 1];
            string db = parts.Count >= 3 ? parts[0] : null;
            var args = new List<Arg>();
            foreach (int[] it in SplitTop(t, i, t.Count))
            {
                int a = it[0], b = it[1];
                var arg = new Arg { Name = "", Ordinal = args.Count };
                if (b - a >= 3 && t[a].K == TK.Var && t[a + 1].K == TK.Op && t[a + 1].T == "=") { arg.Name = t[a].T; a += 2; }
                if (b > a && t[b - 1].IsAny("OUTPUT", "OUT")) { arg.Output = true; b--; }
                if (b - a == 1 && t[a].Is("DEFAULT")) arg.IsDefault = true;
                else if (b - a == 1 && t[a].K == TK.Word && !t[a].Is("NULL")) arg.Value = t[a].T;
                else arg.Value = Eval(t.GetRange(a, b - a), sc);
                if (arg.Output && b - a == 1 && t[a].K == TK.Var) arg.TargetVar = t[a].T.ToLowerInvariant();
                args.Add(arg);
            }
            int ret = Call(proc, db, args, sc);
            foreach (Arg a in args)
                if (a.TargetVar != null) SetVar(sc, a.TargetVar, a.Value);
            if (retVar != null) SetVar(sc, retVar, (long)ret);
        }

        // Runs a procedure by name: the system ones the client uses, or one stored from db/ scripts.
        public int Call(string proc, string db, List<Arg> args, Scope caller)
        {
            if (++_depth > 32) { _depth = 0; throw new SqlError(217, "Maximum stored procedure nesting level exceeded (limit 32)."); }
            // SET options changed inside a procedure or sp_executesql last until it returns
            bool noCount = NoCount, fmtOnly = FmtOnly;
            try
            {
                string p = proc.ToLowerInvariant();
                switch (p)
                {
                    case "sp_executesql":
                        {
                            if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
                            string decl = args.Count > 1 && !args[1].Name.StartsWith("@") || (args.Count > 1 && args[1].Name.Equals("@params", StringComparison.OrdinalIgnoreCase)) ? Values.ToText(args[1].Value) : null;
                            ExecSql(Values.ToText(args[0].Value), decl, args.GetRange(decl != null ? 2 : 1, args.Count - (decl != null ? 2 : 1)));
                            return 0;
                        }
                    case "sp_prepexec":
                        {
                            int h = ++_prepSeq;
                            Prepared[h] = new[] { Values.ToText(args[1].Value), Values.ToText(args[2].Value) };
                            args[0].Value = (long)h;
                            ExecSql(Prepared[h][1], Prepared[h][0], args.GetRange(3, args.Count - 3));
                            return 0;
                        }
                    case "sp_prepare":
                        {
                            int h = ++_prepSeq;
                            Prepared[h] = new[] { Values.ToText(args[1].Value), Values.ToText(args[2].Value) };
                            args[0].Value = (long)h;
                            return 0;
                        }
                    case "sp_execute":
                        {
                            string[] pr;
                            if (!Prepared.TryGetValue((int)Values.ToLong(args[0].Value), out pr)) throw new SqlError(8179, "Could not find prepared statement with handle " + args[0].Value + ".");
                            ExecSql(pr[1], pr[0], args.GetRange(1, args.Count - 1));
                            return 0;
                        }
                    case "sp_unprepare":
                        Prepared.Remove((int)Values.ToLong(args[0].Value));
                        return 0;
                }
                return Procedures.Call(this, proc, db, args);
            }
            finally { _depth = Math.Max(0, _depth - 1); NoCount = noCount; FmtOnly = fmtOnly; }
        }

        // A scalar user function (CREATE FUNCTION ... RETURNS type), called from inside a SQLite statement.
        public object CallFunction(string db, string name, object[] args)
        {
            ProcDef def = Procedures.Load(this, name, string.IsNullOrEmpty(db) ? null : db);
            if (def == null || def.ReturnType == null)
                throw new SqlError(4121, "Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo." + name + "\", or the name is ambiguous.");
            if (++_depth > 32) { _depth = 0; throw new SqlError(217, "Maximum function nesting level exceeded (limit 32)."); }
            TdsWriter w = W;
            W = null;
            try
            {
                var sc = new Scope { InProc = true, IsFunction = true };
                for (int i = 0; i < def.Params.Count; i++)
                {
                    ProcParam p = def.Params[i];
                    object v = i < args.Length ? args[i] : p.Default != null ? Eval(p.Default, sc) : null;
                    sc.Declare(p.Name, p.Type, Coerce(v, p.Type));
                }
                ExecList(def.Body, sc);
                return Coerce(sc.FunctionResult, def.ReturnType);
            }
            finally { W = w; _depth = Math.Max(0, _depth - 1); }
        }

        void ExecSql(string stmt, string decl, List<Arg> values)
        {
            var sc = new Scope { InProc = true };
            List<ProcParam> ps = string.IsNullOrWhiteSpace(decl) ? new List<ProcParam>() : Procedures.ParseParams(Lexer.Tokenize(decl), 0);
            for (int i = 0; i < ps.Count; i++)
            {
                ProcParam p = ps[i];
                Arg a = values.Find(x => x.Name.Equals(p.Name, StringComparison.OrdinalIgnoreCase));
                if (a == null && i < values.Count && values[i].Name == "") a = values[i];
                if (a == null || a.IsDefault)
                    throw new SqlError(8178, "The parameterized query '(" + decl + ")' expects the parameter '" + p.Name + "', which was not supplied.");
                sc.Declare(p.Name, p.Type, Coerce(a.Value, p.Type));
            }
            ExecuteBatch(stmt, sc);
            for (int i = 0; i < ps.Count; i++)
            {
                Arg a = values.Find(x => x.Name.Equals(ps[i].Name, StringComparison.OrdinalIgnoreCase));
                if (a != null && a.Output) a.Value = sc.Vars[ps[i].Name];
            }
        }

        // ----- transactions -----
        public void BeginTran()
        {
            if (TranCount == 0)
            {
                Exec("BEGIN");
                TranId = System.Threading.Interlocked.Increment(ref _tranSeq);
                if (W != null) W.EnvChangeBytes(8, BitConverter.GetBytes(TranId), null);
            }
            TranCount++;
        }

        public void CommitTran(bool all = false)
        {
            if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = all ? 0 : TranCount - 1;
            if (TranCount == 0)
            {
                Exec("COMMIT");
                if (W != null) W.EnvChangeBytes(9, null, BitConverter.GetBytes(TranId));
            }
        }

        public void RollbackTran(string savepoint)
        {
            if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            if (!string.IsNullOrEmpty(savepoint))
            {
                // If the name is not a savepoint, the ROLLBACK TO fails and the whole transaction
                // is rolled back. This includes a name given to BEGIN TRAN, which is not kept, and
                // a name that was never used. SQL Server also rolls back everything for the
                // outermost transaction's name, but it raises error 6401 and changes nothing for a
                // name it cannot find.
                try { Exec("ROLLBACK TO " + Translator.QuoteId(savepoint)); return; }
                catch (SqlError) { }
            }
            Exec("ROLLBACK");
            TranCount = 0;
            if (W != null) W.EnvChangeBytes(10, null, BitConverter.GetBytes(TranId));
        }

        public void SaveTran(string name)
        {
            if (TranCount == 0) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
            // SAVE TRAN with no name uses the savepoint name sp here; SQL Server requires a
            // savepoint name.
            Exec("SAVEPOINT " + Translator.QuoteId(name ?? "sp"));
        }

        void ReconcileTransaction()
        {
            if (TranCount > 0 && _h != null && raw.sqlite3_get_autocommit(_h) != 0)
            {
                TranCount = 0;
                if (W != null) W.EnvChangeBytes(10, null, BitConverter.GetBytes(TranId));
            }
        }

        // ----- other statements -----
        void Raise(List<Token> t, Scope sc)
        {
            int s = t.Count > 1 && t[1].K == TK.LParen ? 2 : 1;
            int e = s == 2 ? Translator.MatchParen(t, 1) : t.Count;
            List<int[]> parts = SplitTop(t, s, e);
            string msg = Values.ToText(Eval(t.GetRange(parts[0][0], parts[0][1] - parts[0][0]), sc)) ?? "";
            // The state argument and any WITH options are not used. A numeric first argument
            // becomes the message text itself, whereas SQL Server looks the number up in
            // sys.messages and raises that number.
            int sev = parts.Count > 1 ? (int)Values.ToLong(Eval(t.GetRange(parts[1][0], parts[1][1] - parts[1][0]), sc)) : 16;
            // Each %-specification, including its flags, width and precision, is replaced by the
            // argument's plain text. For example, %5d with 7 gives "7", and "%%" stays doubled.
            // SQL Server pads to the width and prints "%%" as a single percent sign.
            for (int k = 3; k < parts.Count; k++)
            {
                string a = Values.ToText(Eval(t.GetRange(parts[k][0], parts[k][1] - parts[k][0]), sc)) ?? "(null)";
                int pos = msg.IndexOf('%');
                while (pos >= 0 && pos + 1 < msg.Length && msg[pos + 1] == '%') pos = msg.IndexOf('%', pos + 2);
                if (pos < 0) break;
                int end = pos + 1;
                while (end < msg.Length && !char.IsLetter(msg[end])) end++;
                msg = msg.Substring(0, pos) + a + msg.Substring(Math.Min(msg.Length, end + 1));
            }
            // Severities above 18 are lowered to 18, and nothing ends the connection. In SQL
            // Server, severity 19 and above needs WITH LOG, and severity 20 and above closes the
            // connection.
            if (sev >= 11) throw new SqlError(50000, msg, Math.Min(sev, 18));
            Info(msg);
        }

        void ThrowStmt(List<Token> t, Scope sc)
        {
            if (t.Count == 1)
            {
                if (sc.CaughtError != null) throw sc.CaughtError;
                throw new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block.");
            }
            List<int[]> parts = SplitTop(t, 1, t.Count);
            int num = (int)Values.ToLong(Eval(t.GetRange(parts[0][0], parts[0][1] - parts[0][0]), sc));
            string msg = parts.Count > 1 ? Values.ToText(Eval(t.GetRange(parts[1][0], parts[1][1] - parts[1][0]), sc)) : "";
            // The state argument is ignored, and any error number is accepted here. SQL Server
            // requires a THROW number of 50000 or more.
            throw new SqlError(num, msg);
        }

        void Backup(List<Token> t, Scope sc)
        {
            // BACKUP DATABASE name TO DISK = expr [WITH ...]
            if (t.Count < 3 || !t[1].Is("DATABASE")) throw new SqlError(50000, "Only BACKUP DATABASE is supported by the SQL Server stand-in.");
            string name = t[2].T;
            int d = t.FindIndex(x => x.Is("DISK"));
            if (d < 0 || d + 2 >= t.Count) throw new SqlError(50000, "BACKUP DATABASE needs TO DISK = 'file' in the SQL Server stand-in.");
            int e = d + 2;
            int depth = 0;
            while (e < t.Count && !(depth == 0 && (t[e].Is("WITH") || t[e].K == TK.Comma)))
            {
                if (t[e].K == TK.LParen) depth++; else if (t[e].K == TK.RParen) depth--;
                e++;
            }
            string file = Values.ToText(Eval(t.GetRange(d + 2, e - d - 2), sc));
            if (TranCount > 0) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
            string schema = SchemaFor(name) ?? "main";
            string path = Cat.BackupPath(file);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // An existing file is replaced. SQL Server by default (NOINIT) appends a new backup
            // set to the existing media.
            if (File.Exists(path)) File.Delete(path);
            Exec("VACUUM " + Translator.QuoteId(schema) + " INTO " + Translator.Quote(path));
            Info("BACKUP DATABASE successfully processed: " + Cat.Canonical(name) + " copied to " + path + ".");
        }

        public void Use(string db)
        {
            string c = Cat.Canonical(db);
            if (c.Equals(Db, StringComparison.OrdinalIgnoreCase)) return;
            // USE inside an open transaction raises error 50000 here; SQL Server allows switching
            // databases within a transaction.
            if (TranCount > 0) throw new SqlError(50000, "USE inside a transaction is not supported by the SQL Server stand-in.");
            string old = Db;
            _conn.Dispose();
            Open(c);
            if (W != null) W.EnvChangeString(1, Db, old);
        }

        // sp_reset_connection: what a pooled connection finds when it is handed out again.
        public void Reset(string loginDb)
        {
            if (TranCount > 0) { try { Exec("ROLLBACK"); } catch (SqlError) { } TranCount = 0; }
            NoCount = false; FmtOnly = false; LastIdentity = null; RowCount = 0; ErrorNo = 0;
            Prepared.Clear();
            QueryResult temps = Run("SELECT name FROM temp.sqlite_master WHERE type = 'table'", null);
            foreach (object[] r in temps.Rows) Exec("DROP TABLE IF EXISTS temp." + Translator.QuoteId((string)r[0]));
            if (!Cat.Canonical(loginDb).Equals(Db, StringComparison.OrdinalIgnoreCase))
            {
                _conn.Dispose();
                Open(loginDb);
            }
        }

        // OBJECT_ID('name'): a number when a table, view, index or procedure of that name exists.
        public object ObjectId(string name)
        {
            string n = name.Replace("[", "").Replace("]", "");
            string[] parts = n.Split('.');
            string obj = parts[parts.Length - 1];
            string schema = "main";
            if (parts.Length >= 3 && parts[0] != "") schema = parts[0].Equals("tempdb", StringComparison.OrdinalIgnoreCase) ? "temp" : (SchemaFor(parts[0]) ?? "main");
            if (obj.StartsWith("#")) schema = "temp";
            QueryResult q = Run("SELECT rowid FROM " + Translator.QuoteId(schema) + ".sqlite_master WHERE name = " + Translator.Quote(obj) + " COLLATE NOCASE", null);
            // Any sqlite_master entry with the name counts here, including an index. In SQL
            // Server, OBJECT_ID of a plain index name gives NULL, because indexes are not objects.
            if (q.Rows.Count > 0) return 1000 + (long)q.Rows[0][0];
            if (schema == "temp") return null;
            try
            {
                q = Run("SELECT rowid FROM " + Translator.QuoteId(schema) + ".__procedures WHERE name = " + Translator.Quote(obj), null);
                if (q.Rows.Count > 0) return 1000000 + (long)q.Rows[0][0];
            }
            catch (SqlError) { }
            return null;
        }

        public void EnsureProcTable(string schema)
        {
            Exec("CREATE TABLE IF NOT EXISTS " + (schema == null ? "" : Translator.QuoteId(schema) + ".") + "__procedures (name TEXT PRIMARY KEY COLLATE NOCASE, definition TEXT)");
        }
    }
}
