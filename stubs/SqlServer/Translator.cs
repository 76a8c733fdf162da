// Stands in for SQL Server: reads the T-SQL the project sends (tokens, statements, IF/WHILE/BEGIN
// blocks) and rewrites each statement into SQLite SQL.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    /// <summary>
    /// Turns T-SQL text into tokens, splits a batch into statement trees (IF, WHILE, BEGIN...END,
    /// TRY/CATCH and simple statements), and rewrites each simple statement's tokens into SQLite
    /// SQL in three passes. The first pass normalizes names, hints, variables and literals. The
    /// second turns + and - chains into __add/__sub calls. The third emits text, mapping built-in
    /// functions, TOP and OFFSET/FETCH to SQLite forms. Many server-side values and behaviours are
    /// fixed or dropped here, so results can differ from SQL Server's.
    /// </summary>
    public enum TK { Word, QIdent, Str, Num, Var, SysVar, Op, LParen, RParen, Comma, Semi, Dot, Blob }

    public class Token
    {
        public TK K;
        public string T;
        public int Pos, End;
        public Token(TK k, string t, int pos = -1, int end = -1) { K = k; T = t; Pos = pos; End = end; }
        public bool Is(string w) { return K == TK.Word && string.Equals(T, w, StringComparison.OrdinalIgnoreCase); }
        public bool IsAny(params string[] ws) { foreach (string w in ws) if (Is(w)) return true; return false; }
        public bool IsName { get { return K == TK.Word || K == TK.QIdent; } }
        public string Up { get { return T.ToUpperInvariant(); } }
        public override string ToString() { return T; }
    }

    public static class Lexer
    {
        public static List<Token> Tokenize(string s)
        {
            var list = new List<Token>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                int start = i;
                if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
                if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                        else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    continue;
                }
                if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
                if (c == '\'')
                {
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; } else { i++; break; } }
                        else sb.Append(s[i++]);
                    }
                    list.Add(new Token(TK.Str, sb.ToString(), start, i));
                    continue;
                }
                if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; } else { i++; break; } }
                        else sb.Append(s[i++]);
                    }
                    list.Add(new Token(TK.QIdent, sb.ToString(), start, i));
                    continue;
                }
                if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(s[i])) i++;
                    list.Add(new Token(TK.Blob, s.Substring(start + 2, i - start - 2), start, i));
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && char.IsDigit(s[i])) i++;
                    if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Token(TK.Num, s.Substring(start, i - start), start, i));
                    continue;
                }
                if (c == '@')
                {
                    bool sys = i + 1 < n && s[i + 1] == '@';
                    i += sys ? 2 : 1;
                    while (i < n && IsWordChar(s[i])) i++;
                    list.Add(new Token(sys ? TK.SysVar : TK.Var, s.Substring(start, i - start), start, i));
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '#')
                {
                    while (i < n && IsWordChar(s[i])) i++;
                    list.Add(new Token(TK.Word, s.Substring(start, i - start), start, i));
                    continue;
                }
                i++;
                switch (c)
                {
                    case '(': list.Add(new Token(TK.LParen, "(", start, i)); continue;
                    case ')': list.Add(new Token(TK.RParen, ")", start, i)); continue;
                    case ',': list.Add(new Token(TK.Comma, ",", start, i)); continue;
                    case ';': list.Add(new Token(TK.Semi, ";", start, i)); continue;
                    case '.': list.Add(new Token(TK.Dot, ".", start, i)); continue;
                }
                if (i < n)
                {
                    string two = s.Substring(start, 2);
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>" ||
                        two == "+=" || two == "-=" || two == "*=" || two == "/=" || two == "%=" || two == "||")
                    {
                        i++;
                        list.Add(new Token(TK.Op, two, start, i));
                        continue;
                    }
                }
                list.Add(new Token(TK.Op, c.ToString(), start, i));
            }
            return list;
        }

        static bool IsWordChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$'; }
    }

    // ----- statements -----
    public abstract class Stmt { }
    public class SimpleStmt : Stmt
    {
        public List<Token> T;
        public string Text;
        public string Kw { get { return T[0].Up; } }
    }
    public class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }
    public class IfStmt : Stmt { public List<Token> Cond; public Stmt Then, Else; }
    public class WhileStmt : Stmt { public List<Token> Cond; public Stmt Body; }
    public class TryStmt : Stmt { public BlockStmt Try, Catch; }

    // Splits a T-SQL batch into statements. T-SQL needs no semicolons, so a statement ends where a
    // keyword that starts a new statement stands outside parentheses and CASE...END.
    public class Parser
    {
        static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","INSERT","UPDATE","DELETE","DECLARE","SET","IF","ELSE","WHILE","BEGIN","END","RETURN",
            "EXEC","EXECUTE","BACKUP","CREATE","ALTER","DROP","TRUNCATE","USE","COMMIT","ROLLBACK","PRINT",
            "RAISERROR","THROW","BREAK","CONTINUE","MERGE","GOTO","WAITFOR","SAVE","DBCC","GRANT","DENY","REVOKE" };

        readonly List<Token> _t;
        readonly string _src;
        int _p;

        public Parser(string src) { _src = src; _t = Lexer.Tokenize(src); }
        public Parser(List<Token> tokens, string src) { _t = tokens; _src = src; }

        public static List<Stmt> Parse(string src) { return new Parser(src).ParseAll(); }

        public List<Stmt> ParseAll()
        {
            var list = new List<Stmt>();
            while (true)
            {
                SkipSemis();
                if (_p >= _t.Count) break;
                list.Add(ParseStmt());
            }
            return list;
        }

        Token Cur { get { return _p < _t.Count ? _t[_p] : null; } }
        Token At(int k) { return _p + k < _t.Count ? _t[_p + k] : null; }
        void SkipSemis() { while (_p < _t.Count && _t[_p].K == TK.Semi) _p++; }

        Stmt ParseStmt()
        {
            SkipSemis();
            Token t = Cur;
            if (t == null) return new BlockStmt();
            if (t.Is("BEGIN"))
            {
                Token nx = At(1);
                if (nx != null && nx.IsAny("TRAN", "TRANSACTION", "DISTRIBUTED")) return Simple(ParseTranWords());
                if (nx != null && nx.Is("TRY"))
                {
                    _p += 2;
                    var ts = new TryStmt { Try = ParseBlockUntil("TRY") };
                    SkipSemis();
                    if (Cur != null && Cur.Is("BEGIN") && At(1) != null && At(1).Is("CATCH"))
                    {
                        _p += 2;
                        ts.Catch = ParseBlockUntil("CATCH");
                    }
                    else ts.Catch = new BlockStmt();
                    return ts;
                }
                _p++;
                return ParseBlockUntil(null);
            }
            if (t.Is("IF"))
            {
                _p++;
                var st = new IfStmt { Cond = CollectCondition() };
                st.Then = ParseStmt();
                SkipSemis();
                if (Cur != null && Cur.Is("ELSE")) { _p++; st.Else = ParseStmt(); }
                return st;
            }
            if (t.Is("WHILE"))
            {
                _p++;
                var st = new WhileStmt { Cond = CollectCondition() };
                st.Body = ParseStmt();
                return st;
            }
            if (t.IsAny("COMMIT", "ROLLBACK", "SAVE")) return Simple(ParseTranWords());
            if (t.IsAny("CREATE", "ALTER") && IsRoutineDefinition())
            {
                int s = _p; _p = _t.Count;
                return Simple(s);
            }
            return Simple(CollectSimple());
        }

        bool IsRoutineDefinition()
        {
            int k = 1;
            if (At(k) != null && At(k).Is("OR") && At(k + 1) != null && At(k + 1).Is("ALTER")) k += 2;
            Token w = At(k);
            return w != null && w.IsAny("PROC", "PROCEDURE", "FUNCTION", "TRIGGER");
        }

        // BEGIN TRAN [name] / COMMIT [TRAN] [name] / ROLLBACK [TRAN] [name] / SAVE TRAN name
        int ParseTranWords()
        {
            int s = _p;
            _p++;
            if (Cur != null && Cur.IsAny("DISTRIBUTED")) _p++;
            if (Cur != null && Cur.IsAny("TRAN", "TRANSACTION", "WORK")) _p++;
            if (Cur != null && (Cur.K == TK.Var || Cur.K == TK.QIdent || (Cur.K == TK.Word && !Starters.Contains(Cur.T)))) _p++;
            return s;
        }

        BlockStmt ParseBlockUntil(string endWord)
        {
            var b = new BlockStmt();
            while (true)
            {
                SkipSemis();
                if (Cur == null) throw new SqlError(102, "Incorrect syntax near the end of the batch: END expected.");
                if (Cur.Is("END"))
                {
                    _p++;
                    if (endWord != null && Cur != null && Cur.Is(endWord)) _p++;
                    return b;
                }
                b.Body.Add(ParseStmt());
            }
        }

        List<Token> CollectCondition()
        {
            var cond = new List<Token>();
            int depth = 0;
            while (Cur != null)
            {
                Token t = Cur;
                if (t.K == TK.LParen) depth++;
                else if (t.K == TK.RParen) depth--;
                else if (depth == 0 && t.K == TK.Word && Starters.Contains(t.T) && cond.Count > 0) break;
                cond.Add(t);
                _p++;
            }
            return cond;
        }

        int CollectSimple()
        {
            int start = _p;
            string k = Cur.Up;
            _p++;
            int depth = 0, caseDepth = 0;
            bool seenValues = false, seenSelect = k == "SELECT", seenSet = false;
            while (Cur != null)
            {
                Token t = Cur;
                if (t.K == TK.LParen) depth++;
                else if (t.K == TK.RParen) { depth--; if (depth < 0) break; }
                else if (t.K == TK.Semi && depth == 0) break;
                else if (t.Is("CASE")) caseDepth++;
                else if (t.Is("END"))
                {
                    if (caseDepth > 0) caseDepth--;
                    else if (depth == 0) break;
                }
                else if (t.Is("VALUES")) seenValues = true;
                else if (depth == 0 && caseDepth == 0 && t.K == TK.Word && Starters.Contains(t.T))
                {
                    Token prev = _t[_p - 1];
                    string u = t.Up;
                    bool cont = false;
                    if (u == "SELECT")
                        cont = prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT") ||
                               (k == "INSERT" && !seenValues && !seenSelect) ||
                               ((k == "CREATE" || k == "ALTER" || k == "WITH") && !seenSelect) ||
                               (k == "DECLARE" && prev.Is("FOR"));
                    else if (u == "SET") cont = (k == "UPDATE" && !seenSet) || k == "ALTER";
                    else if (u == "UPDATE" || u == "DELETE") cont = prev.Is("ON");
                    else if (u == "EXEC" || u == "EXECUTE") cont = k == "INSERT" && !seenValues && !seenSelect;
                    else if (u == "IF") cont = k == "DROP" && At(1) != null && At(1).Is("EXISTS");
                    if (!cont) break;
                    if (u == "SELECT") seenSelect = true;
                    if (u == "SET") seenSet = true;
                }
                _p++;
            }
            if (_p == start + 0) _p++;
            return start;
        }

        SimpleStmt Simple(int start)
        {
            var toks = _t.GetRange(start, _p - start);
            string text = "";
            if (toks.Count > 0 && toks[0].Pos >= 0 && _src != null)
            {
                int end = toks[toks.Count - 1].End;
                text = _src.Substring(toks[0].Pos, end - toks[0].Pos);
            }
            return new SimpleStmt { T = toks, Text = text };
        }
    }

    // Rewrites one T-SQL statement (as tokens) into SQLite SQL.
    public class Translator
    {
        readonly Engine _e;
        public Translator(Engine e) { _e = e; }

        static readonly HashSet<string> Hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "NOLOCK","READUNCOMMITTED","UPDLOCK","ROWLOCK","HOLDLOCK","READPAST","XLOCK","TABLOCK","TABLOCKX",
            "PAGLOCK","INDEX","NOWAIT","SERIALIZABLE","REPEATABLEREAD","READCOMMITTED","NOEXPAND","FORCESEEK" };

        // Words that end an operand of + and -.
        static readonly HashSet<string> Delims = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "SELECT","FROM","WHERE","AND","OR","NOT","IS","IN","LIKE","BETWEEN","AS","ON","JOIN","INNER","OUTER",
            "FULL","CROSS","GROUP","ORDER","BY","HAVING","UNION","ALL","DISTINCT","TOP","INTO","VALUES","SET",
            "UPDATE","DELETE","INSERT","WHEN","THEN","ELSE","END","EXISTS","ASC","DESC","ESCAPE","COLLATE",
            "PERCENT","WITH","OUTPUT","DECLARE","RETURN","IF","BEGIN","EXEC","EXECUTE","PRINT","LIMIT","OFFSET",
            "ROWS","FETCH","NEXT","ONLY","EXCEPT","INTERSECT","APPLY","TIES","OVER","PARTITION","USING","DEFAULT",
            "PRIMARY","KEY","REFERENCES","CONSTRAINT","IDENTITY","UNIQUE","CHECK","FOREIGN","CASCADE","LEFT","RIGHT" };

        static readonly Dictionary<string, string> Renames = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase) {
            {"ISNULL","IFNULL"},{"SUBSTRING","SUBSTR"},{"LEN","__len"},{"DATALENGTH","__datalength"},
            {"CHARINDEX","__charindex"},{"PATINDEX","__patindex"},{"LEFT","__left"},{"RIGHT","__right"},
            {"REPLICATE","__replicate"},{"SPACE","__space"},{"STR","__str"},{"STUFF","__stuff"},{"REVERSE","__reverse"},
            {"FLOOR","__floor"},{"CEILING","__ceiling"},{"POWER","__power"},{"SQRT","__sqrt"},{"SIGN","__sign"},
            {"LOG","__log"},{"EXP","__exp"},{"NEWID","__newid"},{"FORMAT","__format"},{"ISNUMERIC","__isnumeric"},
            {"ISDATE","__isdate"},{"OBJECT_ID","__object_id"},{"COUNT_BIG","COUNT"},{"STRING_AGG","group_concat"},
            {"ASCII","unicode"},{"NCHAR","char"},{"ROUND","__round"},
            {"EOMONTH","__eomonth"},{"CONCAT","__concat"} };

        static readonly string Now = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')";
        static readonly string UtcNow = "strftime('%Y-%m-%d %H:%M:%f','now')";

        public string Sql(List<Token> toks)
        {
            var t = Normalize(toks);
            t = RewritePlus(t, 0, t.Count);
            var sb = new StringBuilder();
            Emit(t, 0, t.Count, sb);
            return sb.ToString();
        }

        // ----- pass 1: names, hints, variables, literals -----
        List<Token> Normalize(List<Token> src)
        {
            var o = new List<Token>();
            for (int i = 0; i < src.Count; i++)
            {
                Token t = src[i];
                // table hints: WITH (NOLOCK) or (NOLOCK) after a table name
                if (t.Is("WITH") && i + 2 < src.Count && src[i + 1].K == TK.LParen && src[i + 2].K == TK.Word && Hints.Contains(src[i + 2].T))
                { i = MatchParen(src, i + 1); continue; }
                if (t.K == TK.LParen && i + 2 < src.Count && src[i + 1].K == TK.Word && Hints.Contains(src[i + 1].T) && src[i + 2].K == TK.RParen && o.Count > 0 && o[o.Count - 1].IsName)
                { i += 2; continue; }
                if (t.K == TK.Var) { o.Add(new Token(TK.Var, t.T.ToLowerInvariant())); continue; }
                if (t.K == TK.SysVar) { o.Add(SysVar(t)); continue; }
                if (t.K == TK.Str) { o.Add(new Token(TK.Str, Values.NormalizeDateLiteral(t.T))); continue; }
                if (t.K == TK.Word && t.T.StartsWith("#")) { o.Add(new Token(TK.QIdent, t.T)); continue; }
                if (t.IsName && !(t.K == TK.Word && Delims.Contains(t.T) && !(i + 1 < src.Count && src[i + 1].K == TK.Dot)))
                {
                    // multi-part name: db.schema.table.column, with an empty schema in db..table
                    var parts = new List<Token> { t };
                    int j = i;
                    while (j + 1 < src.Count && src[j + 1].K == TK.Dot)
                    {
                        if (j + 2 < src.Count && src[j + 2].K == TK.Dot) { parts.Add(null); j += 1; continue; }
                        if (j + 2 < src.Count && (src[j + 2].IsName || (src[j + 2].K == TK.Op && src[j + 2].T == "*"))) { parts.Add(src[j + 2]); j += 2; continue; }
                        break;
                    }
                    if (parts.Count > 1 && IsUserFunctionCall(src, parts, j, o))
                    {
                        // scalar user function: T-SQL always names it with its schema (dbo.f(...))
                        string db = parts.Count >= 3 && parts[0] != null ? parts[0].T : "";
                        o.Add(new Token(TK.Word, "__udf"));
                        o.Add(new Token(TK.LParen, "("));
                        o.Add(new Token(TK.Str, db));
                        o.Add(new Token(TK.Comma, ","));
                        o.Add(new Token(TK.Str, parts[parts.Count - 1].T));
                        if (src[j + 2].K != TK.RParen) o.Add(new Token(TK.Comma, ","));
                        i = j + 1;
                        continue;
                    }
                    if (parts.Count > 1)
                    {
                        if (parts.Count >= 3 && (parts[1] == null || parts[1].T.Equals("dbo", StringComparison.OrdinalIgnoreCase)))
                        {
                            string schema = _e.SchemaFor(parts[0].T);
                            parts.RemoveAt(1);
                            if (schema == null) parts.RemoveAt(0);
                            else parts[0] = new Token(TK.QIdent, schema);
                        }
                        else if (parts[0].T.Equals("dbo", StringComparison.OrdinalIgnoreCase))
                            parts.RemoveAt(0);
                        for (int k = 0; k < parts.Count; k++)
                        {
                            if (k > 0) o.Add(new Token(TK.Dot, "."));
                            Token p = parts[k];
                            if (p.K == TK.Word && p.T.StartsWith("#")) p = new Token(TK.QIdent, p.T);
                            o.Add(p);
                        }
                        i = j;
                        continue;
                    }
                }
                o.Add(t);
            }
            return o;
        }

        static readonly HashSet<string> NotBeforeFunction = new HashSet<string>(StringComparer.OrdinalIgnoreCase) {
            "INTO","TABLE","REFERENCES","ON","INSERT","INDEX","VIEW","PROCEDURE","PROC","FUNCTION","EXEC","EXECUTE",
            "UPDATE","JOIN","FROM","TRIGGER","DELETE","APPLY","TRUNCATE" };

        static bool IsUserFunctionCall(List<Token> src, List<Token> parts, int j, List<Token> o)
        {
            if (j + 2 >= src.Count || src[j + 1].K != TK.LParen) return false;
            bool dbo = parts[0] != null && parts[0].T.Equals("dbo", StringComparison.OrdinalIgnoreCase) && parts.Count == 2 ||
                       parts.Count == 3 && (parts[1] == null || parts[1].T.Equals("dbo", StringComparison.OrdinalIgnoreCase));
            if (!dbo) return false;
            if (o.Count > 0 && o[o.Count - 1].K == TK.Word && NotBeforeFunction.Contains(o[o.Count - 1].T)) return false;
            if (src[j + 2].K == TK.Word && Hints.Contains(src[j + 2].T)) return false;
            return true;
        }

        Token SysVar(Token t)
        {
            switch (t.Up)
            {
                case "@@IDENTITY": return new Token(TK.Var, "@__identity");
                case "@@ROWCOUNT": return new Token(TK.Var, "@__rowcount");
                case "@@ERROR": return new Token(TK.Var, "@__error");
                case "@@TRANCOUNT": return new Token(TK.Var, "@__trancount");
                // @@FETCH_STATUS is always -1 here, while SQL Server gives 0 after a successful
                // FETCH. A loop written as WHILE @@FETCH_STATUS = 0 therefore never runs its body.
                case "@@FETCH_STATUS": return new Token(TK.Num, "-1");
                // @@SPID is the same fixed 51 for every connection, while SQL Server gives each
                // session its own id.
                case "@@SPID": return new Token(TK.Num, "51");
                // @@DATEFIRST always reads 7 here, even after SET DATEFIRST, which changes it in
                // SQL Server.
                case "@@DATEFIRST": return new Token(TK.Num, "7");
                case "@@MAX_PRECISION": return new Token(TK.Num, "38");
                // Language, server name, service name and version come back as fixed strings, not
                // as values read from a running instance or changed by SET LANGUAGE.
                case "@@LANGUAGE": return new Token(TK.Str, "us_english");
                case "@@SERVERNAME": case "@@SERVICENAME": return new Token(TK.Str, "SQLSTANDIN");
                case "@@VERSION": return new Token(TK.Str, "Microsoft SQL Server 2012 (SQLite stand-in) 11.0.2100.60");
            }
            throw new SqlError(137, "The system variable " + t.T + " is not supported by the stand-in.");
        }

        public static int MatchParen(List<Token> t, int open)
        {
            int depth = 0;
            for (int i = open; i < t.Count; i++)
            {
                if (t[i].K == TK.LParen) depth++;
                else if (t[i].K == TK.RParen) { depth--; if (depth == 0) return i; }
            }
            throw new SqlError(102, "Incorrect syntax: missing ')'.");
        }

        static int MatchEnd(List<Token> t, int caseIdx, int end)
        {
            int depth = 0;
            for (int i = caseIdx; i < end; i++)
            {
                if (t[i].Is("CASE")) depth++;
                else if (t[i].Is("END")) { depth--; if (depth == 0) return i; }
            }
            throw new SqlError(102, "Incorrect syntax: CASE without END.");
        }

        // ----- pass 2: T-SQL '+' adds numbers and joins strings; chains with '+' go to __add/__sub -----
        List<Token> RewritePlus(List<Token> t, int s, int e)
        {
            var o = new List<Token>();
            int i = s;
            while (i < e)
            {
                if (IsTermStart(t, i, e))
                {
                    var terms = new List<List<Token>>();
                    var ops = new List<string>();
                    terms.Add(ParseTerm(t, ref i, e));
                    while (i < e && t[i].K == TK.Op && (t[i].T == "+" || t[i].T == "-") && IsTermStart(t, i + 1, e))
                    {
                        ops.Add(t[i].T);
                        i++;
                        terms.Add(ParseTerm(t, ref i, e));
                    }
                    if (ops.Contains("+"))
                    {
                        var acc = terms[0];
                        for (int k = 0; k < ops.Count; k++)
                        {
                            var n = new List<Token> { new Token(TK.Word, ops[k] == "+" ? "__add" : "__sub"), new Token(TK.LParen, "(") };
                            n.AddRange(acc);
                            n.Add(new Token(TK.Comma, ","));
                            n.AddRange(terms[k + 1]);
                            n.Add(new Token(TK.RParen, ")"));
                            acc = n;
                        }
                        o.AddRange(acc);
                    }
                    else
                    {
                        o.AddRange(terms[0]);
                        for (int k = 0; k < ops.Count; k++) { o.Add(new Token(TK.Op, ops[k])); o.AddRange(terms[k + 1]); }
                    }
                }
                else
                {
                    if (t[i].K == TK.LParen)
                    {
                        int c = MatchParen(t, i);
                        o.Add(t[i]); o.AddRange(RewritePlus(t, i + 1, c)); o.Add(t[c]);
                        i = c + 1;
                        continue;
                    }
                    o.Add(t[i]);
                    i++;
                }
            }
            return o;
        }

        bool IsTermStart(List<Token> t, int i, int e)
        {
            if (i >= e) return false;
            Token x = t[i];
            switch (x.K)
            {
                case TK.QIdent: case TK.Str: case TK.Num: case TK.Var: case TK.SysVar: case TK.Blob: case TK.LParen: return true;
                case TK.Word:
                    if (x.Is("CASE") || x.Is("NULL")) return true;
                    if ((x.Is("LEFT") || x.Is("RIGHT")) && i + 1 < e && t[i + 1].K == TK.LParen) return true;
                    return !Delims.Contains(x.T);
                case TK.Op:
                    return (x.T == "-" || x.T == "+" || x.T == "~") && IsTermStart(t, i + 1, e);
            }
            return false;
        }

        List<Token> ParseTerm(List<Token> t, ref int i, int e)
        {
            var o = new List<Token>();
            while (true)
            {
                // unary signs
                while (i < e && t[i].K == TK.Op && (t[i].T == "+" || t[i].T == "-" || t[i].T == "~"))
                {
                    if (t[i].T != "+") o.Add(t[i]);
                    i++;
                }
                ParsePrimary(t, ref i, e, o);
                if (i < e && t[i].K == TK.Op && (t[i].T == "*" || t[i].T == "/" || t[i].T == "%" || t[i].T == "&" || t[i].T == "|" || t[i].T == "^") && IsTermStart(t, i + 1, e))
                {
                    o.Add(t[i]); i++;
                    continue;
                }
                return o;
            }
        }

        void ParsePrimary(List<Token> t, ref int i, int e, List<Token> o)
        {
            if (i >= e) return;
            Token x = t[i];
            if (x.Is("CASE"))
            {
                int end = MatchEnd(t, i, e);
                o.Add(x);
                o.AddRange(RewritePlus(t, i + 1, end));
                o.Add(t[end]);
                i = end + 1;
            }
            else if (x.K == TK.LParen)
            {
                int c = MatchParen(t, i);
                o.Add(x); o.AddRange(RewritePlus(t, i + 1, c)); o.Add(t[c]);
                i = c + 1;
            }
            else if (x.IsName)
            {
                o.Add(x); i++;
                while (i + 1 < e && t[i].K == TK.Dot) { o.Add(t[i]); o.Add(t[i + 1]); i += 2; }
                if (i < e && t[i].K == TK.LParen)
                {
                    int c = MatchParen(t, i);
                    o.Add(t[i]); o.AddRange(RewritePlus(t, i + 1, c)); o.Add(t[c]);
                    i = c + 1;
                    // window functions: f(...) OVER (...)
                    if (i + 1 < e && t[i].Is("OVER") && t[i + 1].K == TK.LParen)
                    {
                        int c2 = MatchParen(t, i + 1);
                        for (int k = i; k <= c2; k++) o.Add(t[k]);
                        i = c2 + 1;
                    }
                }
            }
            else { o.Add(x); i++; }
        }

        // ----- pass 3: functions, TOP, output -----
        void Emit(List<Token> t, int s, int e, StringBuilder sb)
        {
            var limits = new Dictionary<int, string>();
            for (int i = s; i < e; i++)
            {
                string lim;
                if (limits.TryGetValue(i, out lim)) { sb.Append(" LIMIT ").Append(lim).Append(' '); limits.Remove(i); }
                Token x = t[i];
                if (x.K == TK.Word)
                {
                    string u = x.Up;
                    bool call = i + 1 < e && t[i + 1].K == TK.LParen;
                    if (u == "SELECT")
                    {
                        sb.Append("SELECT ");
                        int j = i + 1;
                        if (j < e && t[j].IsAny("DISTINCT", "ALL")) { sb.Append(t[j].Up).Append(' '); j++; }
                        if (j < e && t[j].Is("TOP"))
                        {
                            string n;
                            int after;
                            if (t[j + 1].K == TK.LParen)
                            {
                                int c = MatchParen(t, j + 1);
                                var inner = new StringBuilder();
                                Emit(t, j + 2, c, inner);
                                n = "(" + inner + ")";
                                after = c + 1;
                            }
                            else { n = TokenText(t[j + 1]); after = j + 2; }
                            // With PERCENT no LIMIT is recorded, so every row comes back where SQL
                            // Server returns only that share of the rows. WITH TIES is skipped as
                            // well, so rows tied with the last one are not added as SQL Server
                            // adds them. For example, SELECT TOP 10 PERCENT over 50 rows returns
                            // all 50 here instead of 5.
                            bool percent = false;
                            if (after < e && t[after].Is("PERCENT")) { percent = true; after++; }
                            if (after + 1 < e && t[after].Is("WITH") && t[after + 1].Is("TIES")) after += 2;
                            int end = ScopeEnd(t, after, e);
                            if (!percent) { string prev; limits[end] = limits.TryGetValue(end, out prev) ? prev : n; }
                            i = after - 1;
                        }
                        else i = j - 1;
                        continue;
                    }
                    // OFFSET n ROWS FETCH NEXT m ROWS ONLY -> LIMIT m OFFSET n
                    if (u == "OFFSET" && i + 2 < e && t[i + 2].IsAny("ROWS", "ROW"))
                    {
                        if (i + 7 < e && t[i + 3].Is("FETCH") && t[i + 6].IsAny("ROWS", "ROW") && t[i + 7].Is("ONLY"))
                        {
                            sb.Append("LIMIT ").Append(TokenText(t[i + 5])).Append(" OFFSET ").Append(TokenText(t[i + 1])).Append(' ');
                            i += 7;
                        }
                        else { sb.Append("LIMIT -1 OFFSET ").Append(TokenText(t[i + 1])).Append(' '); i += 2; }
                        continue;
                    }
                    if ((u == "GETDATE" || u == "SYSDATETIME" || u == "CURRENT_TIMESTAMP" || u == "GETUTCDATE" || u == "SYSUTCDATETIME"))
                    {
                        sb.Append(u.Contains("UTC") ? UtcNow : Now).Append(' ');
                        if (call) i = MatchParen(t, i + 1);
                        continue;
                    }
                    if (call && (u == "SCOPE_IDENTITY"))
                    {
                        sb.Append("@__scope_identity ");
                        i = MatchParen(t, i + 1);
                        continue;
                    }
                    if (call && (u == "ERROR_MESSAGE" || u == "ERROR_NUMBER" || u == "ERROR_SEVERITY" || u == "ERROR_STATE" || u == "ERROR_LINE" || u == "ERROR_PROCEDURE"))
                    {
                        sb.Append("@__").Append(u.ToLowerInvariant()).Append(' ');
                        i = MatchParen(t, i + 1);
                        continue;
                    }
                    if (call && (u == "DB_NAME" || u == "USER_NAME" || u == "SUSER_SNAME" || u == "SUSER_NAME" || u == "HOST_NAME" || u == "APP_NAME" || u == "ORIGINAL_LOGIN"))
                    {
                        // The argument of these calls is skipped by MatchParen. DB_NAME(5) still
                        // gives the current database, USER_NAME(id) always gives dbo, and
                        // SUSER_SNAME(sid) and SUSER_NAME(id) always give sa. SQL Server instead
                        // looks up the id it is given.
                        string v = u == "DB_NAME" ? _e.Db : u == "HOST_NAME" ? Environment.MachineName : u == "APP_NAME" ? "" : u == "USER_NAME" ? "dbo" : "sa";
                        sb.Append(Quote(v)).Append(' ');
                        i = MatchParen(t, i + 1);
                        continue;
                    }
                    if (!call && (u == "SYSTEM_USER" || u == "CURRENT_USER" || u == "SESSION_USER"))
                    {
                        // SYSTEM_USER is always sa, and CURRENT_USER and SESSION_USER are always
                        // dbo, whatever login the connection used. SQL Server reports the actual
                        // login and database user.
                        sb.Append(Quote(u == "SYSTEM_USER" ? "sa" : "dbo")).Append(' ');
                        continue;
                    }
                    if (call && (u == "CAST" || u == "TRY_CAST"))
                    {
                        int c = MatchParen(t, i + 1);
                        int asAt = -1, depth = 0;
                        for (int k = i + 2; k < c; k++)
                        {
                            if (t[k].K == TK.LParen) depth++;
                            else if (t[k].K == TK.RParen) depth--;
                            else if (depth == 0 && t[k].Is("AS")) asAt = k;
                        }
                        if (asAt < 0) throw new SqlError(102, "Incorrect syntax near 'CAST'.");
                        sb.Append(u == "CAST" ? "__convert(" : "__try_convert(").Append(Quote(TypeText(t, asAt + 1, c))).Append(", ");
                        Emit(t, i + 2, asAt, sb);
                        sb.Append(") ");
                        i = c;
                        continue;
                    }
                    if (call && (u == "CONVERT" || u == "TRY_CONVERT"))
                    {
                        int c = MatchParen(t, i + 1);
                        int comma = NextComma(t, i + 2, c);
                        sb.Append(u == "CONVERT" ? "__convert(" : "__try_convert(").Append(Quote(TypeText(t, i + 2, comma))).Append(", ");
                        Emit(t, comma + 1, c, sb);
                        sb.Append(") ");
                        i = c;
                        continue;
                    }
                    if (call && (u == "DATEADD" || u == "DATEDIFF" || u == "DATEPART" || u == "DATENAME" || u == "DATEDIFF_BIG"))
                    {
                        int c = MatchParen(t, i + 1);
                        sb.Append("__").Append(u == "DATEDIFF_BIG" ? "datediff" : u.ToLowerInvariant()).Append("(").Append(Quote(t[i + 2].T.ToLowerInvariant()));
                        if (i + 3 < c) { sb.Append(", "); Emit(t, i + 4, c, sb); }
                        sb.Append(") ");
                        i = c;
                        continue;
                    }
                    if (call && (u == "YEAR" || u == "MONTH" || u == "DAY"))
                    {
                        int c = MatchParen(t, i + 1);
                        sb.Append("__datepart(").Append(Quote(u.ToLowerInvariant())).Append(", ");
                        Emit(t, i + 2, c, sb);
                        sb.Append(") ");
                        i = c;
                        continue;
                    }
                    if (call && u == "IDENT_CURRENT")
                    {
                        int c = MatchParen(t, i + 1);
                        sb.Append("(SELECT seq FROM sqlite_sequence WHERE name = ");
                        Emit(t, i + 2, c, sb);
                        sb.Append(" COLLATE NOCASE) ");
                        i = c;
                        continue;
                    }
                    string rn;
                    if (call && Renames.TryGetValue(u, out rn)) { sb.Append(rn).Append(' '); continue; }
                }
                sb.Append(TokenText(x)).Append(' ');
            }
            string last;
            if (limits.TryGetValue(e, out last)) sb.Append(" LIMIT ").Append(last).Append(' ');
        }

        // The end of the SELECT that starts before 'from': the ')' closing its group or the range end.
        static int ScopeEnd(List<Token> t, int from, int e)
        {
            int depth = 0;
            for (int i = from; i < e; i++)
            {
                if (t[i].K == TK.LParen) depth++;
                else if (t[i].K == TK.RParen) { if (depth == 0) return i; depth--; }
                else if (depth == 0 && (t[i].Is("UNION") || t[i].Is("EXCEPT") || t[i].Is("INTERSECT"))) return i;
            }
            return e;
        }

        static int NextComma(List<Token> t, int s, int e)
        {
            int depth = 0;
            for (int i = s; i < e; i++)
            {
                if (t[i].K == TK.LParen) depth++;
                else if (t[i].K == TK.RParen) depth--;
                else if (depth == 0 && t[i].K == TK.Comma) return i;
            }
            return e;
        }

        public static string TypeText(List<Token> t, int s, int e)
        {
            var sb = new StringBuilder();
            for (int i = s; i < e; i++)
            {
                Token x = t[i];
                if (x.K == TK.Comma) sb.Append(',');
                else if (x.K == TK.LParen) sb.Append('(');
                else if (x.K == TK.RParen) sb.Append(')');
                else { if (sb.Length > 0 && char.IsLetter(sb[sb.Length - 1]) && char.IsLetter(x.T[0])) sb.Append(' '); sb.Append(x.T); }
            }
            return sb.ToString().ToLowerInvariant();
        }

        public static string Quote(string s) { return "'" + (s ?? "").Replace("'", "''") + "'"; }
        public static string QuoteId(string s) { return "\"" + s.Replace("\"", "\"\"") + "\""; }

        static string TokenText(Token x)
        {
            switch (x.K)
            {
                case TK.QIdent: return QuoteId(x.T);
                case TK.Str: return Quote(x.T);
                case TK.Blob: return "X'" + (x.T.Length % 2 == 1 ? "0" + x.T : x.T) + "'";
                case TK.Op:
                    if (x.T == "!<") return ">=";
                    if (x.T == "!>") return "<=";
                    return x.T;
                default: return x.T;
            }
        }
    }
}
